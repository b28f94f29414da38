/*
 * Exposes a table's columns as an enumerable sequence. The indexer builds a Column from the stored
 * table and a checked index, and ColumnsEnumerator walks indices through that indexer.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Teigha.DatabaseServices
{
  public sealed partial class ColumnsCollection : IEnumerable<Column>
  {
    private Table m_table;

    internal ColumnsCollection(Table table)
    {
      this.m_table = table;
    }

    public IEnumerator<Column> GetEnumerator()
    {
      return (IEnumerator<Column>) new ColumnsEnumerator(this);
    }

    internal IEnumerator IEnumerableGetEnumerator()
    {
      return this.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator() => IEnumerableGetEnumerator();

    public Column this[int index]
    {
      get
      {
        // Valid indices are 0 to Count-1, and anything else throws ArgumentOutOfRangeException.
        // Each call creates a new Column, so two reads of one index give different objects.
        if (index >= 0 && index < this.Count)
          return new Column(this.m_table, index);
        throw new ArgumentOutOfRangeException();
      }
    }
  }
}
