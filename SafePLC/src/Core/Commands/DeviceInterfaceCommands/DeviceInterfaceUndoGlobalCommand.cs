namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
	/// <summary>
	/// Команда отмены загрузки в контроллер.
	/// </summary>
	internal class DeviceInterfaceUndoGlobalCommand : DeviceInterfaceBaseCommand
	{
		/// <summary>
		/// Возвращает или задает значение, указывающее, можно ли выполнить команду.
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public override bool CanExecute(object parameter)
		{
		    // Available for any active device interface, but not while the device is locked.
		    return IsAnyActiveDiVM && !ActiveDiVM.IsDeviceLocked;
		}
		/// <summary>
		/// Производит действия при выполнении команды.
		/// </summary>
		/// <param name="parameter"></param>
		protected override bool OnExecute(object parameter)
		{
			ActiveDiVM.UndoGlobal();
            return true;
		}
	}
}
