using System;

namespace OEE_Demo.Interfaces
{
	public interface IScrap
	{
		string Id { get; }
		string ScrapId { get; }
		string ScrapName { get; set; }
		int ScrapAmount { get; }
		DateTime TimeStamp { get; }
	}
}
