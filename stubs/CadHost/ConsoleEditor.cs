// Stand-in for the CAD program's command line: an Editor whose prompts read their answers from the
// input, one a line, and whose messages go to the output. Drag runs the jig's Sampler on each
// answer until the jig takes one (and an EntityJig's Update then) or the input ends; drawing the
// jig on screen is a renderer's work and is left out.
using System;
using System.Globalization;
using System.IO;
using Teigha.Geometry;
using Teigha.UserIO;

namespace CadHost
{
  internal class ConsoleEditor : Editor
  {
    private readonly TextReader input;
    private readonly TextWriter output;

    internal ConsoleEditor(TextReader input, TextWriter output)
    {
      this.input = input;
      this.output = output;
    }

    public override void WriteMessage(string message)
    {
      output.WriteLine(message.TrimStart('\n'));
    }

    public override PromptPointResult GetPoint(PromptPointOptions options)
    {
      return AcquirePoint(options);
    }

    public override PromptPointResult GetPoint(string message)
    {
      return GetPoint(new PromptPointOptions(message));
    }

    public override PromptResult Drag(Jig jig)
    {
      Prompts prompts = new Prompts(this);
      while (true)
      {
        SamplerStatus status = jig.Sampler(prompts);
        if (prompts.Last.Status == PromptStatus.Cancel || status == SamplerStatus.Cancel)
          return new PromptResult { Status = PromptStatus.Cancel };
        if (prompts.Last.Status == PromptStatus.Keyword)
          return prompts.Last;
        if (status == SamplerStatus.OK)
        {
          if (jig is EntityJig)
            ((EntityJig)jig).Update();
          return new PromptResult { Status = PromptStatus.OK };
        }
      }
    }

    internal PromptPointResult AcquirePoint(PromptOptions options)
    {
      PromptPointResult result = new PromptPointResult();
      double[] values = Read(options, result, 2, "Point or option keyword required.");
      if (values != null)
        result.Value = new Point3d(values[0], values[1], values.Length > 2 ? values[2] : 0.0);
      return result;
    }

    internal PromptDoubleResult AcquireAngle(PromptOptions options)
    {
      PromptDoubleResult result = new PromptDoubleResult();
      double[] values = Read(options, result, 1, "Angle or option keyword required.");
      if (values != null)
        result.Value = values[0] * Math.PI / 180.0;
      return result;
    }

    // Shows the prompt and reads answers until one is numbers (at least count of them, at most 3:
    // returned, status OK), a keyword, or an empty line or the end of the input (cancel); other
    // answers are refused with the hint.
    private double[] Read(PromptOptions options, PromptResult result, int count, string hint)
    {
      while (true)
      {
        output.Write(options.Message.Trim() + " ");
        string line = input.ReadLine();
        output.WriteLine(line);
        result.Status = PromptStatus.Cancel;
        if (string.IsNullOrWhiteSpace(line))
          return null;
        line = line.Trim();
        foreach (Keyword keyword in options.Keywords)
          if (string.Equals(line, keyword.GlobalName, StringComparison.OrdinalIgnoreCase) || string.Equals(line, keyword.LocalName, StringComparison.OrdinalIgnoreCase))
          {
            result.Status = PromptStatus.Keyword;
            result.StringResult = keyword.GlobalName;
            return null;
          }
        string[] parts = line.Split(',');
        double[] values = new double[parts.Length];
        bool numbers = parts.Length >= count && parts.Length <= 3;
        for (int i = 0; i < parts.Length && numbers; i++)
          numbers = double.TryParse(parts[i], NumberStyles.Float, CultureInfo.InvariantCulture, out values[i]);
        if (numbers)
        {
          result.Status = PromptStatus.OK;
          return values;
        }
        output.WriteLine(hint);
      }
    }

    private class Prompts : JigPrompts
    {
      private readonly ConsoleEditor editor;
      internal PromptResult Last;

      internal Prompts(ConsoleEditor editor)
      {
        this.editor = editor;
      }

      public override PromptPointResult AcquirePoint(JigPromptPointOptions options)
      {
        PromptPointResult result = editor.AcquirePoint(options);
        Last = result;
        return result;
      }

      public override PromptDoubleResult AcquireAngle(JigPromptAngleOptions options)
      {
        PromptDoubleResult result = editor.AcquireAngle(options);
        Last = result;
        return result;
      }
    }
  }
}
