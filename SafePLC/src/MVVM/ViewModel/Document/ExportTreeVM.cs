/*
 * Acts as the root view model of an export tree, whose supported children are ExportElementVM
 * items. RefreshBrowserFolders rebuilds a separate browser collection: elements without a folder
 * path go at the top level, and the others go under a folder hierarchy built from their
 * slash-separated BrowserFolderPath. After every rebuild it recomputes a tree-wide flag that says
 * whether any export item reports an active user for any property, by recursing through the
 * browser children.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using System.Windows.Media;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.Core.Utilities;
using SafePLC.Core.Interfaces;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.ViewModel.Browser;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document.Export;

namespace SafePLC.MVVM.ViewModel.Document
{
	internal class ExportTreeVM : ObjectVM, IBrowserExportItemVM, IHasHelp
	{
		#region Fields
		/// <summary>
		/// Holds the result of the last refresh; changes go through the undo framework in the
		/// property setter.
		/// </summary>
		private bool _isAnyUserActiveForAnyProperty;
		private readonly UndoObservableCollection<IBrowserItemVM> _browserChildren = new UndoObservableCollection<IBrowserItemVM>();
		#endregion

		#region ctor
		public ExportTreeVM(ExportTreeM exportTreeM, Dictionary<ICloneableObj, IObjectVM> modelToViewModelMap) : base(exportTreeM, modelToViewModelMap, false) { }
		#endregion

		#region Properties
		public UndoObservableCollection<IBrowserItemVM> BrowserChildren { get { return _browserChildren; } }
		public IEnumerable<SimpleBrowserFolderVM> BrowserFoldersReadOnly { get { return _browserChildren.OfType<SimpleBrowserFolderVM>(); } }
		#endregion

		#region IBrowserExportItemVM Methods
		#region overrides
		/// <summary>
		/// Each read creates a new collection view over BrowserChildren.
		/// </summary>
		public override ICollectionView ChildrenForBrowser
		{
			get
			{
				return new CollectionViewSource { Source = BrowserChildren }.View;
			}
		}

		public override ImageSource Icon
		{
			get
			{
				return Branding.Icon_ExportLibrary_16;
			}
		}

		public override string DefaultNameIDS { get { return "Export tree"; } }

		public override bool CanBeDeletedByUser { get { return false; } }

		public override bool IsDocSelSetFriendly
		{
			get
			{
				return true;
			}
		}

		public override System.Type[] SupportedChildTypes { get { return new[] { typeof(ExportElementVM) }; } }
		#endregion

		public int CheckmarkIconSize { get { return 16; } }

		/// <summary>
		/// An equal value returns early, so no undo record and no change notification are produced;
		/// otherwise the field change is recorded for undo before it is assigned.
		/// </summary>
		public bool IsAnyUserActiveForAnyProperty
		{
			get { return _isAnyUserActiveForAnyProperty; }
			set
			{
				if (_isAnyUserActiveForAnyProperty == value)
					return;

				Undo.OnChangingField(this, "_isAnyUserActiveForAnyProperty", _isAnyUserActiveForAnyProperty, value, true, false);
				_isAnyUserActiveForAnyProperty = value;
				RaisePropertyChanged("IsAnyUserActiveForAnyProperty");
			}
		}
		/// <summary>
		/// Every export item among the browser children refreshes itself, with no early exit, and
		/// the results are ORed together. The result is stored in the flag and returned, and an
		/// empty tree gives false.
		/// </summary>
		public bool RefreshIsAnyUserActiveForAnyPropertyOnSelfAndChildren()
		{
			var anyActiveForAnyProperty = false;
			foreach (var export in ChildrenForBrowser.OfType<IBrowserExportItemVM>())
			{
				var isAnyUserActiveForAnyProperty = export.RefreshIsAnyUserActiveForAnyPropertyOnSelfAndChildren();
				if (isAnyUserActiveForAnyProperty)
				{
					anyActiveForAnyProperty = true;
				}
			}
			return IsAnyUserActiveForAnyProperty = anyActiveForAnyProperty;
		}
		public void RefreshIsAnyUserActiveForAnyPropertyOnWholeTree()
		{
			this.RefreshIsAnyUserActiveForAnyPropertyOnSelfAndChildren();
		}
		/// <summary>
		/// Clears the browser children first. Elements without a folder path are then added
		/// directly, while elements with a path are reached only through their folders.
		/// </summary>
		public void RefreshBrowserFolders()
		{
			var browserFolders = new List<ExportBrowserFolderVM>();
			_browserChildren.Clear();
			foreach (var child in ChildrenVM)
			{
				if (child is ExportElementVM)
				{
					var childExportElement = (ExportElementVM)child;
					if (string.IsNullOrEmpty(childExportElement.BrowserFolderPath))
					{
						_browserChildren.Add(childExportElement);
					}
					else
					{
						// If a folder already exists for this exact full path, its ancestors were
						// built along with it, so there is nothing to create.
						if (!browserFolders.Any(f => f.ChildrenFilter == childExportElement.BrowserFolderPath))
						{
							// Splits the path into cumulative folder paths; for example "A/B/C"
							// gives the names [A, B, C] and the paths ["A", "A/B", "A/B/C"].
							var folderNames = childExportElement.BrowserFolderPath.Split('/');
							var folderPaths = new List<string>();
							var pathTemp = "";
							for (int i = 0; i < folderNames.Length; i++)
							{
								if (string.IsNullOrEmpty(pathTemp))
								{
									pathTemp = folderNames[i] + "/";
									folderPaths.Add(folderNames[i]);
								}
								else
								{
									folderPaths.Add(pathTemp + folderNames[i]);
									pathTemp += folderNames[i] + "/";
								}
							}
							// Walks down from the top level. A missing folder is attached to the
							// root or to the previous level's FoldersChildren, and a folder that
							// already exists becomes the parent for the next level.
							ExportBrowserFolderVM lastParent = null;
							for (int i = 0; i < folderPaths.Count; i++)
							{
								if (!browserFolders.Any(f => f.ChildrenFilter == folderPaths[i]))
								{
									var children = new UndoObservableCollection<ExportBrowserFolderVM>();
									// Each folder gets its full path as ChildrenFilter and the
									// whole ChildrenVM collection. The parent argument is null
									// when ParentVM is not a LogicalDeviceVM.
									var toAdd = new ExportBrowserFolderVM(ParentVM as LogicalDeviceVM, folderNames[i], folderNames[i], null, null, children, ChildrenVM, folderPaths[i]);
									browserFolders.Add(toAdd);
									if (lastParent == null)
									{
										_browserChildren.Add(toAdd);
									}
									else
									{
										lastParent.FoldersChildren.Add(toAdd);
									}
									lastParent = toAdd;
								}
								else
								{
									 lastParent = browserFolders.First(f => f.ChildrenFilter == folderPaths[i]);
								}
							}
						}
					}
				}
			}
			// Recomputes the active-user flag over the newly built browser children.
			this.RefreshIsAnyUserActiveForAnyPropertyOnWholeTree();
		}
		#endregion
	}
}
