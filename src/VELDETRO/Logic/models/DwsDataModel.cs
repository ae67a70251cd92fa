/*
 * Holds one parcel scan's barcode, measurements, images, assigned lattice and processing status,
 * with string views of the numeric measurements. Several read-only flags compare the shared clock
 * helper against createTime on every read, so createTime must be set when the record is made for
 * those flags to be meaningful. DwsErrorModel reuses the whole record and adds error fields.
 */
using System;

namespace VELDETRO.Logic.models
{
    public class DwsDataModel
    {
        private int _index = 0;
        private string _barCode = null;
        private Double _weight = 0;
        private Double _volume = 0;
        private Double _length = 0;
        private Double _width = 0;
        private Double _height = 0;

        public string BarCode { get => _barCode; set => _barCode = value; }
        public Double Weight { get => _weight; set => _weight = value; }
        public Double Volume { get => _volume; set => _volume = value; }
        public int Index { get => _index; set => _index = value; }
        public Double Length { get => _length; set => _length = value; }
        public Double Width { get => _width; set => _width = value; }
        public Double Height { get => _height; set => _height = value; }

        public int IsNotRepairBarCode { get; set; }

        public string Lattice { get; set; }

        /// <summary>
        /// Starts at -1 so a record whose mode was never assigned can be told apart from one set to
        /// 0.
        /// </summary>
        private int _isExpressCheckMode = -1;
        public int isExpressCheckMode
        {
            get
            {
                return _isExpressCheckMode;
            }
            set
            {
                _isExpressCheckMode = value;
            }
        }

        /// <summary>
        /// 运单邮编图片对象
        /// </summary>
        public System.Drawing.Bitmap waybillImage { get; set; }

        public System.Drawing.Bitmap OriginalImage { get; set; }

        /// <summary>
        /// These use string.Format with the current thread culture, so 1.5 may become "1.5" or
        /// "1,5" depending on that culture.
        /// </summary>
        public string WeightString { get => string.Format("{0}", this.Weight); }
        public string VolumeString { get => string.Format("{0}", this.Volume); }
        public string LengthString { get => string.Format("{0}", this.Length); }
        public string WidthString { get => string.Format("{0}", this.Width); }
        public string HeightString { get => string.Format("{0}", this.Height); }

        public string[] checkExpressResult { get; set; }

        /// <summary>
        /// 0 正常使用 1 等待建箱中 2 等待建箱完成 3 等待格口号中 4 等待图片上传完成 
        /// 9 等待发送格口号 10 等待发送格口号延时 11 等待拍照图片超时
        /// </summary>
        public int status { get; set; }
        /// <summary>
        /// 状态描述
        /// </summary>
        public string statusMess { get; set; }

        /// <summary>
        /// 最后处理格口命令的时间
        /// </summary>
        public long dolatticeTime { get; set; }

        public bool isDoLatticeTime
        {
            get
            {
                // True once the time since createTime exceeds the configured send delay; both
                // readings come from the same clock helper, so they share its unit.
                return UILogic.def.Common.getDataTimeToLong() - this.createTime > SYRAREL.DWS.Cfg.SocketCfg.SendLattrDelyTimeInt32;
            }
        }

        public bool isDoLatticeDelayTime
        {
            get
            {
                // Adds the extra time for this.Lattice to that delay: with a delay of 1000 and a
                // lattice time of 200, this turns true only after more than 1200 has passed.
                return UILogic.def.Common.getDataTimeToLong() - this.createTime > SYRAREL.DWS.Cfg.SocketCfg.SendLattrDelyTimeInt32 + DataCLogic.def.LattUtil.getlattrTime(this.Lattice);
            }
        }

        public bool isCheckDBCodeTime
        {
            get
            {
                // The comparison runs the other way, so this is true only during the first 800
                // units after createTime.
                return UILogic.def.Common.getDataTimeToLong() - this.createTime < 800;
            }
        }

        public bool isCheckPlcMessIn {
            get
            {
                // True after 500 units, so between 500 and 800 both this flag and
                // isCheckDBCodeTime hold at once.
                return UILogic.def.Common.getDataTimeToLong() - this.createTime > 500;
            }
        }

        public string ContainerType { get; set; }

        public string WarehouseCode { get; set; }

        public long createTime { get; set; }

        public int resultCode { get; set; }

        public string resultMsg { get; set; }
    }

    /// <summary>
    /// Inherits every member of a scan record and adds public fields, including dataModel, a
    /// separate reference to another DwsDataModel instance.
    /// </summary>
    public class DwsErrorModel : DwsDataModel
    {
        public int result;
        public string errorMess;
        public DwsDataModel dataModel;
    }
}
