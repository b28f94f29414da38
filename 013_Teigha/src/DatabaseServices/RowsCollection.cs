/*
 * Presents a table's rows as an enumerable sequence. The indexer turns a checked index into a new
 * Row over the stored table, and RowsEnumerator walks indices through it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  public sealed partial class RowsCollection : IEnumerable<Row>
  {
    private Table m_table;

    internal RowsCollection(Table table)
    {
      this.m_table = table;
    }

    public IEnumerator<Row> GetEnumerator()
    {
      return (IEnumerator<Row>) new RowsEnumerator(this);
    }

    internal IEnumerator IEnumerableGetEnumerator()
    {
      return this.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator() => IEnumerableGetEnumerator();

    public Row this[int index]
    {
      get
      {
        // The index must be 0 to Count-1, otherwise ArgumentOutOfRangeException is thrown. Every
        // call builds a new Row.
        if (index >= 0 && index < this.Count)
          return new Row(this.m_table, index);
        throw new ArgumentOutOfRangeException();
      }
    }
  }
}
