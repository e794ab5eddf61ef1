/*
 * Declares a control with no members beyond an empty constructor.
 */
using System.Windows;
using System.Windows.Controls;
using SafePLC.MVVM.View.Canvas.Adorners;

namespace SafePLC.MVVM.View.Canvas {
    class ConnectionManagerV : Control {
        public ConnectionManagerV() {
        }
    }
}
