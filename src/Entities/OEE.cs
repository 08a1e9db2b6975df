/*
 * Computes availability, performance and quality for a running production and multiplies them into
 * an OEE percentage. Each figure comes as display text and as a percent share. Nothing is cached:
 * every property re-reads the clock, the device counter, the downtime list and the scrap list.
 * Time narrows from total (seconds since production start) to planned (total minus planned
 * downtimes) to runtime (planned minus downtime). Performance compares the counter with runtime
 * minutes times the production cycle, and quality compares good pieces with the counter.
 */
using OEE_Demo.Interfaces;
using System;
using System.Linq;

namespace OEE_Demo.Entities
{
	public class OEE : IAvailability, IPerformance, IQuality
	{
		/// <summary>
		/// The controllers are assigned after construction; members that null-check one fall back
		/// to 0 or an empty string when it is missing.
		/// </summary>
		public IDeviceController DeviceController { get; set; }
		public IProductionController ProductionController { get; set; }
		public IDowntimeController DowntimeController { get; set; }
		public IScrapController ScrapController { get; set; }

		public OEE()
		{
		}

		#region IAvailability

		public string AvailabilityInfo => $"Dostupnost\n{GetAvailabilityInPercents()} %";

		public string TotalTimeInfo => $"Teoretický čas výroby {new TimeSpan(0, 0, GetTotalTimeInSeconds())}";

		public string AvailableTimeInfo => $"Plánovaný čas výroby {new TimeSpan(0, 0, GetPlannedTimeInSeconds())}";

		public string PlannedDowntimesInfo => throw new NotImplementedException();

		public string RuntimeInfo => $"Skutečný čas výroby {new TimeSpan(0, 0, GetRuntimeInSeconds())}";

		public string DowntimeInfo => $"{new TimeSpan(0, 0, GetDowntimeInSeconds())}";

		/// <summary>
		/// Before the first second has passed, no time is taken by planned downtimes, so the whole
		/// (empty) run counts as planned.
		/// </summary>
		public float AvailableTimePercent => GetTotalTimeInSeconds() > 0 ? (float)GetPlannedTimeInSeconds() / GetTotalTimeInSeconds() * 100 : 100;

		public float PlannedDowntimesPercent => 100 - AvailableTimePercent;

		/// <summary>
		/// Runtime's share of planned time, rescaled by AvailableTimePercent into a share of the
		/// total: 100 s planned with 20 s of downtime gives 80 / 100 * 100 = 80.
		/// </summary>
		public float RuntimePercent => GetPlannedTimeInSeconds() > 0 ? ((float)GetRuntimeInSeconds() / GetPlannedTimeInSeconds()) * AvailableTimePercent : 0;

		public float DowntimePercent => GetPlannedTimeInSeconds() > 0 ? ((float)GetDowntimeInSeconds() / GetPlannedTimeInSeconds()) * AvailableTimePercent : 0;

		public TimeSpan DowntimesLength => throw new NotImplementedException();

		/// <summary>
		/// The cast truncates to whole seconds, so a run started 90.7 s ago counts as 90.
		/// </summary>
		private int GetTotalTimeInSeconds()
		{
			if(ProductionController != null)
				return (int)DateTime.Now.Subtract(ProductionController.Production.ProductionStart).TotalSeconds;
			return 0;
		}

		private int GetPlannedTimeInSeconds()
		{
			// GetPlannedDowntimesTimeInSeconds returns 0, so planned time equals total time.
			return GetTotalTimeInSeconds() - GetPlannedDowntimesTimeInSeconds();
		}

		private int GetRuntimeInSeconds()
		{
			// Clamped at 0, so 130 s of downtime against 100 s planned gives 0 rather than -30.
			return Math.Max(0, GetPlannedTimeInSeconds() - GetDowntimeInSeconds());
		}

		private int GetDowntimeInSeconds()
		{
			if(DowntimeController != null)
				return DowntimeController.Downtimes.Sum(d => d.Duration);
			return 0;
		}

		private int GetPlannedDowntimesTimeInSeconds()
		{
			return 0;
		}

		private float GetAvailabilityInPercents()
		{
			if(GetPlannedTimeInSeconds() > 0)
				return (float)Math.Round((float)GetRuntimeInSeconds() / GetPlannedTimeInSeconds() * 100, 2);
			return 0;
		}

		#endregion

		#region IPerformance

		public string ExpectedRateInfo
		{
			get
			{
				if(ProductionController != null)
					return $"Očekávaný výkon {Math.Round(GetRuntimeInMinutes() * ProductionController.Production.ProductionCycle, 0)} ({ProductionController.Production.ProductionCycle} ks/min)";
				return string.Empty;
			}
		}

