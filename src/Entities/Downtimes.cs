using OEE_Demo.Interfaces;
using System.Collections.Generic;
using System.ComponentModel;

namespace OEE_Demo.Entities
{
	/// <summary>
	/// Bindable downtime list; List is its live inner list, which the downtimes grid binds to.
	/// </summary>
	public class Downtimes : BindingList<IDowntime>
	{
		public IList<IDowntime> List => Items;
	}
}
