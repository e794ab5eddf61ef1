// Commands that Commands.cs creates and no first-commit file declares, written from their callers:
// the device context menu (Replace device), the document properties (device group) and the export
// of a compiled configuration's export elements.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Xml;
using SafePLC.Core.Configuration;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Export;
using SafePLCBase.Core.Utilities;

namespace SafePLC.Core.Commands
{
    /// <summary>
    /// Replaces a device (the parameter) with another library device of the same kind, dropped at
    /// the device's place; while it runs LogicalTreeVM replaces without asking.
    /// </summary>
    sealed class ReplaceDeviceCommand : BaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            var dev = parameter as LogicalDeviceVM;
            return dev != null && !dev.IsDummyDevice;
        }

        protected override bool OnExecute(object parameter)
        {
            var dev = parameter as LogicalDeviceVM;
            var libSystem = SafePlcApi.Current.LibraryProvider.LibrarySystem;
            if (dev == null || libSystem == null || libSystem.LibDictionary == null)
                return false;

            string currentId = dev.ModelAsElementObjectM.GetDefinition().Id;
            var candidates = libSystem.LibDictionary.Values.OfType<LibraryLogicalDevice>()
                .Where(d => d.Id != currentId && IsSameKind(d, dev)).ToList();
            if (!candidates.Any())
                return false;

            var sel = SafePlcApi.Current.SimpleDialogProvider.ShowSingleSelectionListBox("IDS_Replace_Device", "IDS_Replace_Device",
                candidates.Select(c => c.DisplayName ?? c.Id), 0);
            if (!sel.HasValue)
                return false;

            return DropInPlaceOf(dev, candidates[sel.Value].Id);
        }

        static bool IsSameKind(LibraryLogicalDevice def, LogicalDeviceVM dev)
        {
            if (dev.DevType == LogicalDeviceTypeM.Master)
                return def.CanBeMasterDevice();
            if (dev.DevType == LogicalDeviceTypeM.Slave)
                return def.CanBeSlaveDevice();
            return !def.CanBeMasterDevice() && !def.CanBeSlaveDevice();
        }

        /// <summary>Drops the library object on the device's sheet at the device's position.</summary>
        internal static bool DropInPlaceOf(LogicalDeviceVM dev, string libraryId)
        {
            var visual = dev.VisualElementsVM.FirstOrDefault(v => v.ParentSheetVM != null);
            if (visual == null)
                return false;
            var dropped = visual.ParentSheetVM.DoLibraryDrop(libraryId, new Point(visual.AbsLeft, visual.AbsTop), false);
            return dropped.Any();
        }
    }

    /// <summary>
    /// Switches the document to another device group (the parameter, its id): the library of the
    /// group is loaded and every device is replaced by its definition of that group.
    /// LogicalTreeVM reads JustReplacingDevice while it runs.
    /// </summary>
    sealed class ChangeDevGroupCommand : BaseCommand
    {
        public LogicalDeviceVM JustReplacingDevice { get; private set; }

        public override bool CanExecute(object parameter)
        {
            var doc = new ViewModelLocator().MainVM.DocVM;
            return doc != null && parameter is string && doc.DeviceGroupId != (string)parameter;
        }

        protected override bool OnExecute(object parameter)
        {
            var doc = ActiveDocument;
            var newGroup = parameter as string;
            if (doc == null || newGroup == null)
                return false;

            var devices = doc.LogicalTreeVM.GetAllDescendantsAs<LogicalDeviceVM>().Where(d => !d.IsDummyDevice)
                .Select(d => new { Device = d, Id = d.ModelAsElementObjectM.GetDefinition().Id }).ToList();

            doc.DeviceGroupId = newGroup;

            var libSystem = SafePlcApi.Current.LibraryProvider.LibrarySystem;
            string missing = "";
            try
            {
                // masters first, so that slaves find their new master
                foreach (var d in devices.OrderBy(d => d.Device.DevType == LogicalDeviceTypeM.Master ? 0 : 1))
                {
                    if (libSystem == null || !libSystem.ContainsLibraryObjectId(d.Id))
                    {
                        missing += d.Device.Name + "\n";
                        continue;
                    }
                    JustReplacingDevice = d.Device;
                    ReplaceDeviceCommand.DropInPlaceOf(d.Device, d.Id);
                }
            }
            finally
            {
                JustReplacingDevice = null;
            }

            if (missing.Length > 0)
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(LocalizationMgr.GetString("IDS_Device_Group_Changed_DocumentProps") + "\n\n" + missing,
                    "IDS_Attention", MessageBoxButton.OK, MessageBoxImage.Warning);
            return true;
        }
    }

    /// <summary>
    /// Writes the export elements of every master device (its library's PeXml writer and each
    /// export element's) into an XML file next to the project file.
    /// </summary>
    sealed class GenerateExportCommand : BaseCommand
    {
        public override bool CanExecute(object parameter)
        {
            var doc = new ViewModelLocator().MainVM.DocVM;
            return doc != null && doc.LogicalTreeVM.RealMasterDevicesVM.Any();
        }

        protected override bool OnExecute(object parameter)
        {
            string error = "";
            var doc = ActiveDocument;
            string basePath = string.IsNullOrEmpty(MainVM.CurrentFilePath) ? Path.Combine(Path.GetTempPath(), "SafePLC") : Path.ChangeExtension(MainVM.CurrentFilePath, null);

            foreach (var master in doc.LogicalTreeVM.RealMasterDevicesVM)
            {
                var xml = new XmlDocument();
                var root = xml.CreateElement("Export");
                root.SetAttribute("Device", master.Name);
                xml.AppendChild(root);

                var libDev = master.ModelAsElementObjectM.GetDefinition() as LibraryLogicalDevice;
                if (libDev != null && libDev.WriteToPeXml != null)
                {
                    PropertyEvaluator.FillInputsForGlobalFunction(master, libDev.WriteToPeXml, ref error);
                    libDev.WriteToPeXml.WriteExportElementToPeXml(master, xml, root, ref error);
                }
                foreach (var element in doc.GetAllDescendantsAs<ExportElementVM>())
                    element.WriteToPeXml(master, xml, root, ref error);

                xml.Save(basePath + "_" + master.Name + "_export.xml");
            }

            if (!string.IsNullOrEmpty(error))
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(error, "IDS_Attention", MessageBoxButton.OK, MessageBoxImage.Warning);
            return string.IsNullOrEmpty(error);
        }
    }
}
