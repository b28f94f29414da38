/*
 * Describes a menu item with a Click event, settable state and text, and child Items of the same
 * interface type, so menus can nest to any depth.
 */
using System;

namespace Teigha.Runtime
{
  public interface IMenuItem
  {
    event EventHandler Click;
    void OnClicked(EventArgs eventArgs);
    bool Checked { get; set; }
    bool Enabled { get; set; }
    System.Drawing.Icon Icon { get; set; }
    System.Collections.Generic.IEnumerable<IMenuItem> Items { get; }
    string Text { get; set; }
    bool Visible { get; set; }
  }
}
