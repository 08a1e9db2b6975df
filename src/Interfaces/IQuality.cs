/*
 * Declares four read-only string and three read-only float properties, all supplied by
 * implementers.
 */
namespace OEE_Demo.Interfaces
{
	public interface IQuality
	{
		string QualityInfo { get; }
		string TotalPiecesInfo { get; }
		float TotalPiecesPercent { get; }
		string GoodPiecesInfo { get; }
		float GoodPiecesPercent { get; }
		string RejectedPiecesInfo { get; }
		float RejectedPiecesPercent { get; }
	}
}
