/*
 * Knot parameterization choices: Chord 0, SqrtChord 1, Uniform 2 and CustomParameterization 15.
 */
using Teigha.Runtime;

namespace Teigha.Geometry
{
  [Wrapper("OdGe::SubentType")]
  public enum KnotParameterizationEnum
  {
    Chord = 0,
    CustomParameterization = 15,
    SqrtChord = 1,
    Uniform = 2
  }
}
