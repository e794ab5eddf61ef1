/*
 * Runs an action on the thread that owns a control: queued without waiting when called from
 * another thread, otherwise run at once.
 */
using System;
using System.Windows.Forms;
using Vendor.DriveServiceTool.Abstracts;


namespace Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses
{
  public static class ControlExtensions
    {
        public static void UIThread(this Control @this, Action code)
        {
            if (@this.InvokeRequired)
            {
                @this.BeginInvoke( code );
                return;
            }
            code.Invoke();
        }
    }
}
