/*
 * Requires implementers to expose a settable Production from OEE_Demo.Dto.
 */
using OEE_Demo.Dto;

namespace OEE_Demo.Interfaces
{
	public interface IProductionController
	{
		Production Production { get; set; }
	}
}
