namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
	/// <summary>
	/// Команда отправки SMF в контроллер.
	/// </summary>
	internal class DeviceInterfaceSendSMFCommand : DeviceInterfaceBaseCommand
	{
		/// <summary>
		/// Возвращает или задает значение, указывающее, можно ли выполнить команду.
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public override bool CanExecute(object parameter)
		{
		    // Requires a real active device interface, not just any, and the interface's own
		    // permission to send.
		    return IsRealActiveDiVM && ActiveDiVM.CanSendSMF;
		}
		/// <summary>
		/// Производит действия при выполнении команды.
		/// </summary>
		/// <param name="parameter"></param>
		protected override bool OnExecute(object parameter)
		{
			ActiveDiVM.SendSMF();
            return true;
		}
	}
}
