using System;
using System.Collections;
using System.Collections.Generic;

namespace galreNia.PhysX
{
	/// <summary>
	/// The owner's side of a collection: only the holder of this object adds and removes elements,
	/// everyone else sees <see cref="ReadOnlyCollection"/>.
	/// </summary>
	public class ElementCollection<T, R> where R : ReadOnlyElementCollection<T>, new()
	{
		#region Fields

		private R _readOnlyCollection;

		#endregion

		#region Constructors

		public ElementCollection()
		{
			this._readOnlyCollection = new R();
		}

		#endregion

		#region Events

		/// <summary>
		/// Raised by the read-only view, so handlers hooked on either side see every change.
		/// </summary>
		public event EventHandlerItem<T> onAdd { add { _readOnlyCollection.onAdd += value; } remove { _readOnlyCollection.onAdd -= value; } }
		public event EventHandlerItem<T> onRemove { add { _readOnlyCollection.onRemove += value; } remove { _readOnlyCollection.onRemove -= value; } }

		#endregion

		#region Methods

		public void Add( T item )
		{
			this._readOnlyCollection.AddElement( item );
		}

		public void Remove( T item )
		{
			this._readOnlyCollection.RemoveElement( item );
		}

		#endregion

		#region Properties

		public R ReadOnlyCollection
		{
			get { return _readOnlyCollection; }
		}

		#endregion
	}

	/// <summary>
	/// An ordered view of elements that callers can index and enumerate but not change.
	/// </summary>
	public class ReadOnlyElementCollection<T> : IEnumerable<T>
	{
		#region Fields

		private List<T> _elements = new List<T>();

		#endregion

		#region Events

		public event EventHandlerItem<T> onAdd;
		public event EventHandlerItem<T> onRemove;

		#endregion

		#region Methods

		/// <summary>
		/// An element already held is not added twice.
		/// </summary>
		internal virtual void AddElement( T item )
		{
			if ( this._elements.Contains( item ) )
				return;

			this._elements.Add( item );

			if ( onAdd != null )
				onAdd( this, item );
		}

		internal virtual void RemoveElement( T item )
		{
			if ( !this._elements.Remove( item ) )
				return;

			if ( onRemove != null )
				onRemove( this, item );
		}

		public bool Contains( T item )
		{
			return this._elements.Contains( item );
		}

		public IEnumerator<T> GetEnumerator()
		{
			return this._elements.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		#endregion

		#region Properties

		public int Count
		{
			get { return _elements.Count; }
		}

		public T this[ int index ]
		{
			get { return _elements[ index ]; }
		}

		#endregion
	}

	/// <summary>
	/// A read-only collection that also finds its elements by their native pointer, which is how
	/// native callbacks name them.
	/// </summary>
	public abstract class ReadOnlyElementDictionary<T> : ReadOnlyElementCollection<T>
	{
		#region Fields

		private Dictionary<int, T> _byPointer = new Dictionary<int, T>();
		private Dictionary<T, int> _pointers = new Dictionary<T, int>();

		#endregion

		#region Methods

		protected abstract int GetPointerFromElement( T item );

		internal override void AddElement( T item )
		{
			int pointer = this.GetPointerFromElement( item );

			this._byPointer[ pointer ] = item;
			this._pointers[ item ] = pointer;

			base.AddElement( item );
		}

		/// <summary>
		/// Removes by the pointer recorded on add, since a disposed element may have dropped its
		/// own.
		/// </summary>
		internal override void RemoveElement( T item )
		{
			int pointer;
			if ( this._pointers.TryGetValue( item, out pointer ) )
			{
				this._pointers.Remove( item );
				this._byPointer.Remove( pointer );
			}

			base.RemoveElement( item );
		}

		/// <summary>
		/// The element wrapping the given native pointer, or the default when none does.
		/// </summary>
		internal unsafe T FromPointer( void* pointer )
		{
			T item;
			this._byPointer.TryGetValue( (int)pointer, out item );

			return item;
		}

		#endregion
	}
}
