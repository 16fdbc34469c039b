/*
 * Queues items while rejecting any whose key, from the supplied key function, is already waiting.
 * A hash set of keys tracks the queued items: Enqueue adds a key, and Dequeue or Clear removes it,
 * so a key can be queued again once its item leaves.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Apex.DataStructures;

namespace Apex.DataStructures
{
	/// <summary>
	/// A queue that removes duplicated entries (only add if not in collection).
	/// Duplicates are prevented based on an indexing/keying function.
	/// </summary>
	public class KeyedQueue<T, TKey> : IEnumerable<T>
	{
		HashSet<TKey> _hashset;
		SimpleQueue<T> _queue;
		Func<T, TKey> _keyProvider;
		bool _strictSet;

		public KeyedQueue(int capacity, Func<T, TKey> keyProvider, bool strictSet)
		{
			_hashset = new HashSet<TKey>(capacity);
			_queue = new SimpleQueue<T>(capacity);
			_keyProvider = keyProvider;
			_strictSet = strictSet;
		}

		public KeyedQueue(Func<T, TKey> keyProvider, bool strictSet)
		{
			_hashset = new HashSet<TKey>();
			_queue = new SimpleQueue<T>();
			_keyProvider = keyProvider;
			_strictSet = strictSet;
		}

		public virtual int count
		{
			get { return _queue.size; }
		}

		public virtual void Enqueue(T item)
		{
			// An item whose key is already queued is dropped silently, so the earliest item for
			// that key keeps its place.
			TKey key = _keyProvider(item);
			if (!_hashset.Contains(key))
			{
				_queue.Enqueue(item);
				_hashset.Add(key);
			}
		}

		public virtual T Dequeue()
		{
			T item = _queue.Dequeue();

			// The key is released only for a non-null item.
			if (item != null)
			{
				_hashset.Remove(_keyProvider(item));               
			}
			return item;
		}

		public virtual T this[int index]
		{
			get { return _queue[index]; }
		}

		public bool Contains(T item)
		{
			// Matches by key, so a different item with a queued item's key also returns true.
			return _hashset.Contains(_keyProvider(item));
		}

		IEnumerator<T> IEnumerable<T>.GetEnumerator()
		{
			// The size is read once, before the first item is yielded.
			var count = _queue.size;
			for (int i = 0; i < count; i++)
				yield return _queue[i];
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			var count = _queue.size;
			for (int i = 0; i < count; i++)
				yield return _queue[i];
		}

		public void Clear()
		{
			_queue.Clear();
			_hashset.Clear();
		}
	}
}
