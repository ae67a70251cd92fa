/*
 * Checks the parcel record's timing flags against the configured delays by backdating its creation
 * time, then checks the success-rate text and that the clock counts in Unix milliseconds.
 */
using System;
using SYRAREL.DWS.Cfg;
using UILogic.def;
using UILogic.Logic.models;
using VELDETRO.Logic.models;
using Xunit;

namespace tests
{
    public class ModelTests
    {
        /// <summary>
        /// Backdating by age milliseconds lets the flags see that much elapsed time without
        /// waiting.
        /// </summary>
        private static DwsDataModel Parcel(string lattice, long age)
        {
            return new DwsDataModel { Lattice = lattice, createTime = Common.getDataTimeToLong() - age };
        }

        [Fact]
        public void LatticeCommandIsDueAfterTheDelayAndTheOutletsExtraDelay()
        {
            // App.config: SendLattrDelyTime 1000, LattrTime7 500, no key for outlet 8.
            int delay = SocketCfg.SendLattrDelyTimeInt32;
            Assert.False(Parcel("7", delay - 300).isDoLatticeTime);
            // Age 1200 passes the 1000 ms delay but not 1000 plus outlet 7's 500.
            DwsDataModel outlet7 = Parcel("7", delay + 200);
            Assert.True(outlet7.isDoLatticeTime);
            Assert.False(outlet7.isDoLatticeDelayTime);
            Assert.True(Parcel("7", delay + 600).isDoLatticeDelayTime);
            // Outlet 8 has no extra delay, so age 1200 already passes 1000.
            Assert.True(Parcel("8", delay + 200).isDoLatticeDelayTime);
        }

        [Fact]
        public void DbLookupAndPlcWindowsEndAndStartAt800And500()
        {
            // Ages 600 and 900 fall on either side of 800 ms, and 300 and 600 on either side of
            // 500 ms.
            Assert.True(Parcel("7", 600).isCheckDBCodeTime);
            Assert.False(Parcel("7", 900).isCheckDBCodeTime);
            Assert.False(Parcel("7", 300).isCheckPlcMessIn);
            Assert.True(Parcel("7", 600).isCheckPlcMessIn);
        }

        [Fact]
        public void SuccessRateKeepsTheFractionAndIsEmptyForNoTotal()
        {
            // The pattern accepts a dot or a comma, so the test passes with either decimal
            // separator.
            Assert.Matches(@"^33[.,]3+/100$", new PerModel { successCount = 1, total = 3 }.toPerSuccess());
            Assert.Equal("", new PerModel().toPerSuccess());
        }

        [Fact]
        public void ClockGivesUnixMilliseconds()
        {
            Assert.InRange(Common.getDataTimeToLong() - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), -100, 100);
        }
    }
}
