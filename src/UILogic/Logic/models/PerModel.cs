/*
 * Tracks success and total counts as decimals and formats the success rate scaled to a hundred.
 */
using System;

namespace UILogic.Logic.models
{
    public class PerModel
    {
        public PerModel()
        {
            successCount = Decimal.Zero;
            total = Decimal.Zero;
        }
        public Decimal successCount { get; set; }
        public Decimal total { get; set; }

        /// <summary>
        /// 成功次数/100,格式 23/100
        /// </summary>
        /// <returns></returns>
        public string toPerSuccess()
        {
            if ( total > Decimal.Zero)
            {
                // For example, 23 of 100 gives "23/100" and 1 of 4 gives "25/100"; when total is
                // zero or negative, an empty string is returned.
                return string.Format("{0}/100", (successCount * 100 / total));
            }
            return "";
        }
    }
}
