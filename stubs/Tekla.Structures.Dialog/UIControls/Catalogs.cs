// Stand-in for the host's catalog controls (Tekla.Structures.Dialog.UIControls): material and profile select buttons, bolt standard and size boxes.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tekla.Structures.Dialog.UIControls
{
    /// <summary>A "..." button: SelectClicked before the choice, SelectionDone after it.</summary>
    public abstract class CatalogButton : Button
    {
        public event EventHandler SelectClicked;
        public event EventHandler SelectionDone;

        protected CatalogButton() { Text = "..."; }

        protected abstract string Selected { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            SelectClicked?.Invoke(this, EventArgs.Empty);
            using (var form = new Form { Text = GetType().Name, FormBorderStyle = FormBorderStyle.FixedDialog, ClientSize = new Size(260, 70), StartPosition = FormStartPosition.CenterParent })
            {
                var box = new TextBox { Text = Selected, Location = new System.Drawing.Point(10, 10), Width = 240 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(94, 38) };
                form.Controls.Add(box);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                if (form.ShowDialog(FindForm()) != DialogResult.OK) return;
                Selected = box.Text;
            }
            SelectionDone?.Invoke(this, EventArgs.Empty);
        }
    }

    public class MaterialCatalog : CatalogButton
    {
        public string SelectedMaterial { get; set; } = "";
        protected override string Selected { get { return SelectedMaterial; } set { SelectedMaterial = value; } }
    }

    public class ProfileCatalog : CatalogButton
    {
        public string SelectedProfile { get; set; } = "";
        protected override string Selected { get { return SelectedProfile; } set { SelectedProfile = value; } }
    }

    /// <summary>The bolt size box; its text is the size.</summary>
    public class BoltCatalogSize : ComboBox
    {
    }

    /// <summary>The bolt standard box; its text is the standard, linked to a size box.</summary>
    public class BoltCatalogStandard : ComboBox
    {
        public BoltCatalogSize LinkedBoltCatalogSize { get; set; }
    }
}
