/*
 * Backs one row of an export table, linking the model row's cells to dynamic properties of the
 * element object behind a property grid wrapper. The row's set of active users is a
 * semicolon-delimited string of user GUIDs kept in the active-users cell's property. Checkbox
 * commands, whose Tag holds a user GUID, add the GUID to that string or remove it. Each change is
 * recorded as an undo command and raises notifications for both ActiveUsersString and IsActive.
 */
using System;
using System.ComponentModel;
using System.Dynamic;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using SafePLC.Core;
using SafePLC.Core.UndoFw;
using SafePLC.MVVM.Model.Library.Export;
using SafePLC.MVVM.ViewModel.Document.Base;

namespace SafePLC.MVVM.ViewModel.Document.Export
{
	internal class ExportTableRowVM : ViewModelUndo
	{
		#region Properties
		public RelayCommand<RoutedEventArgs> UserActivatedCommand { get; private set; }
		public RelayCommand<RoutedEventArgs> UserDeactivatedCommand { get; private set; }
		#endregion

		#region ctor
		public ExportTableRowVM(PropertyGridWrapper wrapper, ExportTableRow row)
		{
			_wrapper = wrapper;
			_row = row;
			// Both commands read the GUID from the Tag of the CheckBox that raised the event; a
			// source that is not a CheckBox, or a Tag that is not a string, does nothing.
			this.UserActivatedCommand = new RelayCommand<RoutedEventArgs>((par) => UserActivatedExecute(par));
			this.UserDeactivatedCommand = new RelayCommand<RoutedEventArgs>((par) => UserDeactivatedExecute(par));
		}
		#endregion

		#region Fields
		private readonly ExportTableRow _row;
		private readonly DynamicObject _wrapper;
		#endregion

		#region Properties
		public DynamicObject Wrapper
		{
			get { return _wrapper; }
		}
		/// <summary>
		/// The row counts as visible unless the element's value-cell property says it is not
		/// visible. If the wrapper is not a property grid over an ElementObjectVM, or the property
		/// is absent, the row defaults to visible.
		/// </summary>
		public bool IsVisible
		{
			get
			{
				var propertyGrid = Wrapper as PropertyGridWrapper;
				if (propertyGrid != null)
				{
					var elementObj = propertyGrid.Instance as ElementObjectVM;
					if (elementObj != null)
					{
						var prop = elementObj.ModelAsElementObjectM.Property(this.ValueCellPropertyId);
						if (prop != null)
						{
							return prop.Visible();
						}
					}
				}

				return true;
			}
		}
		/// <summary>
		/// String of semicolon delimited user GUIDs
		/// </summary>
		public string ActiveUsersString
		{
			get
			{
				return (string)ActiveUsersWrapper.Value;
			}
			set
			{
				// The undo command is opened and the old and new values are recorded before the
				// write, so undoing brings back the previous string. IsActive is raised too
				// because it is computed from this string.
				Undo.NewUndoCommand("IDS_Undo_Change_Export_User_Rights");
				Undo.OnChangingProperty(this, "ActiveUsersString", ActiveUsersWrapper.Value, value, true, false);
				ActiveUsersWrapper.Value = value;
				RaisePropertyChanged("ActiveUsersString");
				RaisePropertyChanged("IsActive");
			}
		}

		/// <summary>
		/// Any non-empty string counts as active; for example "" gives false and "g1;" gives true.
		/// </summary>
		public bool IsActive
		{
			get
			{
				return !string.IsNullOrEmpty(ActiveUsersString);
			}
		}
		#endregion

		#region Helpers
		private PropertyWrapper ActiveUsersWrapper
		{
			get
			{
				return GetWrapperForCell(_row.ActiveUsersCell);
			}
		}

		public string NameCellPropertyId
		{
			get { return _row.NameCell.PropertyId; }
		}

		public string ValueCellPropertyId
		{
			get { return _row.ValueCell.PropertyId; }
		}

		public string MinimumCellPropertyId
		{
			get { return _row.MinimumCell.PropertyId; }
		}

		public string MaximumCellPropertyId
		{
			get { return _row.MaximumCell.PropertyId; }
		}

		public string UnitCellPropertyId
		{
			get { return _row.UnitCell.PropertyId; }
		}

		public string DescriptionCellPropertyId
		{
			get { return _row.DescriptionCell.PropertyId; }
		}

		/// <summary>
		/// Appends the GUID followed by ";" unless the string already contains it; for example ""
		/// becomes "g1;". Each append goes through the setter, so each activation is its own undo
		/// step.
		/// </summary>
		public void ActivateUser(string userGuid)
		{
			if (!ActiveUsersString.Contains(userGuid))
			{
				ActiveUsersString = ActiveUsersString + userGuid + ";";
			}
		}

		/// <summary>
		/// Removes the "guid;" form first and falls back to the bare GUID when it is stored without
		/// a trailing semicolon. For example, deactivating g1 in "g1;g2;" leaves "g2;".
		/// </summary>
		public void DeactivateUser(string userGuid)
		{
			if (ActiveUsersString.Contains(userGuid + ";"))
			{
				ActiveUsersString = ActiveUsersString.Replace(userGuid + ";", "");
			}
			else if (ActiveUsersString.Contains(userGuid))
			{
				ActiveUsersString = ActiveUsersString.Replace(userGuid, "");
			}
		}

		/// <summary>
		/// Calls the PropertyChanged handler directly, and does nothing when no handler is
		/// attached.
		/// </summary>
		public void RaisePropertyChangedLight(string propertyName)
		{
			var handler = PropertyChangedHandler;
			if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
		}

		private void UserActivatedExecute(RoutedEventArgs par)
		{
			string userGuid = (par.Source as CheckBox)?.Tag as string;
			if (userGuid != null)
			{
				ActivateUser(userGuid);
			}
		}

		private void UserDeactivatedExecute(RoutedEventArgs par)
		{
			string userGuid = (par.Source as CheckBox)?.Tag as string;
			if (userGuid != null)
			{
				DeactivateUser(userGuid);
			}
		}

		/// <summary>
		/// Builds a new PropertyWrapper on each call, over the element's dynamic property named by
		/// the cell's PropertyId. It returns null when the wrapper is not a property grid over an
		/// ElementObjectVM or the element lacks that property.
		/// </summary>
		private PropertyWrapper GetWrapperForCell(ExportTableCell cell)
		{
			var propertyGrid = _wrapper as PropertyGridWrapper;
			if (propertyGrid != null)
			{
				var elementObj = propertyGrid.Instance as ElementObjectVM;
				if (elementObj != null &&
					elementObj.HasDynamicProperty(cell.PropertyId))
				{
					return new PropertyWrapper(elementObj, cell.PropertyId);
				}
			}

			return null;
		}
		#endregion
	}
}
