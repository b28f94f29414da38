// Stand-in for the CAD program's part in running a command: finds a [CommandMethod] by name in a
// commands assembly, sets a new working database, gives the command line an Editor reading
// standard input, runs the command and prints model space.
//   CadHost <commands assembly> <COMMAND>  < answers (one a line: "x,y[,z]", an angle in degrees,
//   or a keyword; an empty line or the end of the input cancels the prompt)
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Teigha.DatabaseServices;
using Teigha.Runtime;
using Teigha.UserIO;

namespace CadHost
{
  public static class Host
  {
    public static int Main(string[] args)
    {
      if (args.Length != 2)
      {
        Console.Error.WriteLine("usage: CadHost <commands assembly> <COMMAND>");
        return 2;
      }
      return Run(args[0], args[1], Console.In, Console.Out) ? 0 : 1;
    }

    public static bool Run(string assemblyPath, string commandName, TextReader input, TextWriter output)
    {
      MethodInfo command = FindCommand(Assembly.LoadFrom(assemblyPath), commandName);
      if (command == null)
      {
        output.WriteLine("Unknown command \"{0}\".", commandName);
        return false;
      }
      using (Database database = new Database())
      {
        HostApplicationServices.WorkingDatabase = database;
        Editor.Current = new ConsoleEditor(input, output);
        output.WriteLine("Command: " + commandName);
        command.Invoke(command.IsStatic ? null : Activator.CreateInstance(command.DeclaringType), null);
        PrintModelSpace(database, output);
      }
      return true;
    }

    private static MethodInfo FindCommand(Assembly assembly, string commandName)
    {
      foreach (Type type in assembly.GetTypes())
        foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance))
          foreach (CommandMethodAttribute attribute in method.GetCustomAttributes(typeof(CommandMethodAttribute), false))
            if (string.Equals(attribute.GlobalName, commandName, StringComparison.OrdinalIgnoreCase))
              return method;
      return null;
    }

    private static void PrintModelSpace(Database database, TextWriter output)
    {
      using (Transaction transaction = database.TransactionManager.StartTransaction())
      {
        BlockTable blockTable = (BlockTable)transaction.GetObject(database.BlockTableId, OpenMode.ForRead);
        BlockTableRecord modelSpace = (BlockTableRecord)transaction.GetObject(blockTable[BlockTableRecord.ModelSpace], OpenMode.ForRead);
        output.WriteLine("Model space:");
        foreach (ObjectId id in modelSpace)
        {
          DBObject entity = transaction.GetObject(id, OpenMode.ForRead);
          Line line = entity as Line;
          Polyline polyline = entity as Polyline;
          if (line != null)
            output.WriteLine("  Line " + Format(line.StartPoint) + " " + Format(line.EndPoint));
          else if (polyline != null)
          {
            string points = "";
            for (int i = 0; i < polyline.NumberOfVertices; i++)
              points += " " + Format(polyline.GetPoint3dAt(i));
            output.WriteLine("  Polyline" + points + (polyline.Closed ? " closed" : " open"));
          }
          else
            output.WriteLine("  " + entity.GetType().Name);
        }
        transaction.Commit();
      }
    }

    internal static string Format(Teigha.Geometry.Point3d point)
    {
      return point.ToString("0.####", CultureInfo.InvariantCulture);
    }
  }
}
