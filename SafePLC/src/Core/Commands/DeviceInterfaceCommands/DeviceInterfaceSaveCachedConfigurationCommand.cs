namespace SafePLC.Core.Commands.DeviceInterfaceCommands
{
	/// <summary>
	/// Команда сохранения кешированной (полученной от контроллера) конфигурации в проект.
	/// </summary>
	internal class DeviceInterfaceSaveCachedConfigurationCommand : DeviceInterfaceBaseCommand
	{
		/// <summary>
		/// Возвращает или задает значение, указывающее, можно ли выполнить команду.
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		public override bool CanExecute(object parameter)
		{
            // Available whenever any device interface is active, with no check of device lock,
            // unlike undo.
            return IsAnyActiveDiVM;
		}
		/// <summary>
		/// Производит действия при выполнении команды.
		/// </summary>
		/// <param name="parameter"></param>
		protected override bool OnExecute(object parameter)
		{
			// Writes the configuration cached from the controller into the project.
			ActiveDiVM.SaveCachedConfiguration();
            return true;
		}
    }
}
