/*
 * A resizable list of TrimPlane wrappers that implements IList by delegating each operation to an
 * internal ArrayList. It exposes typed public members alongside explicit object-based interface
 * ones. A companion enumerator walks the list by position through the live Count and indexer, so
 * it does not detect edits made during iteration.
 */
using System;
using System.Collections;

namespace Teigha.Aec.Structural.DatabaseServices
{
/// <summary>
/// The cursor starts at -1 and each MoveNext advances before comparing. A list of one TrimPlane
/// yields true once and then false.
/// </summary>
internal class TrimPlaneCollectionEnumerator : IEnumerator
	{
		private TrimPlaneCollection m_col;
		private int m_i;

    protected internal TrimPlaneCollectionEnumerator(TrimPlaneCollection collection)
		{
			m_col = collection;
      m_i = -1;
		}

    public virtual bool MoveNext()
    {
      m_i++;
      return (m_i < m_col.Count);
    }

    public virtual void Reset()
    {
      m_i = -1;
    }

    public virtual object  Current
    {
      get 
      { 
        // Once the cursor has run past the last item, reading Current raises
        // InvalidOperationException rather than an index error from ArrayList.
        if (m_i >= m_col.Count)
          throw new InvalidOperationException();

        return m_col[m_i];
      }
    }
	}

  public sealed class TrimPlaneCollection : IList
  {
    internal ArrayList TrimPlaneList;

    public TrimPlaneCollection()
    {
      TrimPlaneList = new ArrayList();
    }

    int IList.Add(object value)
    {
      // Values that are not a TrimPlane fail the cast with InvalidCastException and leave the list
      // unchanged.
      return TrimPlaneList.Add((TrimPlane)value);
    }

    public int Add(TrimPlane value)
    {
      return TrimPlaneList.Add(value);
    }

    public void Clear()
    {
       TrimPlaneList.Clear();
    }

    bool IList.Contains(object value)
    {
       return TrimPlaneList.Contains((TrimPlane)value);
    }

    public bool Contains(TrimPlane value)
    {
       return TrimPlaneList.Contains(value);
    }

    public void CopyTo(TrimPlane[] array, int index)
    {
      for (int i = 0; i < this.Count; i++)
        array[i + index] = (TrimPlane)TrimPlaneList[i];
    }

    void ICollection.CopyTo(Array array, int index)
    {
      for (int i=0; i<this.Count; i++)
        array.SetValue(TrimPlaneList[i], i + index);
    }

    public IEnumerator GetEnumerator()
    {
      return new TrimPlaneCollectionEnumerator(this);
    }

    int IList.IndexOf(object value)
    {
      return TrimPlaneList.IndexOf((TrimPlane)value);
    }

    public int IndexOf(TrimPlane value)
    {
      return TrimPlaneList.IndexOf(value);
    }

    void IList.Insert(int index, object value)
    {
      TrimPlane item = (TrimPlane)value;
      TrimPlaneList.Insert(index, item);
    }

    public void Insert(int index, TrimPlane value)
    {
      TrimPlaneList.Insert(index, value);
    }

    void IList.Remove(object value)
    {
      // ArrayList.Remove drops only the first equal element and does nothing when none matches.
      TrimPlaneList.Remove((TrimPlane)value);
    }

    public void Remove(TrimPlane value)
    {
      TrimPlaneList.Remove(value);
    }

    public void RemoveAt(int index)
    {
      TrimPlaneList.RemoveAt(index);
    }

    public int Count
    {
      get { return TrimPlaneList.Count; }
    }

    public TrimPlane this[int index]
    {
      get { return (TrimPlane)TrimPlaneList[index]; }
      set { TrimPlaneList[index] = value; }
    }

    object IList.this[int index]
    {
      get { return TrimPlaneList[index]; }
      set { TrimPlaneList[index] = value; }
    }

    bool System.Collections.ICollection.IsSynchronized
    {
      get { return false; }
    }

    object System.Collections.ICollection.SyncRoot
    {
      // Returns the ArrayList's own sync root, so callers locking on it share one lock object with
      // that list.
      get { return TrimPlaneList.SyncRoot; }
    }

    bool System.Collections.IList.IsFixedSize
    {
      get { return false; }
    }

    bool System.Collections.IList.IsReadOnly
    {
      get { return false; }
    }
  }
}
