/*
 * Reflection helpers that list the runtime types of arguments and check whether an assembly's
 * major version is above 17.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Tekla.Structures
{
    public static class MyOperation
    {
        public static Type[] GetTypes(params object[] objs)
        {
            List<Type> l = new List<Type>();
            foreach (object item in objs)
            {
                // A null argument throws here.
                l.Add(item.GetType());
            }

            return l.ToArray();
        }

        public static bool GetRev(Assembly assembly)
        {
            bool result = false;
            if (Convert.ToDouble(Regex.Match(assembly.FullName, @"=(\d{2,})").Groups[1].Value) > 17)
                result = true;

            return result;
        }
    }
}
