using OEE_Demo.Interfaces;
using System;
using System.Drawing;

namespace OEE_Demo.Entities
{
	/// <summary>
	/// One stop of the machine; while it has no end, its length runs to now.
	/// </summary>
	public class Downtime : IDowntime
	{
		/// <summary>
		/// Name of a stop that has not been given a reason.
		/// </summary>
		public const string UnclassifiedName = "Neklasifikovaný prostoj";

		public string Id { get; set; }
		public string DowntimeId { get; set; }
		public string DowntimeDesc { get; set; }
		public string DowntimeName { get; set; } = UnclassifiedName;

		public DateTime Start { get; private set; }
		public DateTime? End { get; set; }

		public Downtime(DateTime start)
		{
			Start = start;
		}

		public DateTime DowntimeStart => Start;
		public int DowntimeDuration => Duration;

		public int Duration => (int)Span.TotalSeconds;

		/// <summary>
		/// Whole seconds, so the grid shows the length without fractions.
		/// </summary>
		public TimeSpan Span => TimeSpan.FromSeconds(Math.Floor(((End ?? DateTime.Now) - Start).TotalSeconds));

		public bool HasEnd => End.HasValue;

		public bool IsPlanned => false;

		public Color DowntimeColor => Color.Red;
	}
}
