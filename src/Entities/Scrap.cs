/*
 * Records one scrap event stamped at creation. Setting its name raises PropertyChanged, and every
 * record counts as one rejected piece.
 */
using OEE_Demo.Interfaces;
using System;
using System.ComponentModel;

namespace OEE_Demo.Entities
{
	public class Scrap : IScrap, INotifyPropertyChanged
	{
		public string Id { get; set; }
		public string ScrapId { get; set; }

		private string _scrapName = "Neotypovaná vada";

		public string ScrapName
		{
			get { return _scrapName; }
			set
			{
				_scrapName = value;
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ScrapName)));
			}
		}

		public DateTime TimeStamp { get; private set; }



		public event PropertyChangedEventHandler PropertyChanged;

		public Scrap(DateTime stamp)
		{
			TimeStamp = stamp;
		}

		/// <summary>
		/// Fixed at 1, so summing amounts counts the records.
		/// </summary>
		public int ScrapAmount => 1;
	}
}
