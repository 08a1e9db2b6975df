/*
 * Declares four read-only string and three read-only float properties, all supplied by
 * implementers.
 */
namespace OEE_Demo.Interfaces
{
	public interface IPerformance
	{
		string ExpectedRateInfo { get; }
		float ExpectedRatePercent { get; }
		string RealRateInfo { get; }
		float RealRatePercent { get; }
		string LossRateInfo { get; }
		float LossRatePercent { get; }
		string PerformanceInfo { get; }
	}
}
