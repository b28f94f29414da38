#region Using directives

using System;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.Runtime;

#endregion

namespace Teigha.DatabaseServices
{
    [Wrapper("AcDbBlockReference")]
    public partial class BlockReference : Entity
    {
      private AttributeCollection mpAttColl = null;

      internal BlockReference(IntPtr/*AcDbBlockReference**/unmanagedObjPtr, bool autoDelete)
        : base(unmanagedObjPtr, autoDelete)
      {
      }

      internal unsafe OdDbBlockReference* GetImpObj()
      {
        return (OdDbBlockReference*)(this.UnmanagedObject.ToPointer());
      }
      /// <summary>
      /// Returns the extents that fit the block reference obtained from its entities.
      /// </summary>
      /// <returns> The extents of a block reference. </returns>
      public Extents3d GeometryExtentsBestFit()
      {
        Matrix3d defaultMatrix = new Matrix3d();
        defaultMatrix = Matrix3d.Identity;

        return this.GeometryExtentsBestFit(defaultMatrix);
      }


      #region hide Dispose
      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected override void Dispose(bool disposing)
      {
        if (true == disposing)
        {
          try
          {
            this.DisposeAttributeDictionary();
          }
          finally
          {
            base.Dispose(disposing);
          }
        }
        else
        {
          base.Dispose(false);
        }
      }

      private void DisposeAttributeDictionary()
      {
        this.mpAttColl = null;
      }
      #endregion
      #region Public properties
      /// <summary>
      /// Get/Sets whether the block reference is treated as a block reference or another type of geometry (a plane region, for example), 
      /// when it is exploded.
      /// </summary>
      [Category( "Misc" )]
      public virtual bool TreatAsBlockRefForExplode
      {
        get
        {
          return true;
        }
      }

      /// <summary>
      /// Accesses the collection of attributes associated with this block reference.
      /// </summary>
      [Category( "Text" )]
      public AttributeCollection AttributeCollection
      {
        get
        {
          if (mpAttColl == null)
            mpAttColl = new AttributeCollection(this);
          return mpAttColl;
        }
      }
      #endregion

    }
}
