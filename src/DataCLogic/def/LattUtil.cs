/*
 * Reads each outlet's extra delay, in milliseconds, from application settings.
 */
using System;
using System.Configuration;

namespace DataCLogic.def
{
    public class LattUtil
    {
        /// <summary>
        /// 格口的附加延时(毫秒),appSettings 的 LattrTime+格口号,没有时为 0
        /// </summary>
        public static int getlattrTime(string lattice)
        {
            // Outlet "7" reads the key LattrTime7, and a value that is not a number throws.
            return Convert.ToInt32(ConfigurationManager.AppSettings["LattrTime" + lattice]);
        }
    }
}
