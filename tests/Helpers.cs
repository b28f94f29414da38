using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;

// What the plug-in tests share: a new model folder, the runner's printed model and its points, the stand-in model's objects and a dialog's fields.
static class Helpers
{
    /// <summary>Makes a new, empty folder the model's folder (attribute files go to its attributes/ folder).</summary>
    public static void NewModelFolder()
    {
        Tekla.Structures.Model.Model.ModelPath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "model-" + Guid.NewGuid().ToString("N"))).FullName;
    }

    /// <summary>The output lines that print a model object of this kind and hold the text.</summary>
    public static List<string> Lines(string output, string kind, string with = "")
    {
        return output.Split('\n').Where(l => Regex.IsMatch(l, @"^#\d+ " + kind + " ") && l.Contains(with)).ToList();
    }

    /// <summary>The points (x, y, z) an output line prints after "key=".</summary>
    public static List<double[]> Points(string line, string key)
    {
        string part = Regex.Match(line, key + @"=([^=]*?)(?: \w+=|$)").Groups[1].Value;
        return Regex.Matches(part, @"\(([-\d.]+), ([-\d.]+), ([-\d.]+)\)").Cast<Match>()
            .Select(m => new[] { 1, 2, 3 }.Select(i => double.Parse(m.Groups[i].Value, CultureInfo.InvariantCulture)).ToArray()).ToList();
    }

    /// <summary>The model's objects of this type.</summary>
    public static List<T> Objects<T>()
    {
        return new Tekla.Structures.Model.Model().GetModelObjectSelector().GetAllObjects().OfType<T>().ToList();
    }

    public static T Field<T>(Form form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }
}
