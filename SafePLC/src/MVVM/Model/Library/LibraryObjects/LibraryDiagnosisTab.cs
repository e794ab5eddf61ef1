/*
 * A library element that produces diagnosis tab models. The public CreateInstance and
 * CreateInstances both clone the stored ElementData with a CloneMgr and pass the copy to the
 * protected CreateInstance. That method builds a DiagnosisTabM from ProtocolXml, the copy and the
 * element's categories viewed as TableViewCategory. CreateInstances ignores the insert point,
 * parents, preview flag and child category, and always returns a one-item list.
 */
using System.Collections.Generic;
using System.Linq;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Xml;
using SafePLC.MVVM.Model.DeviceInterface.Diagnosis;
using SafePLC.MVVM.Model.Library.Categories;
using SafePLC.MVVM.ViewModel.Document;

namespace SafePLC.MVVM.Model.Library.LibraryObjects
{
    internal class LibraryDiagnosisTab : LibraryElement
	{


		#region properties
		public string ProtocolXml
		{
			get;
			set;
		}
		#endregion

		#region methods

        /// <summary>
        /// With new, this method hides the base CreateInstance, so it runs only when called through
        /// a LibraryDiagnosisTab reference.
        /// </summary>
        new public ObjectM CreateInstance()
        {
            CloneMgr cloneMgr = new CloneMgr(null, true);
            ElementData elementData = (ElementData)cloneMgr.Clone(ElementData);

            return CreateInstance(null, elementData, null, null);
        }

        // create instance from element data stored in library
        protected override ObjectM CreateInstance(VisualData visualData,
            ElementData elementData, ObjectM logicalParent, LogicalDeviceVM activeMaster)
        {
            // if missing element data, do not clone
            if(elementData == null)
                return null;

            // Categories that are not TableViewCategory keep their key but get a null value
            // through the as cast.
            Dictionary<string, TableViewCategory> categories = LibraryElementData.Categories.ToDictionary(pair => pair.Key, pair => pair.Value as TableViewCategory);

            return new DiagnosisTabM(ProtocolXml, elementData, categories);
        }

        public override IEnumerable<ObjectM> CreateInstances(MVVM.Model.LibraryProvider library, System.Windows.Point insertPoint,
                                                            SchemeTypeM requestTo, bool preview, ObjectM logicalParent, ObjectM visualParent, ChildCategory childCat, LogicalDeviceVM activeMaster)
        {
            CloneMgr cloneMgr = new CloneMgr(null, true);
            ElementData elementData = (ElementData)cloneMgr.Clone(ElementData);

            ObjectM objectM = CreateInstance(null, elementData, null, null);

            // The list holds a null entry when no element data was available to clone.
            return new List<ObjectM>() { objectM };
        }

        override public System.Windows.FrameworkElement GetDescriptionContent()
        {
            return null;
        }


        public void AddCategory(string key, TableViewCategory category)
        {
            LibraryElementData.AddCategory(key, category);
        }


        #endregion
	}
}
