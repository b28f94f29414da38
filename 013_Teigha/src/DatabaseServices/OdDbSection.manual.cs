/*
 * Wraps native section entities, exposing height planes through shared Height and SetHeight calls
 * and the boundary as a lazily built IList of Point3d. The boundary list is a view bound to its
 * Section and reaches native data through the section's GetImpObj. Its enumerator reads Count and
 * the indexer on every step rather than taking a snapshot. SectionHitTestInfo is a read-only
 * carrier whose fields are filled from inside the assembly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Teigha.DatabaseServices
{
  #region HitTestInfo
  public struct SectionHitTestInfo
  {
    internal int m_index;
    internal Teigha.Geometry.Point3d m_ptOnSegment;
    internal Teigha.DatabaseServices.SectionSubItem m_subItem;

    public int Index { get { return m_index; } }
    public Teigha.Geometry.Point3d PtOnSegment { get { return m_ptOnSegment; } }
    public Teigha.DatabaseServices.SectionSubItem SubItem { get { return m_subItem; } }
  }
  #endregion
}

namespace Teigha.DatabaseServices
{

  #region OdDbSection
  [Teigha.Runtime.Wrapper("AcDbSection")]
  [System.ComponentModel.TypeDescriptionProvider(
    "Teigha.ComponentModel.TypeDescriptionProvider`1[" + 
    "[Teigha.DatabaseServices.Section, " + "TD_Mgd" + "]], " + "TD_Mgd"
  )]
  public partial class Section : Entity
  {
    internal unsafe OdDbSection* GetImpObj()
    {
      System.IntPtr o = UnmanagedObject; return (OdDbSection*)o.ToPointer();
    }

    #region Peristent static constructor

    /// <summary>
    /// Builds the wrapper from a native pointer and ownership flag by calling the protected
    /// constructor directly.
    /// </summary>
    internal static Section Create(IntPtr unmanagedPointer, Boolean bAutoDelete)
    {
      Section entity = new Section(unmanagedPointer, bAutoDelete);
      return entity;
    }
    #endregion Peristent static constructor

    #region Peristent constructor
    /// <summary>
    /// Constructs a managed entity from an existing unmanaged Drawings entity.
    /// </summary>
    /// <param name = "unmanagedPointer">A pointer to an unmanaged Drawings entity</param>
    /// <param name = "autoDelete">Ownership flag</param>
    protected internal Section(IntPtr /*OdDbEntity**/ unmanagedPointer, Boolean autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    #endregion Peristent constructor

    [System.ComponentModel.Category("Geometry")]
    [UnitType(UnitType.Distance)]
    public double BottomPlane
    {
      // Bottom and top planes are one height setting read with two SectionHeight selectors: below
      // the section line and above it.
      get { return Height(SectionHeight.HeightBelowSectionLine); }  
      set { SetHeight(SectionHeight.HeightBelowSectionLine, value);  }
    }

    [UnitType(UnitType.Distance)]
    [System.ComponentModel.Category("Geometry")]
    public double TopPlane
    {
      get { return Height(SectionHeight.HeightAboveSectionLine); }  
      set { SetHeight(SectionHeight.HeightAboveSectionLine, value);  }
    }

    private IList<Teigha.Geometry.Point3d> m_boundary = null;
    public IList<Teigha.Geometry.Point3d> Boundary
    {
      get 
      {
      // The view is created on first access and cached, so later calls return the same instance
      // bound to this section.
      if (m_boundary == null)
          m_boundary = new SectionVertexCollection(this);
        return m_boundary; 
      }
    }

  }

  internal partial class SectionVertexCollection : IList<Teigha.Geometry.Point3d>
  {
    Teigha.DatabaseServices.Section m_section;
    unsafe OdDbSection* GetImpObj()
    {
      // Resolves the native pointer through the owning section on each call, so the collection
      // never stores a native pointer of its own.
      return m_section.GetImpObj();
    }

    public SectionVertexCollection(Teigha.DatabaseServices.Section section)
    {
      m_section = section;
    }

    #region ICollection<Point3d> Members

    public virtual IEnumerator<Teigha.Geometry.Point3d> GetEnumerator()
    {
      return new Enumerator(this);
    }

    #endregion

    #region IEnumerable Members

    public virtual System.Collections.IEnumerator IEnumerableGetEnumerator()
    {
      return (System.Collections.IEnumerator)GetEnumerator();
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return this.IEnumerableGetEnumerator();
    }

    #endregion

    #region ICollection<Point3d> Members


    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool Remove(Teigha.Geometry.Point3d item)
    {
      // Removes the point at the index IndexOf reports. A negative index means the point was not
      // found, so the method returns false and changes nothing.
      int index = this.IndexOf(item);

      if (index < 0)
        return false;

      RemoveAt(index);
      return true;
    }

    public virtual bool IsReadOnly
    {
      [return : MarshalAs(UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    #endregion

    #region Nested type: Enumerator

    private class Enumerator : IEnumerator<Teigha.Geometry.Point3d>
    {
      private int m_index;
      private IList<Teigha.Geometry.Point3d> m_list;

      public Enumerator(IList<Teigha.Geometry.Point3d> list)
      {
        // Starts before the first element, so MoveNext must be called before Current is read.
        this.m_index = -1;
        this.m_list = list;
      }

      private void ReleaseResources() { }

      [return: MarshalAs(UnmanagedType.U1)]
      public virtual bool MoveNext()
      {
        // Increments first, then compares against the live Count. With 2 points, calls return
        // true, true, then false, leaving the index at 2.
        return ++m_index < m_list.Count;
      }

      public virtual void Reset()
      {
        m_index = -1;
      }

      public virtual Teigha.Geometry.Point3d Current
      {
        // Indexes the list with the current position, so reading before the first MoveNext passes
        // -1.
        get { return m_list[m_index]; }
      }

      object System.Collections.IEnumerator.Current
      {
        get
        {
          return this.Current;
        }
      }

      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing) { if (disposing) this.ReleaseResources(); }

      public void Dispose()
      {
        // Runs the release step, then suppresses finalization because cleanup has already
        // happened.
        Dispose(true);
        GC.SuppressFinalize(this);
      }
    }

    #endregion
  }
  #endregion
}
