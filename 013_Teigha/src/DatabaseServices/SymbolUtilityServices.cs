/*
 * Converts between symbol names and file paths by adding or stripping extensions taken from a
 * semicolon-separated list. It also builds dependent names, tests for layout block names,
 * normalizes names, and fetches a database's standard text style id from native code. The two
 * block helpers fix the list order, DXF first when stripping and DWG first when adding, because
 * adding always uses the first listed extension.
 */
using System;
using System.IO;

using Teigha.Core;

using Teigha.Runtime;
using Teigha.Geometry;

namespace Teigha.DatabaseServices
{
  public sealed partial class SymbolUtilityServices
  {
    public static string GetBlockNameFromInsertPathName(string pathName)
    {
      return GetSymbolNameFromPathName(pathName, "DXF;DWG");
    }
    
    public static string GetInsertPathNameFromBlockName(string blockName)
    {
      return GetPathNameFromSymbolName(blockName, "DWG;DXF");
    }
    
    /// <summary>
    /// Returns symbolName unchanged if it already ends, ignoring case, with a dot and any listed
    /// extension; otherwise the last pass appends the first one. Example with "DWG;DXF": "Door"
    /// becomes "Door.DWG" and "Door.dxf" stays as is. If the first entry is blank, as in ";DWG", an
    /// unmatched name gives an empty string.
    /// </summary>
    public static string GetPathNameFromSymbolName(string symbolName, string extensions)
    {
      if (String.IsNullOrEmpty(symbolName)) return String.Empty;
      if (String.IsNullOrEmpty(extensions)) return String.Empty;

      extensions = extensions.Trim();
      if (String.IsNullOrEmpty(extensions)) return String.Empty;

      string[] arrExtenstions = extensions.Split(';');
      for (int i = 0; i < arrExtenstions.Length; i++) {
        arrExtenstions[i] = arrExtenstions[i].Trim();
        string symbExtension = "." + arrExtenstions[i];
        if (!String.IsNullOrEmpty(arrExtenstions[i]) && symbolName.EndsWith(symbExtension, StringComparison.InvariantCultureIgnoreCase))
          return symbolName;
        if (i == arrExtenstions.Length - 1) { // last iteration
          symbExtension = "." + arrExtenstions[0];
          if (!String.IsNullOrEmpty(arrExtenstions[0]))
            return symbolName + symbExtension;
        }
      }

      return String.Empty;
    }

    public static string GetSymbolNameFromPathName(string pathName, string extensions)
    {
      string fileName = System.IO.Path.GetFileName(pathName);
      if (String.IsNullOrEmpty(fileName)) return String.Empty;

      extensions = extensions.Trim();

      // An asterisk strips whatever follows the last dot, so "a.b.dwg" gives "a.b"; a name with no
      // dot is returned whole.
      if (String.Compare(extensions, "*") == 0) {
        int index = fileName.LastIndexOf(".");
        if (index < 0) return fileName;
        return fileName.Substring(0, index);
      }

      string[] arrExtenstions = extensions.Split(';');

      // The first listed extension that matches, ignoring case, is removed: "plans/Door.Dwg" with
      // "DXF;DWG" gives "Door". With no match, the bare file name is returned.
      for (int i = 0; i < arrExtenstions.Length; i++) {
        string symbExtension = "." + arrExtenstions[i].Trim();
        if (fileName.EndsWith(symbExtension, StringComparison.InvariantCultureIgnoreCase))
          return fileName.Substring(0, fileName.Length - symbExtension.Length);
      }

      return fileName;
    }
    
    public static unsafe ObjectId GetTextStyleStandardId(Teigha.DatabaseServices.Database databasePointer)
    {
      ObjectId result = new ObjectId(TD_Db.odDbSymUtilGetTextStyleStandardId( databasePointer.GetImpObj() ));

      return result;
    }
    
    public static bool IsBlockLayoutName(string name)
    {
      if(String.IsNullOrEmpty(name))
        return false;
      return String.Equals(name, BlockTableRecord.ModelSpace, StringComparison.OrdinalIgnoreCase)
        || name.StartsWith(BlockPaperSpaceName, StringComparison.OrdinalIgnoreCase);
    }
    
    public static string MakeDependentName(string dwgName, string symbolName)
    {
      return dwgName + "|" + symbolName;
    }
    
    public static string PreValidateSymbolName(string symbolName, bool preserveCase)
    {
      if( symbolName == null )
        return "";

      string result = symbolName.Trim();
      if(preserveCase == false)
        result = result.ToUpper();
        
      return result;
    }
  }
}
