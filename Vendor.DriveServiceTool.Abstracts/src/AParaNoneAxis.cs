using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// Klasse des virtuellen Gruppenparameters. 
	/// </summary>
	public class AParaNoneAxis : BParaGroup, IParaNoneAxis
    {
        /// <inheritdoc />
		public AParaNoneAxis(uint level, uint id, string textId) : base(level, id, textId)
        {
		}

        /// <inheritdoc />
		public AParaNoneAxis(uint id, string textId) : base(id, textId)
        {
		}

        /// <inheritdoc />
        public AParaNoneAxis(uint id)
            : this(id, id.ToString())
        {
		}

        /// <inheritdoc />
		public AParaNoneAxis(string textId) : base(textId)
        {
		}

		/// <summary>
		/// Default constructor
		/// </summary>
		public AParaNoneAxis()
		{
		}
    }
}
