/*
 * Ties a native module's setup and teardown to the object's lifetime. The constructor runs Init,
 * and Dispose runs UnInit through Dispose(true), then suppresses finalization. The m_mBase field
 * holds an OdRxModule pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;

using Teigha;
using Teigha.Runtime;
using Teigha.DatabaseServices;

#pragma warning disable 1591

namespace Teigha.Runtime
{
  public unsafe partial class
  AecServices : System.IDisposable
  {/* dispose */
      global::OdRxModule *m_mBase;
      public  AecServices()      
      {      
        {Init();}     
      }
      private void      
      ReleaseOnDispose()      
      {{
UnInit();
}}
      private void      
      ReleaseOnFinalize()      
      {{
UnInit();
}}
      /// <summary>
      /// Both branches run UnInit, so disposing and finalizing do the same teardown, and each
      /// Dispose call runs it again.
      /// </summary>
      [HandleProcessCorruptedStateExceptions]
      protected virtual void      
      Dispose(bool disposing)      
      {
        if(disposing)   
        {{
UnInit();
}}
        else    
        {
            {{
UnInit();
}}
        }
      }
      public void      
      Dispose()      
      {
      {Dispose(true);GC.SuppressFinalize(this);}
      }
  }
}
