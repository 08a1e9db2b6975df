/*
 * Stores scrap records in a private typed list behind the IBindingList interface. Add appends
 * IScrap values, Count reads the list size and Sum totals a per-scrap value. List hands out the
 * same list object, so changes made through it show up in Count and Sum.
 */
using OEE_Demo.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace OEE_Demo.Entities
{
	public class Scraps : IBindingList
	{
		#region IBindingList

		public void AddIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException();
		}

		public object AddNew()
		{
			throw new NotImplementedException();
		}

		public bool AllowEdit => throw new NotImplementedException();

		public bool AllowNew => throw new NotImplementedException();

		public bool AllowRemove => throw new NotImplementedException();

		public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			throw new NotImplementedException();
		}

		public int Find(PropertyDescriptor property, object key)
		{
			throw new NotImplementedException();
		}

		public bool IsSorted => throw new NotImplementedException();


		/// <summary>
		/// Handlers subscribed to ListChanged are combined into this delegate field through the
		/// explicit accessors below.
		/// </summary>
		private ListChangedEventHandler changed;

		public event ListChangedEventHandler ListChanged
		{
			add { changed += value; }
			remove { changed -= value; }
		}

		public void RemoveIndex(PropertyDescriptor property)
		{
			throw new NotImplementedException();
		}

		public void RemoveSort()
		{
			throw new NotImplementedException();
		}

		public ListSortDirection SortDirection => throw new NotImplementedException();

		public PropertyDescriptor SortProperty => throw new NotImplementedException();

		public bool SupportsChangeNotification => throw new NotImplementedException();

		public bool SupportsSearching => throw new NotImplementedException();

		public bool SupportsSorting => throw new NotImplementedException();

		/// <summary>
		/// Only IScrap values are appended, and the call returns the new index: the third scrap
		/// added returns 2. Any other value, null included, leaves the list unchanged and returns
		/// -1.
		/// </summary>
		public int Add(object value)
		{
			if (value is IScrap)
			{
				_innerList.Add((IScrap)value);
				return _innerList.Count - 1;
			}
			return -1;
		}

		public void Clear()
		{
			throw new NotImplementedException();
		}

		public bool Contains(object value)
		{
			throw new NotImplementedException();
		}

		public int IndexOf(object value)
		{
			throw new NotImplementedException();
		}

		public void Insert(int index, object value)
		{
			throw new NotImplementedException();
		}

		public bool IsFixedSize => throw new NotImplementedException();

		public bool IsReadOnly => throw new NotImplementedException();

		public void Remove(object value)
		{
			throw new NotImplementedException();
		}

		public void RemoveAt(int index)
		{
			throw new NotImplementedException();
		}

		public object this[int index]
		{
			get => throw new NotImplementedException();
			set => throw new NotImplementedException();
		}

		public void CopyTo(Array array, int index)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Each successful Add raises this by one.
		/// </summary>
		public int Count => _innerList.Count;

		public bool IsSynchronized => throw new NotImplementedException();

		public object SyncRoot => throw new NotImplementedException();

		public IEnumerator GetEnumerator()
		{
			throw new NotImplementedException();
		}
		#endregion

		/// <summary>
		/// Applies func to every stored scrap and adds the results; an empty list gives 0. Being
		/// internal, it is callable only from this assembly.
		/// </summary>
		internal int Sum(Func<IScrap, int> func)
		{
			return _innerList.Sum(func);
		}

		/// <summary>
		/// Returns the inner list itself, not a copy.
		/// </summary>
		public List<IScrap> List => _innerList;

		/// <summary>
		/// Created with the object, so Count and Sum work on an empty collection from the start.
		/// </summary>
		private List<IScrap> _innerList = new List<IScrap>();
	}
}
