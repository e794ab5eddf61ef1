// Written for the gap UserControlDigInput: the panel that Grid_Nsm shows when the power reduction is
// driven by digital inputs.
using System;
using System.Drawing;
using System.Windows.Forms;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.SE.ZalleZa.Controls;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Grid
{
    /// <summary>
    /// Page for the power reduction by digital inputs: one LED for each of the four reduction stages,
    /// lit while a digital input is given that stage's function (bits 27..30 of PARA_DISP_UINT32[1], the
    /// bits by which Grid_Nsm chooses this page), the stage the device applies (ACT_GRID_PWRREDDIGSTATE)
    /// and the single-trigger setting (GRID_PWRREDDIG_SINGLETRIG).
    /// </summary>
    internal class UserControlDigInput : ParaSimpleAppli
    {
        private const int FirstStageBit = 27;
        private static readonly Color LedGreenOff = Color.DarkSeaGreen;
        private static readonly Color LedGreenOn = Color.Lime;

        private readonly IParaSet _paraSet;
        private readonly ParaView paraView1;
        private readonly SELed[] _stageLeds = new SELed[4];

        /// <summary>The empty panel, as the plug-in's dialog manager creates each of its views when it registers them.</summary>
        public UserControlDigInput() { }

        public UserControlDigInput(IParaSet set, ICultureDictionary dic)
        {
            Name = "UserControlDigInput";
            _paraSet = set;
            paraView1 = new ParaView { Name = "paraView1", Visible = false };
            var state = GridPanelLayout.Numeric(ParaID.ACT_GRID_PWRREDDIGSTATE, "seSubParaNumericTextBoxState");
            state.TextBox.ReadOnly = true;
            var rows = new object[2 * 6];
            for (int i = 0; i < 4; i++)
            {
                _stageLeds[i] = new SELed { Name = "seLed_Stage" + (i + 1), LedColor1 = LedGreenOff, Anchor = AnchorStyles.Left };
                rows[2 * i] = string.Format(dic != null ? dic.Translate("power reduction stage {0}") : "power reduction stage {0}", i + 1);
                rows[2 * i + 1] = _stageLeds[i];
            }
            rows[8] = "actual power reduction stage";
            rows[9] = state;
            rows[10] = "single trigger";
            rows[11] = GridPanelLayout.Numeric(ParaID.GRID_PWRREDDIG_SINGLETRIG, "seSubParaNumericTextBoxSingleTrig");
            Controls.Add(GridPanelLayout.Rows(dic, rows));
            Controls.Add(paraView1);
            paraView1.ParaSet = set;
            ParaView = paraView1;
            paraView1.ParentControl = this;
            Work();
        }

        /// <summary>Called each second by Grid_Nsm: lights the LEDs of the stages given to an input and shows the device's values.</summary>
        public void Work()
        {
            try
            {
                uint func = (uint)_paraSet.Parameter(ParaID.PARA_DISP_UINT32)[1].DirectAsUnsigned;
                for (int i = 0; i < _stageLeds.Length; i++)
                    _stageLeds[i].LedColor1 = (func & (1u << (FirstStageBit + i))) != 0 ? LedGreenOn : LedGreenOff;
                GridPanelLayout.Refresh(this);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
    }
}
