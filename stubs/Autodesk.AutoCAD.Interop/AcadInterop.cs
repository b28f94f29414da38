// Compile-only stand-in for the CAD program's COM interop types that the WELLARIX "pick text in CAD" job calls.
// There is no COM here: nothing implements these; the two interfaces the repo holds (IAcadSelectionSet,
// IAcadDocuments in 021_SpliceConn/src/Autodesk) are compiled beside this file into SpliceConn.
namespace Autodesk.AutoCAD.Interop
{
    public interface AcadApplication
    {
        AcadDocument ActiveDocument { get; }
        AcadDocuments Documents { get; }
        AcadApplication Application { get; }
        bool Visible { get; set; }
        string Caption { get; }
    }

    public interface AcadDocuments : IAcadDocuments
    {
    }

    public interface AcadDocument
    {
        AcadSelectionSets SelectionSets { get; }
    }

    public interface AcadSelectionSets
    {
        AcadSelectionSet Add(string Name);
        AcadSelectionSet Item(object Index);
    }

    public interface AcadSelectionSet : IAcadSelectionSet
    {
    }
}

namespace Autodesk.AutoCAD.Interop.Common
{
    public interface AcadObject
    {
        string ObjectName { get; }
    }

    public interface AcadText : AcadObject
    {
        string TextString { get; set; }
    }
}
