/*
 * A growable list of MemberComponent wrappers that satisfies IList by forwarding every operation
 * to an ArrayList. Typed public overloads sit beside the explicit object-based interface members.
 * Enumeration goes through a separate cursor class that reads the collection's live Count and
 * indexer rather than a snapshot. Items added or removed mid-loop therefore change what the
 * remaining steps see.
 */
using System;
using System.Collections;

namespace Teigha.Aec.Structural.DatabaseServices
{
/// <summary>
/// Index-based cursor. m_i starts at -1 so the first MoveNext lands on element 0. With two items,
/// MoveNext returns true, true, then false once m_i reaches 2.
/// </summary>
internal class MemberComponentCollectionEnumerator : IEnumerator
	{
		private MemberComponentCollection m_col;
		private int m_i;

    protected internal MemberComponentCollectionEnumerator(MemberComponentCollection collection)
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
        // Past the end, this reports InvalidOperationException, the exception IEnumerator.Current
        // conventionally throws, instead of the list's out-of-range error.
        if (m_i >= m_col.Count)
          throw new InvalidOperationException();

        return m_col[m_i];
      }
    }
	}

  public sealed class MemberComponentCollection : IList
  {
    private MemberStyle m_style;
    internal ArrayList MemberComponentList;

    public MemberComponentCollection(MemberStyle style)
    {
      MemberComponentList = new ArrayList();
      m_style = style;
    }

    int IList.Add(object value)
    {
      // The cast makes a non-MemberComponent argument throw InvalidCastException before anything
      // is added. A null reference passes the cast and is stored.
      MemberComponent copmponent = (MemberComponent)value;
      return MemberComponentList.Add(copmponent);
    }

    public int Add(MemberComponent value)
    {
      return MemberComponentList.Add(value);
    }

    public void Clear()
    {
       MemberComponentList.Clear();
    }

    bool IList.Contains(object value)
    {
       return MemberComponentList.Contains((MemberComponent)value);
    }

    public bool Contains(MemberComponent value)
    {
       return MemberComponentList.Contains(value);
    }

    public void CopyTo(MemberComponent[] array, int index)
    {
      // Copies into consecutive slots starting at index. Three items with index 2 fill array[2],
      // array[3] and array[4], so the destination needs room for Count items past index.
      for (int i = 0; i < this.Count; i++)
        array[i + index] = (MemberComponent)MemberComponentList[i];
    }

    void ICollection.CopyTo(Array array, int index)
    {
      for (int i=0; i<this.Count; i++)
        array.SetValue(MemberComponentList[i], i + index);
    }

    public IEnumerator GetEnumerator()
    {
       return new MemberComponentCollectionEnumerator(this);
    }

    int IList.IndexOf(object value)
    {
       return MemberComponentList.IndexOf((MemberComponent)value);
    }

    public int IndexOf(MemberComponent value)
    {
      return MemberComponentList.IndexOf(value);
    }

    void IList.Insert(int index, object value)
    {
       MemberComponent item = (MemberComponent)value;
       MemberComponentList.Insert(index, item);
    }

    public void Insert(int index, MemberComponent value)
    {
      MemberComponentList.Insert(index, value);
    }

    void IList.Remove(object value)
    {
      MemberComponentList.Remove((MemberComponent)value);
    }

    public void Remove(MemberComponent value)
    {
      MemberComponentList.Remove(value);
    }

    public void RemoveAt(int index)
    {
      MemberComponentList.RemoveAt(index);
    }

    public int Count
    {
      get { return MemberComponentList.Count; }
    }

    public MemberComponent this[int index]
    {
      get { return (MemberComponent)MemberComponentList[index]; }
      set { MemberComponentList[index] = value; }
    }

    object IList.this[int index]
    {
      get { return MemberComponentList[index]; }
      set { MemberComponentList[index] = value; }
    }

    bool System.Collections.ICollection.IsSynchronized
    {
      get { return false; }
    }

    object System.Collections.ICollection.SyncRoot
    {
      get { return MemberComponentList.SyncRoot; }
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
