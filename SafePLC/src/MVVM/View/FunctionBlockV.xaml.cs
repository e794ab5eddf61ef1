/*
 * Code-behind for a WPF user control whose constructor only loads its XAML-defined content through
 * InitializeComponent, with no behavior of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using SafePLC.MVVM.Model;
using SafePLC.MVVM.View;
using SafePLC.MVVM.View.Canvas;
using SafePLC.MVVM.View.Resources;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using static SafePLC.MVVM.ViewModel.MainVM;
using SafePLC.SettingsModification;

namespace SafePLC.MVVM.View
{
  public partial class FunctionBlockV : UserControl
  {

    public FunctionBlockV()
    {
      InitializeComponent();

    }
  }
}
