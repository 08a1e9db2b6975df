using System;

namespace OEE_Demo.Interfaces
{
	/// <summary>
	/// The members keep the order of Scrap's properties: Mono's grid reads a bound cell by the
	/// index of its property, taken from this interface while the list is empty and from Scrap
	/// once it holds items.
	/// </summary>
	public interface IScrap
	{
		string Id { get; }
		string ScrapId { get; }
		string ScrapName { get; set; }
		DateTime TimeStamp { get; }
		int ScrapAmount { get; }
	}
}
