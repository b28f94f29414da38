/*
 * Loads the model, core and drawing assemblies from one folder into shared static fields, which
 * stay null until SetPath runs.
 */
using System.Reflection;

namespace Tekla
{
    public static class GetPath
    {
            public static Assembly asmM;
            public static Assembly asmT;
	        public static Assembly asmD;

	        public static void SetPath(string path)
	        {
		        GetPath.asmM = Assembly.LoadFrom(path + "\\Tekla.Structures.Model.dll");
		        GetPath.asmT = Assembly.LoadFrom(path + "\\Tekla.Structures.dll");
		        GetPath.asmD = Assembly.LoadFrom(path + "\\Tekla.Structures.Drawing.dll");
	        }
    }
}
