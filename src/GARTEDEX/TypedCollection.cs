using System.Collections;

namespace MELVIZO.GARTEDEX
{
	/// <summary>
	/// Base of the strongly typed collections: a list of objects with the
	/// add, find, insert and remove helpers that the typed collections call.
	/// </summary>
	public class TypedCollection : CollectionBase
	{
		public TypedCollection()
		{
		}

		public TypedCollection(ICollection values)
		{
			foreach (object value in values)
				this.List.Add(value);
		}

		/// <summary>Adds a value to the end of the collection and returns it.</summary>
		public object BaseAdd(object value)
		{
			this.List.Add(value);
			return value;
		}

		/// <summary>Whether the collection holds the value.</summary>
		public bool BaseContains(object value)
		{
			return this.List.Contains(value);
		}

		/// <summary>Index of the value, or -1.</summary>
		public int BaseIndexOf(object value)
		{
			return this.List.IndexOf(value);
		}

		/// <summary>Inserts a value at the index.</summary>
		public void BaseInsert(int index, object value)
		{
			this.List.Insert(index, value);
		}

		public void Remove(object value)
		{
			this.List.Remove(value);
		}

		public bool Contains(object value)
		{
			return this.List.Contains(value);
		}

		public int IndexOf(object value)
		{
			return this.List.IndexOf(value);
		}

		public object this[int index]
		{
			get { return this.List[index]; }
		}
	}
}
