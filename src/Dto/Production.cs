using System;

namespace OEE_Demo.Dto
{
	public class Production
	{
		public DateTime ProductionStart { get; set; }

		public DateTime ProductionEnd { get; set; }

		/// <summary>
		/// Planned pieces per minute.
		/// </summary>
		public int ProductionCycle { get; set; }
	}
}
