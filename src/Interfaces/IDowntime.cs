using System;
using System.Drawing;

namespace OEE_Demo.Interfaces
{
	/// <summary>
	/// The members keep the order of Downtime's properties: Mono's grid reads a bound cell by the
	/// index of its property, taken from this interface while the list is empty and from Downtime
	/// once it holds items.
	/// </summary>
	public interface IDowntime
	{
		string Id { get; }
		string DowntimeId { get; }
		string DowntimeDesc { get; }
		string DowntimeName { get; set; }
		DateTime Start { get; }
		DateTime? End { get; }
		DateTime DowntimeStart { get; }
		int DowntimeDuration { get; }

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
