/*
 * Displays one row of a setpoint table. The constructor that takes an index and a parameter set
 * builds the designer layout, then binds each control to the sub-parameter at that index of the
 * matching parameter id. The header label shows the index. Lookup errors are caught and reported
 * as warnings, so a failure partway through leaves the remaining controls unbound while the
 * control is still created.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;




namespace Vendor.DriveServiceTool.SO8.ServoPump.Visualization
{
    public partial class SetpointTableElement : UserControl
    {
        private ISubPara localControlParameter;
        public SetpointTableElement()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each value is passed to paraSet.Parameter as an id and matches the IdPara string set in
        /// the designer, for example HYD_TabRef 2857 for subParaTextBox1 and subParaUnitLabel1.
        /// </summary>
        public enum ParameterList
        {
            HYD_TabRef = 2857,
            HYD_TabdRef = 2858,
            HYD_Tabd2Ref = 2859,
            HYD_TabConMode = 2860,
            HYD_Tab_Crl = 2863,
            HYD_TabWaitTime = 2864,
            HYD_TabNextIdx = 2865,
            HYD_TabAltIdx = 2866,
            HYD_TabCondType = 2867,
            HYD_TabCondVal = 2868,
        }

        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent has created the controls
        /// before init assigns their SubPara.
        /// </summary>
        public SetpointTableElement(uint subParaIndex, ref IParaSet paraSet)
            : this()
        {
            init(subParaIndex, ref paraSet);
        }

        private void init(uint subParaIndex, ref IParaSet paraSet)
        {
            SetSetpointTable(subParaIndex, ref paraSet);
        }

        public ISubPara LocalControlParameter
        {
            get
            {
                return localControlParameter;
            }
            set
            {
                localControlParameter = value;
            }
        }

        private void GetActualDevice()
        {
        }

        private void GetParaSet()
        {
        }

        private void SetSetpointTable(uint subParaIndex, ref IParaSet paraSet)
        {
            try
            {
                label18.Text = subParaIndex.ToString();

                // The wait-time box is flushed before its SubPara is replaced further down.
                subParaFullTextBox20.FlushValue();

                // Every lookup uses the same row, so index 3 binds sub-parameter 3 of ids 2857
                // through 2868. Each text box and its unit label share one sub-parameter, so value
                // and unit come from the same entry.
                subParaComboBox4.SubPara = paraSet.Parameter((uint)ParameterList.HYD_TabConMode)[subParaIndex];
                subParaTextBox1.SubPara = paraSet.Parameter((uint)ParameterList.HYD_TabRef)[subParaIndex];
                subParaUnitLabel1.SubPara = paraSet.Parameter((uint)ParameterList.HYD_TabRef)[subParaIndex];
                subParaTextBox2.SubPara = paraSet.Parameter((uint)ParameterList.HYD_TabdRef)[subParaIndex];
                subParaUnitLabel2.SubPara = paraSet.Parameter((uint)ParameterList.HYD_TabdRef)[subParaIndex];
                subParaTextBox3.SubPara = paraSet.Parameter((uint)ParameterList.HYD_Tabd2Ref)[subParaIndex];
                subParaUnitLabel3.SubPara = paraSet.Parameter((uint)ParameterList.HYD_Tabd2Ref)[subParaIndex];
                subParaProviderPanel1.SubPara = paraSet.Parameter((uint)ParameterList.HYD_Tab_Crl)[subParaIndex];
                subParaFullTextBox20.SubPara = paraSet.Parameter((uint)ParameterList.HYD_TabWaitTime)[subParaIndex];
                subParaFullTextBox2.SubPara = paraSet.Parameter((uint)ParameterList.HYD_TabNextIdx)[subParaIndex];
                subParaFullTextBox4.SubPara = paraSet.Parameter((uint)ParameterList.HYD_TabAltIdx)[subParaIndex];
                subParaFullTextBox6.SubPara = paraSet.Parameter((uint)ParameterList.HYD_TabCondType)[subParaIndex];
                subParaFullTextBox8.SubPara = paraSet.Parameter((uint)ParameterList.HYD_TabCondVal)[subParaIndex];
            }
            catch (Exception e)
            {
                // The warning goes to the shared message collection instead of propagating, so the
                // constructor still returns.
                BService.Instance.MessageCollection.AddWarning(e);
            }
        }
    }
}
