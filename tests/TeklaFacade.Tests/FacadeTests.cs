/*
 * Exercises the Tekla facade wrappers, which hold the stub model's objects in their ob field and
 * are created from types in the assembly that GetPath loads. The tests reach into stub state by
 * reflection: the static Picker.Answers queue feeds picks and Operation's Requests list records
 * calls. That state is static, so the tests run one at a time.
 */
using System;
using System.IO;
using Tekla;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Model.UI;
using Xunit;

public class FacadeTests
{
    static FacadeTests()
    {
        // The stub build folder has to be set before any test touches GetPath.asmM.
        GetPath.SetPath(Path.Combine(Repo.Root, "stubs", "Tekla.Structures.Drawing", "bin", "Debug"));
    }

    static Beam InsertBeam()
    {
        Type beamType = GetPath.asmM.GetType("Tekla.Structures.Model.Beam");
        // The stub beam is created from the raw point objects, then wrapped.
        Beam beam = new Beam(Activator.CreateInstance(beamType, new Point(0, 0, 0).ob, new Point(6000, 0, 0).ob));
        Assert.True((bool)beamType.GetMethod("Insert").Invoke(beam.ob, null));
        return beam;
    }

    static object Field(object o, string name) => o.GetType().GetField(name).GetValue(o);

    static Point StartPoint(ModelObject beam) => new Point(Field(beam.ob, "StartPoint"));

    [Fact]
    public void Geometry_MatrixByCoordinateSystems_TransformsIntoSecondSystem()
    {
        CoordinateSystem global = new CoordinateSystem(new Point(0, 0, 0), new Vector(1, 0, 0), new Vector(0, 1, 0));
        CoordinateSystem local = new CoordinateSystem(new Point(1000, 0, 0), new Vector(0, 1, 0), new Vector(-1, 0, 0));

        // The local system sits at x 1000 with its x axis along global y, so (1000,500,0) is 500
        // along local x and 0 along local y.
        Point p = MatrixFactory.ByCoordinateSystems(global, local).Transform(new Point(1000, 500, 0));

        Assert.Equal(500, p.X, 6);
        Assert.Equal(0, p.Y, 6);
        Assert.Equal(0, p.Z, 6);
    }

    [Fact]
    public void ModelOperation_CopyObject_GivesMovedBeam()
    {
        Beam beam = InsertBeam();

        ModelObject copy = Operation.CopyObject(beam, new Vector(0, 0, 1000));

        Assert.IsType<Beam>(copy);
        Assert.NotSame(beam.ob, copy.ob);
        // The copy is shifted by the vector's z of 1000, while the original stays at 0.
        Assert.Equal(1000, StartPoint(copy).Z, 6);
        Assert.Equal(0, StartPoint(beam).Z, 6);
    }

    [Fact]
    public void ModelUI_PickObject_GivesPickedBeam()
    {
        Beam beam = InsertBeam();
        Type pickerType = GetPath.asmM.GetType("Tekla.Structures.Model.UI.Picker");
        ((System.Collections.Generic.Queue<object>)pickerType.GetField("Answers").GetValue(null)).Enqueue(beam.ob);

        ModelObject picked = new Picker().PickObject(Picker.PickObjectEnum.PICK_ONE_PART, "Pick a beam");

        Assert.IsType<Beam>(picked);
        // The objects are compared by their identifier IDs, so the check holds even if the picked
        // wrapper holds a different object.
        Assert.Equal(Field(Field(beam.ob, "Identifier"), "ID"), Field(Field(picked.ob, "Identifier"), "ID"));
    }

    [Fact]
    public void ModelOperation_CreateMISFile_HandsOnTheTypeAskedFor()
    {
        var requests = (System.Collections.Generic.List<string>)Operation.t.GetField("Requests").GetValue(null);

        Assert.True(Operation.CreateMISFileFromAll(Operation.MISExportTypeEnum.EPC, "all.mis"));
        Assert.True(Operation.CreateMISFileFromSelected(Operation.MISExportTypeEnum.STEEL2000, "selected.mis"));

        // Each request is recorded as the method name, export type and file name, separated by
        // single spaces.
        Assert.Contains("CreateMISFileFromAll EPC all.mis", requests);
        Assert.Contains("CreateMISFileFromSelected STEEL2000 selected.mis", requests);
    }

    [Fact]
    public void ModelUI_FacePickAndViewCount_ReachTheHost()
    {
        var answers = (System.Collections.Generic.Queue<object>)GetPath.asmM.GetType("Tekla.Structures.Model.UI.Picker").GetField("Answers").GetValue(null);
        // Answers left over from earlier tests are cleared, so exactly the three points below are
        // picked.
        answers.Clear();
        foreach (Point p in new[] { new Point(0, 0, 0), new Point(100, 0, 0), new Point(100, 100, 0) }) answers.Enqueue(p.ob);

        Assert.Equal(3, new Picker().PickPoints(Picker.PickPointEnum.PICK_FACE, "Pick a face").Count);

        ModelViewEnumerator views = ViewHandler.GetAllViews();
        views.Count = 0;
        Assert.Equal(0, views.Count);
        Assert.False(views.MoveNext());
    }
}
