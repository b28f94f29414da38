/*
 * Declares two parameterless methods, Initialize and Terminate, that an implementing class must
 * provide.
 */
namespace Teigha.Runtime
{
  public interface IExtensionApplication
  {
    void Initialize();
    void Terminate();
  }
}
