// Tests of the drawing commands DrawLine and test_RectangleJig run by the CadHost stand-in, and of the
// transaction rules they rest on.
using System;
using System.Collections.Generic;
using System.IO;
using Teigha.DatabaseServices;
using Teigha.Geometry;
using Xunit;

namespace ManagedCommands.Tests
{
  public class ManagedCommandsTests
  {
    /// <summary>
    /// The points file is passed as the command's typed input. The host has to report success, and
    /// everything it wrote comes back as text.
    /// </summary>
    private static string Run(string command, string pointsFile)
    {
      StringWriter output = new StringWriter();
      string input = File.ReadAllText(Path.Combine(Repo.Root, "examples", "ManagedCommands", pointsFile));
      Assert.True(CadHost.Host.Run(Path.Combine(Repo.Root, "007_ManagedCommands", "bin", "Debug", "ManagedCommands.dll"), command, new StringReader(input), output));
      return output.ToString();
    }

    [Fact]
    public void DrawLineDrawsFromPickedToDraggedPoint()
    {
      // Carriage returns are removed so the check holds with either line ending. The output has to
      // end with model space holding the single line.
      Assert.EndsWith("Model space:\n  Line (1,2,0) (4,6,0)\n", Run("DrawLine", "DrawLine.txt").Replace("\r", ""));
    }

    [Fact]
    public void DrawLineCancelledInTheDragAddsNothing()
    {
      StringWriter output = new StringWriter();
      // The input gives the first point and then an empty line at the end point prompt, which
      // cancels the drag. Model space is then listed empty.
      Assert.True(CadHost.Host.Run(Path.Combine(Repo.Root, "007_ManagedCommands", "bin", "Debug", "ManagedCommands.dll"), "DrawLine", new StringReader("1,2\n\n"), output));
      Assert.EndsWith("End point \nModel space:\n", output.ToString().Replace("\r", ""));
    }

    [Fact]
    public void RectangleJigDragsCornersThenTurnsByRotation()
    {
      // Corners (0,0) and (4,3), turned by 30 degrees about the first corner.
      Assert.EndsWith("Model space:\n  Polyline (0,0,0) (4.299,2.4821,0) (4,3,0) (-0.299,0.5179,0) closed\n", Run("test_RectangleJig", "RectangleJig.txt").Replace("\r", ""));
    }

    private static List<ObjectId> ModelSpace(Database db)
    {
      List<ObjectId> ids = new List<ObjectId>();
      // The ids are read in a separate transaction, so only objects already committed show up.
      using (Transaction tr = db.TransactionManager.StartTransaction())
      {
        foreach (ObjectId id in (BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForRead))
          ids.Add(id);
        tr.Commit();
      }
      return ids;
    }

    /// <summary>
    /// The line is appended and then committed or aborted. The id is returned either way, even
    /// though an aborted line is not kept.
    /// </summary>
    private static ObjectId AddLine(Database db, bool commit)
    {
      using (Transaction tr = db.TransactionManager.StartTransaction())
      using (Line line = new Line(Point3d.Origin, new Point3d(1, 0, 0)))
      {
        ObjectId id = ((BlockTableRecord)tr.GetObject(db.CurrentSpaceId, OpenMode.ForWrite)).AppendEntity(line);
        // Registering the new line with the transaction lets Abort take it back together with its
        // append.
        tr.AddNewlyCreatedDBObject(line, true);
        if (commit)
          tr.Commit();
        else
          tr.Abort();
        return id;
      }
    }

    [Fact]
    public void AbortTakesBackAndCommitKeeps()
    {
      using (Database db = new Database())
      {
        // After the aborted add, model space has to be empty.
        AddLine(db, false);
        Assert.Empty(ModelSpace(db));

        // The committed line outlives its wrapper's Dispose.
        ObjectId id = AddLine(db, true);
        Assert.Equal(new[] { id }, ModelSpace(db));
        using (Transaction tr = db.TransactionManager.StartTransaction())
          Assert.Equal(new Point3d(1, 0, 0), ((Line)tr.GetObject(id, OpenMode.ForRead)).EndPoint);
      }
    }
  }
}
