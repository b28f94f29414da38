/*
 * Holds one public static string, ZH10CC, which starts empty and is writable everywhere.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures;

namespace LanneVio
{
    public static class UUA
    {
        public static string ZH10CC = "";
    }
}
