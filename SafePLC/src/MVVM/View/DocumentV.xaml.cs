/*
 * Code-behind for a document user control; it only builds the XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using SafePLC.Core;
using SafePLC.Core.Observers;
using SafePLC.MVVM.ViewModel;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document;
using GalaSoft.MvvmLight.Command;
using SafePLC.Core.Utilities;
using SafePLC.MVVM.Model;
using SafePLC.Core.Enums;
using GalaSoft.MvvmLight.Messaging;

namespace SafePLC.MVVM.View;

public partial class DocumentV : UserControl {
	public DocumentV() {
		InitializeComponent();
	}
}
