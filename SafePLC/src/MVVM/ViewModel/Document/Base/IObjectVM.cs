/*
 * Base view model contract with a name, a model, a parent view model and a selection flag.
 */
using SafePLC.MVVM.Model;

namespace SafePLC.MVVM.ViewModel.Document.Base
{
	internal interface IObjectVM
	{
		string Name
		{
			get;
		}

		ObjectM Model
		{
			get;
		}

		ObjectVM ParentVM
		{
			get;
		}

		bool IsSelected
		{
			get;
			set;
		}

		/// <summary>
		/// When omitted, showErrorMsg is false, index is null and replaceMode is false.
		/// </summary>
		bool AttachChild(ObjectVM childVM, bool showErrorMsg = false, int? index = null, bool replaceMode = false);
	}
}
