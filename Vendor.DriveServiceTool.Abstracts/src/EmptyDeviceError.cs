using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// This is an empty implementation of the <see cref="IDeviceError"/> interface.
    /// </summary>
    public class EmptyDeviceError : ADeviceError
    {
        private uint _id;
        private uint _subId;
        private string _text;

        /// <summary>
        /// All arguments are optional, so an empty error has Id 0, SubId 0 and the base text.
        /// </summary>
        public EmptyDeviceError(uint id = 0, uint subId = 0, string text = null)
        {
            _id = id;
            _subId = subId;
            _text = text;
        }

        /// <summary>
        /// Gets the Id of the error
        /// </summary>
        public override uint Id
        {
            get { return _id; }
        }

        /// <summary>
        /// Gets the Subid in case of Baser9xx code or Warning code for SIGMA additional identification of a unique error.
        /// </summary>
        public override uint SubId
        {
            get { return _subId; }
        }
 
        /// <summary>
        /// Gets the Text 
        /// </summary>
        public override string Text
        {
            get 
            {
                // A null text falls back to the base class text; an empty string is returned as it
                // is.
                if (_text == null)
                    return base.Text;
                else return _text;
            }
        }
    }

 
}
