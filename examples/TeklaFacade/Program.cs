// Example: the Tekla facade loads the host's dlls from the folder given as first argument and forwards each call to them.
using System;
using System.Collections;
using Tekla;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.Operations;
using Tekla.Structures.Model.UI;

class Program
{
    static void Main(string[] args)
    {
        GetPath.SetPath(args[0]);

        Point hit = Intersection.LineToPlane(new Line(new Point(0, 0, 0), new Vector(1, 2, 2)), new GeometricPlane(new Point(0, 0, 500), new Vector(0, 0, 1)));
        Console.WriteLine("Intersection.LineToPlane: ({0}, {1}, {2})", hit.X, hit.Y, hit.Z);

        // The facade wraps host objects (it makes no beam itself): the beam is made and inserted on the host.
        Type beamType = GetPath.asmM.GetType("Tekla.Structures.Model.Beam");
        Beam beam = new Beam(Activator.CreateInstance(beamType, new Point(0, 0, 0).ob, new Point(6000, 0, 0).ob));
        beamType.GetMethod("Insert").Invoke(beam.ob, null);
        bool moved = Operation.MoveObject(beam, new Vector(0, 0, 1000));
        Point start = new Point(beamType.GetField("StartPoint").GetValue(beam.ob));
        Console.WriteLine("Operation.MoveObject: {0}, beam starts at ({1}, {2}, {3})", moved, start.X, start.Y, start.Z);

        bool selected = new ModelObjectSelector().Select(new ArrayList { beam });
        Console.WriteLine("ModelObjectSelector.Select: {0}", selected);
    }
}
