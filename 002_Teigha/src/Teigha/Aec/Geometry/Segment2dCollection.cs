/*
 * Stores Segment2d wrappers in an ArrayList and exposes them through typed members and the
 * non-generic IList members. The object-based members cast their argument to Segment2d before
 * touching the list, so a wrong type raises InvalidCastException and leaves the list unchanged.
 * Segment2dCollectionEnumerator walks the collection by index and reads Count on every step.
 * Segment2d itself only carries a native pointer and exposes it typed.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;

using Teigha.Runtime;

#pragma warning disable 1591

namespace Teigha.Aec.Geometry
{
  public sealed class
  Segment2dCollection : System.Collections.IList
  {/* col */
      /// <summary>
      /// Backing list built in the constructor; all members, SyncRoot included, operate on it.
      /// </summary>
      internal System.Collections.ArrayList Segment2dList;
      public  Segment2dCollection()      
      {      
        {
Segment2dList=new System.Collections.ArrayList();
}     
      }
      int System.Collections.IList.      
      Add(object value)      
      {
      // null passes the cast and is added. The result is the index that ArrayList.Add assigns.
      return Segment2dList.Add((object)((Segment2d)value));
      }
      public int      
      Add(Segment2d value)      
      {
      return Segment2dList.Add((object)value);
      }
      public void      
      Clear()      
      {
      Segment2dList.Clear();
      }
      bool System.Collections.IList.      
      Contains(object value)      
      {
      return Segment2dList.Contains((object)((Segment2d)value));
      }
      public bool      
      Contains(Segment2d value)      
      {
      return Segment2dList.Contains((object)value);
      }
      public void      
      CopyTo(Segment2d[] array, int index)      
      {int i=0;
        // With zero elements the loop never runs and array is not read. Otherwise element i goes
        // to array[i + index]: with Count 2 and index 4, slots 4 and 5 are filled, so the array
        // needs a length of 6 or more. A short array throws IndexOutOfRangeException after the
        // earlier slots are written.
        if(0<Count)     
        {  
          do      
          {
          array[i+index]=(Segment2d)Segment2dList[i];i=i+1;
          }while(i<Count);
        }
      }
      void System.Collections.      
      ICollection.      
      CopyTo(System.Array array, int index)      
      {int i=0;
        if(0<Count)     
        {  
          do      
          {
          // A destination whose element type can't hold a Segment2d makes SetValue throw
          // InvalidCastException.
          array.SetValue(Segment2dList[i],i+index);i=i+1;
          }while(i<Count);
        }
      }
      public System.Collections.      
      IEnumerator      
      GetEnumerator()      
      {
      return new Segment2dCollectionEnumerator(this);
      }
      int System.Collections.IList.      
      IndexOf(object value)      
      {
      return Segment2dList.IndexOf((object)((Segment2d)value));
      }
      public int      
      IndexOf(Segment2d value)      
      {
      return Segment2dList.IndexOf((object)value);
      }
      void System.Collections.IList.      
      Insert(int index, object value)      
      {
      // Casting before Insert keeps a wrong type from shifting elements. Valid indexes run from 0
      // to Count, where Count appends.
      Segment2d insertValue=(Segment2d)value;
      Segment2dList.Insert(index,(object)insertValue);
      }
      public void      
      Insert(int index, Segment2d value)      
      {
      Segment2dList.Insert(index,(object)value);
      }
      void System.Collections.IList.      
      Remove(object value)      
      {
      // ArrayList.Remove drops only the first element equal to value and ignores a value that
      // isn't present.
      Segment2dList.Remove((object)((Segment2d)value));
      }
      public void      
      Remove(Segment2d value)      
      {
      Segment2dList.Remove((object)value);
      }
      public void      
      RemoveAt(int index)      
      {
      Segment2dList.RemoveAt(index);
      }
      public int      
      Count      
      {/* prop */
        get
        {
        return Segment2dList.Count;
        }
      }
      public Segment2d      
      this[int index]      
      {
        get
        {
        return (Segment2d)Segment2dList[index];
}        set
        {
        Segment2dList[index]=(object)value;
}      }
      object System.Collections.IList.      
      this[int index]      
      {
        get
        {
        return Segment2dList[index];
}        set
        {
        Segment2dList[index]=value;
}      }
      bool System.Collections.      
      ICollection.      
      IsSynchronized      
      {/* prop */
        get
        {
        
        // Reports false; callers serialize access by locking on SyncRoot, the list's own root.
        return false;
        }
      }
      object System.Collections.      
      ICollection.      
      SyncRoot      
      {/* prop */
        get
        {
        
        return Segment2dList.SyncRoot;
        }
      }
      bool System.Collections.IList.      
      IsFixedSize      
      {/* prop */
        get
        {
        
        return false;
        }
      }
      bool System.Collections.IList.      
      IsReadOnly      
      {/* prop */
        get
        {
        
        return false;
        }
      }
  }
  internal class
  Segment2dCollectionEnumerator : System.Collections.IEnumerator
  {
      Segment2dCollection m_col;
      /// <summary>
      /// -1 before the first MoveNext; each call advances it by one.
      /// </summary>
      int m_i;
      protected internal  Segment2dCollectionEnumerator(Segment2dCollection collection)      
      {      
        {
m_col=collection;m_i=-1;
}     
      }
      public virtual bool      
      MoveNext()      
      {
      
      // There is no version stamp: the bound is the collection's Count at each call, so changes
      // made during enumeration are seen.
      m_i=m_i+1;
      
      return m_i<m_col.Count;
      }
      public virtual void      
      Reset()      
      {
      
      m_i=-1;
      }
      public virtual object      
      Current      
      {/* prop */
        get
        {
        int i=m_i;
        // Past the end, Current throws InvalidOperationException. At -1, before MoveNext, the list
        // indexer throws ArgumentOutOfRangeException.
        if(i>=m_col.Count)
        {throw new System.InvalidOperationException();
        }return m_col[i];
        }
      }
  }
  [WrapperAttribute("AECGeSegment2d")]
  public unsafe class
  Segment2d : Teigha.Aec.DatabaseServices.ImpObject
  {
    
      protected internal  Segment2d(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
      internal AECGeSegment2d *GetImpObj()      
      {
      // Returns the handle as a native segment pointer; nothing verifies its type.
      IntPtr p=UnmanagedObject;
      
      return (AECGeSegment2d*)(p.ToPointer());
      }
  }
}
