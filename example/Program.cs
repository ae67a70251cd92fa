/*
 * Prints the success rate from the two counts, then stamps a record for the outlet with the
 * current time and polls it every millisecond until its delayed outlet flag is set, noting when
 * the plain outlet flag was first seen set. Last, it hands the outlet to PlayUtil and waits until
 * the private speakTex field, read by reflection, is empty.
 */
using System;
using System.Reflection;
using System.Threading;
using UILogic.def;
using UILogic.Logic.models;
using VELDETRO.Logic.models;
using vol;

namespace example
{
    /// <summary>
    /// Usage: example OUTLET SUCCESSES TOTAL. Prints the success rate and the outlet's timing
    /// checks, then announces the outlet.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // Fewer than three arguments, or a count that is not a number, throws before anything
            // is printed.
            PerModel per = new PerModel { successCount = decimal.Parse(args[1]), total = decimal.Parse(args[2]) };
            Console.WriteLine("success rate: " + per.toPerSuccess());

            DwsDataModel data = new DwsDataModel { Lattice = args[0], createTime = Common.getDataTimeToLong() };
            Console.WriteLine("isCheckDBCodeTime={0} isCheckPlcMessIn={1} isDoLatticeTime={2} isDoLatticeDelayTime={3}",
                data.isCheckDBCodeTime, data.isCheckPlcMessIn, data.isDoLatticeTime, data.isDoLatticeDelayTime);
            // -1 means the plain outlet flag has not been seen yet.
            long latticeTime = -1;
            while (!data.isDoLatticeDelayTime)
            {
                if (latticeTime < 0 && data.isDoLatticeTime) latticeTime = Common.getDataTimeToLong() - data.createTime;
                Thread.Sleep(1);
            }
            long delayTime = Common.getDataTimeToLong() - data.createTime;
            // If the delayed flag was set before the plain one was ever seen, both times are
            // reported as the same value.
            if (latticeTime < 0) latticeTime = delayTime;
            Console.WriteLine("isDoLatticeTime after {0} ms, isDoLatticeDelayTime after {1} ms", latticeTime, delayTime);

            // PlayUtil's worker clears its text once the announcement has been played.
            PlayUtil.SetSpeakText(args[0]);
            FieldInfo speakTex = typeof(PlayUtil).GetField("speakTex", BindingFlags.NonPublic | BindingFlags.Static);
            while ((string)speakTex.GetValue(null) != "")
            {
                Thread.Sleep(30);
            }
            Console.WriteLine("announced: " + args[0]);
        }
    }
}
