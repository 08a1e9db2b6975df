/*
 * Requires implementers to expose a settable Downtimes from OEE_Demo.Entities.
 */
using OEE_Demo.Entities;

namespace OEE_Demo.Interfaces
{
	public interface IDowntimeController
	{
		Downtimes Downtimes { get; set; }
	}
}
