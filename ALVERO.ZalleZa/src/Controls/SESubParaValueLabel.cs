/*
 * Value label whose level check always passes while SupressCheckLevel is true, its default;
 * setting it false hands the decision to the base class CheckLevel.
 */
using System.Windows.Forms;
using Vendor.DriveServiceTool.Applications;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Instruments;
using Vendor.DriveServiceTool.InstrumentsPool;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
	public class SESubParaValueLabel : SubParaValueLabel
	{
        public bool SupressCheckLevel
        {
            get { return _supressCheckLevel; }
            set { _supressCheckLevel = value; }
        }
        /// <summary>
        /// Short-circuits, so the base check only runs when suppression is off.
        /// </summary>
        public override bool CheckLevel()
        {
            return (this.SupressCheckLevel || base.CheckLevel());
        }

        /// <summary>
        /// Lokale Variable zu Property SupressCheckLevel
        /// </summary>
        public bool _supressCheckLevel = true;
	}
}
