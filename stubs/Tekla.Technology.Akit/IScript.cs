// Stand-in for the structural-steel host's macro interface: the five calls a macro sends to the host's user interface.
namespace Tekla.Technology.Akit
{
    public interface IScript
    {
        void Callback(string name, string parameter, string target);
        void PushButton(string name, string dialog);
        void TabChange(string dialog, string container, string tab);
        void ListSelect(string dialog, string list, string[] items);
        void ModalDialog(int result);
    }
}
