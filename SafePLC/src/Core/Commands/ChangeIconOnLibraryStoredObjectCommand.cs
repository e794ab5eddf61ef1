/*
 * Lets the user replace the icon of a user-defined library object with a PNG, BMP or JPG image.
 * The chosen file is copied into the folder of the object's XML file, and the LibraryIcon
 * attribute in that XML is rewritten and saved. The old icon file is deleted when its name
 * differs, and the model property is updated. Every library view model that wraps the same object
 * then reloads its icon.
 */
using System;
using System.Linq;
using System.Text;
using SafePLC.MVVM.Model;
using Microsoft.Win32;
using System.IO;
using System.Windows;
using SafePLC.MVVM.ViewModel.Library;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document.Base;
using System.Xml.Linq;

namespace SafePLC.Core.Commands
{
    class ChangeIconOnLibraryStoredObjectCommand : BaseCommand
    {
        public ChangeIconOnLibraryStoredObjectCommand():base() { }

        /// <summary>
        /// Returns false for a null parameter and for objects that are not user objects; otherwise
        /// the base class decides.
        /// </summary>
        public override bool CanExecute(object parameter)
        {
            if (parameter == null)
            {
                return false;
            }

            var libStoredObject = (LibraryStoredObject)parameter;

            if (!libStoredObject.IsUserObject)
            {
                return false;
            }

            return base.CanExecute(parameter);
        }

        protected override bool OnExecute(object parameter)
        {
            LibraryStoredObject libStoredObject = (LibraryStoredObject)parameter;
            // The icon lives beside the object's XML file; a path with no directory part gives
            // null or empty and stops the command.
            var outFilePath = Path.GetDirectoryName(libStoredObject.Path);

            if (string.IsNullOrEmpty(outFilePath))
            {
                return false;
            }

            var oldIconFullPath = libStoredObject.GetIconFullPath();
            var oldIconName = Path.GetFileName(oldIconFullPath);

            if (string.IsNullOrEmpty(oldIconName))
            {
                return false;
            }

            OpenFileDialog saveIconDialog = new OpenFileDialog()
            {
                Title = LocalizationMgr.GetString("IDS_Select_Image", true),
                DefaultExt = "*.png|*.png",
                Filter = "*.png|*.png" +
                         "|*.bmp|*.bmp" +
                         "|*.jpg|*.jpg",
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures)
            };

            // ShowDialog returns a nullable bool; a cancelled dialog gives false, and no file has
            // been touched at that point.
            if (!saveIconDialog.ShowDialog().Value)
            {
                return false;
            }

            var iconFilePath = saveIconDialog.FileName;
            var iconNewName = Path.GetFileName(iconFilePath);

            if (string.IsNullOrEmpty(iconNewName))
            {
                return false;
            }

            try
            {
                File.Copy(iconFilePath, Path.Combine(outFilePath, iconNewName), true);

                // Read from xml and replace library icon, save file back
                XDocument xdoc = XDocument.Load(libStoredObject.Path);
                // Only the first element named after the object's ElementType is updated; without
                // it or its LibraryIcon attribute the XML is not saved.
                var element = xdoc.Descendants(libStoredObject.ElementType.ToString()).FirstOrDefault();
                if (element == null || element.Attribute("LibraryIcon") == null)
                {
                    return false;
                }

                element.Attribute("LibraryIcon").Value = iconNewName;
                xdoc.Save(libStoredObject.Path);


                // delete old icon and replace with new
                if (!string.Equals(oldIconName, iconNewName, StringComparison.OrdinalIgnoreCase))
                {
                    // Skipped when the names match ignoring case, because the overwriting copy
                    // above already replaced the old file and deleting it would remove the new
                    // icon.
                    File.Delete(oldIconFullPath);
                }
                libStoredObject.LibraryIcon = iconNewName;
            }
            catch (Exception ex)
            {
                // An IO or XML failure is shown to the user and reported as not executed; steps
                // done before it stay done.
                SafePlcApi.Current.SimpleDialogProvider.ShowMessageBox(ex.Message, "IDS_Error", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                return false;
            }

            // reload libraryObject icon
            var LibraryObjects = MainVM.DocVM.Library.GetAllLibraryObjectsVMs(SchemeTypeM.NotDefined, false, false).Where(obj => obj.LibObject == libStoredObject);

            // The filter above matches by reference to this exact stored object.
            foreach (var libraryObjectVM in LibraryObjects)
            {
                libraryObjectVM.ReloadIcon();
            }

            return true;
        }
    }
}
