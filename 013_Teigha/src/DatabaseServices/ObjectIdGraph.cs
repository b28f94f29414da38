using System;

namespace Teigha.DatabaseServices
{
  /// <summary>
  /// A graph of object ids, as Database.Purge takes it.
  /// </summary>
  public class ObjectIdGraph
  {
  }
}
