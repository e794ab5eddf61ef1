// Stand-in for the setup windows' control library (assembly Customized_WpfControlLibrary), used by
// GlobalSetupManager: a title banner that moves its window, a system menu raising minimize /
// maximize / close, and a text button. Plain WPF controls; they compile here and run only on Windows.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Customized_WpfControlLibrary
{
    /// <summary>Title banner; pressing the mouse on it raises MoveWindow so the window can be dragged.</summary>
    public class CustomWindowBanner : Border
    {
        public event RoutedEventHandler MoveWindow;

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            MoveWindow?.Invoke(this, new RoutedEventArgs());
        }
    }

    /// <summary>Minimize, maximize/restore and close buttons of a window without system frame.</summary>
    public class CustomSystemMenu : StackPanel
    {
        readonly Button _maximize = new Button { Content = "\u25A1" };

        public CustomSystemMenu()
        {
            Orientation = Orientation.Horizontal;
            Button minimize = new Button { Content = "_" };
            Button close = new Button { Content = "X" };
            minimize.Click += (s, e) => MinimizeWindow?.Invoke(this, e);
            _maximize.Click += (s, e) => ToggleMaximizeWindow?.Invoke(this, e);
            close.Click += (s, e) => CloseWindow?.Invoke(this, e);
            Children.Add(minimize);
            Children.Add(_maximize);
            Children.Add(close);
        }

        public event RoutedEventHandler ToggleMaximizeWindow;
        public event RoutedEventHandler MinimizeWindow;
        public event RoutedEventHandler CloseWindow;

        /// <summary>The state of the owning window; the maximize button shows what a click does.</summary>
        public WindowState WindowState
        {
            get { return _windowState; }
            set
            {
                _windowState = value;
                _maximize.Content = value == WindowState.Maximized ? "\u2750" : "\u25A1";
            }
        }
        WindowState _windowState = WindowState.Normal;
    }

    /// <summary>A button with a text that raises ButtonClicked.</summary>
    public class CustomTextButton : Button
    {
        public event RoutedEventHandler ButtonClicked;

        protected override void OnClick()
        {
            base.OnClick();
            ButtonClicked?.Invoke(this, new RoutedEventArgs());
        }
    }
}
