using System.Windows;
using System.Windows.Input;

namespace SafePLCApp.Core
{
    /// <summary>
    /// KeyBinding that takes its command and gesture from a bindable command reference.
    /// </summary>
    /// <seealso cref="System.Windows.Input.KeyBinding" />
    class KeyBindingEx : KeyBinding
    {
        /// <summary>
        /// The command reference property
        /// </summary>
        public static readonly DependencyProperty CommandReferenceProperty =
            DependencyProperty.Register("VmCommand", typeof(SafePLC.Core.Commands.IBaseCommand), typeof(KeyBindingEx), new PropertyMetadata(new PropertyChangedCallback(OnCommandReferenceChanged)));

        /// <summary>
        /// Execute on command changed.
        /// </summary>
        /// <param name="d">The dependency object.</param>
        /// <param name="e">E property values.</param>
        private static void OnCommandReferenceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Fires when VmCommand is set; e.NewValue may be null, in which case only the
            // command is cleared.
            var _this = (KeyBindingEx)d;
            var commandReference = (SafePLC.Core.Commands.IBaseCommand)e.NewValue;
            _this.Command = commandReference;
            // Keeps any gesture already set on the binding when the command supplies none.
            if (commandReference != null && commandReference.Gesture != null)
                _this.Gesture = commandReference.Gesture;
        }

        /// <summary>
        /// Gets or sets the command reference.
        /// </summary>
        /// <value>
        /// The command reference.
        /// </value>
        public SafePLC.Core.Commands.IBaseCommand CommandReference
        {
            // Reads the property registered as "VmCommand", so XAML bindings must use that
            // registered name.
            get { return (SafePLC.Core.Commands.IBaseCommand)this.GetValue(CommandReferenceProperty); }
            set { this.SetValue(CommandReferenceProperty, value); }
        }
    }
}
