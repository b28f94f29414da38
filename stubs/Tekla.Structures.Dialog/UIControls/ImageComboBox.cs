// Stand-in for the host's picture choice box (Tekla.Structures.Dialog.UIControls.ImageComboBox and ImageList).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Tekla.Structures.Dialog.UIControls
{
    /// <summary>The pictures of an ImageComboBox; from a resource string it is that many blank pictures.</summary>
    [Serializable]
    [TypeConverter(typeof(ImageListConverter))]
    public class ImageList
    {
        public List<Image> Images { get; } = new List<Image>();
    }

    public class ImageListConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (!(value is string text)) return base.ConvertFrom(context, culture, value);
            var list = new ImageList();
            for (int i = int.Parse(text, CultureInfo.InvariantCulture); i > 0; i--) list.Images.Add(new Bitmap(32, 32));
            return list;
        }
    }

    /// <summary>A drop-down of pictures; SelectedIndex is the chosen one.</summary>
    public class ImageComboBox : UserControl
    {
        private readonly ComboBox _box = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed, Dock = DockStyle.Fill, ItemHeight = 60 };
        private ImageList _optionList;
        private int _selectedIndex = -1;

        public event EventHandler ImageCBSelectedIndexChanged;

        public ImageComboBox()
        {
            Controls.Add(_box);
            _box.DrawItem += (s, e) =>
            {
                e.DrawBackground();
                if (e.Index >= 0 && _optionList != null && e.Index < _optionList.Images.Count)
                    e.Graphics.DrawImage(_optionList.Images[e.Index], e.Bounds.Location);
            };
            _box.SelectedIndexChanged += (s, e) => SelectedIndex = _box.SelectedIndex;
        }

        public string DefaultValue { get; set; } = "";

        public ImageList OptionList
        {
            get { return _optionList; }
            set
            {
                _optionList = value;
                _box.Items.Clear();
                if (value != null) for (int i = 0; i < value.Images.Count; i++) _box.Items.Add(i);
                SelectedIndex = _selectedIndex;
            }
        }

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                bool changed = value != _selectedIndex;
                _selectedIndex = value;
                if (value < _box.Items.Count && _box.SelectedIndex != value) _box.SelectedIndex = value;
                if (changed) ImageCBSelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object SelectedItem
        {
            get { return _optionList != null && _selectedIndex >= 0 && _selectedIndex < _optionList.Images.Count ? _optionList.Images[_selectedIndex] : null; }
            set
            {
                int index = value is Image image && _optionList != null ? _optionList.Images.IndexOf(image) : -1;
                if (index >= 0) SelectedIndex = index;
            }
        }
    }
}
