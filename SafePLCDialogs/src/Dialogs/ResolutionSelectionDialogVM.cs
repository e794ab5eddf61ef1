/*
 * Chooses how a resolution is calculated. The content and title come from the linear or rotatory
 * variant named by the "AxisType" wrapper in ProvidedData. OpenNewWindowCommand opens a second
 * window of the same type holding the named calculation resource, driven by a
 * BaseResolutionCalculationDialogVM. When that window is accepted, its rounded Result is written
 * into the "Resolution" wrapper and this dialog closes with true, so the caller gets true.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SafePLCBase.Core.RelayCommands;
using SafePLCBase.Interfaces;

namespace SafePLCDialogs.Dialogs
{
    public class ResolutionSelectionDialogVM : BaseDialogVM
    {
        public SafePlcRelayCommand<string> OpenNewWindowCommand { get; private set; }
        /// <summary>
        /// Reads and writes through the IPropertyWrapper under "Resolution", so the value reaches
        /// the caller's object. A non-wrapper entry or a non-int value reads as 0, and writes to it
        /// are dropped.
        /// </summary>
        public int Resolution
        {
            get
            {
                var resTypeWrapper = (ProvidedData["Resolution"] as IPropertyWrapper);
                if (resTypeWrapper != null && resTypeWrapper.Value is int)
                    return (int) resTypeWrapper.Value;
                return 0;
            }
            set
            {
                var resTypeWrapper = (ProvidedData["Resolution"] as IPropertyWrapper);
                if (resTypeWrapper != null)
                    resTypeWrapper.Value = value;
            }
        }

        public ResolutionSelectionDialogVM()
        {
            OpenNewWindowCommand = new SafePlcRelayCommand<string>(OpenNewWindowExecute);
        }

        protected override ContentControl GetContent()
        {
            FrameworkElement resolutionSelectionDialog = null;
            // Without an AxisType wrapper no content is loaded and the null check below throws.
            // Any other AxisType string, null included, throws NotSupportedException.
            if (ProvidedData.ContainsKey("AxisType") && ProvidedData["AxisType"] is IPropertyWrapper)
            {
                var axisType = (ProvidedData["AxisType"] as IPropertyWrapper).Value as string;
                if (axisType == "Rotatory")
                {
                    resolutionSelectionDialog = SafePlcDialogsAdapter.GetResource("selection_of_calculation_rotatory_dialog") as FrameworkElement;
                }
                else if (axisType == "Linear")
                {
                    resolutionSelectionDialog = SafePlcDialogsAdapter.GetResource("selection_of_calculation_linear_dialog") as FrameworkElement;
                }
                else
                {
                    throw new System.NotSupportedException("AxisType must be either Rotatory or Linear!");
                }
            }

            if (resolutionSelectionDialog == null)
            {
                throw new System.NullReferenceException("Content must not be null!");
            }
            return new ContentControl
                       {
                           Content = resolutionSelectionDialog,
                           Style = SafePlcDialogsAdapter.GetStyle("PropertyDialogStyle")
                       };
        }

        /// <summary>
        /// base.BeforeOpen has already called GetContent, so a missing or unknown AxisType has
        /// thrown by this point. This step only binds the localized title.
        /// </summary>
        protected override bool BeforeOpen(System.Collections.Generic.IDictionary<string, object> providedData)
        {
            if (!base.BeforeOpen(providedData))
                return false;

            if (ProvidedData.ContainsKey("AxisType") && ProvidedData["AxisType"] is IPropertyWrapper)
            {
                var axisType = (ProvidedData["AxisType"] as IPropertyWrapper).Value as string;
                if (axisType == "Rotatory")
                {
                    // A resource reference keeps the title in step with the resource dictionary
                    // instead of copying the string once.
                    Window.SetResourceReference(Window.TitleProperty, "IDS_Resolution_Rotational_Measuring_Length");
                }
                else if (axisType == "Linear")
                {
                    Window.SetResourceReference(Window.TitleProperty, "IDS_Resolution_Linear_Measuring_Length");
                }
                else
                {
                    throw new System.NotSupportedException("AxisType must be either Rotatory or Linear!");
                }
            }
            return true;
        }

        /// <summary>
        /// dialogName comes as the command parameter and must name a XAML resource. GetResource
        /// throws if the resource can't be parsed, so the null check only catches an element that
        /// isn't a FrameworkElement.
        /// </summary>
        private void OpenNewWindowExecute(string dialogName)
        {
            // Creates a window of the same runtime type as the current one, which needs a public
            // parameterless constructor.
            var window = Activator.CreateInstance(Window.GetType()) as Window;
            if (window == null) return;
            var resolutionCalculationDialog = SafePlcDialogsAdapter.GetResource(dialogName) as FrameworkElement;
            if (resolutionCalculationDialog == null) return;

            window.Content = resolutionCalculationDialog;
            window.Owner = Window.Owner;
            window.Icon = Window.Icon;
            window.Title = Window.Title;
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            window.SizeToContent = SizeToContent.WidthAndHeight;
            window.MinWidth = 350;
            window.MinHeight = 350;
            // Replaces the copied title with a reference to the resource key held in the content's
            // Tag.
            window.SetResourceReference(Window.TitleProperty, resolutionCalculationDialog.Tag as string);

            // The calculation view model gets the same ProvidedData dictionary.
            var resolutionCalcuationDialogVm = new BaseResolutionCalculationDialogVM(window, ProvidedData);
            window.DataContext = resolutionCalcuationDialogVm;

            var result = window.ShowDialog();
            if (result != null && result.Value)
            {
                // Result is rounded half away from zero (2.5 gives 3) and stored through the
                // wrapper. Closing this window with true makes the outer OpenDialog return true.
                Resolution = (int)Math.Round(resolutionCalcuationDialogVm.Result, MidpointRounding.AwayFromZero);
                Window.DialogResult = true;
                Window.Close();
            }
        }
    }
}
