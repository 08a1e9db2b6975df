/*
 * Holds a named shift whose start and end are fixed at construction.
 */
using OEE_Demo.Interfaces;
using System;

namespace OEE_Demo.Entities
{
	public class Shift
	{
		public string Name { get; private set; }

		public DateTime Start { get; private set; }

		public DateTime End { get; private set; }

		public Shift(string name, DateTime start, int length)
		{
			Name = name;
			Start = start;
			// The length is in whole hours: start plus 8 gives the end.
			End = start.AddHours(length);
		}
	}
}