		public float ExpectedRatePercent => RuntimePercent;

		public string RealRateInfo
		{
			get
			{
				if(ProductionController != null)
					return $"Skutečný výkon {DeviceController.Device.Counter} ({Math.Round(GetRuntimeInMinutes() > 0 ? DeviceController.Device.Counter / GetRuntimeInMinutes() : 0, 0)} ks/min)";
				return string.Empty;
			}
		}

		public float RealRatePercent
		{
			get
			{
				// Capped at the expected share so producing faster than the cycle never draws a
				// bar longer than expected. Without runtime there is no rate, so the share is 0.
				if(ProductionController != null && GetRuntimeInMinutes() > 0)
					return Math.Min(ExpectedRatePercent, (float)Math.Round(DeviceController.Device.Counter / (GetRuntimeInMinutes() * ProductionController.Production.ProductionCycle) * ExpectedRatePercent, 0));
				return 0;
			}
		}

		public string LossRateInfo
		{
			get
			{
				if (ProductionController != null)
					return $"~{Math.Round(GetRuntimeInMinutes() * ProductionController.Production.ProductionCycle, 0) - DeviceController.Device.Counter}";
				return string.Empty;
			}
		}

		public float LossRatePercent => Math.Max(0, ExpectedRatePercent - RealRatePercent);


		public string PerformanceInfo => $"Výkon\n{GetPerformance()} %";

		/// <summary>
		/// Dividing by 60.0 keeps fractional minutes, so 90 s gives 1.5.
		/// </summary>
		private double GetRuntimeInMinutes() => GetRuntimeInSeconds() / 60.0;

		private float GetPerformance()
		{
			var runtimeInMinutes = GetRuntimeInMinutes();
			if(runtimeInMinutes > 0)
				return (float)Math.Min(100, Math.Round(DeviceController.Device.Counter / runtimeInMinutes / ProductionController.Production.ProductionCycle * 100, 2));
			return 0;
		}

		#endregion

		#region IQuality
		public string QualityInfo => $"Kvalita\n{GetQuality()} %";

		private float GetQuality()
		{
			if(DeviceController != null)
			{
				if(DeviceController.Device.Counter <= 0)
					return 0;
				// The float cast avoids integer division, so 9 good of 10 gives 90.00 rather than
				// 0.
				return (float)Math.Min(100, Math.Round((float)GetGoodPieces() / DeviceController.Device.Counter * 100, 2));
			}
			return 0;
		}

		public string TotalPiecesInfo
		{
			get
			{
				if(DeviceController != null)
					return $"Celkem vyrobeno {DeviceController.Device.Counter} ks";
				return string.Empty;
			}
		}

		public float TotalPiecesPercent => RealRatePercent;

		public string GoodPiecesInfo => $"Dobré kusy {GetGoodPieces()}";

		public float GoodPiecesPercent
		{
			get
			{
				if(DeviceController != null)
				{
					if(DeviceController.Device.Counter <= 0)
						return 0;
					// Good pieces' share of the real-rate bar: a RealRatePercent of 60 with 9 of
					// 10 pieces good gives 54.
					return RealRatePercent * GetGoodPieces() / DeviceController.Device.Counter;
				}
				return 0;
			}
		}

		public string RejectedPiecesInfo => $"~{GetRejectedPieces()}";

		public float RejectedPiecesPercent
		{
			get
			{
				if(DeviceController != null)
				{
					if (DeviceController.Device.Counter <= 0)
						return 0;
					return RealRatePercent * GetRejectedPieces() / DeviceController.Device.Counter;
				}
				return 0;
			}
		}

		private int GetGoodPieces()
		{
			if(DeviceController != null)
				return DeviceController.Device.Counter - GetRejectedPieces();
			return 0;
		}

		private int GetRejectedPieces()
		{
			if(ScrapController != null)
				return ScrapController.Scraps.Sum(s => s.ScrapAmount);
			return 0;
		}

		public int RejectedPieces => GetRejectedPieces();

		public string OEEInfo => $"OEE {GetOEE()} %";
		/// <summary>
		/// The OEE bar is the innermost share: good pieces within real output within runtime within
		/// total time.
		/// </summary>
		public float OEEPercent => GoodPiecesPercent;

		private float GetOEE()
		{
			// Each factor is a percentage, so dividing the product by 10000 keeps the result in
			// percent: 80 * 75 * 90 / 10000 = 54.00.
			return (float)Math.Round(GetAvailabilityInPercents() * GetPerformance() * GetQuality() / 10000, 2);
		}

		#endregion
	}
}
