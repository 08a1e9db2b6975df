/*
 * Requires implementers to expose a settable Scraps from OEE_Demo.Entities.
 */
using OEE_Demo.Entities;

namespace OEE_Demo.Interfaces
{
	public interface IScrapController
	{
		Scraps Scraps { get; set; }
	}
}
