/*
 * Requires implementers to expose a settable Device from OEE_Demo.Dto.
 */
using OEE_Demo.Dto;

namespace OEE_Demo.Interfaces
{
	public interface IDeviceController
	{
		Device Device { get; set; }
	}
}
