/*
 * Wraps a native curve boundary and passes true for autoDelete to the base wrapper, so the native
 * object's lifetime is tied to this wrapper. Create turns a native pointer into the wrapper, and
 * the write-only Contour property takes a whole CurveBoundaryData at once.
 */
using System;
using Teigha.Geometry;
namespace Teigha.Geometry
{
    [Teigha.Runtime.Wrapper("OdGeCurveBoundary")]
    public sealed partial class CurveBoundary : Teigha.Runtime.DisposableWrapper, System.ICloneable
    {
        #region Internal definitions

        internal unsafe NativeRecord34* GetImpStoragePtr()
        {
            return (NativeRecord34*)UnmanagedObject.ToPointer();
        }
        #endregion

        #region Constructor

        protected CurveBoundary(IntPtr unmanagedPointer)
            : base(unmanagedPointer, true)
        {
        }

        public static unsafe CurveBoundary Create(NativeObjectBase* unmanagedPointer)
        {
            return new CurveBoundary((IntPtr)unmanagedPointer);
        }
        #endregion

        #region Methods

        #endregion

        #region Properties

        public CurveBoundaryData Contour
        {
            set
            {
                // The 3d orientation is passed ahead of the 2d one, so the argument order differs
                // from the field order.
                bool orient = value.orientation2d;
                Set(value.numElements, value.curve3ds, value.curve2ds, value.orientation3d, orient);
            }
        }
        #endregion
    }
}
