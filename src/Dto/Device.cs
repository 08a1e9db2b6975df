using System.ComponentModel;

namespace OEE_Demo.Dto
{
	/// <summary>
	/// The machine's live values; each change is announced under the property's name.
	/// </summary>
	public class Device : INotifyPropertyChanged
	{
		private int _counter;
		private int _scraps;
		private double _cycle;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Pieces made.
		/// </summary>
		public int Counter
		{
			get { return _counter; }
			set
			{
				_counter = value;
				OnPropertyChanged(nameof(Counter));
			}
		}

		/// <summary>
		/// Rejected pieces.
		/// </summary>
		public int Scraps
		{
			get { return _scraps; }
			set
			{
				_scraps = value;
				OnPropertyChanged(nameof(Scraps));
			}
		}

		/// <summary>
		/// Seconds the last piece took; 0 while the machine stands.
		/// </summary>
		public double Cycle
		{
			get { return _cycle; }
			set
			{
				_cycle = value;
				OnPropertyChanged(nameof(Cycle));
			}
		}

		private void OnPropertyChanged(string propertyName)
		{
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
