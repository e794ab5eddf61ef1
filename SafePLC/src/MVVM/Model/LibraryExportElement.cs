using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using SafePLC.Aesthetic;
using SafePLC.Collections;
using SafePLC.Core;
using SafePLC.Core.RulesEngine;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Localization;
using SafePLC.MVVM.Model.Document;
using SafePLC.MVVM.Model.Document.Export;
using SafePLC.MVVM.Model.Library;
using SafePLC.MVVM.Model.Library.Categories;
using SafePLC.MVVM.Model.Library.Export;
using SafePLC.MVVM.Model.Schemes;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Export;
using UtilitiesInterfaces;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// A library element that creates export elements and holds the scripts reading data from
    /// configurations.
    /// </summary>
    class LibraryExportElement : LibraryElement
    {
        /// <summary>
        /// Get data from definition stored in a configuration. This definition must refer to the
        /// configuration name, the Name attribut must be used in a ConfigurationMapping to be maned with an other name.
        /// </summary>
        public List<GetDataFromConfigurationFunction> GetDataFromConfigurations { get; private set; }

        /// <summary>
        /// Write definition that is used in the PE xml file. LibraryLPIO_ / LibraryExportElement_ / LogicalPeripheral nodes.
        /// To be able ot export elements check ExportCommand, ExportTable etc.
        /// </summary>
        public WriteExportElementToPeXmlFunction WriteExportElementToPeXml { get; set; }

        public ExportTable Table { get; set; }

        public LibraryExportElement()
        {
            GetDataFromConfigurations = new List<GetDataFromConfigurationFunction>();
        }

        protected override ObjectM CreateInstance(VisualData visualData, ElementData elementData, ObjectM logicalParent, LogicalDeviceVM activeMaster)
        {
            // Only Version and the element data are used; visual data, parent and master are
            // ignored.
            return new ExportElementM(Version, elementData);
        }

        public override IEnumerable<ObjectM> CreateInstances(
            LibraryProvider library, Point insertPoint, SchemeTypeM requestTo, bool preview, 
            ObjectM logicalParent, ObjectM visualParent, ChildCategory childCat, LogicalDeviceVM activeMaster)
        {
            // The element data is cloned so each instance is independent of the library template
            // and of other instances.
            CloneMgr cloneMgr = new CloneMgr(null, true);
            ElementData eData = (ElementData)cloneMgr.Clone(ElementData);
            // Insert point, scheme and parents are ignored; exactly one instance is always
            // returned.
            ObjectM obj = CreateInstance(null, eData, null, null);
            return new List<ObjectM>() { obj };
        }        

        public void AddGetDataFromConfigurationFunction(GetDataFromConfigurationFunction function)
        {
            // Null is ignored, so a failed GetDataFromConfigurationFunction.Parse can be passed
            // straight in.
            if (function != null)
            {
                GetDataFromConfigurations.Add(function);
            }
        }
    }
}
