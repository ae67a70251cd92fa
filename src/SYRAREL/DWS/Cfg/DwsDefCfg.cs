using System;
using System.Configuration;

namespace SYRAREL.DWS.Cfg
{
    public class DwsDefCfg
    {
        /// <summary>
        /// 语音合成播报,appSettings 的 IsTTSVol
        /// </summary>
        public static bool IsTTSVol = Convert.ToBoolean(ConfigurationManager.AppSettings["IsTTSVol"]);

        /// <summary>
        /// 语音合成的声音,appSettings 的 TTSVolName
        /// </summary>
        public static string TTSVolName = ConfigurationManager.AppSettings["TTSVolName"];
    }
}
