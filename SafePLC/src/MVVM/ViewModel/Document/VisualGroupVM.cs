/*
 * Specializes the visual item view model for groups, whose logical counterpart is a LogicalGroupVM
 * that may own a sheet. It changes three behaviours: the browser shows the group's sheet as its
 * only child, connectors can be added one at a time with an optional connection type, and the
 * context menu gains an export-to-library entry ahead of the inherited entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using SafePLC.UserManagementAPI;
using SafePLC.Core;
using SafePLC.Core.Commands;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.ContextMenu;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel.Document
{
    internal class VisualGroupVM : VisualItemVM
    {
        public VisualGroupVM(VisualGroupM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview = false)
            : base(model, modelToViewModelMap, isPreview)
        {
        }

        public LogicalGroupVM LogicalGroupVM
        {
            get
            {
                // This is a hard cast. A logical element of another non-null type throws
                // InvalidCastException, while a missing logical element yields null.
                return (LogicalGroupVM)LogicalElementVM;
            }
        }

        public override ICollectionView ChildrenForBrowser
        {
            get
            {
                if(LogicalGroupVM != null && LogicalGroupVM.Sheet != null)
                {
                    // Wrapping the sheet in a one-item list makes the browser show the sheet
                    // instead of the inherited children. A new view is built on every read.
                    return CollectionViewSource.GetDefaultView(new List<object> { LogicalGroupVM.Sheet });
                }

                return base.ChildrenForBrowser;
            }
        }

        public VisualConnectorVM AddNewConnector(bool input, String type)
        {
            List<ObjectVM> conVMs = new List<ObjectVM>();
            // The base helper is asked for exactly one connector. A false return, or any count
            // other than one, gives null rather than a partial result.
            if(!AddConnectorsToChildrenArray(ref conVMs, 1, input, null, null))
            {
                return null;
            }

            if(conVMs.Count != 1)
            {
                return null;
            }

            VisualConnectorVM conVM = conVMs.OfType<VisualConnectorVM>().First();
            // A null or empty type leaves the new connector's connection type as it was created.
            if(!String.IsNullOrEmpty(type))
            {
                conVM.ConnectionType = type;              
            }

            return conVM;
        }

        protected override IEnumerable<IContextMenuItemVM> GetContextMenu(bool isForBrowser, bool deleteAllSelected)
        {            
            if(LogicalGroupVM != null)
            {
                // The export command receives the logical group's model as its parameter. The
                // parameterless item after it sits between this entry and the inherited ones.
                yield return new ContextMenuItemVM(LocalizationMgr.GetString("IDS_Export_To_Library"), SafePLC.Core.Commands.Commands.ExportToLibraryCommand, null, null) { CommandParameter = LogicalGroupVM.Model };
                yield return new ContextMenuItemVM();
            }

            foreach (IContextMenuItemVM item in base.GetContextMenu(isForBrowser, deleteAllSelected))
            {
                yield return item;
            }
        }
    }
}
