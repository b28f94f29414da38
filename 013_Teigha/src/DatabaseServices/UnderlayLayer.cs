/*
 * Wraps a native underlay layer in a disposable object that owns its native memory, and enumerates
 * an UnderlayLayerCollection by index. CopyFromUnmanagedObject allocates native storage and copies
 * an existing layer into it, and DeleteUnmanagedObject destroys and frees that storage.
 */
using System;
using System.Collections.Generic;

using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("OdUnderlayLayer")]
  public class UnderlayLayer : DisposableWrapper
  {
    internal unsafe OdUnderlayLayer* GetImpObj()
    {
      return (OdUnderlayLayer*)UnmanagedObject.ToPointer();
    }
    
    internal UnderlayLayer( IntPtr unmanagedPointer, bool autoDelete ) : base(unmanagedPointer, autoDelete )
    {
    }
    
    internal static unsafe UnderlayLayer CopyFromUnmanagedObject(IntPtr unmanagedPointer)
    {
      // If the copy throws, bSucceeded stays false, so finally frees the new block before the
      // exception propagates.
      OdUnderlayLayer* pNewObject = (OdUnderlayLayer*)TD_Db.operator_new(8UL);
      bool bSucceeded = false;
      OdUnderlayLayer* pInternalObject;
      try
      {
        if( pNewObject != null )
        {
          pInternalObject = TD_Db.underlayLayer_copyFromIntRef(pNewObject, (OdUnderlayLayer*)unmanagedPointer.ToPointer());
          bSucceeded = true;
        }
        else
        {
          // With a null allocation the result is a wrapper over a null pointer, which
          // DeleteUnmanagedObject skips.
          pInternalObject = null;
          bSucceeded = true;
        }
      }
      finally
      {
        if (!bSucceeded)
          TD_Db.operator_delete((void*)pNewObject, 8UL);
      }
      
      return new UnderlayLayer( new IntPtr(pInternalObject), true );
    }
    
    protected override unsafe void DeleteUnmanagedObject()
    {
      OdUnderlayLayer* pUnmanagedObject = GetImpObj();

      if( pUnmanagedObject != null )
      {
        // Destroys the object before freeing its memory, the reverse of CopyFromUnmanagedObject,
        // which allocates first and then copies in.
        TD_Db.underlayLayer_destroy(pUnmanagedObject);
        TD_Db.operator_delete((void*)pUnmanagedObject, 8UL);
      }
    }
  }
  
  class UnderlayLayerEnumerator : System.Collections.IEnumerator
  {
    UnderlayLayerCollection m_col;
    int m_i;
    public UnderlayLayerEnumerator( UnderlayLayerCollection col)
    { 
      m_col = col;
      m_i = -1;
    }
    
    public virtual bool MoveNext()
    {
      m_i++; 
      return m_i < m_col.Count;
    }
    
    public virtual void Reset()
    {
      m_i = -1;
    }
    
    public virtual object Current 
    {
      get 
      {
        // Uses the same bounds rule as the underlay item enumerator: throws
        // InvalidOperationException outside 0 to Count-1.
        if (m_i >= 0 && m_i < m_col.Count)
          return m_col[m_i];
        throw new System.InvalidOperationException();
      }
    }
  }
}
