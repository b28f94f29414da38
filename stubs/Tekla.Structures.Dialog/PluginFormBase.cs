// Stand-in for the host's plug-in dialog base (Tekla.Structures.Dialog.PluginFormBase): bound values go to attribute files and to the selected connections.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Model;

namespace Tekla.Structures.Dialog
{
    public class PluginFormBase : Form
    {
        protected StructuresExtender structuresExtender = new StructuresExtender();

        /// <summary>The extension of this dialog's attribute files: the dialog's name.</summary>
        public string AttributeFileExtension { get { return GetType().Name; } }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (File.Exists(AttributeFile.PathOf("standard", AttributeFileExtension))) LoadValues("standard");
        }

        // The controls holding values (not the filter check boxes).
        private IEnumerable<Control> ValueControls
        {
            get { return structuresExtender.BoundControls.Where(c => !structuresExtender.GetIsFilter(c)); }
        }

        private PropertyInfo BoundProperty(Control control)
        {
            string name = structuresExtender.GetBindPropertyName(control);
            if (name == null) name = control is CheckBox ? "Checked" : control is ImageComboBox || (control is ComboBox && !(control is BoltCatalogSize || control is BoltCatalogStandard)) ? "SelectedIndex" : "Text";
            return control.GetType().GetProperty(name);
        }

        // A drop-down with no selection (-1) holds no value, as an empty text box.
        private string GetControlValue(Control control)
        {
            PropertyInfo property = BoundProperty(control);
            object value = property.GetValue(control, null);
            return property.Name == "SelectedIndex" && (int)value == -1 ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>Sets the control's bound property (and so the attribute's value).</summary>
        public void SetAttributeValue(Control control, object value)
        {
            PropertyInfo property = BoundProperty(control);
            object converted = property.PropertyType == typeof(string) ? Convert.ToString(value, CultureInfo.InvariantCulture)
                : Convert.ChangeType(value, property.PropertyType, CultureInfo.InvariantCulture);
            property.SetValue(control, converted, null);
        }

        // The filter check box of an attribute, if any, is what says whether Modify changes it.
        private bool IsEnabled(string attributeName)
        {
            foreach (Control c in structuresExtender.BoundControls)
                if (structuresExtender.GetIsFilter(c) && structuresExtender.GetAttributeName(c) == attributeName && c is CheckBox box && !box.Checked)
                    return false;
            return true;
        }

        private Dictionary<string, string> GetValues()
        {
            var values = new Dictionary<string, string>();
            foreach (Control c in ValueControls)
            {
                string value = GetControlValue(c);
                if (value.Length > 0) values[structuresExtender.GetAttributeName(c)] = value;
            }
            return values;
        }

        private void SetValues(Func<Control, string, object> valueOf)
        {
            foreach (Control c in ValueControls)
            {
                object value = valueOf(c, structuresExtender.GetAttributeName(c));
                if (value != null) SetAttributeValue(c, value);
            }
        }

        /// <summary>Stores the values in the attribute file named by the SaveLoad's "save as" name ("standard" when none).</summary>
        public void Apply()
        {
            SaveLoad saveLoad = FindSaveLoad(this);
            string name = saveLoad == null || string.IsNullOrEmpty(saveLoad.SaveAsText) ? "standard" : saveLoad.SaveAsText;
            SaveValues(name);
        }

        public void SaveValues(string name)
        {
            AttributeFile.Write(AttributeFile.PathOf(name, AttributeFileExtension), GetValues());
        }

        public void LoadValues(string name)
        {
            Dictionary<string, string> values = AttributeFile.Read(AttributeFile.PathOf(name, AttributeFileExtension));
            SetValues((c, attribute) => values.TryGetValue(attribute, out string value) ? value : null);
        }

        // The selected connections and components (plug-ins in the model).
        private static IEnumerable<BaseComponent> SelectedComponents()
        {
            ModelObjectEnumerator selected = new Tekla.Structures.Model.UI.ModelObjectSelector().GetSelectedObjects();
            var components = new List<BaseComponent>();
            while (selected.MoveNext())
                if (selected.Current is BaseComponent component) components.Add(component);
            return components;
        }

        /// <summary>Sets the values (those whose filter check box is on) on the selected connections and runs them again.</summary>
        public void Modify()
        {
            foreach (BaseComponent connection in SelectedComponents())
            {
                foreach (Control c in ValueControls)
                {
                    string attribute = structuresExtender.GetAttributeName(c);
                    string value = GetControlValue(c);
                    if (value.Length == 0 || !IsEnabled(attribute)) continue;
                    switch (AttributeType(c))
                    {
                        case "Integer": connection.SetAttribute(attribute, int.Parse(value, CultureInfo.InvariantCulture)); break;
                        case "Double": connection.SetAttribute(attribute, double.Parse(value, CultureInfo.InvariantCulture)); break;
                        default: connection.SetAttribute(attribute, value); break;
                    }
                }
                connection.Modify();
            }
        }

        /// <summary>Loads the values of the first selected connection into the controls.</summary>
        public void Get()
        {
            BaseComponent connection = SelectedComponents().FirstOrDefault();
            if (connection == null) return;
            SetValues((c, attribute) =>
            {
                switch (AttributeType(c))
                {
                    case "Integer": int i = 0; return connection.GetAttribute(attribute, ref i) ? (object)i : null;
                    case "Double": double d = 0; return connection.GetAttribute(attribute, ref d) ? (object)d : null;
                    default: string s = ""; return connection.GetAttribute(attribute, ref s) ? s : null;
                }
            });
        }

        /// <summary>Turns all filter check boxes off when the first is on, else on.</summary>
        public void ToggleSelection()
        {
            List<CheckBox> filters = structuresExtender.BoundControls.Where(c => structuresExtender.GetIsFilter(c)).OfType<CheckBox>().ToList();
            bool check = filters.Count > 0 && !filters[0].Checked;
            foreach (CheckBox box in filters) box.Checked = check;
        }

        // "Integer", "Double" (also for "Distance") or "String"; an untyped control goes by its bound property.
        private string AttributeType(Control c)
        {
            string type = structuresExtender.GetAttributeTypeName(c);
            if (type == "Distance") return "Double";
            if (type != null) return type;
            return BoundProperty(c).PropertyType == typeof(int) ? "Integer" : "String";
        }

        private static SaveLoad FindSaveLoad(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                SaveLoad found = c as SaveLoad ?? FindSaveLoad(c);
                if (found != null) return found;
            }
            return null;
        }
    }
}
