/*
 * Shows or hides the print preview and is bound to Ctrl+P; the parameter, converted with
 * Convert.ToBoolean, chooses the direction. Showing stores the zoom of every sheet in visible
 * schemes included in the preview, sets them to 0.75 and builds the preview document. Hiding
 * clears the document, refreshes the active sheet and restores the stored zooms. The two arrays
 * are the only state kept between the calls.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Input;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document;
using Microsoft.Win32;
using SafePLC.MVVM.Model;
using SafePLC.Configuration;
using SafePLC.Core.Utilities;

namespace SafePLC.Core.Commands
{
    sealed class ShowPrintPreviewCommand : BaseCommand
    {
        private double[] _zooms;
        private SheetVM[] _zoomSheets;

        public ShowPrintPreviewCommand()
        {
            Gesture = new KeyGesture(Key.P, ModifierKeys.Control, LocalizationMgr.GetString("IDS_Key_Ctrl") + "+P");
        }

        protected override bool OnExecute(object parameter)
        {
            var show = Convert.ToBoolean(parameter);

            var schemes = ActiveDocument.Schemes.Cast<SchemeVM>()
                .Where(scheme => scheme.IsVisible && scheme.IsIncludedInPrintPreview);

            var sheets = schemes.SelectMany(scheme => scheme.ChildrenVM).ToList();

            if (show)
            {
                // Sheets and zooms are kept in parallel arrays, so _zooms[i] belongs to
                // _zoomSheets[i].
                _zoomSheets = sheets.Select(t => (SheetVM)t).ToArray();
                _zooms = _zoomSheets.Select(t => t.Zoom).ToArray();
                sheets.ForEach(t => ((SheetVM)t).Zoom = 0.75);
                MainVM.IsPrintPreviewVisible = true;
                Commands.CreatePreviewDocumentCommand.TryExecute(null);
            }
            else
            {
                MainVM.PrintPreviewDocument = null;
                MainVM.IsPrintPreviewVisible = false;
                ActiveSheet.RefreshVisualItems();
                // Restores the zooms of the sheets that were stored when the preview was shown.
                if (_zooms != null)
                {
                    // This runs only after a show has stored zooms; both arrays are then dropped,
                    // so a second hide restores nothing.
                    for (int i = 0; i < _zoomSheets.Length; i++)
                    {
                        _zoomSheets[i].Zoom = _zooms[i];
                    }

                    _zooms = null;
                    _zoomSheets = null;
                }
            }

            return true;
        }
    }
}
