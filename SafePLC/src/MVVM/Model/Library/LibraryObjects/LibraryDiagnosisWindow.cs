/*
 * Library element that produces a diagnosis model. Each entry point clones the stored ElementData
 * with a fresh CloneMgr, so every instance gets its own copy, then builds a DiagnosisM from that
 * copy, with this element's children passed as tab definitions. Visual data, the parent and the
 * active master play no part.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using SafePLC.Core;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Model.Library;

using SafePLC.MVVM.Model.Library.LibraryObjects.Core;
using SafePLC.MVVM.Model.Library.Resources;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model.Library.LibraryObjects
{
    internal class LibraryDiagnosisWindow : LibraryElement
    {
        public int RefreshInterval { get; set; } // in ms

        public ObjectM CreateInstance()
        {
            CloneMgr cloneManager = new CloneMgr(null, true);
            var elementData = (ElementData)cloneManager.Clone(this.ElementData);

            return CreateInstance(null, elementData, null, null);
        }

        protected override ObjectM CreateInstance(VisualData visualData, ElementData elementData, ObjectM logicalParent, LogicalDeviceVM activeMaster)
        {
            // With no ElementData no instance is built, and CreateInstances then returns a list
            // holding one null.
            if (elementData == null)
                return null;

            return new DeviceInterface.Diagnosis.DiagnosisM(elementData, Children.ToArray());
        }

        /// <summary>
        /// Position, scheme, preview and parent arguments are not used; the result always has
        /// exactly one entry.
        /// </summary>
        public override IEnumerable<ObjectM> CreateInstances(LibraryProvider library, Point insertPoint, SchemeTypeM requestTo, bool preview, ObjectM logicalParent, ObjectM visualParent, ChildCategory childCat, LogicalDeviceVM activeMaster)
        {
            CloneMgr cloneManager = new CloneMgr(null, true);
            var elementData = (ElementData)cloneManager.Clone(this.ElementData);

            ObjectM diagnosis = CreateInstance(null, elementData, null, null);
            return new List<ObjectM>() { diagnosis };
        }

        public override FrameworkElement GetDescriptionContent()
        {
            return null;
        }
    }
}
