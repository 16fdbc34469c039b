/*
 * Keeps items in comparer order in a growable array, inserting each one at its sorted position.
 * Constructors set the comparer first, then presize or insert. Insert grows storage via
 * EnsureCapacity, binary-searches, and shifts the tail; Clear returns to a shared zero-length
 * array.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Apex.DataStructures
{
  public class SortedArray<T> : IEnumerable<T>, IEnumerable
  {
    public SortedArray(IComparer<T> sortComparer)
    {
      // A null comparer falls back to Comparer<T>.Default.
      _sortComparer = sortComparer == null ? Comparer<T>.Default : sortComparer;
    }

    public SortedArray(int capacity, IComparer<T> sortComparer) : this(sortComparer)
    {
      Resize(capacity);
    }

    public SortedArray(T[] source, IComparer<T> sortComparer) : this(sortComparer)
    {
      AddRange(source);
    }

    public SortedArray(IIndexable<T> source, IComparer<T> sortComparer) : this(sortComparer)
    {
      AddRange(source);
    }

    public SortedArray(IEnumerable<T> source, IComparer<T> sortComparer) : this(sortComparer)
    {
      AddRange(source);
    }

    public virtual int count => _used;
    public static T[] _empty = new T[0];
    public T[] _items;

    public int _capacity;
    public int _used;
    public IComparer<T> _sortComparer;

#region IEnumerable implementation
    IEnumerator<T> IEnumerable<T>.GetEnumerator()
    {
      // The count is read once, so items inserted during enumeration are not yielded.
      int count = _used;
      int i = 0;

      while (i < count)
      {
        yield return _items[i];
        ++i;
      }
    }
#endregion

#region IEnumerable implementation
    IEnumerator IEnumerable.GetEnumerator()
    {
      int count = _used;
      int i = 0;

      while (i < count)
      {
        yield return _items[i];
        ++i;
      }
    }
#endregion

    public void AddRange(IIndexable<T> items)
    {
      int count = items.count;
      for (int i = 0; i < count; i++)
      {
        Insert(items[i]);
      }
    }

    public void AddRange(IEnumerable<T> items)
    {
      foreach (T item in items)
      {
        Insert(item);
      }
    }

    private void Insert(T item)
    {
      EnsureCapacity(_used + 1);

      // The item goes after every item that sorts before it or equal to it, so items that compare
      // equal keep their order of arrival.
      int low = 0;
      int high = _used;
      while (low < high)
      {
        // Example: for [1,3,3,5] and item 3, mid 2 sets low to 3 and mid 3 sets high to 3, so the
        // new 3 lands after both existing 3s.
        int mid = (low + high) / 2;
        if (_sortComparer.Compare(_items[mid], item) <= 0)
        {
          low = mid + 1;
        }
        else
        {
          high = mid;
        }
      }

      // Capacity was ensured above, so shifting the tail one slot right stays in bounds.
      Array.Copy(_items, low, _items, low + 1, _used - low);
      _items[low] = item;
      _used++;
    }

    public virtual void Clear()
    {
      // Capacity 0 forces a fresh array before any write, so the shared empty array is never
      // written.
      _items = _empty;
      _used = 0;
      _capacity = 0;
    }

    public virtual void EnsureCapacity(int capacity)
    {
      while (_capacity < capacity)
      {
        // Doubling from 1: a need of 5 from capacity 0 allocates 1, 2, 4, then 8.
        Resize(_capacity == 0 ? 1 : _capacity * 2);
      }
    }

    private void Resize(int newCapacity)
    {
      T[] newItems = new T[newCapacity];
      int count = _used;

      // Also covers _items still being null before the first resize.
      if (count > 0)
      {
        Array.Copy(_items, 0, newItems, 0, count);
      }

      _items = newItems;
      _capacity = newCapacity;
    }
  }
}
