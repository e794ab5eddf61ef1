namespace Vendor.DriveServiceTool.SE.ZalleZa.Controls
{
using Vendor.DriveServiceTool.ParaControlLibrary;

/// <summary>
/// SESubParaComboBox
/// </summary>
	public class SESubParaComboBox : SubParaComboBox
	{
        /// <summary>
        /// _supressCheckLevel
        /// </summary>
        public bool _supressCheckLevel = true;

        /// <summary>
        /// Gets or sets a value indicating whether SupressCheckLevel
        /// </summary>
        public bool SupressCheckLevel
        {
            get
            {
                return this._supressCheckLevel;
            }

            set
            {
                this._supressCheckLevel = value;
            }
        }

        /// <summary>
        /// CheckLevel
        /// </summary>
        /// <returns>
        /// A <see cref="bool"/>
        /// </returns>
        public override bool CheckLevel()
        {
            // Short-circuits: with SupressCheckLevel true, which is the default, base.CheckLevel
            // is never called and the combo box counts as permitted.
            return this.SupressCheckLevel || base.CheckLevel();
        }

	}
}
