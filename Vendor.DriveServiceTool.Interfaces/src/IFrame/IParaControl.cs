using System.Windows.Forms;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.IFrame
{
	public delegate void ParaControlHandler(IParaControl control);
	public delegate void SubParaChangedHandler(IParaEditControl ParameterControl, object OldValue, object NewValue);
	public delegate void IParaViewHandler(IParaView view);

	/// <summary>
	/// A control of a parameter view that shows one sub-parameter.
	/// </summary>
	public interface IParaControl
	{
		Control BasicControl { get; }
		ISubPara SubPara { get; }
		uint ParaId { get; set; }
		IParaSet ParaSet { get; set; }
		IParaView ParaView { get; set; }
		bool CanFocus { get; }
		bool ContainsFocus { get; }
		bool IsValueScrollable { get; }
		bool Focus();
		bool CheckLevel();
		void ShowValue();
		bool UpdateValue(OnlineAccessPriority prio);
		void ShutDown();
	}

	/// <summary>
	/// A parameter control whose value the user edits; the value is written by FlushValue.
	/// </summary>
	public interface IParaEditControl : IParaControl
	{
		event SubParaChangedHandler AfterSubParaValueChanged;
		event ParaControlHandler BecomeDirty;
		bool IsValueDirty { get; }
		void ShowValue(bool forceUpdate);
		void FlushValue();
	}

	/// <summary>
	/// A button of a parameter view that opens another application.
	/// </summary>
	public interface IParaCallButton
	{
		bool CheckLevel();
	}

	/// <summary>
	/// A panel that provides the sub-parameter its controls show.
	/// </summary>
	public interface ISubParaProvider
	{
	}

	/// <summary>
	/// A control of a parameter view that draws signals of the parameter set.
	/// </summary>
	public interface ISignalControl
	{
		IParaSet ParaSet { set; }
		IParaView ParaView { set; }
	}

	/// <summary>
	/// A parameter control that runs its own timer.
	/// </summary>
	public interface IParaTimerControl
	{
		bool Timer_Enabled { set; }
	}

	/// <summary>
	/// An instrument with a range.
	/// </summary>
	public interface IBasicParaInstrument
	{
		double Minimum { get; }
		double Maximum { get; }
		string Unit { get; }
	}

	/// <summary>
	/// An instrument with alarm limits inside its range.
	/// </summary>
	public interface IParaAlarmInstrument : IBasicParaInstrument
	{
		double AlarmLowValue { get; }
		double AlarmHighValue { get; }
	}

	/// <summary>
	/// A window that holds a parameter view.
	/// </summary>
	public interface IParaFrame
	{
		IParaView ParaView { get; }
	}

	/// <summary>
	/// A form that shows a parameter view.
	/// </summary>
	public interface IParaForm : IParaFrame
	{
		IParaSet ParaSet { set; }
		void Show(IWin32Window owner);
		DialogResult ShowDialog(IWin32Window owner);
	}

	/// <summary>
	/// A small application of a parameter view that edits another object.
	/// </summary>
	public interface IParaSimpleAppli : IParaFrame
	{
		void EditObject(IDmObject editObject);
	}
}
