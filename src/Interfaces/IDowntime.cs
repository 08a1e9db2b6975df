using System;
using System.Drawing;

namespace OEE_Demo.Interfaces
{
	public interface IDowntime
	{
		string Id { get; }
		string DowntimeId { get; }
		string DowntimeDesc { get; }
		DateTime DowntimeStart { get; }
		int DowntimeDuration { get; }
		string DowntimeName { get; set; }
		DateTime Start { get; }
		DateTime? End { get; }

		/// <summary>
		/// Whole seconds from Start to End, or to now while the downtime has no end.
		/// </summary>
		int Duration { get; }

		TimeSpan Span { get; }
		bool HasEnd { get; }
		bool IsPlanned { get; }
		Color DowntimeColor { get; }
	}
}
