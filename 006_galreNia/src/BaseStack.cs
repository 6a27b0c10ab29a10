/*
 * Wraps a generic Stack so subclasses can override Push, Pop, Peek and the other virtual members
 * to hook into stack use. Every operation forwards to the inner stack, including the explicit
 * ICollection members. Enumeration and ToArray come from the inner stack, so both yield the top
 * item first.
 */
using System;
using System.Windows.Forms;

namespace galreNia
{
	/// <summary>
	/// An implementation of the LIFO collection.
	/// </summary>
	public abstract class BaseStack<T> : System.Collections.Generic.IEnumerable<T>, System.Collections.ICollection
	{
		private readonly System.Collections.Generic.Stack<T> _stack;

		protected BaseStack()
		{
			_stack = new System.Collections.Generic.Stack<T>();
		}

		protected BaseStack(int capacity)
		{
			_stack = new System.Collections.Generic.Stack<T>(capacity);
		}

		protected BaseStack(System.Collections.Generic.IEnumerable<T> collection)
		{
			// The collection's elements are pushed in enumeration order, so its last element ends
			// up on top.
			_stack = new System.Collections.Generic.Stack<T>(collection);
		}

		/// <summary>
		/// Adds an item.
		/// </summary>
		public virtual void Push(T item)
		{
			_stack.Push(item);
		}

		/// <summary>
		/// Removes an item.
		/// </summary>
		public virtual T Pop()
		{
			// Pop and Peek throw InvalidOperationException on an empty stack.
			return _stack.Pop();
		}

		/// <summary>
		/// Grabs the item that would be popped next without removing it.
		/// </summary>
		public virtual T Peek()
		{
			return _stack.Peek();
		}

		public virtual void Clear()
		{
			_stack.Clear();
		}

		void System.Collections.ICollection.CopyTo(Array array, int index)
		{
			((System.Collections.ICollection)_stack).CopyTo(array, index);
		}

		public virtual void CopyTo(T[] array, int arrayIndex)
		{
			_stack.CopyTo(array, arrayIndex);
		}

		public virtual T[] ToArray()
		{
			return _stack.ToArray();
		}

		public virtual void TrimExcess()
		{
			_stack.TrimExcess();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return ((System.Collections.IEnumerable)_stack).GetEnumerator();
		}

		/// <summary>Returns a strongly-typed enumerator.</summary>
		public System.Collections.Generic.IEnumerator<T> GetEnumerator()
		{
			return _stack.GetEnumerator();
		}

		public virtual int Count
		{
			get
			{
				return _stack.Count;
			}
		}

		object System.Collections.ICollection.SyncRoot
		{
			get
			{
				return ((System.Collections.ICollection)_stack).SyncRoot;
			}
		}

		bool System.Collections.ICollection.IsSynchronized
		{
			get
			{
				return ((System.Collections.ICollection)_stack).IsSynchronized;
			}
		}
	}
}
