/*
 * A unit label whose CheckLevel returns true without calling the base check while
 * SupressCheckLevel is set, which is the default.
 */
namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
	public class SESubParaUnitLabel : ParaControlLibrary.SubParaUnitLabel
	{
		public bool _supressCheckLevel = true;
		public bool SupressCheckLevel
		{
			get { return _supressCheckLevel; }
			set { _supressCheckLevel = value; }
		}

		public override bool CheckLevel()
		{
			return this.SupressCheckLevel || base.CheckLevel();
		}
	}
}
