/*
 * Abstract non-generic enumerator base whose subclasses must supply MoveNext and Reset.
 */
using System;

namespace Teigha.DatabaseServices
{
  public abstract class TableEnumerator : System.Collections.IEnumerator
  {
    public abstract Boolean MoveNext();
    public abstract void Reset();
    object System.Collections.IEnumerator.Current { get { return new object() ; } }

    public TableEnumerator()
    {
    }
  }
}
