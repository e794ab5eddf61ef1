using System;
using System.Windows;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace SafePLC.Core.ClipboardUtilities
{
  /// <summary>
  /// A hidden form used only for its window handle, so it can join the Win32 clipboard viewer chain
  /// and receive its messages.
  /// </summary>
  internal class ClipboardMonitor : System.Windows.Forms.Form 
  {
    #region Fields
    private static ClipboardMonitor _current;

    private static IntPtr _nextClipboardViewer;
    private bool _isRegistered;
    #endregion

    #region Static Methods (only Win)
    // First we have to launch the SetClipboardViewer function to warn 
    // other applications we want to be available within the clipboard chain

    [DllImport("User32.dll")]
    protected static extern int SetClipboardViewer(int hWndNewViewer);

    // Then we need ChangeClipboardChain to remove our application from the clipboard chain

    [DllImport("User32.dll", CharSet = CharSet.Auto)]
    protected static extern bool ChangeClipboardChain(IntPtr hWndRemove, IntPtr hWndNewNext);

    [DllImport("user32.dll", CharSet = CharSet.Auto)]

    // Send Msg allow us to send a Windows Message to another window.

    protected static extern int SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);

    #endregion
    #region C-Tor
      public ClipboardMonitor()
      {

      }

      public static ClipboardMonitor Current
      {
        get
        {
          // Created lazily on first use; registration always uses this shared instance's handle.
          return _current ?? (_current = new ClipboardMonitor());
        }
      }
    #endregion
    #region Props

    public bool IsRegistered
    {
      get
      {
       return  _isRegistered;
      }
      set
      {
        // Guards against joining the chain twice or leaving it when not in it, either of which
        // would corrupt the chain.
        if (_isRegistered == value) return;
        if (value)
        {
          // SetClipboardViewer returns the previous first viewer, which must receive every message
          // this window forwards.
          _nextClipboardViewer = (IntPtr)SetClipboardViewer((int)ClipboardMonitor.Current.Handle);
        }
        else
        {
          // Leaving hands our successor to the window before us, so the rest of the chain stays
          // linked.
          ChangeClipboardChain(ClipboardMonitor.Current.Handle, _nextClipboardViewer);
        }
        _isRegistered = value;
      }
    }

    #endregion
    #region Events

    public event EventHandler ClipboardChanged;
    #endregion
    #region Methods (Override)

    protected override void WndProc(ref System.Windows.Forms.Message m)
    {
      // defined in winuser.h
      const int WM_DRAWCLIPBOARD = 776;
      const int WM_CHANGECBCHAIN = 781;

      switch (m.Msg)
      {
        // The WM_DRAWCLIPBOARD message is sent to the first window 
        // in the clipboard viewer chain when the content of the 
        // clipboard changes. This enables a clipboard viewer 
        // window to display the new content of the clipboard. 

        case WM_DRAWCLIPBOARD:
          // Messages are still forwarded when unregistered or without subscribers so later viewers
          // keep receiving notifications.
          if (_isRegistered && ClipboardChanged != null)
          {
            ClipboardChanged(this,EventArgs.Empty);
          }
          SendMessage(_nextClipboardViewer, m.Msg, m.WParam, m.LParam);
          break;

        // The WM_CHANGECBCHAIN message is sent to the first window 
        // in the clipboard viewer chain when a window is being 
        // removed from the chain. 

        case WM_CHANGECBCHAIN:
          // If our successor is the window leaving, its own successor (LParam) becomes ours;
          // otherwise the notice is passed down the chain.
          if (m.WParam == _nextClipboardViewer)
          {
            _nextClipboardViewer = m.LParam;
          }
          else
          {
            SendMessage(_nextClipboardViewer, m.Msg, m.WParam, m.LParam);
          }
          break;

        default:
          base.WndProc(ref m);
          break;
      }
    }

    #endregion
  }
}
