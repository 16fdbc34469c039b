using System;

namespace Apex.DataStructures
{
	/// <summary>
	/// A first-in first-out queue on a circular array that doubles when it is full.
	/// </summary>
	public class SimpleQueue<T>
	{
		T[] _array;
		int _head;
		int _used;

		public SimpleQueue()
			: this(4)
		{
		}

		public SimpleQueue(int capacity)
		{
			_array = new T[Math.Max(capacity, 1)];
		}

		public int size
		{
			get { return _used; }
		}

		/// <summary>
		/// Index 0 is the head of the queue.
		/// </summary>
		public T this[int index]
		{
			get
			{
				if (index < 0 || index >= _used)
					throw new ArgumentOutOfRangeException(nameof(index));
				return _array[(_head + index) % _array.Length];
			}
		}

		public void Enqueue(T item)
		{
			if (_used == _array.Length)
			{
				T[] grown = new T[_array.Length * 2];
				for (int i = 0; i < _used; i++)
					grown[i] = this[i];
				_array = grown;
				_head = 0;
			}
			_array[(_head + _used) % _array.Length] = item;
			_used++;
		}

		/// <summary>
		/// Takes the head item; an empty queue gives default(T).
		/// </summary>
		public T Dequeue()
		{
			if (_used == 0)
				return default(T);
			T item = _array[_head];
			_array[_head] = default(T);
			_head = (_head + 1) % _array.Length;
			_used--;
			return item;
		}

		public void Clear()
		{
			Array.Clear(_array, 0, _array.Length);
			_head = 0;
			_used = 0;
		}
	}
}
