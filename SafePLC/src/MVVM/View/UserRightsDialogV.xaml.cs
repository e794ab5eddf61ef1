/*
 * Code-behind for a user rights dialog. Checkbox changes in the user tree select the row of the
 * box that changed and set read, write or link rights on that object for the dialog model's
 * CurrentUser. Pressing Space runs the same handlers. Clicks in the group grid copy the checkbox
 * state to every selected group, and OK closes the host window with a true result.
 */
using SafePLC.MVVM.ViewModel.Document;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SafePLC.MVVM.View
{
	public partial class UserRightsDialogV : UserControl
	{
		public UserRightsDialogV()
		{
			this.InitializeComponent();
		}

		private void UserRightsGridCanReadCheckBox_IsCheckedChanged(object sender, RoutedEventArgs e)
		{
			var tvi = (sender as CheckBox).TemplatedParent as TreeViewItem;
			// Selecting the templated TreeViewItem first makes SelectedItem the row whose checkbox
			// changed, which the next lines rely on.
			tvi.IsSelected = true;
			bool cr = (sender as CheckBox).IsChecked.Value;
			(userRightsTreeView.SelectedItem as ObjectVM).SetCanRead((DataContext as MVVM.ViewModel.UserRightsDialogVM).CurrentUser, cr);
		}

		private void UserRightsGridCanWriteCheckBox_IsCheckedChanged(object sender, RoutedEventArgs e)
		{
			var tvi = (sender as CheckBox).TemplatedParent as TreeViewItem;
			tvi.IsSelected = true;
			bool cw = (sender as CheckBox).IsChecked.Value;
			(userRightsTreeView.SelectedItem as ObjectVM).SetCanWrite((DataContext as MVVM.ViewModel.UserRightsDialogVM).CurrentUser, cw);
		}

		private void UserRightsGridCanLinkCheckBox_IsCheckedChanged(object sender, RoutedEventArgs e)
		{
			var tvi = (sender as CheckBox).TemplatedParent as TreeViewItem;
			tvi.IsSelected = true;
			bool cl = (sender as CheckBox).IsChecked.Value;
			(userRightsTreeView.SelectedItem as ObjectVM).SetCanLink((DataContext as MVVM.ViewModel.UserRightsDialogVM).CurrentUser, cl);
		}

		private void UserRightsGridCanReadCheckBox_OnKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Space)
			{
				// Space goes through the same handler, with the KeyEventArgs passed as the
				// RoutedEventArgs.
				UserRightsGridCanReadCheckBox_IsCheckedChanged(sender, e);
			}
		}

		private void UserRightsGridCanWriteCheckBox_OnKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Space)
			{
				UserRightsGridCanWriteCheckBox_IsCheckedChanged(sender, e);
			}
		}

		private void UserRightsGridCanLinkCheckBox_OnKeyDown(object sender, KeyEventArgs e)
		{
			if (e.Key == Key.Space)
			{
				UserRightsGridCanLinkCheckBox_IsCheckedChanged(sender, e);
			}
		}

		private void GroupRightsGridCanReadCheckBox_OnClick(object sender, RoutedEventArgs e)
		{
			bool cr = (sender as CheckBox).IsChecked.Value;
			// The clicked box's state is applied to all selected rows, not only the row holding
			// the box, so one click sets several groups.
			foreach (MVVM.ViewModel.UserRights.UserGroupVM ugVM in groupRightsGrid.SelectedItems)
				ugVM.CanRead = cr;
		}

		private void GroupRightsGridCanWriteCheckBox_OnClick(object sender, RoutedEventArgs e)
		{
			bool cw = (sender as CheckBox).IsChecked.Value;
			foreach (MVVM.ViewModel.UserRights.UserGroupVM ugVM in groupRightsGrid.SelectedItems)
				ugVM.CanWrite = cw;
		}

		private void GroupRightsGridCanLinkCheckBox_OnClick(object sender, RoutedEventArgs e)
		{
			bool cl = (sender as CheckBox).IsChecked.Value;
			foreach (MVVM.ViewModel.UserRights.UserGroupVM ugVM in groupRightsGrid.SelectedItems)
				ugVM.CanLink = cl;
		}

		/// <summary>
		/// Setting DialogResult closes the parent Window and requires that window to have been
		/// opened with ShowDialog.
		/// </summary>
		private void OKButton_OnClick(object sender, RoutedEventArgs e)
		{
			(Parent as Window).DialogResult = true;
		}
	}
}
