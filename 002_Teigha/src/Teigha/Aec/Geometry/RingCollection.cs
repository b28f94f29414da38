/*
 * Keeps Ring wrappers in one ArrayList and exposes them through typed members and through the
 * non-generic IList members. The object-taking interface members cast their argument to Ring
 * before the list changes, so a value of another type throws InvalidCastException and leaves the
 * list as it was. Enumeration uses a separate enumerator that reads the collection by index and
 * checks Count on each step. CompoundCurve2d and Ring only carry a native pointer and expose it as
 * their own native type.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;

using Teigha.DatabaseServices;
using Teigha.Runtime;

#pragma warning disable 1591

namespace Teigha.Aec.Geometry
{
  public sealed class
  RingCollection : System.Collections.IList
  {/* col */
      /// <summary>
      /// Holds every element and is created in the constructor; each member, SyncRoot included,
      /// acts on this one list.
      /// </summary>
      internal System.Collections.ArrayList RingList;
      public  RingCollection()      
      {      
        {
RingList=new System.Collections.ArrayList();
}     
      }
      int System.Collections.IList.      
      Add(object value)      
      {
      // null passes the cast and is stored. The return value is the index that ArrayList.Add gives
      // the new element.
      return RingList.Add((object)((Ring)value));
      }
      public int      
      Add(Ring value)      
      {
      return RingList.Add((object)value);
      }
      public void      
      Clear()      
      {
      RingList.Clear();
      }
      bool System.Collections.IList.      
      Contains(object value)      
      {
      return RingList.Contains((object)((Ring)value));
      }
      public bool      
      Contains(Ring value)      
      {
      return RingList.Contains((object)value);
      }
      public void      
      CopyTo(Ring[] array, int index)      
      {int i=0;
        // For an empty collection the loop never runs and array is not read. Otherwise element i
        // goes to array[i + index]: with Count 3 and index 2, slots 2, 3 and 4 are written, so
        // array needs a length of at least 5. A shorter array throws IndexOutOfRangeException
        // after the earlier slots are already filled.
        if(0<Count)     
        {  
          do      
          {
          array[i+index]=(Ring)RingList[i];i=i+1;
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
          // SetValue throws InvalidCastException when the array's element type can't hold a Ring,
          // and IndexOutOfRangeException past the array's end.
          array.SetValue(RingList[i],i+index);i=i+1;
          }while(i<Count);
        }
      }
      public System.Collections.      
      IEnumerator      
      GetEnumerator()      
      {
      // Each call builds a new enumerator that starts before the first element.
      return new RingCollectionEnumerator(this);
      }
      int System.Collections.IList.      
      IndexOf(object value)      
      {
      return RingList.IndexOf((object)((Ring)value));
      }
      public int      
      IndexOf(Ring value)      
      {
      return RingList.IndexOf((object)value);
      }
      void System.Collections.IList.      
      Insert(int index, object value)      
      {
      // The cast comes before Insert, so a wrong type fails before any element shifts. index may
      // run from 0 to Count, where Count appends; anything outside that range throws
      // ArgumentOutOfRangeException from ArrayList.
      Ring insertValue=(Ring)value;
      RingList.Insert(index,(object)insertValue);
      }
      public void      
      Insert(int index, Ring value)      
      {
      RingList.Insert(index,(object)value);
      }
      void System.Collections.IList.      
      Remove(object value)      
      {
      // Removes only the first element equal to value and does nothing when no element matches.
      RingList.Remove((object)((Ring)value));
      }
      public void      
      Remove(Ring value)      
      {
      RingList.Remove((object)value);
      }
      public void      
      RemoveAt(int index)      
      {
      RingList.RemoveAt(index);
      }
      public int      
      Count      
      {/* prop */
        get
        {
        return RingList.Count;
        }
      }
      public Ring      
      this[int index]      
      {
        get
        {
        // An index outside 0..Count-1 throws ArgumentOutOfRangeException from ArrayList.
        return (Ring)RingList[index];
}        set
        {
        RingList[index]=(object)value;
}      }
      object System.Collections.IList.      
      this[int index]      
      {
        get
        {
        return RingList[index];
}        set
        {
        RingList[index]=value;
}      }
      bool System.Collections.      
      ICollection.      
      IsSynchronized      
      {/* prop */
        get
        {
        
        // Reports false; callers that share the collection across threads lock on SyncRoot, which
        // is the inner list's own root.
        return false;
        }
      }
      object System.Collections.      
      ICollection.      
      SyncRoot      
      {/* prop */
        get
        {
        
        return RingList.SyncRoot;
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
  RingCollectionEnumerator : System.Collections.IEnumerator
  {
      RingCollection m_col;
      /// <summary>
      /// Current position: -1 means before the first element, and each MoveNext adds one.
      /// </summary>
      int m_i;
      protected internal  RingCollectionEnumerator(RingCollection collection)      
      {      
        {
m_col=collection;m_i=-1;
}     
      }
      public virtual bool      
      MoveNext()      
      {
      
      // There is no version check; Count is read again on every call, so adding or removing
      // elements during enumeration changes how far it goes.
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
        // Only the upper end is checked. After MoveNext has returned false, Current throws
        // InvalidOperationException. Before the first MoveNext, index -1 reaches the list indexer,
        // which throws ArgumentOutOfRangeException instead.
        if(i>=m_col.Count)
        {throw new System.InvalidOperationException();
        }return m_col[i];
        }
      }
  }
  [WrapperAttribute("AECGeCompCurve2d")]
  public unsafe class
  CompoundCurve2d : Teigha.Aec.DatabaseServices.ImpObject
  {
    
      /// <summary>
      /// Passes the native pointer and autoDelete to ImpObject unchanged.
      /// </summary>
      protected internal  CompoundCurve2d(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
      internal AECGeCompCurve2d *GetImpObj()      
      {
      // Reinterprets the stored handle as the native compound-curve type; nothing checks what it
      // points to.
      IntPtr p=UnmanagedObject;
      
      return (AECGeCompCurve2d*)(p.ToPointer());
      }
  }
  [WrapperAttribute("AECGeRing")]
  public unsafe class
  Ring : CompoundCurve2d
  {
    
      protected internal  Ring(
          IntPtr unmanagedObjPtr, 
          bool autoDelete) 
        : base(unmanagedObjPtr, 
      autoDelete)      
      {
      
      }
      /// <summary>
      /// Hides the base GetImpObj and returns the same handle typed as the native ring.
      /// </summary>
      internal AECGeRing *GetImpObj()      
      {
      IntPtr p=UnmanagedObject;
      
      return (AECGeRing*)(p.ToPointer());
      }
  }
}
