/*
 * A SelectionSet held entirely in a managed SelectedObject array. Count, the indexer and
 * enumeration all read that array directly.
 */
using System.Collections;
using Teigha.DatabaseServices;

namespace Teigha.UserIO
{
  internal sealed class SelectionSetFullyMarshalled : SelectionSet
  {
    private SelectedObject[] m_imp;

    public sealed override IEnumerator GetEnumerator()
    {
      return this.m_imp.GetEnumerator();
    }

    public sealed override ObjectId[] GetObjectIds()
    {
      ObjectId[] idArray = new ObjectId[Count];
      int num = 0;
      foreach (SelectedObject selectedObject in this)
      {
        idArray[num] = selectedObject.ObjectId;
        num++;
      }
      return idArray;
    }

    public sealed override int Count
    {
      get
      {
        return this.m_imp.Length;
      }
    }

    public sealed override SelectedObject this[int index]
    {
      get
      {
        // Indexes the array directly, so an out-of-range index throws IndexOutOfRangeException.
        return this.m_imp[index];
      }
    }
  }
}
