/*
 * Exposes a native xref graph node as a managed GraphNode; GetImpObj casts the stored pointer to
 * the native xref node type, and the constructor passes it straight to the base.
 */
using System;
using Teigha.Core;
using Teigha.Runtime;
using Teigha.GraphicsInterface;
using Drawable = Teigha.GraphicsInterface.Drawable;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// Managed representation of the OdDbXrefGraphNode class.
  /// </summary>
  [Wrapper("OdDbXrefGraphNode")]
  public class XrefGraphNode : GraphNode
  {
    internal unsafe OdDbXrefGraphNode* GetImpObj()
    {
      return (OdDbXrefGraphNode*)UnmanagedObject.ToPointer();
    }

    #region Constructors

    internal XrefGraphNode(IntPtr unmanagedPointer, bool autoDelete)
      : base(unmanagedPointer, autoDelete)
    {
    }

    #endregion
  }
}
