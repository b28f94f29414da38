/*
 * The class's only member is an empty public constructor, so creating one does no work.
 */
using System.Runtime.ExceptionServices;
using System.Runtime;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;

#pragma warning disable 1591

namespace Teigha.Aec
{
  public class
  InitAECApp
  {
      public  InitAECApp()      
      {      
      }
  }
}
