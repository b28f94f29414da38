/*
 * Declares a grammar contract: an object-type table plus an Init call.
 */
using System.Collections;

namespace Tekla.Technology.Rkit
{
    public interface IGrammar
    {
        Hashtable Objects { get; } 
        void Init();
    }
}
