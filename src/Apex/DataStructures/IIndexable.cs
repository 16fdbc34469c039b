namespace Apex.DataStructures
{
  /// <summary>
  /// A collection that can be read by index, from 0 to count - 1.
  /// </summary>
  public interface IIndexable<T>
  {
    int count { get; }

    T this[int index] { get; }
  }
}
