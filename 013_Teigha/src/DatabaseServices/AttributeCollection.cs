/*
 * Exposes a block reference's attributes through the non-generic ICollection interface, holding
 * only the owning BlockReference, from which the attribute data is presumably read.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Collections;

using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Attributes collection
  /// </summary>
  public sealed partial class AttributeCollection : ICollection
  {
    internal AttributeCollection(BlockReference pRef)
    {
      mpRef = pRef;
    }

    /// <summary>
    /// The typed overload casts itself to ICollection and forwards to the Array-based CopyTo, so
    /// both overloads share one copying routine.
    /// </summary>
    public void CopyTo(ObjectId[] array, int index)
    {
      ((ICollection)this).CopyTo((Array)array, index);
    }

    bool ICollection.IsSynchronized
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return false; }
    }

    Object ICollection.SyncRoot
    {
      get { return this; }
    }

    BlockReference mpRef;
  }
}
