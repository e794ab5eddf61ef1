/*
 * View model for a logical title. Its name, date and path setters write to LogicalTitleM and then
 * tell every visual title item to refresh that property. When attached to a parent, it copies the
 * root document's name, save date and file path into these properties. Visual title items are made
 * by cloning the model's pattern. SetVisualChildPattern stores a detached clone.
 * InsertVisualsIntoSheets places a new clone on each chosen sheet that has no title item yet.
 * Pasting the title triggers that insertion for the whole document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SafePLC.MVVM.Model;
using GalaSoft.MvvmLight.Command;
using SafePLC.MVVM.ViewModel.Control;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.Core;
using System.Windows;
using DeviceInterface;
using SafePLC.Core.Utilities;

namespace SafePLC.MVVM.ViewModel.Document
{
    class LogicalTitleVM : LogicalElementVM
    {
        #region Properties
        /// <summary>
        /// Gets a pattern visual child that is used for creating copies when inserting new visual as child.
        /// </summary>
        public VisualTitleItemM VisualChildPatternM
        {
            get { return ModelAsLogicalTitleM.VisualChildPattern; }
        }

        public string ProjectName
        {
            get { return ((LogicalTitleM)Model).ProjectName; }
            set
            {
                ((LogicalTitleM)Model).ProjectName = value;
                
                // Each visual title shows these values, so each one is notified under the same
                // property name after the model changes.
                foreach (VisualElementVM visTitleVM in VisualElementsVM)
                    visTitleVM.RaisePropertyChangedPublic("ProjectName");
            }
        }

        public DateTime? Date
        {
            get { return ((LogicalTitleM)Model).Date; }
            set
            {
                ((LogicalTitleM)Model).Date = value;

                foreach (VisualElementVM visTitleVM in VisualElementsVM)
                    visTitleVM.RaisePropertyChangedPublic("Date");
            }
        }

        public string FilePath
        {
            get { return ((LogicalTitleM)Model).FilePath; }
            set
            {
                ((LogicalTitleM)Model).FilePath = value;

                foreach (VisualElementVM visTitleVM in VisualElementsVM)
                    visTitleVM.RaisePropertyChangedPublic("FilePath");
            }
        }
        /// <summary>
        /// Throws InvalidCastException if the wrapped model is not a LogicalTitleM; the other
        /// properties rely on the same cast.
        /// </summary>
        public LogicalTitleM ModelAsLogicalTitleM
        {
            get { return (LogicalTitleM)Model; }
        }
        #endregion
        public LogicalTitleVM(SafePLC.MVVM.Model.LogicalElementM model, Dictionary<SafePLC.Core.ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview)
            : base(model, modelToViewModelMap, isPreview)
        {}

        public void SetVisualChildPattern(VisualTitleItemVM patternVM)
        {
            // The chosen item is removed from its logical element's visuals if it is placed there,
            // and the model keeps an independent clone as the pattern.
            if (patternVM.LogicalElementVM.VisualItemsVM.Contains(patternVM))
                patternVM.LogicalElementVM.RemoveVisualChild(patternVM);

            var mgr = new CloneMgr(null, true); 
            ModelAsLogicalTitleM.VisualChildPattern = (VisualTitleItemM)mgr.Clone(patternVM.Model);
        }

        /// <summary>
        /// Inserts children to all the given sheets. Those sheets that are already preset are not changed.
        /// If onlyIntoTheseSheets param is null all the sheets in visual tree are used.
        /// </summary>
        /// <param name="onlyIntoTheseSheets">If null all the sheets in visual tree are used.</param>
        public void InsertVisualsIntoSheets(DocumentVM docVM, IEnumerable<SheetVM> onlyIntoTheseSheets = null)
        {
            // Nothing is inserted without a document or without a pattern.
            if (docVM == null) return;

            if (VisualChildPatternM != null)
            {
                List<SheetVM> sheetsToInitialize = new List<SheetVM>();

                // Without an explicit list, only sheets that are direct children of the visual
                // tree's top-level groups are considered.
                if (onlyIntoTheseSheets != null)
                    sheetsToInitialize = onlyIntoTheseSheets.ToList();
                else
                    foreach (var groupVM in docVM.VisualTreeVM.ChildrenVMReadOnly)
                        sheetsToInitialize.AddRange( groupVM.ChildrenVMReadOnly.OfType<SheetVM>() );
                
                foreach (SheetVM sheetVM in sheetsToInitialize)
                {
                    // Sheets that already contain any visual title item are left as they are, so
                    // repeated calls do not add duplicates.
                    if (!sheetVM.ChildrenVMReadOnly.OfType<VisualTitleItemVM>().Any())
                    {
                        // The new visual is attached to this logical title before the sheet
                        // refreshes its title with it.
                        var visualChild = GetNewVisualChild();
                        sheetVM.RefreshVisualTitle(visualChild);
                    }
                }
            }
        }

        protected override void OnAttachedToParent()
        {
            base.OnAttachedToParent();

            var doc = RootDocument;
            if (doc != null)
            {
                // Going through the properties records undo steps in the model and refreshes any
                // existing visual titles.
                ProjectName = doc.Name;
                Date = doc.SavedOnDate;
                FilePath = doc.SavedToFileFullPath;
            }
        }

        public override void OnPasted()
        {
            base.OnPasted();

            var doc = RootDocument;
            // After a paste, every sheet in the document that lacks a title receives one.
            if (doc != null)
                InsertVisualsIntoSheets(doc);

        }

        private VisualTitleItemVM GetNewVisualChild()
        {
            // Without a pattern no visual can be made; InsertVisualsIntoSheets checks this too
            // before calling.
            if (VisualChildPatternM == null) return null;
            CloneMgr mgr = new CloneMgr(null, true);

            VisualTitleItemM visChildM = mgr.Clone(VisualChildPatternM) as VisualTitleItemM;
            // The new view model gets its own empty model-to-view-model map and is created as a
            // non-preview item.
            VisualTitleItemVM visChildVM = new VisualTitleItemVM(visChildM, new Dictionary<ICloneableObj, IObjectVM>(), false);

            //Update properties that are present in VisTitleM.
            visChildVM.UpdateProperties(false);

            // The child is registered under this logical title before being returned, so the
            // caller receives an already attached item.
            AddVisualChild(visChildVM);
            return visChildVM;
        }
    }
}
