using System;
using System.Security.Permissions;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    /// <summary>
    /// Managed wrapper for AcDbDataLink class.
    /// </summary>
    [Wrapper("AcDbDataLink")]
    public sealed class DataLink : DBObject
    {
        /// <summary>
        /// Gets unmanaged object.
        /// </summary>
        internal unsafe OdDbDataLink* GetImpObj()
        {
            return (OdDbDataLink*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Initializes a new instance of DataLink.
        /// </summary>
        protected internal DataLink(IntPtr unmanagedObjPtr, bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }
    }


    /// <summary>
    /// Managed wrapper for AcDbDataLinkManager class.
    /// </summary>
    [Wrapper("AcDbDataLinkManager")]
    public sealed class DataLinkManager : RXObject
    {
        /// <summary>
        /// Gets unmanaged object.
        /// </summary>
        internal unsafe OdDbDataLinkManager* GetImpObj()
        {
            return (OdDbDataLinkManager*)UnmanagedObject.ToPointer();
        }

        /// <summary>
        /// Initializes a new instance of DataLinkManager.
        /// </summary>
        internal DataLinkManager(IntPtr unmanagedObjPtr, bool autoDelete)
            : base(unmanagedObjPtr, autoDelete)
        {
        }
    }
}
