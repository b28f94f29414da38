/*
 * Wraps native drawing-database and graphics objects as managed classes, alongside a few plain
 * value holders. Most wrapper classes take a native pointer and an autoDelete flag in the
 * constructor and pass both to their base (Entity, DBObject, RXObject or DisposableWrapper). They
 * reach the native object through a GetImpObj method, or GetImpStoragePtr in GripData, that casts
 * the base's UnmanagedObject to the matching native pointer type. Native work such as cloning or
 * setting styles, comparing crops and configuring a visual style goes through static helpers on
 * Module1 that receive those pointers. The structs and small classes keep their values in managed
 * fields only, and GripData supplies overridable callbacks with fixed default results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.InteropServices;
using Teigha.Runtime;
using Teigha.Geometry;
using Teigha.Colors;
using Teigha.GraphicsInterface;
namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Holds the vertex, face, color and material collections of a mesh exactly as given to the
  /// constructor; nothing checks that their sizes agree or that they are non-null.
  /// </summary>
  public struct MeshDataCollection
  {
    internal EntityColorCollection colorArray;
    internal Int32Collection faceArray;
    internal Teigha.DatabaseServices.ObjectIdCollection materialIdArray;
    internal Point3dCollection vertexArray;
    /// <summary>
    /// The setters here do not replace the stored collection. A value that compares unequal with !=
    /// to the current one throws Teigha.Runtime.Exception, so only assigning the value already held
    /// succeeds. FaceArray, VertexArray and ColorArray follow the same rule, which makes the
    /// constructor the way to fill the struct.
    /// </summary>
    public ObjectIdCollection MaterialIdArray
    {
      get { return materialIdArray; }
      set 
      {
        if(value != this.materialIdArray)
        {
          throw new Teigha.Runtime.Exception();
        }
      }
    }
    public Int32Collection FaceArray
    {
      get { return faceArray; }
      set 
      {
        if (value != this.faceArray)
        {
          throw new Teigha.Runtime.Exception();
        }
      }
    }
    public Point3dCollection VertexArray
    {
      get { return vertexArray; }
      set 
      {
        if(value != this.vertexArray)
        {
          throw new Teigha.Runtime.Exception();
        }
      }
    }
    public EntityColorCollection ColorArray
    {
      get { return colorArray; }
      set 
      {
        if (value != this.colorArray)
        {
          throw new Teigha.Runtime.Exception();
        }
      }
    }  

    /// <summary>
    /// Parameter order (points, faces, colors, material ids) differs from the order of the
    /// assignments below, so keep the two in step when editing; no argument is validated.
    /// </summary>
    public MeshDataCollection(Point3dCollection pts, Int32Collection faces, EntityColorCollection colors, ObjectIdCollection materialIds)
    {
      faceArray       = faces;
      materialIdArray = materialIds;
      vertexArray     = pts;
      colorArray      = colors;
    }
  }

    /// <summary>
    /// Entity wrapper whose native object is an OdDbSubDMesh; the TypeDescriptionProvider attribute
    /// routes component-model property lookups for this type through the generic provider.
    /// </summary>
    [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<SubDMesh>))]
    [Wrapper("AcDbSubDMesh")]
    public class SubDMesh : Entity
    {
        /// <summary>
        /// Protected internal, so derived wrappers and code in this assembly can wrap an existing
        /// native pointer.
        /// </summary>
        protected internal SubDMesh(IntPtr unmanagedPointer, bool autoDelete)
          : base(unmanagedPointer, autoDelete)
        {
        }
        /// <summary>
        /// Reinterprets UnmanagedObject as the native mesh pointer with no type check, so the
        /// wrapped pointer must have been created for that native class; the other GetImpObj
        /// methods in this file rely on the same rule.
        /// </summary>
        internal unsafe OdDbSubDMesh* GetImpObj()
        {
            return (OdDbSubDMesh*)UnmanagedObject;
        }
    }
}


namespace Teigha.GraphicsInterface
{
  [Wrapper("OdGiDisplayStyle")]
  public sealed class DisplayStyle : RXObject, ICloneable
  {
    protected internal DisplayStyle(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// Builds a fresh DisplayStyle and passes its native pointer first and this one second to
    /// Module1.aomt. Set makes the same call with its own pointer first, so in both methods the
    /// receiving style is the first argument.
    /// </summary>
    public unsafe DisplayStyle Clone()
    {
      DisplayStyle tmp = new DisplayStyle();
      Module1.aomt(tmp.GetImpObj(), GetImpObj());
      return tmp;
    }
    
    /// <summary>
    /// Explicit ICloneable member, so callers holding an ICloneable get the typed Clone result as
    /// an object.
    /// </summary>
    object ICloneable.Clone()
    {
      return Clone();
    }
  
    internal DisplayStyle Create(IntPtr unmanagedPointer, bool bAutoDelete)
    {
      return new DisplayStyle(unmanagedPointer, bAutoDelete);
    }

    internal unsafe OdGiDisplayStyle* GetImpObj()
    {
      return (OdGiDisplayStyle*)UnmanagedObject;
    }

    /// <summary>
    /// style must be non-null: style.GetImpObj() runs before the native helper, so null throws
    /// NullReferenceException and the helper is never reached.
    /// </summary>
    public unsafe void Set(DisplayStyle style)
    {
      Module1.aomt(GetImpObj(), style.GetImpObj());
    }
  }

  [Wrapper("OdGiEdgeStyle")]
  public sealed class EdgeStyle : RXObject, ICloneable
  {
    protected internal EdgeStyle(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  
    internal static EdgeStyle Create(IntPtr unmanagedPointer, bool bAutoDelete)
    {
      return new EdgeStyle(unmanagedPointer, bAutoDelete);
    }
    
    internal unsafe OdGiEdgeStyle* GetImpObj()
    {
      return (OdGiEdgeStyle*)UnmanagedObject;
    }

    object ICloneable.Clone()
    {
      return Clone();
    }

    /// <summary>
    /// Same pattern as DisplayStyle.Set but through Module1.amnp; a null style throws before the
    /// native call.
    /// </summary>
    public unsafe void Set(EdgeStyle style)
    {
      Module1.amnp(GetImpObj(), style.GetImpObj());
    }
  }

  [Wrapper("OdGiFaceStyle")]
  public sealed class FaceStyle : RXObject, ICloneable
  {
    protected internal FaceStyle(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  
    /// <summary>
    /// Same shape as DisplayStyle.Clone but through Module1.aonn, which Set also uses with this
    /// object as the first argument.
    /// </summary>
    public unsafe FaceStyle Clone()
    {
      FaceStyle tmp = new FaceStyle();
      Module1.aonn(tmp.GetImpObj(), GetImpObj());
      return tmp;
    }
    
    internal static FaceStyle Create(IntPtr unmanagedPointer, bool bAutoDelete)
    {
      return new FaceStyle(unmanagedPointer, bAutoDelete);
    }
    
    internal unsafe OdGiFaceStyle* GetImpObj()
    {
      return (OdGiFaceStyle*)UnmanagedObject;
    }
    
    object ICloneable.Clone()
    {
      return Clone();
    }
  
    public unsafe void Set(FaceStyle value)
    {
      Module1.aonn(GetImpObj(), value.GetImpObj());
    }
  }

  [Wrapper("OdGiVisualStyle")]
  public class VisualStyle : RXObject
  {
    protected internal VisualStyle(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    /// <summary>
    /// The managed VisualStyleType is cast numerically to the native Type, so each managed member
    /// must carry the same integer as its native counterpart; a value outside the defined members
    /// is passed through unchecked.
    /// </summary>
    public unsafe void ConfigureForType(VisualStyleType type)
    {
      Module1.aoqc(GetImpObj(), (OdGiVisualStyle.Type)type);
    }
    
    internal static VisualStyle Create(IntPtr unmanagedPointer, bool bAutoDelete)
    {
      return new VisualStyle(unmanagedPointer, bAutoDelete);
    }
    
    internal unsafe OdGiVisualStyle* GetImpObj()
    {
      return (OdGiVisualStyle*)UnmanagedObject;
    }
  }
  
  /// <summary>
  /// Holds only a native handle; its constructor is internal, so instances are created by code in
  /// this assembly.
  /// </summary>
  [Wrapper("OdGiVariant")]
  public sealed class Variant : RXObject
  {
    internal Variant(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    
    internal unsafe OdGiVariant* GetImpObj()
    {
      return (OdGiVariant*)UnmanagedObject;
    }
  }
}


namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Derives from DBObject, unlike VisualStyle above, which derives from RXObject.
  /// </summary>
  [Wrapper("OdDbVisualStyle")]
  public class DBVisualStyle : DBObject
  {
    protected internal DBVisualStyle(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    
    internal static DBVisualStyle Create(IntPtr unmanagedPointer, bool bAutoDelete)
    {
      return new DBVisualStyle(unmanagedPointer, bAutoDelete);
    }

    internal unsafe OdDbVisualStyle* GetImpObj()
    {
      return (OdDbVisualStyle*)UnmanagedObject;
    }
  }
}


namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Mutable pair of a 2D point and a bulge value. Equals is not overridden, so collection lookups
  /// compare instances by reference: two vertices with the same point and bulge are different items
  /// for Contains, IndexOf and Remove.
  /// </summary>
  public sealed class BulgeVertex
  {
    private double  m_bulge;
    private Point2d m_vertex;

    public BulgeVertex(Point2d point, double bulge)
    {
      m_vertex = point;
      m_bulge = bulge;
    }

    /// <summary>
    /// Any double is stored, with no range check.
    /// </summary>
    [UnitType(UnitType.Unitless)]
    public double Bulge
    {
      get
      {
        return m_bulge;
      }
      set
      {
        m_bulge = value;
      }
    }

    public Point2d Vertex
    {
      get
      {
        return m_vertex;
      }
      set
      {
        m_vertex = value;
      }
    }
  }

  /// <summary>
  /// Typed list over CollectionBase whose typed members call InnerList directly. Add returns the
  /// new item's index (0 for the first, 1 for the second), and Remove of a vertex that is not
  /// present does nothing. Insert and the indexer throw ArgumentOutOfRangeException for an index
  /// outside the valid range.
  /// </summary>
  public class BulgeVertexCollection : System.Collections.CollectionBase
  {
    public BulgeVertexCollection()
    {
    }

    public int Add(BulgeVertex value)
    {
      return InnerList.Add(value);
    }
    
    public bool Contains(BulgeVertex value)
    {
      return InnerList.Contains(value);
    }
    
    public void CopyTo(BulgeVertex[] array, int index)
    {
      InnerList.CopyTo(array, index);
    }
    
    public int IndexOf(BulgeVertex value)
    {
      return InnerList.IndexOf(value);
    }
    
    public void Insert(int index, BulgeVertex value)
    {
      InnerList.Insert(index, value);
    }

    /// <summary>
    /// CollectionBase calls this from its own IList members such as IList.Add, IList.Insert and
    /// IList.Remove. Anything that is not a BulgeVertex, null included, throws
    /// InvalidCastException.
    /// </summary>
    protected override void OnValidate(object value)
    {
      if (!(value is BulgeVertex))
      {
        throw new System.InvalidCastException();
      }
    }
    
    public void Remove(BulgeVertex value)
    {
      InnerList.Remove(value);
    }

    /// <summary>
    /// The getter casts each stored item to BulgeVertex.
    /// </summary>
    public BulgeVertex this[int index]
    {
      get
      {
        return (BulgeVertex)InnerList[index];
      }
      set
      {
        InnerList[index] = value;
      }
    }

    /// <summary>
    /// Untyped view for IList callers; the getter returns the stored object without the cast that
    /// the typed indexer applies.
    /// </summary>
    object System.Collections.IList.this[int index]
    {
    get
    {
      return InnerList[index];
    }
    set
    {
      InnerList[index] = value;
    }
    }
  }

  [Wrapper("AcDbMPolygon")]
  public class MPolygon : Entity
  {
    /// <summary>
    /// Members carry explicit integers 0, 1 and 2; code converting them by value depends on those
    /// numbers staying fixed.
    /// </summary>
    [Wrapper("AcDbMPolygon::loopDir")]
    public enum LoopDirection
    {
      Exterior = 0,
      Interior = 1,
      Annotation = 2
    }

    /// <summary>
    /// Private here, unlike most wrappers in this file, so only MPolygon's own members can reach
    /// the native object.
    /// </summary>
    private unsafe OdDbMPolygon* GetImpObj()
    {
      return (OdDbMPolygon*)UnmanagedObject;
    }

    internal MPolygon(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }

  /// <summary>
  /// Pairs a source and a destination point collection. The constructor takes source first while
  /// the fields list destination first, and nothing checks that both hold the same number of
  /// points.
  /// </summary>
  public struct MeshPointMaps
  {
    internal Point2dCollection m_destPts;
    internal Point2dCollection m_sourcePts;

    public MeshPointMaps(Point2dCollection sourcePts, Point2dCollection destPts)
    {
      m_sourcePts = sourcePts;
      m_destPts = destPts;
    }

    public Point2dCollection DestPonints
    {
      get
      {
        return m_destPts;
      }
      set
      {
        m_destPts = value;
      }
    }

    public Point2dCollection SourcePonints
    {
      get
      {
        return m_sourcePts;
      }
      set
      {
        m_sourcePts = value;
      }
    }
  }

  /// <summary>
  /// Single-point form of MeshPointMaps: one source and one destination 2D point, source first in
  /// the constructor.
  /// </summary>
  public struct MeshPointMap
  {
    internal Point2d m_destPt;
    internal Point2d m_sourcePt;

    public MeshPointMap(Point2d sourcePt, Point2d destPt)
    {
      m_sourcePt = sourcePt;
      m_destPt = destPt;
    }

    public Point2d DestPoint
    {
      get
      {
        return m_destPt;
      }
      set
      {
        m_destPt = value;
      }
    }

    public Point2d SourcePoint
    {
      get
      {
        return m_sourcePt;
      }
      set
      {
        m_sourcePt = value;
      }
    }
  }
}


namespace Teigha.Geometry
{
  /// <summary>
  /// Plain longitude, latitude and altitude triple. The constructor order is longitude, latitude,
  /// altitude, and no value is range-checked, so a latitude of 100 is stored as given.
  /// </summary>
  public struct GeoDataLonLatAltInfo
  {
    internal double alt;
    internal double lat;
    internal double lon;

    public GeoDataLonLatAltInfo(double dbLong, double dbLat, double dbAlt)
    {
      lon = dbLong;
      lat = dbLat;
      alt = dbAlt;
    }

    public double Altitude
    {
      get
      {
        return alt;
      }
      set
      {
        alt = value;
      }
    }

    public double Latitude
    {
      get
      {
        return lat;
      }
      set
      {
        lat = value;
      }
    }

    public double Longitude
    {
      get
      {
        return lon;
      }
      set
      {
        lon = value;
      }
    }
  }
}


namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbGeoData")]
  public class GeoLocationData : DBObject
  {
    private unsafe OdDbGeoData* GetImpObj()
    {
      return (OdDbGeoData*)UnmanagedObject;
    }

    internal GeoLocationData(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Derives from BlockReference, so it inherits the block reference members while GetImpObj yields
  /// the more specific native pointer.
  /// </summary>
  [Wrapper("AcDbViewRepBlockReference")]
  public class ViewRepBlockReference : BlockReference
  {
    internal unsafe OdDbViewRepBlockReference* GetImpObj()
    {
      return (OdDbViewRepBlockReference*)UnmanagedObject;
    }

    internal ViewRepBlockReference(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}


namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Wraps a native cropping object through DisposableWrapper rather than RXObject or DBObject.
  /// </summary>
  public class PointCloudCrop : DisposableWrapper
  {
    internal unsafe OdDbPointCloudCropping* GetImpObj()
    {
      return (OdDbPointCloudCropping*)UnmanagedObject;
    }
    
    internal PointCloudCrop(IntPtr unmanagedObject, bool autoDelete)
      : base(unmanagedObject, autoDelete)
    {
    }
    
    /// <summary>
    /// Equality is decided natively. A null or non-PointCloudCrop argument returns false without
    /// any native call; otherwise both native pointers go to Module1.arck and its result is
    /// returned. The override is sealed, so subclasses cannot change it.
    /// </summary>
    public sealed override unsafe bool Equals(object obj)
    {
      PointCloudCrop toSame = obj as PointCloudCrop;

      if (toSame == null)
        return false;

      return Module1.arck(GetImpObj(), toSame.GetImpObj());
    }
  }
}

namespace Teigha.DatabaseServices
{
   public class PointCloudEx : Entity
  {
    internal unsafe OdDbPointCloudEx* GetImpObj()
    {
      return (OdDbPointCloudEx*)UnmanagedObject;
    }

    internal PointCloudEx(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}


namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Overridable grip behavior with fixed defaults. The draw methods return false, the hover and
  /// hot-grip handlers return ReturnValue.Failure, and the tooltip is the empty string. Dimension
  /// data and right-click items are null. Subclasses override only the callbacks they need.
  /// </summary>
  [Wrapper("OdDbGripData")]
  public class GripData : DisposableWrapper
  {
    /// <summary>
    /// Unlike the other wrappers, exposes the unmanaged pointer as a NativeRecord19 record pointer
    /// rather than a native class pointer.
    /// </summary>
    internal unsafe NativeRecord19* GetImpStoragePtr()
    {
      return (NativeRecord19*)UnmanagedObject;
    }

    /// <summary>
    /// Looks up the named public or non-public instance method on the runtime type and reports
    /// whether its declaring type is anything other than GripData. For example, a subclass
    /// overriding GetTooltip gives true for "GetTooltip", while a plain GripData gives false. A
    /// name matching no method makes GetMethod return null, and reading DeclaringType then throws
    /// NullReferenceException. An overloaded name makes GetMethod throw AmbiguousMatchException.
    /// </summary>
    internal bool IsOverridden(string name)
    {
      return GetType().GetMethod(name,
               BindingFlags.Public |
               BindingFlags.NonPublic |
               BindingFlags.Instance).DeclaringType != typeof(GripData);
    }

    /// <summary>
    /// Public, and always passes autoDelete as true to the base, unlike the internal constructors
    /// in this file that take the flag.
    /// </summary>
    public GripData(IntPtr unmanagedPointer)
      : base(unmanagedPointer, true)
    {
    }

    public virtual DynamicDimensionDataCollection GetHotGripDimensionData(double dimScale)
    {
      return null;
    }

    public virtual DynamicDimensionDataCollection GetHoverDimensionData(double dimScale)
    {
      return null;
    }

    public virtual string GetTooltip()
    {
      return "";
    }

    /// <summary>
    /// The base implementation does nothing.
    /// </summary>
    public virtual void OnGripStatusChanged(ObjectId entityId, Status newStatus)
    {
    }

    public virtual ReturnValue OnHotGrip(ObjectId entityId, Context contextFlags)
    {
      return ReturnValue.Failure;
    }

    public virtual ReturnValue OnHover(ObjectId entityId, Context contextFlags)
    {
      return ReturnValue.Failure;
    }

    public virtual IEnumerable<IMenuItem> OnRightClick(GripDataCollection hotGrips, ObjectIdCollection entities)
    {
      return null;
    }

    public virtual bool ViewportDraw(ViewportDraw worldDraw, ObjectId entityId, DrawType t, Point3d? imageGripPoint, int gripSizeInPixels)
    {
      return false;
    }

    public virtual bool WorldDraw(WorldDraw worldDraw, ObjectId entityId, DrawType t, Point3d? imageGripPoint, double dGripSize)
    {
      return false;
    }

    public enum Context
    {
      SharedGrip = 1,
      MultiHotGrip = 2
    }

    /// <summary>
    /// Implicitly numbered from 0 in declaration order, WarmGrip 0 through DragImageGrip 3.
    /// </summary>
    public enum DrawType
    {
      WarmGrip,
      HoverGrip,
      HotGrip,
      DragImageGrip
    }

    /// <summary>
    /// Explicit values tie each member to a fixed integer; Ok is the only member equal to zero.
    /// </summary>
    [Wrapper("OdResult")]
    public enum ReturnValue
    {
      Ok = 0,
      Failure = 0x90,
      NoRedrawGrip = 0x91,
      GripHotToWarm = 0x92,
      GetNewGripPoints = 0x93
    }

    /// <summary>
    /// Implicitly numbered from 0 in declaration order, GripStart 0 through PopUpMenu 9.
    /// </summary>
    public enum Status
    {
      GripStart,
      GripEnd,
      GripAbort,
      Stretch,
      Move,
      Rotate,
      Scale,
      Mirror,
      DimFocusChanged,
      PopUpMenu
    }
  }
}

namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbBlockPropertiesTable")]
  public class BlockPropertiesTable : DBObject
  {
    [Wrapper("AcDbBPTAuditError")]
    public class AuditError : DisposableWrapper
    {
      internal unsafe OdDbBPTAuditError* GetImpObj()
      {
        return (OdDbBPTAuditError*)UnmanagedObject;
      }
      internal AuditError(IntPtr unmanagedPointer, bool autoDelete)
        : base(unmanagedPointer, autoDelete)
      {
      }
    }

    /// <summary>
    /// Created once in the constructor, each with this table as its argument, and returned
    /// unchanged by the Columns and Rows properties.
    /// </summary>
    private BlockPropertiesTableRowCollection    m_rows;
    private BlockPropertiesTableColumnCollection m_cols;
    
    internal unsafe OdDbBlockPropertiesTable* GetImpObj()
    {
      return (OdDbBlockPropertiesTable*)UnmanagedObject;
    }
  
    /// <summary>
    /// If building either collection throws, success stays false and the finally block disposes
    /// this wrapper before the exception leaves the constructor. The collections are built after
    /// the base constructor, so the native pointer is already set when they receive this.
    /// </summary>
    public BlockPropertiesTable(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      bool success = false;
      try
      {
        m_rows = new BlockPropertiesTableRowCollection(this);
        m_cols = new BlockPropertiesTableColumnCollection(this);
        success = true;
      }
      finally
      {
        if (!success)
          Dispose();
      }
    }

    public BlockPropertiesTableColumnCollection Columns
    {
      get
      {
        return m_cols;
      }
    }

    public BlockPropertiesTableRowCollection Rows
    {
      get
      {
        return m_rows;
      }
    }

    /// <summary>
    /// Implicitly numbered from Empty 0 through CellEvalError 8.
    /// </summary>
    public enum AuditErrorType
    {
      Empty,
      NoMatchingRow,
      InvalidCell,
      NotInValueSet,
      NonConstAttDef,
      InvalidUnmatchedValue,
      DuplicateRows,
      ExprExternRef,
      CellEvalError
    }
  }
}

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Abstract base; ImpObjectContextCollection below is the concrete internal subclass that wraps
  /// native pointers.
  /// </summary>
  [Wrapper("OdDbObjectContextCollection")]
  public abstract class ObjectContextCollection : RXObject, System.Collections.IEnumerable
  {
    internal unsafe OdDbObjectContextCollection* GetImpObj()
    {
      return (OdDbObjectContextCollection*)UnmanagedObject;
    }

    internal ObjectContextCollection(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    /// <summary>
    /// The explicit IEnumerable member forwards here, so overriding this virtual changes what
    /// callers going through IEnumerable receive.
    /// </summary>
    public virtual System.Collections.IEnumerator IEnumerable_GetEnumerator()
    {
      return this.GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return this.IEnumerable_GetEnumerator();
    }
  }

  [Wrapper("OdDbObjectContextManager")]
  public class ObjectContextManager : RXObject
  {
    internal unsafe OdDbObjectContextManager* GetImpObj()
    {
      return (OdDbObjectContextManager*)UnmanagedObject;
    }

    internal ObjectContextManager(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }

  
  public class ObjectContextCollectionEnumerator : RXObject, System.Collections.IEnumerator
  {
    bool m_bBeforeFirst;

    internal unsafe OdDbObjectContextCollectionIterator* GetImpObj()
    {
      return (OdDbObjectContextCollectionIterator*)UnmanagedObject;
    }
  
    /// <summary>
    /// Same guarded pattern as the BlockPropertiesTable constructor: the starting flag is set
    /// inside try, and a failure disposes the wrapper.
    /// </summary>
    internal ObjectContextCollectionEnumerator(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
      bool success = false;
      try
      {
        m_bBeforeFirst = true;
        success = true;
      }
      finally
      {
        if (!success)
          Dispose();
      }
    }
  
    /// <summary>
    /// Forwards to the Current property for non-generic IEnumerator callers.
    /// </summary>
    object System.Collections.IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }
  }
  
  /// <summary>
  /// Internal sealed concrete form of the abstract collection that adds only a constructor, so code
  /// in this assembly can instantiate it from a native pointer.
  /// </summary>
  internal sealed class ImpObjectContextCollection : ObjectContextCollection
  {
    internal ImpObjectContextCollection(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }

  /// <summary>
  /// Plays the same role for the enumerator: a concrete internal type that adds only a constructor.
  /// </summary>
  internal sealed class ImpObjectContextCollectionEnumerator : ObjectContextCollectionEnumerator
  {
    internal ImpObjectContextCollectionEnumerator(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}  


namespace Teigha.DatabaseServices
{
  [Wrapper("AcDbFcf")]
  public class FeatureControlFrame : Entity
  {
    internal FeatureControlFrame(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }

    internal unsafe OdDbFcf* GetImpObj()
    {
      return (OdDbFcf*)UnmanagedObject;
    }
  }
}

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Like SubDMesh, registers a generic TypeDescriptionProvider for its own type.
  /// </summary>
  [TypeDescriptionProvider(typeof(Teigha.ComponentModel.TypeDescriptionProvider<Trace>))]
  [Wrapper("AcDbTrace")]
  public class Trace : Entity
  {
    internal unsafe OdDbTrace* GetImpObj()
    {
      return (OdDbTrace*)UnmanagedObject;
    }
  
    protected internal Trace(IntPtr unmanagedObjPtr, bool autoDelete)
      : base(unmanagedObjPtr, autoDelete)
    {
    }
  }
}

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Plot style settings kept as managed fields; each property reads or writes its field directly
  /// with no validation.
  /// </summary>
  [Wrapper("OdPsPlotStyleData")]
  public struct PlotStyleData
  {
    internal bool          bAdaptiveLinetype;
    internal bool          bGrayScaleOn;
    internal bool          bDitherOn;
    internal double        dLinePatternSize;
    internal double        dLineweight;
    internal int           iScreening;
    internal int           iColorPolicy;
    internal int           iPhysicalPenNumber;
    internal int           iVirtualPenNumber;
    internal LineType      enLineType;
    internal FillStyle     enFillStyle;
    internal LineEndStyle  enLineEndStyle;
    internal LineJoinStyle enLineJoinStyle;
    internal EntityColor   entColor;
    
    /// <summary>
    /// Field-by-field comparison. The doubles are compared exactly, so 0.25 and a computed
    /// 0.2500000001 differ, and the color counts only through entColor.TrueColor. The U1 return
    /// attribute marshals the result as a one-byte bool.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator ==(PlotStyleData a, PlotStyleData b)
    {
      return a.bAdaptiveLinetype == b.bAdaptiveLinetype &&
             a.bGrayScaleOn == b.bGrayScaleOn &&
             a.bDitherOn == b.bDitherOn &&
             a.dLinePatternSize == b.dLinePatternSize &&
             a.dLineweight == b.dLineweight &&
             a.iScreening == b.iScreening &&
             a.iColorPolicy == b.iColorPolicy &&
             a.iPhysicalPenNumber == b.iPhysicalPenNumber &&
             a.iVirtualPenNumber == b.iVirtualPenNumber &&
             a.enLineType == b.enLineType &&
             a.enFillStyle == b.enFillStyle &&
             a.enLineEndStyle == b.enLineEndStyle &&
             a.enLineJoinStyle == b.enLineJoinStyle &&
             a.entColor.TrueColor == b.entColor.TrueColor;
    }
    
    /// <summary>
    /// Defined as the negation of ==, so the two operators cannot disagree.
    /// </summary>
    [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool operator !=(PlotStyleData a, PlotStyleData b)
    {
      return !(a == b);
    }
  
    /// <summary>
    /// The U1 attributes on the bool accessors give a one-byte marshaled bool, as on the operators.
    /// </summary>
    public bool AdaptiveLinetype
    {
      [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get { return bAdaptiveLinetype;  }
      [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      set { bAdaptiveLinetype = value; }
    }

    public bool GrayScaleOn
    {
      [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get { return bGrayScaleOn;  }
      [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      set { bGrayScaleOn = value; }
    }

    public bool DitherOn
    {
      [return: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get { return bDitherOn;  }
      [param: MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      set { bDitherOn = value; }
    }

    public double LinePatternSize
    {
      get { return dLinePatternSize; }
      set { dLinePatternSize = value; }
    }

    public double Lineweight
    {
      get { return dLineweight; }
      set { dLineweight = value; }
    }
    
    public int Screening
    {
      get { return iScreening; }
      set { iScreening = value; }
    }

    public int ColorPolicy
    {
      get { return iColorPolicy; }
      set { iColorPolicy = value; }
    }
    
    public int PhysicalPenNumber
    {
      get { return iPhysicalPenNumber; }
      set { iPhysicalPenNumber = value; }
    }
    
    public int VirtualPenNumber
    {
      get { return iVirtualPenNumber; }
      set { iVirtualPenNumber = value; }
    }

    public LineType LineType
    {
      get { return enLineType; }
      set { enLineType = value; }
    }
    
    public FillStyle FillStyle
    {
      get { return enFillStyle; }
      set { enFillStyle = value; }
    }
    
    public LineEndStyle LineEndStyle
    {
      get { return enLineEndStyle; }
      set { enLineEndStyle = value; }
    }
    
    public LineJoinStyle LineJoinStyle
    {
      get { return enLineJoinStyle; }
      set { enLineJoinStyle = value; }
    }
    
    public EntityColor Color
    {
      get { return entColor; }
      set { entColor = value; }
    }
  }
}

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Native-backed plot style object, separate from the PlotStyleData value struct above.
  /// </summary>
  [Wrapper("OdPsPlotStyleData")]
  public class PlotStyle : Teigha.Runtime.RXObject
  {
    internal PlotStyle(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  
    internal unsafe OdPsPlotStyle* GetImpObj()
    {
      return (OdPsPlotStyle*)UnmanagedObject;
    }
  }

  [Wrapper("OdPsPlotStyleTable")]
  public class PlotStyleTable : Teigha.Runtime.RXObject
  {
    internal PlotStyleTable(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  
    internal unsafe OdPsPlotStyleTable* GetImpObj()
    {
      return (OdPsPlotStyleTable*)UnmanagedObject;
    }
  }
}

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Sealed DBObject wrapper with only an internal constructor and no members of its own.
  /// </summary>
  [Wrapper("AcDbPlaceHolder")]
  public sealed class PlaceHolder : DBObject
  {
    internal PlaceHolder(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
