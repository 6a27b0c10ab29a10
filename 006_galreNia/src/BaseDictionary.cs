/*
 * Wraps a private Dictionary and raises onAdd and onRemove with the affected key/value pair, so
 * subscribers can track what enters and leaves. Most members are virtual and forward straight to
 * the inner dictionary. Clear goes through Remove, so clearing reports every entry. Writes through
 * the indexer raise neither event.
 */
using System;
using System.Collections.Generic;

namespace galreNia
{
	public abstract class BaseDictionary<TKey, TValue> : IDictionary<TKey, TValue>
	{
		public event EventHandlerItem<KeyValuePair<TKey, TValue>> onAdd;
		public event EventHandlerItem<KeyValuePair<TKey, TValue>> onRemove;

		private readonly Dictionary<TKey, TValue> _collection;

		protected BaseDictionary()
		{
			_collection = new Dictionary<TKey, TValue>();
		}

		protected BaseDictionary(int capacity)
		{
			_collection = new Dictionary<TKey, TValue>(capacity);
		}

		public virtual void Add(TKey key, TValue value)
		{
			// Dictionary.Add throws on a duplicate key before the event line is reached, so a
			// failed add is never reported.
			_collection.Add(key, value);
			if (onAdd != null)
			{
				onAdd(this, new KeyValuePair<TKey, TValue>(key, value));
			}
		}

		public virtual bool ContainsKey(TKey key)
		{
			return _collection.ContainsKey(key);
		}

		public System.Collections.Generic.ICollection<TKey> Keys
		{
			get
			{
				return _collection.Keys;
			}
		}

		public virtual bool Remove(TKey key)
		{
			// The value is read first so it can be reported; a missing key returns
			// false here, before anything is removed.
			if (!_collection.ContainsKey(key))
			{
				return false;
			}
			// Reading through the virtual indexer means a subclass override decides which value is
			// reported.
			KeyValuePair<TKey, TValue> item = new KeyValuePair<TKey,TValue>(key, this[key]);
			bool returnVal = _collection.Remove(key);
			if (onRemove != null)
			{
				onRemove(this, item);
			}
			return returnVal;
		}

		public virtual bool TryGetValue(TKey key, out TValue value)
		{
			return _collection.TryGetValue(key, out value);
		}

		public System.Collections.Generic.ICollection<TValue> Values
		{
			get
			{
				return _collection.Values;
			}
		}

		/// <summary>
		/// The setter replaces or inserts without raising onAdd or onRemove.
		/// </summary>
		public virtual TValue this[TKey key]
		{
			get
			{
				return _collection[key];
			}
			set
			{
				_collection[key] = value;
			}
		}

		public virtual void Add(KeyValuePair<TKey, TValue> item)
		{
			_collection.Add(item.Key, item.Value);
			if (onAdd != null)
			{
				onAdd(this, item);
			}
		}

		/// <summary>
		/// The keys are copied first because removing entries while enumerating the live Keys
		/// collection would invalidate its enumerator. Each removal then raises onRemove.
		/// </summary>
		public void Clear()
		{
			TKey[] keys = new TKey[Keys.Count];
			Keys.CopyTo(keys, 0);
			foreach (TKey key in keys)
			{
				Remove(key);
			}
		}

		/// <summary>
		/// Only the key is matched; item.Value is not compared.
		/// </summary>
		public virtual bool Contains(KeyValuePair<TKey, TValue> item)
		{
			return _collection.ContainsKey(item.Key);
		}

		public virtual void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
		{
			((ICollection<KeyValuePair<TKey, TValue>>)_collection).CopyTo(array, arrayIndex);
		}

		public int Count
		{
			get
			{
				return _collection.Count;
			}
		}

		public bool IsReadOnly
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// The entry is removed by key alone, and onRemove receives the pair as passed in, whether
		/// or not a removal happened.
		/// </summary>
		public virtual bool Remove(KeyValuePair<TKey, TValue> item)
		{
			bool returnVal = _collection.Remove(item.Key);
			if(onRemove != null)
			{
				onRemove(this, item);
			}
			return returnVal;
		}

		public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
		{
			return _collection.GetEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return _collection.GetEnumerator();
		}
	}
}
