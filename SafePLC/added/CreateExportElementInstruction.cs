// The library code's CreateExportElement instruction, which BaseCode parses and no first-commit
// file declares; written after LoadItemInstruction: it makes an export element of the library
// object LibraryObjectId and puts its view model into the inputs under Id.
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Xml.Linq;
using SafePLC.Core;
using SafePLC.Core.Xml;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Turns a CreateExportElement node into an instruction and, when run, builds an export element
    /// from a library object. Parse reads the library object id and an optional Id, and puts that
    /// Id into inputs with a null value. Evaluate later looks up the library object, creates the
    /// element, wraps it in a view model and puts it under the same key. Each failure adds an error
    /// line and returns null.
    /// </summary>
    internal class CreateExportElementInstruction : BaseInstruction
    {
        private string _id;
        private string _libraryObjectId;

        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            var libObj = SafePlcApi.Current.LibraryProvider.GetLibraryObject(_libraryObjectId);
            // Any object that is missing or of another library type stops here.
            if (!(libObj is LibraryExportElement))
            {
                AddErrorLine(ref error, "Cannot find export library object for library object id: " + _libraryObjectId + ".");
                return null;
            }

            // Instances may come back as null or as several objects; only the first ExportElementM
            // among them is used.
            var instances = ElementObjectM.CreateInstances(_libraryObjectId, default(Point), SchemeTypeM.Functional, false);
            var exportM = instances == null ? null : instances.OfType<SafePLC.MVVM.Model.Document.Export.ExportElementM>().FirstOrDefault();
            if (exportM == null)
            {
                AddErrorLine(ref error, "Cannot create export element of library object with id: " + _libraryObjectId + ".");
                return null;
            }

            var exportVM = ObjectVM.CreateInstance(exportM, null, new Dictionary<ICloneableObj, IObjectVM>());
            // With no Id, the view model is returned but not stored in inputs.
            if (!string.IsNullOrEmpty(_id))
                inputs[_id] = exportVM;
            return exportVM;
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            var ret = new CreateExportElementInstruction();
            ret.NodeLocationInfo = parentNode.GetLocationInfo();
            XAttribute libAttr = parentNode.Attribute("LibraryObjectId");
            // A non-blank attribute wins; otherwise the trimmed element text is used, so
            // <CreateExportElement>X</CreateExportElement> gives "X".
            ret._libraryObjectId = libAttr != null && !string.IsNullOrWhiteSpace(libAttr.Value) ? libAttr.Value.Trim() : parentNode.Value.Trim();
            if (string.IsNullOrEmpty(ret._libraryObjectId))
            {
                ret.AddErrorLine(ref error, "CreateExportElement instruction without LibraryObjectId.");
                return null;
            }
            XAttribute idAttr = parentNode.Attribute("Id");
            if (idAttr != null && !string.IsNullOrWhiteSpace(idAttr.Value))
            {
                ret._id = idAttr.Value.Trim();
                // The key holds null until Evaluate sets it to the view model.
                inputs[ret._id] = null;
            }
            return ret;
        }
    }
}
