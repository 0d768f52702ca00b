// Stand-in for ComponentFactory.Krypton.Toolkit (not served by NuGet here): plain Windows Forms
// controls with only the members that the forms call. Palette settings are kept but do nothing.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// Each enum holds one value here, where the library's enums list many palettes and styles.
    /// </summary>
    public enum PaletteMode { Office2010Silver }
    public enum PaletteModeManager { Office2010Black }
    public enum LabelStyle { NormalPanel }

    public class KryptonForm : Form { }

    public class KryptonManager : Component
    {
        public KryptonManager(IContainer container) { container.Add(this); }
        /// <summary>
        /// This is only stored. The library's manager restyles every Krypton control when this is
        /// set, and this one changes nothing.
        /// </summary>
        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public KryptonPanel() { BackColor = Color.FromArgb(64, 64, 64); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Its two halves are panels that fill the split container's own halves.</summary>
    public class KryptonSplitContainer : SplitContainer, ISupportInitialize
    {
        public KryptonSplitContainer()
        {
            base.Panel1.Controls.Add(Panel1);
            base.Panel2.Controls.Add(Panel2);
        }
        public new KryptonPanel Panel1 { get; } = new KryptonPanel { Dock = DockStyle.Fill };
        public new KryptonPanel Panel2 { get; } = new KryptonPanel { Dock = DockStyle.Fill };
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ButtonValues
    {
        readonly ButtonBase owner;
        public ButtonValues(ButtonBase owner) { this.owner = owner; }
        public string Text { get { return owner.Text; } set { owner.Text = value; } }
        public Image Image { get { return owner.Image; } set { owner.Image = value; } }
    }

    public class KryptonButton : Button
    {
        public KryptonButton()
        {
            Values = new ButtonValues(this);
            TextImageRelation = TextImageRelation.ImageBeforeText;
            BackColor = SystemColors.Control;
        }
        public ButtonValues Values { get; }
        public KryptonContextMenu KryptonContextMenu { get; set; }
    }

    public class LabelValues
    {
        readonly Label owner;
        public LabelValues(Label owner) { this.owner = owner; }
        public string Text { get { return owner.Text; } set { owner.Text = value; } }
    }

    /// <summary>Sizes itself to its text.</summary>
    public class KryptonLabel : Label
    {
        public KryptonLabel()
        {
            Values = new LabelValues(this);
            AutoSize = true;
            ForeColor = Color.White;
            BackColor = Color.Transparent;
        }
        public LabelValues Values { get; }
        /// <summary>
        /// This is only stored. The library's label restyles itself by it.
        /// </summary>
        public LabelStyle LabelStyle { get; set; }
    }
}
