/*
 * WPF DataGrid template column carrying a PropertyId string, registered as a dependency property
 * so it can be set through bindings or styles.
 */
namespace SafePLC.Core.Export
{
	using System.Windows;
	using System.Windows.Controls;

	public class DataGridExportValueColumn : DataGridTemplateColumn
	{
		public static readonly DependencyProperty PropertyIdProperty = DependencyProperty.Register(
			"PropertyId", typeof(string), typeof(DataGridExportValueColumn), new PropertyMetadata());

		public string PropertyId
		{
			get { return (string)GetValue(PropertyIdProperty); }
			set { SetValue(PropertyIdProperty, value); }
		}
	}
}
