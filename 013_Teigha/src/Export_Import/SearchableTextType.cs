/*
 * NoSearch is 0, SHX is 1 and TTF is 2, numbered implicitly.
 */
using Teigha.Runtime;

namespace Teigha.Export_Import 
{
	[Wrapper("PDFExportParams::SearchableTextType")]
	public enum SearchableTextType
	{
		NoSearch,
		SHX,
		TTF
	}
} // namespace Teigha.Export_Import
