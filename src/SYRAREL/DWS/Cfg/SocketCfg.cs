/*
 * Holds the delay for sending the outlet command, read from settings once when the type is
 * initialized, with 0 for a missing key.
 */
using System;
using System.Configuration;

namespace SYRAREL.DWS.Cfg
{
    public class SocketCfg
    {
        /// <summary>
        /// 发送格口号延时(毫秒),appSettings 的 SendLattrDelyTime
        /// </summary>
        public static int SendLattrDelyTimeInt32 = Convert.ToInt32(ConfigurationManager.AppSettings["SendLattrDelyTime"]);
    }
}
