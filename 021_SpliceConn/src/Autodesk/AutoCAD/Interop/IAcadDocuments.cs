/*
 * COM interop view of a document collection. Open passes a name as a BSTR and two optional
 * arguments as VARIANTs, and returns the opened document as an interface pointer. Enumeration
 * comes from the inherited IEnumerable.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using Microsoft.VisualBasic.CompilerServices;

namespace Autodesk.AutoCAD.Interop
{
	[Guid("CDF18C05-94F9-4902-856D-137AC54CEADF"), TypeIdentifier, DefaultMember("Item"), ComImport]
	public interface IAcadDocuments : System.Collections.IEnumerable
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1610743813)]
		AcadDocument Open([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Struct)][Optional] object ReadOnly, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Password);
	}
}
