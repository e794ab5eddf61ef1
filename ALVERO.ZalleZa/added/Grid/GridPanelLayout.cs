// Written with the grid panels (UserControlGrid*, UserControlDigInput): their common layout, a column of
// translated captions beside the parameter controls, and the refresh their Work() does each second.
// The panels are internal: they are IDialogData (ParaSimpleAppli) that only Grid_Nsm and
// Grid_Settings_Voltage create, so the dialog manager, which creates every exported one, must not meet them.
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa.Controls;

[assembly: InternalsVisibleTo("SmartEnergy.Tests")]

namespace Vendor.DriveServiceTool.SE.ZalleZa.Grid
{
    internal static class GridPanelLayout
    {
        /// <summary>A numeric box of sub-parameter 0 of id.</summary>
        public static SESubParaNumericTextBox Numeric(uint id, string name)
        {
            return new SESubParaNumericTextBox { IdPara = id.ToString(), IdSubPara = "0", Name = name, Faktor = 1D, SupressCheckLevel = true, Dock = DockStyle.Fill };
        }

        /// <summary>A choice box of sub-parameter 0 of id.</summary>
        public static SubParaComboBox Combo(uint id)
        {
            return new SubParaComboBox { IdPara = id.ToString(), IdSubPara = "0", Name = "subParaComboBox" + id, Dock = DockStyle.Fill };
        }

        /// <summary>Caption and control pairs, one row each, captions translated by dic.</summary>
        public static TableLayoutPanel Rows(ICultureDictionary dic, params object[] captionsAndControls)
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Name = "tableLayoutPanelRows" };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            for (int i = 0; i + 1 < captionsAndControls.Length; i += 2)
            {
                string caption = (string)captionsAndControls[i];
                table.Controls.Add(new Label { Text = dic != null ? dic.Translate(caption) : caption, AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Top }, 0, i / 2);
                table.Controls.Add((Control)captionsAndControls[i + 1], 1, i / 2);
            }
            return table;
        }

        /// <summary>
        /// Binds the parameter controls under root to set and to the host's view: a panel added after the
        /// host's view got its set is not reached by that view's own binding.
        /// </summary>
        public static void Bind(Control root, IParaSet set, IParaView view)
        {
            foreach (Control c in ParaView.ChildControls(root))
            {
                SubParaControl control = c as SubParaControl;
                if (control != null)
                {
                    control.ParaView = view;
                    control.ParaSet = set;
                }
            }
            Refresh(root);
        }

        /// <summary>Reads and shows the device's value in every parameter control under root that the user is not editing.</summary>
        public static void Refresh(Control root)
        {
            foreach (Control c in ParaView.ChildControls(root))
            {
                IParaEditControl edit = c as IParaEditControl;
                if (edit != null)
                {
                    if (!edit.IsValueDirty && !c.ContainsFocus && edit.SubPara != null)
                    {
                        edit.UpdateValue(OnlineAccessPriority.eHighest);
                        edit.ShowValue(true);
                    }
                }
                else if (c is IParaControl)
                {
                    ((IParaControl)c).UpdateValue(OnlineAccessPriority.eHighest);
                    ((IParaControl)c).ShowValue();
                }
            }
        }
    }
}
