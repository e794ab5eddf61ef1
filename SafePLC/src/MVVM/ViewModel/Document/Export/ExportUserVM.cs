/*
 * Wraps an ExportUserM for editing; the Name and Password setters write through to the model and
 * raise change notifications, while Guid is read-only.
 */
namespace SafePLC.MVVM.ViewModel.Document.Export
{
	using Model;
	using Model.Document.Export;
	using ViewModel.Document.Base;

	internal class ExportUserVM : ViewModelUndo
	{
		public ExportUserM Model { get; private set; }

		public string Name
		{
			get { return Model.Name; }
			set
			{
				// Semicolons are removed before the name reaches the model.
				value = value.Replace(";", "");
				Model.Name = value;
				RaisePropertyChanged("Name");
			}
		}

		public string Guid
		{
			get { return Model.Guid; }
		}

		public string Password
		{
			get { return Model.Password; }
			set
			{
				Model.Password = value;
				RaisePropertyChanged("Password");
			}
		}

		public ExportUserVM(ExportUserM model)
		{
			Model = model;
		}
	}
}
