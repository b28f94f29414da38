// Stand-in for the structural-steel host's part in running a macro: it calls Script.Run and prints each step it is sent, in order.
using System;
using Tekla.Technology.Akit;

namespace MacroHost
{
    class PrintingScript : IScript
    {
        int step;
        void Print(string text) { Console.WriteLine(++step + ". " + text); }
        public void Callback(string name, string parameter, string target) { Print("Callback " + name + " \"" + parameter + "\" " + target); }
        public void PushButton(string name, string dialog) { Print("PushButton " + name + " " + dialog); }
        public void TabChange(string dialog, string container, string tab) { Print("TabChange " + dialog + " " + container + " " + tab); }
        public void ListSelect(string dialog, string list, string[] items) { Print("ListSelect " + dialog + " " + list + " " + string.Join(", ", items)); }
        public void ModalDialog(int result) { Print("ModalDialog " + result); }
    }

    class Program
    {
        static void Main()
        {
            Tekla.Technology.Akit.UserScript.Script.Run(new PrintingScript());
        }
    }
}
