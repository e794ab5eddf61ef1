/*
 * Log view model exposed as a lazily created shared instance. Add appends to its text and Set
 * replaces it, each raising a Text change notification for bindings. The counter methods required
 * by ILogVM have empty bodies.
 */
namespace SafePLC.MVVM.ViewModel.DebugVM
{
	using Core.Interfaces;

	internal class LogVM : ViewModelBase, ILogVM
	{
		public LogVM()
		{
		}

		private static LogVM _current;
		public static LogVM Current
		{
			get
			{
				if (_current == null)
				{
					_current = new LogVM();
				}
				return _current;
			}
		}

		private string _text = "";
		public string Text
		{
			get { return _text; }
		}

		#region Functions

		public void Add(string text)
		{
			_text += text; RaisePropertyChanged("Text");
		}

		public void Set(string text)
		{
			_text = text; RaisePropertyChanged("Text");
		}

		public void IncrementPropertyEvaluatorCounter()
		{
		}

		public void ResetPropertyEvaluatorCounter()
		{
		}

		public void UpdateLog()
		{
			RaisePropertyChanged("Text");
		}

		public void IncrementObjectVMCounter()
		{
		}

		public void DecrementObjectVMCounter()
		{
		}
		#endregion Functions
	}
}
