// Stand-in for the host's dialog button strips (Tekla.Structures.Dialog.UIControls): OK/Apply/Modify/Get/On-off/Cancel and Load/Save as.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Tekla.Structures.Dialog.UIControls
{
    public class OkApplyModifyGetOnOffCancel : UserControl
    {
        public event EventHandler OkClicked, ApplyClicked, ModifyClicked, GetClicked, OnOffClicked, CancelClicked;

        public OkApplyModifyGetOnOffCancel()
        {
            var strip = new FlowLayoutPanel { Dock = DockStyle.Fill };
            Add(strip, "OK", () => OkClicked);
            Add(strip, "Apply", () => ApplyClicked);
            Add(strip, "Modify", () => ModifyClicked);
            Add(strip, "Get", () => GetClicked);
            Add(strip, "On/off", () => OnOffClicked);
            Add(strip, "Cancel", () => CancelClicked);
            Controls.Add(strip);
        }

        private void Add(FlowLayoutPanel strip, string text, Func<EventHandler> handler)
        {
            var button = new Button { Text = text, Name = text, Width = 70 };
            button.Click += (s, e) => handler()?.Invoke(this, e);
            strip.Controls.Add(button);
        }
    }

    /// <summary>Loads the dialog's values from an attribute file, or saves them under the "save as" name.</summary>
    public class SaveLoad : UserControl
    {
        private readonly ComboBox _files = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
        private readonly TextBox _saveAs = new TextBox { Width = 150 };

        public SaveLoad()
        {
            var strip = new FlowLayoutPanel { Dock = DockStyle.Fill };
            var load = new Button { Text = "Load", Name = "Load" };
            var saveAs = new Button { Text = "Save as", Name = "SaveAs" };
            load.Click += (s, e) => { if (_files.SelectedItem != null) Form.LoadValues((string)_files.SelectedItem); };
            saveAs.Click += (s, e) => { if (SaveAsText.Length > 0) { Form.SaveValues(SaveAsText); ListFiles(); } };
            strip.Controls.AddRange(new Control[] { _files, load, saveAs, _saveAs });
            Controls.Add(strip);
        }

        private PluginFormBase Form { get { return (PluginFormBase)FindForm(); } }

        public string SaveAsText { get { return _saveAs.Text; } set { _saveAs.Text = value; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (FindForm() is PluginFormBase) ListFiles();
        }

        private void ListFiles()
        {
            _files.Items.Clear();
            // Only the open model's attributes folder is searched here. Tekla Structures also
            // lists attribute files from the project, firm and system folders.
            if (!Directory.Exists(AttributeFile.Folder)) return;
            foreach (string file in Directory.GetFiles(AttributeFile.Folder, "*." + Form.AttributeFileExtension).OrderBy(f => f))
                _files.Items.Add(Path.GetFileNameWithoutExtension(file));
        }
    }
}
