/*
 * Library entry that produces a diagnosis FunctionBlockM. Every creation path ignores the visual
 * data, element data, parents, insert point, preview flag and active master, and builds a
 * FunctionBlockM with its parameterless constructor. CreateInstances wraps that one instance in a
 * list, and no description content is returned.
 */
using System.Collections.Generic;
using System.Windows;
using SafePLC.Core.Configuration;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Model.Library.Abstractions;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.UserControl;

namespace SafePLC.MVVM.Model.Library.LibraryObjects
{
    class LibraryFunctionBlockDiagnosisTab : LibraryObject
    {
        /// <summary>
        /// Public entry with no context; it passes nulls because the protected overload uses none
        /// of its arguments.
        /// </summary>
        public ObjectM CreateInstance()
        {
            return CreateInstance(null, null, null, null);
        }

        protected override ObjectM CreateInstance(VisualData visualData, ElementData elementData, ObjectM logicalParent, SafePLC.MVVM.ViewModel.Document.LogicalDeviceVM activeMaster)
        {
            return new DeviceInterface.Diagnosis.FunctionBlockM();
        }

        public override IEnumerable<ObjectM> CreateInstances(LibraryProvider library, Point insertPoint, SchemeTypeM requestTo, bool preview, ObjectM logicalParent, ObjectM visualParent, ChildCategory childCat, SafePLC.MVVM.ViewModel.Document.LogicalDeviceVM activeMaster)
        {
 	        ObjectM instance = CreateInstance(null, null, null, null);
            return new List<ObjectM>() { instance };
        }

        public override System.Windows.FrameworkElement GetDescriptionContent()
        {
            return null;
        }
    }
}
