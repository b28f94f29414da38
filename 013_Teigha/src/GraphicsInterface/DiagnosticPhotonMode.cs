/*
 * Photon diagnostics: Density is 0 and Irradiance is 1.
 */
using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
  public enum DiagnosticPhotonMode
  {
    Density,
    Irradiance
  }
}
