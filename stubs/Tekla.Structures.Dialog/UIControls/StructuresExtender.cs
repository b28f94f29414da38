// Stand-in for the host's designer extender (Tekla.Structures.Dialog.UIControls.StructuresExtender): binds controls to attribute names.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Tekla.Structures.Dialog.UIControls
{
    [ProvideProperty("AttributeName", typeof(Control))]
    [ProvideProperty("AttributeTypeName", typeof(Control))]
    [ProvideProperty("BindPropertyName", typeof(Control))]
    [ProvideProperty("IsFilter", typeof(Control))]
    public class StructuresExtender : Component, IExtenderProvider
    {
        private class Binding
        {
            public string AttributeName, AttributeTypeName, BindPropertyName;
            public bool IsFilter;
        }

        private readonly Dictionary<Control, Binding> _bindings = new Dictionary<Control, Binding>();

        private Binding Of(Control control)
        {
            Binding binding;
            if (!_bindings.TryGetValue(control, out binding)) _bindings[control] = binding = new Binding();
            return binding;
        }

        public bool CanExtend(object extendee) { return extendee is Control; }

        public string GetAttributeName(Control control) { return Of(control).AttributeName; }
        public void SetAttributeName(Control control, string value) { Of(control).AttributeName = value; }

        public string GetAttributeTypeName(Control control) { return Of(control).AttributeTypeName; }
        public void SetAttributeTypeName(Control control, string value) { Of(control).AttributeTypeName = value; }

        public string GetBindPropertyName(Control control) { return Of(control).BindPropertyName; }
        public void SetBindPropertyName(Control control, string value) { Of(control).BindPropertyName = value; }

        public bool GetIsFilter(Control control) { return Of(control).IsFilter; }
        public void SetIsFilter(Control control, bool value) { Of(control).IsFilter = value; }

        /// <summary>The controls bound to an attribute name.</summary>
        public IEnumerable<Control> BoundControls
        {
            get
            {
                foreach (var pair in _bindings)
                    if (!string.IsNullOrEmpty(pair.Value.AttributeName)) yield return pair.Key;
            }
        }
    }
}
