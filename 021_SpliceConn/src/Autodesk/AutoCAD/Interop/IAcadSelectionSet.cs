/*
 * COM interop view of a selection set that can be enumerated, filled by an on-screen pick with
 * optional filter arguments, and deleted.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;
using Microsoft.VisualBasic.CompilerServices;

namespace Autodesk.AutoCAD.Interop
{
	[Guid("3434ABBE-DCE0-446C-B763-E1ED8C2F7821"), TypeIdentifier, DefaultMember("Item"), ComImport]
	public interface IAcadSelectionSet : System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM enumerator id, and the custom marshaler wraps the returned
		/// IEnumVARIANT as a .NET IEnumerator so foreach works.
		/// </summary>
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new System.Collections.IEnumerator GetEnumerator();
		[DispId(13)]
		void SelectOnScreen([In][MarshalAs(UnmanagedType.Struct)][Optional] object FilterType, [In][MarshalAs(UnmanagedType.Struct)][Optional] object FilterData);
		[DispId(14)]
		void Delete();
	}
}
