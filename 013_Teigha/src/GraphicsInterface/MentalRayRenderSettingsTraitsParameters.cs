/*
 * Immutable value types that bundle render-settings arguments: a bool min/max/pixels triple, a
 * grid mode with a size, double and int min/max ranges, an RGBA float set, a sampling filter with
 * width and height, and three trace integers. Each stores its constructor arguments in private
 * fields and exposes them through read-only properties, so a default instance reads zero, false or
 * the zero enum value everywhere.
 */
namespace Teigha.GraphicsInterface
{
  public struct MentalRayRenderSettingsTraitsBoolParameter
  {
    private bool _max;
    private bool _min;
    private bool pixels;
    public MentalRayRenderSettingsTraitsBoolParameter(bool min, bool max, bool pix)
    {
      _max = max;
      _min = min;
      pixels = pix;
    }
    public bool Max { get { return _max; } }
    public bool Min { get { return _min; } }
    public bool Pixels { get { return pixels; } }
  }

  public struct MentalRayRenderSettingsTraitsDiagnosticGridModeParameter
  {
    private DiagnosticGridMode mode;
    private float size;
    public MentalRayRenderSettingsTraitsDiagnosticGridModeParameter(DiagnosticGridMode m, float s)
    {
      mode = m;
      size = s;
    }
    public DiagnosticGridMode Mode { get { return mode; } }
    public float Size { get { return size; } }
  }

  public struct MentalRayRenderSettingsTraitsDoubleRangeParameter
  {
    private double _max;
    private double _min;
    /// <summary>
    /// Takes min then max with no ordering check, so (5.0, 1.0) keeps Min 5.0 and Max 1.0 as given.
    /// The integer range below behaves the same way.
    /// </summary>
    public MentalRayRenderSettingsTraitsDoubleRangeParameter(double min, double max)
    {
      _max = max;
      _min = min;
    }
    public double Max { get { return _max; } }
    public double Min { get { return _min; } }
  }

  public struct MentalRayRenderSettingsTraitsFloatParameter
  {
    private float alpha;
    private float blue;
    private float green;
    private float red;
    /// <summary>
    /// The parameters share the fields' names, so this. is needed to assign the fields rather than
    /// the parameters.
    /// </summary>
    public MentalRayRenderSettingsTraitsFloatParameter(float red, float green, float blue, float alpha)
    {
      this.alpha = alpha;
      this.blue = blue;
      this.green = green;
      this.red = red;
    }
    public float Alpha { get { return alpha; } }
    public float Blue { get { return blue; } }
    public float Green { get { return green; } }
    public float Red { get { return red; } }
  }

  public struct MentalRayRenderSettingsTraitsIntegerRangeParameter
  {
    private int _max;
    private int _min;
    public MentalRayRenderSettingsTraitsIntegerRangeParameter(int min, int max)
    {
      _max = max;
      _min = min;
    }
    public int Max { get { return _max; } }
    public int Min { get { return _min; } }
  }

  public struct MentalRayRenderSettingsTraitsSamplingParameter
  {
    private Filter filter;
    private double height;
    private double width;
    /// <summary>
    /// Width comes before height, so (f, 3.0, 2.0) gives Width 3.0 and Height 2.0.
    /// </summary>
    public MentalRayRenderSettingsTraitsSamplingParameter(Filter f, double w, double h)
    {
      filter = f;
      height = h;
      width = w;
    }
    public Filter Filter { get { return filter; } }
    public double Height { get { return height; } }
    public double Width { get { return width; } }
  }

  public struct MentalRayRenderSettingsTraitsTraceParameter
  {
    private int reflection;
    private int refraction;
    private int sum;
    /// <summary>
    /// Sum is stored as passed, not computed from the other two values, so (2, 3, 10) keeps Sum 10.
    /// </summary>
    public MentalRayRenderSettingsTraitsTraceParameter(int reflect, int refract, int s)
    {
      reflection = reflect;
      refraction = refract;
      sum = s;
    }
    public int Reflection { get { return reflection; } }
    public int Refraction { get { return refraction; } }
    public int Sum { get { return sum; } }
  }
}
