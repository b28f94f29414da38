/*
 * Update options as single bits from 0x20000 up to 0x2000000, so they can be ORed; without a Flags
 * attribute, ToString prints a combined value as a plain number.
 */
namespace Teigha.DatabaseServices
{
  public enum UpdateOption
  {
    None = 0,
    SkipFormat = 0x20000,
    UpdateRowHeight = 0x40000,
    UpdateColumnWidth = 0x80000,
    AllowSourceUpdate = 0x100000,
    ForceFullSourceUpdate = 0x200000,
    OverwriteContentModifiedAfterUpdate = 0x400000,
    OverwriteFormatModifiedAfterUpdate = 0x800000,
    ForPreview = 0x1000000,
    IncludeXrefs = 0x2000000
  };
}
