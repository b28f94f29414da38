/*
 * A SelectionSet backed by a native OdDbSelectionSet pointer, with its other members in another
 * part of this partial class. Its enumeration uses SelectedObjectEnumerator, and the indexer and
 * GetObjectIds are both built on that enumeration.
 */
using System;
using System.Collections;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Runtime = Teigha.Runtime;
using Teigha.DatabaseServices;

namespace Teigha.UserIO
{
  internal partial class SelectionSetDelayMarshalled : SelectionSet
  {
    internal unsafe OdDbSelectionSet* m_pImpl;

    public sealed override IEnumerator GetEnumerator()
    {
      return new SelectedObjectEnumerator(this);
    }

    
    /// <summary>
    /// Sizes the array from Count and then fills it in enumeration order, so Count and the
    /// enumerator must agree.
    /// </summary>
    public sealed override ObjectId[] GetObjectIds()
    {
      ObjectId[] idArray = new ObjectId[Count];
      int num = 0;
      foreach (SelectedObject selectedObject in this)
      {
        idArray[num] = selectedObject.ObjectId;
        num++;
      }
      return idArray;
    }

    /// <summary>
    /// Walks the enumeration up to the requested position, so each lookup costs time in proportion
    /// to the index. A negative or too-large index throws IndexOutOfRangeException.
    /// </summary>
    public sealed override SelectedObject this[int index]
    {
      get
      {
        int num = 0;
        foreach (SelectedObject selectedObject in this)
        {
          if (index == num)
          {
            return selectedObject;
          }
          num++;
        }
        throw new IndexOutOfRangeException();
      }
    }

    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // When disposing, asoq runs and the return skips the asop path. The finally block still
      // calls base.Dispose(true) even if asoq throws.
      if (disposing)
      {
        try
        {
          asoq();
          return;
        }
        finally
        {
          base.Dispose(true);
        }
      }
      try
      {
        asop();
      }
      finally
      {
        base.Dispose(false);
      }
    }
  }
}
