using System;
using OEE_Demo.Controls.Machine;
using OEE_Demo.Dto;
using OEE_Demo.Entities;
using Xunit;

namespace OEE_Demo.Tests
{
    public class OeeTests
    {
        /// <summary>
        /// An OEE over a machine that has run for the given seconds (with half a second to spare,
        /// since the figures count whole seconds up to now).
        /// </summary>
        private static OEE Run(int seconds, int pieces, int rejects, params (int Ago, int Length)[] downtimes)
        {
            var molding = new Molding
            {
                Device = new Device { Counter = pieces, Scraps = rejects },
                Production = new Production { ProductionStart = DateTime.Now.AddSeconds(-seconds - 0.5), ProductionCycle = 60 },
                Downtimes = new Downtimes(),
                Scraps = new Scraps(),
            };
            foreach (var (ago, length) in downtimes)
                molding.Downtimes.Add(new Downtime(DateTime.Now.AddSeconds(-ago)) { End = DateTime.Now.AddSeconds(length - ago) });
            for (int i = 0; i < rejects; i++)
                molding.Scraps.Add(new Scrap(DateTime.Now));
            return new OEE { DeviceController = molding, ProductionController = molding, DowntimeController = molding, ScrapController = molding };
        }

        [Fact]
        public void Figures_FromARun()
        {
            // Ten minutes with two minutes stopped, 400 pieces at 60 a minute, 40 rejected.
            var oee = Run(600, 400, 40, (300, 120));

            Assert.Equal("Dostupnost\n80 %", oee.AvailabilityInfo);
            Assert.Equal($"Výkon\n{83.33f} %", oee.PerformanceInfo);
            Assert.Equal("Kvalita\n90 %", oee.QualityInfo);
            Assert.Equal("OEE 60 %", oee.OEEInfo);
            Assert.Equal("Skutečný čas výroby 00:08:00", oee.RuntimeInfo);
            Assert.Equal("Dobré kusy 360", oee.GoodPiecesInfo);
        }

        [Fact]
        public void Figures_AreCappedAndGuarded()
        {
            // Faster than planned: performance stops at 100 and the real rate at the expected.
            var fast = Run(60, 90, 0);
            Assert.Equal("Výkon\n100 %", fast.PerformanceInfo);
            Assert.Equal(fast.ExpectedRatePercent, fast.RealRatePercent);

            // Nothing run and nothing made: no division by zero, every figure 0.
            var empty = Run(0, 0, 0);
            Assert.Equal("Dostupnost\n0 %", empty.AvailabilityInfo);
            Assert.Equal("Výkon\n0 %", empty.PerformanceInfo);
            Assert.Equal("Kvalita\n0 %", empty.QualityInfo);
            Assert.Equal("OEE 0 %", empty.OEEInfo);
            Assert.Equal(0f, empty.RealRatePercent);

            // Stopped longer than the run: runtime stays at zero, and so does the rate.
            var stopped = Run(60, 5, 1, (60, 120));
            Assert.Equal("Skutečný čas výroby 00:00:00", stopped.RuntimeInfo);
            Assert.Equal(0f, stopped.RealRatePercent);
            Assert.Equal(0f, stopped.GoodPiecesPercent);
        }

        [Fact]
        public void OpenDowntime_RunsToNow_UntilItEnds()
        {
            var downtime = new Downtime(DateTime.Now.AddSeconds(-90.5));
            Assert.False(downtime.HasEnd);
            Assert.Equal(90, downtime.Duration);
            Assert.Equal(TimeSpan.FromSeconds(90), downtime.Span);
            Assert.Equal(Downtime.UnclassifiedName, downtime.DowntimeName);

            downtime.End = downtime.Start.AddSeconds(30);
            Assert.True(downtime.HasEnd);
            Assert.Equal(30, downtime.Duration);
        }
    }
}
