/*
 * Gives derived scripts a Func1 that prints its arguments comma-joined to the console.
 */
using System;
using System.Linq;

namespace Z.UserLib
{
    public abstract class BaseScript
    {
        public void Func1(params object[] paramObjs)
        {
            Console.WriteLine("BaseScript.Func1:" + string.Join(",", paramObjs));
        }
    }
}
