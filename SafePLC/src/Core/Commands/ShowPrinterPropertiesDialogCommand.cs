/*
 * Opens the Windows printer properties dialog for the printer chosen in a PrintDialog. When the
 * user confirms, the returned DEVMODE becomes a PrintTicket that is applied to both the dialog and
 * its print queue. OpenPrinterPropertiesDialog makes the native calls and leaves its result in
 * selectedPrintTicket for OnExecute to read. Any exception, including a parameter that is not a
 * PrintDialog, makes the command return false.
 */
using System;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Printing;
using System.Windows;
using SafePLC;
using SafePLC.Core.Utilities;
using System.Runtime.InteropServices;
using System.Drawing.Printing;

namespace SafePLC.Core.Commands
{
    class ShowPrinterPropertiesDialogCommand : BaseCommand
    {
        [DllImport("kernel32.dll")]
        static extern IntPtr GlobalLock(IntPtr hMem);
        [DllImport("kernel32.dll")]
        static extern bool GlobalUnlock(IntPtr hMem);
        [DllImport("kernel32.dll")]
        static extern bool GlobalFree(IntPtr hMem);
        [DllImport("winspool.Drv", CharSet = CharSet.Auto, SetLastError = true)]
        static extern int DocumentProperties(
                        IntPtr hwnd,
                        IntPtr hPrinter,
                        [MarshalAs(UnmanagedType.LPWStr)]
                        string pDeviceName,
                        IntPtr pDevModeOutput,
                        IntPtr pDevModeInput,
                        int fMode);
        /// <summary>
        /// Passed as the mode of the second DocumentProperties call; that call's return value is
        /// compared with IDOK, and its output buffer receives the chosen settings.
        /// </summary>
        const int DM_OUT_BUFFER = 14;

        /// <summary>
        /// Value returned by DocumentProperties when the user accepts the dialog.
        /// </summary>
        const int IDOK = 1;

        /// <summary>
        /// Print ticket built from the settings the user accepted in the last properties dialog.
        /// </summary>
        private PrintTicket selectedPrintTicket;

        protected override bool OnExecute(object parameter)
        {
            try
            {
                PrintQueue pQueue = ((PrintDialog)parameter).PrintQueue;
                string printerName = pQueue.FullName;

                IntPtr pHandle = (new WindowInteropHelper(System.Windows.Application.Current.MainWindow)).Handle;
                OpenPrinterPropertiesDialog(printerName, pHandle);
                if (selectedPrintTicket != null)
                {
                    ((PrintDialog)parameter).PrintTicket = selectedPrintTicket;
                    pQueue.UserPrintTicket = selectedPrintTicket;
                }
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        private void OpenPrinterPropertiesDialog(string printerName, IntPtr pHandle)
        {
            // Cleared first so that a cancelled dialog leaves no ticket from an earlier run, and
            // OnExecute then applies nothing.
            selectedPrintTicket = null;
            System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
            printerSettings.PrinterName = printerName;

            // GetHdevmode returns a global memory handle holding the printer's current DEVMODE.
            // Locking it gives the pointer used as the input settings.
            IntPtr hdev = printerSettings.GetHdevmode(printerSettings.DefaultPageSettings);
            IntPtr pDevMode = GlobalLock(hdev);
            // With no output buffer and mode 0, DocumentProperties returns the number of bytes the
            // output DEVMODE needs, which sizes devMode.
            int sizeNeeded = DocumentProperties(pHandle, IntPtr.Zero, printerSettings.PrinterName, IntPtr.Zero, pDevMode, 0);

            IntPtr devMode = Marshal.AllocHGlobal(sizeNeeded);
            int dialogResult = DocumentProperties(pHandle, IntPtr.Zero, printerSettings.PrinterName, devMode, pDevMode, DM_OUT_BUFFER);
            byte[] devModeBytes = null;
            // Only a confirmed dialog has its output copied, and the bytes are taken before the
            // buffer is freed below.
            if (dialogResult == IDOK)
            {
                devModeBytes = new byte[sizeNeeded];
                Marshal.Copy(devMode, devModeBytes, 0, sizeNeeded);
            }

            // The input handle is unlocked and freed and the output buffer is released, but only
            // after the settings objects have taken the output DEVMODE.
            GlobalUnlock(hdev);
            printerSettings.SetHdevmode(devMode);
            printerSettings.DefaultPageSettings.SetHdevmode(devMode);
            GlobalFree(hdev);
            Marshal.FreeHGlobal(devMode);

            if (devModeBytes != null)
            {
                // The converter turns the raw DEVMODE bytes into a ticket, using the highest print
                // schema version it supports.
                using (System.Printing.Interop.PrintTicketConverter converter = new System.Printing.Interop.PrintTicketConverter(printerName, System.Printing.Interop.PrintTicketConverter.MaxPrintSchemaVersion))
                {
                    selectedPrintTicket = converter.ConvertDevModeToPrintTicket(devModeBytes);
                }
            }
        }
    }
}
