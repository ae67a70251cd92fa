/*
 * Groups a barcode with two bitmaps and a list of point arrays, each array giving the points of
 * one region.
 */
using System.Collections.Generic;

namespace VELDETRO.Logic.models
{
    class ExpressImgModel
    {
        public string BarCode { get; set; }

        public System.Drawing.Bitmap waybillImage { get; set; }

        public System.Drawing.Bitmap OriginalImage { get; set; }
        /// <summary>
        /// 目标区域
        /// </summary>
        public List<System.Drawing.Point[]> AreaList { get; set; }
    }
}
