/*
 * Extends the public dialog interface with modal helpers that return the user's input. They cover
 * a message box tied to an action mode, plain and password text input, single selection from
 * strings or name/icon pairs, a tree picker, and an auto-recovery list.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using SafePLCBase.Interfaces;

namespace SafePLC.Core.Interfaces
{
	public interface ISimpleDialog : ISimpleDialogPublic
	{
		void OnAppLaunched();

		MessageBoxResult ShowMessageBoxInActionMode(string idsMessage, ActionModes actionMode, UIElement sender);

		string ShowEditBox(string idsTitle, string idsLabel, string defaultEditboxText);

		/// <summary>
		/// When omitted, defaultText is empty and checkboxShowPassword is false.
		/// </summary>
		string ShowPasswordEditBox(string idsTitle, string idsLabel, string defaultText = "", bool checkboxShowPassword = false);

		/// <summary>
		/// The result is a nullable index into the item sequence, so callers must handle null;
		/// preselectedIndex may also be null.
		/// </summary>
		int? ShowSingleSelectionListBox(string idsTitle, string idsLabel, IEnumerable<string> stringItems, int? preselectedIndex);

		int? ShowSingleSelectionListBox(string idsTitle, string idsLabel, IEnumerable<Tuple<string, ImageSource>> nameIconList, int? preselectedIndex, string itemTemplateName);

		/// <summary>
		/// checkboxValue is passed by ref so the dialog can return the checkbox state along with
		/// the index.
		/// </summary>
		int? ShowSingleSelectionListBoxWithCheckbox(string idsTitle, string idsLabel, IEnumerable<Tuple<string, ImageSource>> nameIconList, int? preselectedIndex, string itemTemplateName, string checkboxLabel, ref bool? checkboxValue);

		/// <summary>
		/// When omitted, preselectedItem and itemTemplateName are null and expandAll is false.
		/// </summary>
		ISimpleDialogTreeItem ShowTreeView(string idsTitle, string idsLabel, IEnumerable<ISimpleDialogTreeItem> rootItems, ISimpleDialogTreeItem preselectedItem = null, string itemTemplateName = null, bool expandAll = false);

		/// <summary>
		/// Each entry pairs a name with a DateTime.
		/// </summary>
		void ShowAutoRecoveryListBox(IEnumerable<Tuple<string, System.DateTime>> items);
	}
}
