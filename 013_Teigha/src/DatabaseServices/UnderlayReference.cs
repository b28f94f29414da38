/*
 * Abstract entity for a placed underlay. Path and NameOfSheet read and write the source file name
 * and the item name on the UnderlayDefinition found through DefinitionId, opening it ForRead in
 * getters and ForWrite in setters. Height and Width are measured from GeometricExtents and are set
 * by rescaling one axis of ScaleFactors. UnderlayLayerCollection returns a new layer view on each
 * access.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Teigha.Geometry;
using Teigha.Runtime;
using Teigha.Colors;

namespace Teigha.DatabaseServices
{
  [Teigha.Runtime.Wrapper("AcDbUnderlayReference")]
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<UnderlayReference>))]
  public abstract partial class UnderlayReference : Entity
  {
    #region Internal And Debug
    internal unsafe OdDbUnderlayReference* GetImpObj()
    {
      return (OdDbUnderlayReference*)UnmanagedObject.ToPointer();
    }
  #endregion

    #region Implementierung
    public string Path
    {
      [CategoryAttribute("Misc")]
      get
      {
        // Every accessor of Path and NameOfSheet first throws NullObjectId when DefinitionId is
        // null, before opening the definition.
        if (DefinitionId.IsNull) 
        {
          throw new Teigha.Runtime.Exception(ErrorStatus.NullObjectId);
        }
        return ((UnderlayDefinition)DefinitionId.GetObject(OpenMode.ForRead)).SourceFileName;
      }
      set
      {
        if (DefinitionId.IsNull)
        {
          throw new Teigha.Runtime.Exception(ErrorStatus.NullObjectId);
        }
        ((UnderlayDefinition)DefinitionId.GetObject(OpenMode.ForWrite)).SourceFileName = value;
      }
    }

    public string NameOfSheet
    {
      [CategoryAttribute("Misc")]
      get
      {
        if (DefinitionId.IsNull)
        {
          throw new Teigha.Runtime.Exception(ErrorStatus.NullObjectId);
        }
        return ((UnderlayDefinition)DefinitionId.GetObject(OpenMode.ForRead)).ItemName;
      }
      set
      {
        if (DefinitionId.IsNull)
        {
          throw new Teigha.Runtime.Exception(ErrorStatus.NullObjectId);
        }
        ((UnderlayDefinition)DefinitionId.GetObject(OpenMode.ForWrite)).ItemName = value;
      }
    }
    #endregion

    #region Boilerplate
    protected internal UnderlayReference(System.IntPtr unmanagedObjPtr, [MarshalAs(UnmanagedType.U1)] bool autoDelete)
      : base(unmanagedObjPtr, autoDelete) { }

    public void GenerateClipBoundaryFromPline(ObjectId polyId)
    {
    }

    [UnitType(UnitType.Distance)]
    public double Height
    {
      get
      {
        Extents3d ext = GeometricExtents;
        return ext.MaxPoint.Y - ext.MinPoint.Y;
      }
      set
      {
        Scale3d scale = ScaleFactors;
        // Multiplies Y by the ratio of target height to current height. With scale.Y 2, current
        // height 10 and value 5, the new Y is 1, which halves the height.
        ScaleFactors = new Scale3d(scale.X, scale.Y * value / Height, scale.Z);
      }
    }

    [UnitType(UnitType.Distance)]
    public double Width
    {
      get
      {
        Extents3d ext = GeometricExtents;
        return ext.MaxPoint.X - ext.MinPoint.X;
      }
      set
      {
        Scale3d scale = ScaleFactors;
        // Same rule on the X axis: with scale.X 3, current width 6 and value 12, the new X is 6.
        ScaleFactors = new Scale3d(scale.X * value / Width, scale.Y, scale.Z);
      }
    }
    #endregion

    #region Unmanaged
      public UnderlayLayerCollection UnderlayLayerCollection { get { return new UnderlayLayerCollection(this); } }
    #endregion


  }
} 
