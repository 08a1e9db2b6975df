/*
 * Declares five read-only string and four read-only float properties; implementers supply every
 * value, nothing here computes any.
 */
namespace OEE_Demo.Interfaces
{
	public interface IAvailability
	{
		string AvailabilityInfo { get; }
		string TotalTimeInfo { get; }
		string AvailableTimeInfo { get; }
		string RuntimeInfo { get; }
		string DowntimeInfo { get; }
		float AvailableTimePercent { get; }
		float PlannedDowntimesPercent { get; }
		float RuntimePercent { get; }
		float DowntimePercent { get; }
	}
}
