/*
 * Managed wrapper over a native compound object id. GetImpObj reinterprets the held unmanaged
 * pointer as that native type, and the constructor hands the pointer and its autoDelete flag to
 * RXObject.
 */
using System;
using System.ComponentModel;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    [TypeDescriptionProvider("Teigha.ComponentModel.TypeDescriptionProvider`1[[Teigha.DatabaseServices.CompoundObjectId, TD_Mgd]], TD_Mgd")]
    [Wrapper("AcDbCompoundObjectId")]
    public unsafe partial class CompoundObjectId : RXObject
    {
        internal OdDbCompoundObjectId* GetImpObj()
        {
            return (OdDbCompoundObjectId*)UnmanagedObject.ToPointer();
        }

        internal CompoundObjectId(IntPtr unmanagedObjPtr, bool autoDelete)
          : base(unmanagedObjPtr, autoDelete)
        {
        }

        public override bool Equals(object obj)
        {
            // An object of another type and null both become null here and give false. Otherwise
            // the result comes from the == operator applied to the two wrappers.
            CompoundObjectId compoundObjectId = obj as CompoundObjectId;
            return !(compoundObjectId == (CompoundObjectId)null) && this == compoundObjectId;
        }
    }
}
