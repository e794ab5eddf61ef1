// Written for the gaps of 044 (used by 039, 062, 086 and through SuperContextMenuForForm by 021, 055):
// the panel that the "select instruments" menus show beside a context menu: one line a row,
// stacked in the order added, shown in a drop-down of its own.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vendor.DriveServiceTool.ParaControlBasics
{
    public class SuperContextMenu : UserControl
    {
        private ToolStripDropDown dropDown;

        public SuperContextMenu()
        {
            BackColor = SystemColors.ControlLightLight;
            Size = new Size(0, 0);
        }

        /// <summary>Removes (and disposes) all lines.</summary>
        public void Clear()
        {
            while (Controls.Count > 0)
            {
                Control c = Controls[0];
                Controls.RemoveAt(0);
                c.Dispose();
            }
            Size = new Size(0, 0);
        }

        /// <summary>Adds a line below the others; the menu grows to hold it.</summary>
        public void AddMenuLine(SuperContextMenuLineBasic line)
        {
            line.Location = new Point(0, Height);
            Controls.Add(line);
            Size = new Size(Math.Max(Width, line.Width), Height + line.Height);
            foreach (Control c in Controls)
                c.Width = Width;
        }

        /// <summary>Shows the lines in a drop-down where the given context menu stands (else at the mouse).</summary>
        public void ShowAsContextMenu(ContextMenuStrip contextMenu)
        {
            if (dropDown == null)
            {
                dropDown = new ToolStripDropDown { AutoClose = true, Padding = Padding.Empty };
                dropDown.Items.Add(new ToolStripControlHost(this) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false });
            }
            dropDown.Items[0].Size = Size;
            Point at = contextMenu != null && contextMenu.Visible ? contextMenu.Bounds.Location : Cursor.Position;
            dropDown.Show(at);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null)
            {
                dropDown.Items.Clear();
                dropDown.Dispose();
                dropDown = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>The base of a line of a SuperContextMenu: a row with its own background colour.</summary>
    public class SuperContextMenuLineBasic : UserControl
    {
        public SuperContextMenuLineBasic()
        {
            BackColor = SystemColors.ControlLightLight;
        }

        /// <summary>The colour the line paints itself in (title lines take a darker one).</summary>
        public Color BackgroundColor { get; set; } = SystemColors.ControlLightLight;
    }
}

namespace Vendor.DriveServiceTool.ParaControlBasics.Enumerations
{
    /// <summary>How an indicating instrument is drawn (stored by member number: keep the order).</summary>
    [Serializable]
    public enum ViewState
    {
        Gauge,
        Instrument,
        Instrument3D,
        DrawLabel
    }
}
