/*
 * Wraps a native layer group as a layer filter and adds a way to reach the layers the group holds.
 */
namespace Teigha
{
  namespace LayerManager
  {
    using System;
    using System.Runtime.InteropServices;
    using Teigha.Runtime;
    using Teigha.DatabaseServices;

    [Wrapper("AcLyLayerGroup")]
    public partial class LayerGroup : LayerFilter
    {
      internal unsafe OdLyLayerGroup* GetImpObj()
      {
        return (OdLyLayerGroup*)this.UnmanagedObject.ToPointer();
      }

      internal LayerGroup(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.I1)] bool autoDelete)
        : base(unmanagedPointer, autoDelete)
      {
      }

      /// <summary>
      /// Each read builds a new collection over this group, so two reads return distinct objects.
      /// </summary>
      public LayerCollection LayerIds
      { get { return new LayerCollection(this); } }
    }
  }
}
