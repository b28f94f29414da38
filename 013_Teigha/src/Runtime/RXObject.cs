/*
 * Wraps native runtime objects and their class descriptors as disposable managed objects. Each
 * wrapper reaches its native object by reinterpreting the stored UnmanagedObject pointer, and
 * class queries forward that pointer to Module1 routines.
 */
using System;
using System.Runtime.ExceptionServices;
using Teigha.Geometry;

using Teigha.Runtime;

namespace Teigha.Runtime
{
    /// <summary>
    /// Base class for objects in the RxObject hierarchy.
    /// </summary>
    [Wrapper("OdRxObject")]
    abstract public partial class RXObject : DisposableWrapper, ICloneable
    { 
        internal static unsafe RXObject Create(OdRxObject* unmanagedPointer)
        {
            // Passes false as the auto-delete flag.
            return RXObject.Create((IntPtr)unmanagedPointer, false);
        }
        internal unsafe OdRxObject* GetImpObj()
        { return (OdRxObject*)UnmanagedObject.ToPointer(); }
        /// <summary>
        /// This method is stub, out of functionality.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Always returns 0, so every pair of objects compares as equal in order.
            return 0;
        }
    }

    internal sealed class ImpRXObject : RXObject
    { 
        protected internal ImpRXObject(IntPtr unmanagedObjPtr, bool autoDelete) : base(unmanagedObjPtr, autoDelete) {}
    }

    /// <summary>
    /// Class for representing RxClasses
    /// </summary>
    [Wrapper("OdRxClass")]
    public sealed class RXClass : RXObject
    {
        /// <summary>
        /// MyParent builds wrappers with autoDelete false, so disposing one detaches it without
        /// calling DeleteUnmanagedObject.
        /// </summary>
        internal RXClass(IntPtr unmanagedPointer, bool autoDelete)
            : base(unmanagedPointer, autoDelete) {}

        /// <summary>
        /// Hides the base GetImpObj and returns the same address typed as OdRxClass.
        /// </summary>
        internal unsafe OdRxClass* GetImpObj()
        { return (OdRxClass*)UnmanagedObject.ToPointer(); }
    
        /// <summary>
        /// Returns the parent class.
        /// </summary>
        /// <returns>RxClass object</returns>
        public unsafe RXClass MyParent
        { get { IntPtr parent = (IntPtr)Module1.aomd(GetImpObj()); return parent == IntPtr.Zero ? null : new RXClass(parent, false); } }

        public unsafe int ProxyFlags
        { get { return (int)Module1.aomc(GetImpObj()); } }
        public unsafe Teigha.Runtime.AdvancedSupportFlags SupportFlags
        {
            get
            {
                // The native result is cast to int before the enum, so values with no named flag
                // pass through as they are.
                return (Teigha.Runtime.AdvancedSupportFlags)(int)Module1.aome(GetImpObj());
            }
        }

    }
}
