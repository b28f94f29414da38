using System;
using System.Runtime.InteropServices;
using Teigha.DatabaseServices;

namespace Teigha.Runtime
{
  /// <summary>
  /// Wrapper class for OdRxOverrule
  /// </summary>
  /// <remarks>
  /// Corresponds to C++ type <c>OdRxOverrule</c>.
  /// </remarks>

  [Runtime.Wrapper("OdRxOverrule")]
  public abstract class Overrule : RXObject
  {
    internal Overrule(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }
    internal unsafe OdRxOverrule* GetImpObj()
    {
      return (OdRxOverrule*)(this.UnmanagedObject.ToPointer());
    }
    /// <remarks>
    /// Corresponds to C++ function <c>OdRxOverrule::addOverrule</c>.
    /// </remarks>
    public static unsafe void AddOverrule(RXClass targetClass, Overrule overrule, [MarshalAs(UnmanagedType.I1)] bool bAtLast)
    {
      if ((targetClass == null) || (overrule == null))
        throw new ArgumentNullException();
      OdRxOverrule_addOverrule(targetClass.GetImpObj(), overrule.GetImpObj(), bAtLast);
    }
    /// <remarks>
    /// Corresponds to C++ function <c>OdRxOverrule::removeOverrule</c>.
    /// Exceptions:
    /// <exception cref="System.ArgumentNullException">
    /// <paramref name="targetClass">targetClass</paramref>
    /// or <paramref name="overrule">overrule</paramref> is <b>null</b>.
    /// </exception>
    /// </remarks>
    public static unsafe void RemoveOverrule(RXClass targetClass, Overrule overrule)
    {
      if ((targetClass == null) || (overrule == null))
        throw new ArgumentNullException();
      OdResult es = OdRxOverrule_removeOverrule(targetClass.GetImpObj(), overrule.GetImpObj());
      if (es != OdResult.eOk) throw new Teigha.Runtime.Exception((ErrorStatus)es);
    }
    /// <remarks>
    /// Corresponds to C++ function <c>OdRxOverrule::areOverrulingOverruled</c>
    /// </remarks> 
    public static unsafe bool Overruling
    {
      [return: MarshalAs(UnmanagedType.I1)]
      get { return (*(byte*)OdRxOverrule_overrulingOverruled != 0); }
      [param: MarshalAs(UnmanagedType.I1)]
      set { OdRxOverrule_setOverrulingOverruled(value); }
    }
    /// <remarks>
    /// Corresponds to C++ function <c>OdRxOverrule::isApplicable</c>.
    /// </remarks>
    [return: MarshalAs(UnmanagedType.I1)]
    public virtual bool IsApplicable(RXObject overruledSubject) { return true; }
    /// <remarks>
    /// Corresponds to C++ function <c>OdRxOverrule::setXDataFilter</c>.
    /// </remarks>

    public abstract void SetXDataFilter(string registeredApplicationName);
    /// <remarks>
    /// Corresponds to C++ function <c>OdRxOverrule::setExtensionDictionaryEntryFilter</c>.
    /// </remarks>
    public abstract void SetExtensionDictionaryEntryFilter(string entryName);
    /// <remarks>
    /// Corresponds to C++ function <c>OdRxOverrule::setCustomFilter</c>.
    /// </remarks>
    public abstract void SetCustomFilter();
    /// <remarks>
    /// Corresponds to C++ function <c>OdRxOverrule::setNoFilter</c>.
    /// </remarks>
    public abstract void SetNoFilter();
    /// <remarks>
    /// Corresponds to C++ function <c>OdRxOverrule::setIdFilter</c>.
    /// </remarks>

    public abstract void SetIdFilter(ObjectId[] ids);
    /// <remarks>
    /// Corresponds to C++ function <c>OdRxOverrule::hasOverrule</c>.
    /// </remarks>
    [return: MarshalAs(UnmanagedType.I1)]
    public static unsafe bool HasOverrule(Runtime.RXObject overruledSubject, Runtime.RXClass targetClass)
    {
      if ((targetClass == null) || (overruledSubject == null))
        throw new ArgumentNullException();
      return OdRxOverrule_hasOverrule(overruledSubject.GetImpObj(), targetClass.GetImpObj());
    }
  }
}
