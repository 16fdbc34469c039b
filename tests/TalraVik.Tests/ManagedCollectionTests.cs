/*
 * Tests managed Apex.DataStructures collections that need no host runtime. KeyedQueue is checked
 * for skipping items whose key is already queued, freeing a key on dequeue, and keeping FIFO order
 * across wrap-around and growth. SortedArray is checked for ordering by a comparer or the default
 * order, keeping items that compare equal, and growing and refilling.
 */
using System.Collections.Generic;
using System.Linq;
using Apex.DataStructures;
using Xunit;

namespace TalraVik.Tests;

public class ManagedCollectionTests
{
	record Item(string Key, int Value);

	[Fact]
	public void KeyedQueue_skips_queued_keys_and_frees_a_key_on_dequeue()
	{
		var queue = new KeyedQueue<Item, string>(2, item => item.Key, false);
		Item a = new Item("a", 1), b = new Item("b", 2);
		queue.Enqueue(a);
		queue.Enqueue(b);
		// Key "a" is already queued, so this item is skipped and the count stays 2.
		queue.Enqueue(new Item("a", 3));

		Assert.Equal(2, queue.count);
		// Membership goes by key, so an item with a different Value but the same key counts as
		// contained.
		Assert.True(queue.Contains(new Item("a", 9)));
		Assert.Same(b, queue[1]);
		Assert.Equal(new[] { a, b }, queue.ToArray());
		Assert.Same(a, queue.Dequeue());
		// Dequeuing releases the key, so the same item can be queued again, and it goes to the
		// back.
		Assert.False(queue.Contains(a));
		queue.Enqueue(a);
		Assert.Equal(new[] { b, a }, queue.ToArray());
		Assert.Same(b, queue.Dequeue());
		Assert.Same(a, queue.Dequeue());
		// Dequeuing an empty queue returns null instead of throwing.
		Assert.Null(queue.Dequeue());
	}

	[Fact]
	public void KeyedQueue_keeps_its_order_across_wrap_around_and_growth_and_clears()
	{
		var queue = new KeyedQueue<Item, string>(2, item => item.Key, true);
		queue.Enqueue(new Item("x", 0));
		queue.Enqueue(new Item("y", 1));
		// Removing x moves the head off the first slot. Later enqueues then wrap around the
		// two-slot buffer and grow it, yet iteration still yields 1 to 6.
		queue.Dequeue();
		for (int i = 2; i < 7; i++)
			queue.Enqueue(new Item("k" + i, i));

		Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, queue.Select(item => item.Value));
		// The indexer counts from the head: index 3 is the fourth live item, which has Value 4.
		Assert.Equal(4, queue[3].Value);
		queue.Clear();
		Assert.Equal(0, queue.count);
		Assert.Empty(queue);
		Assert.False(queue.Contains(new Item("y", 1)));
		queue.Enqueue(new Item("y", 1));
		Assert.Equal(1, queue.count);
	}

	class Indexable : IIndexable<string>
	{
		public string[] Items;
		public int count => Items.Length;
		public string this[int index] => Items[index];
	}

	class Reverse : IComparer<int>
	{
		public int Compare(int x, int y) => y.CompareTo(x);
	}

	[Fact]
	public void SortedArray_from_an_array_keeps_items_in_order_with_repeats()
	{
		// A null comparer falls back to default ordering, and the repeated 1 is kept.
		var sorted = new SortedArray<int>(new[] { 5, 1, 4, 1 }, null);

		Assert.Equal(new[] { 1, 1, 4, 5 }, sorted);
		Assert.Equal(4, sorted.count);
	}

	[Fact]
	public void SortedArray_from_an_indexable_and_an_enumerable_uses_the_comparer()
	{
		var byLength = Comparer<string>.Create((x, y) => x.Length.CompareTo(y.Length));
		var fromIndexable = new SortedArray<string>(new Indexable { Items = new[] { "ccc", "a", "bb", "d" } }, byLength);
		var fromEnumerable = new SortedArray<int>(Enumerable.Range(1, 5), new Reverse());

		// Items that compare equal keep their order of arrival.
		Assert.Equal(new[] { "a", "d", "bb", "ccc" }, fromIndexable);
		Assert.Equal(new[] { 5, 4, 3, 2, 1 }, fromEnumerable);
	}

	[Fact]
	public void SortedArray_grows_by_doubling_and_can_be_refilled_after_Clear()
	{
		var sorted = new SortedArray<int>((IComparer<int>)null);
		sorted.EnsureCapacity(5);
		// A request for 5 yields a capacity of 8, not exactly 5.
		Assert.Equal(8, sorted._capacity);

		sorted.AddRange(new[] { 3, 2 });
		// After Clear the same array is reused, and new items are sorted again: 9 and 7 come out
		// as 7 then 9.
		sorted.Clear();
		Assert.Empty(sorted);
		sorted.AddRange(new[] { 9, 7 });
		Assert.Equal(new[] { 7, 9 }, sorted);
	}
}
