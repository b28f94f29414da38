/*
 * Runs the user script against a recorder standing in for the Akit interface and checks the order
 * of the steps it records. There must be seven ListSelect steps, and each one must be followed
 * directly by ModalDialog 1 and a press of xs_report_all. The script must begin and end with the
 * named callbacks.
 */
using System.Collections.Generic;
using System.Linq;
using Tekla.Technology.Akit;
using Xunit;

namespace Tests.Macro
{
    public class ReportMacroTests
    {
        /// <summary>
        /// Each call is logged as a string holding only the step kind and one argument, so the test
        /// checks names and order but not dialogs or targets.
        /// </summary>
        class Recorder : IScript
        {
            public List<string> Steps = new List<string>();
            public void Callback(string name, string parameter, string target) { Steps.Add("Callback " + name); }
            public void PushButton(string name, string dialog) { Steps.Add("PushButton " + name); }
            public void TabChange(string dialog, string container, string tab) { Steps.Add("TabChange " + tab); }
            public void ListSelect(string dialog, string list, string[] items) { Steps.Add("ListSelect " + string.Join(",", items)); }
            public void ModalDialog(int result) { Steps.Add("ModalDialog " + result); }
        }

        [Fact]
        public void EachReportIsSelectedThenCreated()
        {
            Recorder akit = new Recorder();
            Tekla.Technology.Akit.UserScript.Script.Run(akit);
            List<int> selects = Enumerable.Range(0, akit.Steps.Count).Where(i => akit.Steps[i].StartsWith("ListSelect")).ToList();
            Assert.Equal(7, selects.Count);
            foreach (int i in selects)
                Assert.Equal(new[] { "ModalDialog 1", "PushButton xs_report_all" }, akit.Steps.Skip(i + 1).Take(2));
            Assert.Equal("Callback acmd_display_partnumbers_set_options", akit.Steps.First());
            Assert.Equal("Callback acmdMasterDrawingCatalog", akit.Steps.Last());
        }
    }
}
