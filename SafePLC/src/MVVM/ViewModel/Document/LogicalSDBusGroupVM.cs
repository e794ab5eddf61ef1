/*
 * View model of an SD bus group: a logical item that owns its own sheet. The constructor takes the
 * sheet view model from the model-to-view-model map or creates it. Reference resolution, loading,
 * language change, lookup, property updates and pasting are then passed on to the sheet. Dropping
 * the group attaches the sheet under the document's SD bus groups scheme child. After a drop, a
 * reorder or a change of children, UpdateDynPropsWithAddresses renumbers slave addresses across
 * every sibling group of the parent device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.CommandWpf;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel.Document
{
	class LogicalSDBusGroupVM : LogicalItemVM, ISheetOwnerVM
	{
		readonly SheetVM _sheet; // Related sheet
		public SheetVM Sheet { get { return _sheet; } }

		#region Constructors
		public LogicalSDBusGroupVM(LogicalSDBusGroupM model, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap, bool isPreview) : base(model, modelToViewModelMap, isPreview)
		{
			// Preview instances get no sheet, so Sheet stays null and every step below that needs
			// it is skipped.
			if (isPreview)
				return;
			LogicalSDBusGroupM logicalSDBusElementM = model;
			// Reuses a sheet view model the map already holds for this model; otherwise creates
			// one with this group as owner.
			_sheet = modelToViewModelMap != null && modelToViewModelMap.ContainsKey(logicalSDBusElementM.SheetM) ? modelToViewModelMap[logicalSDBusElementM.SheetM] as SheetVM : CreateInstance(logicalSDBusElementM.SheetM, this, modelToViewModelMap) as SheetVM;
		}
		#endregion

		#region Public Properties
		public override string DefaultNameIDS
		{
			get
			{
				return "IDS_SD_Bus_Group";
			}
		}
		public LogicalSDBusGroupM ModelAsLogicalSDBusGroupM
		{
			get
			{
				return (LogicalSDBusGroupM)Model;
			}
		}
		public override Type[] SupportedChildTypes
		{
			get
			{
				return new Type[] { typeof(LogicalElementVM), typeof(LogicalConnectorVM)};
			}
		}
		#endregion
		#region ViewModel Methods
		public override void ResolveViewModelReferences(Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap)
		{
			// Passes the call to the sheet only while the sheet has no parent view model; an
			// attached sheet is not called from here.
			if (Sheet != null && Sheet.ParentVM == null)
				Sheet.ResolveViewModelReferences(modelToViewModelMap);

			base.ResolveViewModelReferences(modelToViewModelMap);
		}
		public override void OnLoaded()
		{
			if (Sheet != null && Sheet.ParentVM == null)
				Sheet.OnLoaded();
			base.OnLoaded();
		}
		public override void OnLanguageChanged()
		{
			if (Sheet != null && Sheet.ParentVM == null)
				Sheet.OnLanguageChanged();
			base.OnLanguageChanged();
		}
		public override ObjectVM GetDescendantByModel(ObjectM model)
		{
			ObjectVM fromBase = base.GetDescendantByModel(model);
			// Model was not found and there exist sheet
			if (fromBase == null && Sheet != null)
				return Sheet.GetDescendantByModel(model);
			return fromBase;
		}

		public void ShowMySheet()
		{
			if (Sheet != null)
				Sheet.BringToView();
		}

		#endregion
		#region Update properties
		public override void UpdateProperties(bool withChildrenArrayChildNumberFix)
		{
			base.UpdateProperties(withChildrenArrayChildNumberFix);
			if (Sheet == null)
				return;

			foreach (var childVM in Sheet.ChildrenVMReadOnly.OfType<ElementObjectVM>())
			{
				childVM.UpdateProperties(withChildrenArrayChildNumberFix);
			}
		}

        /// <summary>
        /// The base drop runs first, and without a sheet the method returns false after it.
        /// Otherwise connection managers are synchronized so connection point sockets exist. The
        /// sheet is attached once to the root document's SD bus groups scheme child and activated
        /// if attaching succeeds, and then addresses are renumbered.
        /// </summary>
        public override bool OnDropped(IDictionary<string, object> customParams, bool autoConnectLogConnectors)
        {
            base.OnDropped(customParams, autoConnectLogConnectors);

			if (Sheet == null)
				return false;

			// Create sockets for HVConPointM after drop
			foreach (ConnectionManagerVM connManVM in Sheet.ChildrenVMReadOnly.OfType<ConnectionManagerVM>())
			{
				connManVM.Synchronize();
			}

			// Add sheet to program (CodeContext)
			DocumentVM doc = RootDocument;
			if (doc != null)
			{
				var safePLCObject = doc.GetSchemeChildByType(SchemeTypeM.SDBusGroups);
				if (safePLCObject != null)
				{
					if (!safePLCObject.ChildrenVM.Contains(Sheet))
					{
						if (safePLCObject.AttachChild(Sheet))
						{
							Sheet.IsActive = true;
						}
					}
				}
			}

			// save DynProps with addresses for group and SD slave elements
			UpdateDynPropsWithAddresses();

			return true;
        }

		public override void OnPasted()
		{
			base.OnPasted();

			if (Sheet != null)
			{
				foreach (VisualCanvasItemVM visComponentVM in Sheet.ChildrenVMReadOnly.OfType<VisualCanvasItemVM>())
				{
					visComponentVM.OnPasted();
				}
			}
		}

		public override string CheckChildForAttach(ObjectVM childVM)
		{
			String rejectReason = base.CheckChildForAttach(childVM);
			if (rejectReason != null)
				return rejectReason;

			LogicalElementVM elementVM = childVM as LogicalElementVM;
			if (elementVM != null)
			{
				if (!elementVM.IsLogTypeOf("SDBusElement"))
					return LocalizationMgr.GetStringFormat("IDS_Error_Not_Possible_To_Attach_Child_With_Flag", elementVM.InstanceLogicalType, Name);
				// A logical element must have the SDBusElement logical type and at least one
				// visual item that is unrestricted or droppable on the SD bus groups scheme. Other
				// children pass whenever the base check passes.
				if (!elementVM.VisualItemsVM.Any(visCh => visCh.LibraryDropSchemes == null || visCh.LibraryDropSchemes.Contains(SchemeTypeM.SDBusGroups)))
					return LocalizationMgr.GetStringFormat("IDS_Error_Is_Not_Possible_To_Attach_To", childVM.Name, Name);
			}

			return null;
		}

		public void OnMovedInParentChildren()
		{
			// save DynProps with addresses for group and SD slave elements
			UpdateDynPropsWithAddresses();
		}

		#endregion
		#region DeleteHandling
		protected override void BeforeDelete()
		{
			base.BeforeDelete();

			// Delete sheet prior to this VM. Delete Undos
			if (Sheet != null && Sheet.ParentVM != null)
				Sheet.DoDelete();
		}

		#endregion
		protected override void OnPropertyChanged(String propertyName)
		{
			base.OnPropertyChanged(propertyName);

			// Do not propagate changes to sheet during redo or undo. Sheet will update itself later.
			if (UndoRoot.Current.IsUndoingOrRedoing)
				return;

			if (Sheet != null)
			{
				// If my name changed, tell to the sheet
				if (propertyName == "Name")
				{
					Sheet.OnOwnerNameChanged();
				}
				else if (propertyName == "IsSelected")
				{
					// Deselecting the group also deselects its sheet; selecting it does not select
					// the sheet.
					if (!IsSelected)
					{
						Sheet.IsSelected = false;
					}
				}
			}
		}

		protected override void OnChildrenChanged()
		{
			base.OnChildrenChanged();

			// save DynProps with addresses for group and SD slave elements
			UpdateDynPropsWithAddresses();
		}

		/// <summary>
		/// Numbers addresses from 1 across all SD bus groups of the parent device, in child order,
		/// and only elements with IDP_Slave_Address take a number. Example: group A with two such
		/// elements and group B with three get 1,2 and 3,4,5. A has min 1, max 2 and count 2, B has
		/// min 3, max 5 and count 3, and both get a total of 5. A group with no SD bus elements
		/// gets min 0 and max 0.
		/// </summary>
		void UpdateDynPropsWithAddresses()
		{
			// get parent device
			var parentDevice = ParentDeviceVM;
			if (parentDevice == null)
				return;

			int address = 1;
			int totalElementsCount = 0;
			// get all SD bus groups and SD elements in them
			foreach (var sdBusGroupVM in parentDevice.ChildrenVMReadOnly.OfType<LogicalSDBusGroupVM>())
			{
				var groupElementsVM = (from item in sdBusGroupVM.ChildrenVMReadOnly.OfType<LogicalItemVM>() where item.IsLogTypeOf("SDBusElement") select item).ToList();

				// update minimum address in group
				int minAddress = groupElementsVM.Any() ? address : 0;

				// update maximum address in group and all SD bus elements
				int maxAddress = minAddress;
				int elementsCount = 0;

				foreach (var groupElementVM in groupElementsVM)
				{
					// update SD bus elements
					if (groupElementVM.HasDynamicProperty("IDP_Slave_Address"))
					{
						maxAddress = address;
						groupElementVM["IDP_Slave_Address"] = address++;
						groupElementVM.RaisePropertyChangedPublic("BrowserName");
						elementsCount++;
					}
				}

				totalElementsCount += elementsCount;

				// set updated dynamic properties in group
				if (sdBusGroupVM.HasDynamicProperty("IDP_Element_Addresses_Min"))
					sdBusGroupVM["IDP_Element_Addresses_Min"] = minAddress;
				if (sdBusGroupVM.HasDynamicProperty("IDP_Element_Addresses_Max"))
					sdBusGroupVM["IDP_Element_Addresses_Max"] = maxAddress;
				if (sdBusGroupVM.HasDynamicProperty("IDP_Elements_Count_In_Group"))
					sdBusGroupVM["IDP_Elements_Count_In_Group"] = elementsCount;
			}

			// set total number of elements in all groups
			foreach (LogicalSDBusGroupVM sdBusGroupVM in parentDevice.ChildrenVMReadOnly.OfType<LogicalSDBusGroupVM>())
			{
				// Set in a second pass, because the total is known only after every group has been
				// numbered.
				if (sdBusGroupVM.HasDynamicProperty("IDP_Elements_Count_Total"))
					sdBusGroupVM["IDP_Elements_Count_Total"] = totalElementsCount;
			}
		}
	}
}
