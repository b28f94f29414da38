/*
 * Abstract collection of SelectedObject items that implements ICollection and IDisposable.
 * Subclasses supply the indexer, Count, the enumerator and the id list. This base builds CopyTo,
 * the synchronization members and the dispose pattern on top of them.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;

namespace Teigha.UserIO
{
  public abstract class SelectionSet : System.Collections.ICollection, IDisposable
  {
    protected SelectionSet()
    {
    }

    public abstract SelectedObject this[int index]
    {
      get;
    }

    public abstract int Count
    {
      get;
    }

    public abstract System.Collections.IEnumerator GetEnumerator();
    public abstract ObjectId[] GetObjectIds();

    /// <summary>
    /// Copies items from the enumerator starting at index and stops at whichever end comes first,
    /// the array or the sequence. For 5 items, an array of length 4 and index 2, it copies 2 items
    /// and drops the rest without throwing.
    /// </summary>
    void System.Collections.ICollection.CopyTo(System.Array arr, int index)
    {
      System.Collections.IEnumerator enumerator = GetEnumerator();
      if (enumerator.MoveNext())
      {
        while (index < arr.Length)
        {
          SelectedObject value = (SelectedObject)enumerator.Current;
          arr.SetValue(value, index);
          index++;
          if (!enumerator.MoveNext())
            break;
        }
      }
    }

    public virtual bool IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        // Not synchronized; callers that share a set across threads must lock SyncRoot themselves.
        return false;
      }
    }


    public virtual object SyncRoot
    {
      get
      {
        return this;
      }
    }

    public virtual void CopyTo(SelectedObject[] arr, int index)
    {
      ((System.Collections.ICollection)this).CopyTo(arr, index);
    }

    
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
    }

    /// <summary>
    /// Runs the managed-dispose path and then suppresses finalization, so Dispose(false) runs only
    /// if Dispose() was never called.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
