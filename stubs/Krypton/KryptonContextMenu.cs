// Stand-in for the context menu of ComponentFactory.Krypton.Toolkit (not served by NuGet here):
// its items pop up in a Windows Forms ContextMenuStrip.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonContextMenuItem
    {
        public object Tag { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public event EventHandler Click;

        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class KryptonContextMenuItems
    {
        public List<KryptonContextMenuItem> Items { get; } = new List<KryptonContextMenuItem>();
    }

    public class KryptonContextMenu
    {
        public List<KryptonContextMenuItems> Items { get; } = new List<KryptonContextMenuItems>();
        public PaletteMode PaletteMode { get; set; }

        /// <summary>Pops the items up at the screen point; the caller is not used.</summary>
        public void Show(object caller, Point screenPt)
        {
            var strip = new ContextMenuStrip();
            foreach (var set in Items)
            {
                foreach (var item in set.Items)
                {
                    var chosen = item;
                    strip.Items.Add(item.Text, item.Image, (s, e) => chosen.PerformClick());
                }
            }
            strip.Show(screenPt);
        }
    }
}
