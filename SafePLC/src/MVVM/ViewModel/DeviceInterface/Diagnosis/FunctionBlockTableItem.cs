/*
 * Row item for a function block diagnosis table holding a symbolic address, an old symbolic
 * address, an optional 16-bit value and a description. Each of these four raises PropertyChanged
 * on every set, even when the value is unchanged, so bound cells refresh. PCnctr is a plain
 * property that raises nothing.
 */
namespace SafePLC.MVVM.ViewModel.DeviceInterface.Diagnosis
{
    using System.ComponentModel;

    public class FunctionBlockTableItem : INotifyPropertyChanged
    {
        #region Fields

        private string _symbAddress;
        private string _oldSymbAddress;
        /// <summary>
        /// Nullable so a row can have no value; null is the constructor default.
        /// </summary>
        private short? _value;
        private string _description;

        #endregion //Fields

        #region Contructor

        /// <summary>
        /// Every argument is optional; assigning through the properties raises change events, which
        /// have no subscribers yet at this point.
        /// </summary>
        public FunctionBlockTableItem(
            uint pCnctr = 0, 
            string symbAddress = null,
            string oldSymbAddress = null,
            short? value = null,
            string description = null)
        {
            PCnctr = pCnctr;
            SymbAddress = symbAddress;
            OldSymbAddress = oldSymbAddress;
            Value = value;
            Description = description;
        }

        #endregion //Contructor

        #region Properties

        /// <summary>
        /// Not change-notified, so bindings will not see later updates to it.
        /// </summary>
        public uint PCnctr { get; set; }
        public string SymbAddress
        {
            get { return _symbAddress; }
            set
            {
                _symbAddress = value;
                RaisePropertyChanged("SymbAddress");
            }
        }
        public string OldSymbAddress
        {
            get { return _oldSymbAddress; }
            set
            {
                _oldSymbAddress = value;
                RaisePropertyChanged("OldSymbAddress");
            }
        }
        public short? Value
        {
            get { return _value; }
            set
            {
                _value = value;
                RaisePropertyChanged("Value");
            }
        }
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                RaisePropertyChanged("Description");
            }
        }

        #endregion //Properties

        #region Help functions

        /// <summary>
        /// Overridable; the null check skips raising when nobody subscribes.
        /// </summary>
        protected virtual void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// PropertyChanged event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion //Help functions
    }
}
