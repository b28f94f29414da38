using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

/// <summary>
/// The plain managed members of Module1 that kept files call; the rest of Module1 is native code
/// compiled to IL and stays out of the build.
/// </summary>
internal partial class Module1
{
[return: MarshalAs(UnmanagedType.U1)]
unsafe internal static bool OdZero(double x, double tol)
{
return !((x > tol) || (x < -tol));
}


[return: MarshalAs(UnmanagedType.U1)]
unsafe internal static bool OdEqual(double x, double y, double tol)
{
return OdZero(x - y, tol);
}


unsafe internal static void SetColorMethod(OdCmEntityColor* a, OdCmEntityColor.ColorMethod colorMethod)
{
ypw(((uint*)(a)), colorMethod);
}


unsafe internal static void SetRgbBits(uint* pRGBM, byte red, byte green, byte blue)
{
ypw(pRGBM, OdCmEntityColor.ColorMethod.kByColor);
*((int*) (pRGBM)) = ((((((int) red) << 8) | ((int) green)) << 8 | *((int*) (pRGBM)) & ~16776960) & ~255) | ((int) blue);
}


internal static void CollectFiles(ref List<string> files, string directory, string filter)
{
    if (!string.IsNullOrEmpty(directory) && Directory.Exists(directory))
    {
        string[] found = Directory.GetFiles(directory, filter);
        for (int i = 0; i < found.Length; i++)
        {
            files.Add(found[i]);
        }
    }
}
}
