/*
 * Holds one application-wide instance of each editor command as a static readonly field typed as
 * IBaseCommand, so callers reach a command through Commands rather than constructing their own.
 * All fields are initialized together when the class is first initialized, in the order written
 * here. If any command's constructor throws, type initialization fails and no field of this class
 * can be read afterwards. The references cannot be replaced after that, and any state a command
 * keeps is shared by every place that uses its field.
 */
using SafePLC.Validator;

namespace SafePLC.Core.Commands
{
	/// <summary>
	/// Our standard set of commands
	/// </summary>
	public static class Commands
	{
        /// <summary>
        /// Undo and redo are two separate instances. The field type hides their concrete classes,
        /// so code that needs class-specific members must cast.
        /// </summary>
        public static readonly IBaseCommand UndoCommand = new UndoCommand();
		public static readonly IBaseCommand RedoCommand = new RedoCommand();
        /// <summary>
        /// Field names mostly repeat their class names, so a search for a class usually finds its
        /// field. The places where they differ are noted at the fields concerned.
        /// </summary>
        public static readonly IBaseCommand NewDocumentCommand = new NewDocumentCommand();
        public static readonly IBaseCommand OpenDocumentCommand = new OpenDocumentCommand();
        public static readonly IBaseCommand OpenMostRecentDocumentCommand = new OpenMostRecentDocumentCommand();
        public static readonly IBaseCommand SaveDocumentCommand = new SaveDocumentCommand();
        public static readonly IBaseCommand SaveDocumentAsCommand = new SaveDocumentAsCommand();
        /// <summary>
        /// The field is named CreateAutoRecoveryFileCommand but holds a CreateAutoRecoveryCommand,
        /// so the two names must be searched separately.
        /// </summary>
        public static readonly IBaseCommand CreateAutoRecoveryFileCommand = new CreateAutoRecoveryCommand();
        public static readonly IBaseCommand OpenAutoRecoveryCommand = new OpenAutoRecoveryCommand();
        public static readonly IBaseCommand DeleteAutoRecoveryCommand = new DeleteAutoRecoveryCommand();
        public static readonly IBaseCommand PrintDocumentCommand = new PrintDocumentCommand();
        /// <summary>
        /// ExportLibraryCommand is a different field and class from ExportToLibraryCommand further
        /// down. The two names are easy to confuse when wiring a binding.
        /// </summary>
        public static readonly IBaseCommand ExportLibraryCommand = new ExportLibraryCommand();
        public static readonly IBaseCommand ImportPatchCommand = new ImportPatchCommand();
        public static readonly IBaseCommand ExportTwinCATCommand = new ExportTwinCATCommand();
        public static readonly IBaseCommand ResizePreviewDocumentCommand = new ResizePreviewDocumentCommand();
        /// <summary>
        /// Neither the field nor the class ChangePreviewDocumentMargin carries the Command suffix,
        /// so references must use the name exactly as written.
        /// </summary>
        public static readonly IBaseCommand ChangePreviewDocumentMargin = new ChangePreviewDocumentMargin();
        public static readonly IBaseCommand ShowPrintPreviewCommand = new ShowPrintPreviewCommand();
        public static readonly IBaseCommand CreatePreviewDocumentCommand = new CreatePreviewDocumentCommand();
        public static readonly IBaseCommand ShowPrinterPropertiesDialogCommand = new ShowPrinterPropertiesDialogCommand();
        public static readonly IBaseCommand ShowDevicePropertiesCommand = new ShowDevicePropertiesCommand();
        public static readonly IBaseCommand SendNotificationCommand = new SendNotificationCommand();
        public static readonly IBaseCommand ApplicationLoadedCommand = new ApplicationLoadedCommand();
        public static readonly IBaseCommand ShowGlobalSearchCommand = new ShowGlobalSearchCommand();
        public static readonly IBaseCommand CloseDocumentCommand = new CloseDocumentCommand();
        public static readonly IBaseCommand CloseWindowCommand = new CloseWindowCommand();
        public static readonly IBaseCommand ExitCommand = new ExitCommand();
        public static readonly IBaseCommand CancelActionModeCommand = new CancelActionModeCommand();
        public static readonly IBaseCommand KeyPressedCommand = new KeyPressedCommand();
        public static readonly IBaseCommand CopyCommand = new CopyCommand();
        public static readonly IBaseCommand CutCommand = new CutCommand();
        public static readonly IBaseCommand PasteCommand = new PasteCommand();
        /// <summary>
        /// DeleteSelectedObjectsCommand and DeleteObjectCommand are distinct instances of distinct
        /// classes. Which objects each one removes is decided inside its own class.
        /// </summary>
        public static readonly IBaseCommand DeleteSelectedObjectsCommand = new DeleteSelectedObjectsCommand();
        public static readonly IBaseCommand DeleteObjectCommand = new DeleteObjectCommand();
        public static readonly IBaseCommand SelectAllObjectsCommand = new SelectAllObjectsCommand();
        public static readonly IBaseCommand CompileCommand = new CompileCommand();
        /// <summary>
        /// This toggle is separate from LockDocumentCommand and UnlockDocumentCommand below. There
        /// are three instances of three classes, and binding one does not bind the others.
        /// </summary>
        public static readonly IBaseCommand ToggleIsLockedDocumentCommand = new ToggleIsLockedDocumentCommand();
        /// <summary>
        /// Dropping and dropping by click use two separate instances, so a change to one class does
        /// not reach the other.
        /// </summary>
        public static readonly IBaseCommand DropCommand = new DropCommand();
        public static readonly IBaseCommand DropByClickCommand = new DropByClickCommand();
        public static readonly IBaseCommand AddTextCommand = new AddTextCommand();
        public static readonly IBaseCommand AddNewSheetCommand = new AddNewSheetCommand();
        public static readonly IBaseCommand AddTitleCommand = new AddTitleCommand();
        public static readonly IBaseCommand ReplaceDeviceCommand = new ReplaceDeviceCommand();
        public static readonly IBaseCommand ChangeDevGroupCommand = new ChangeDevGroupCommand();
        public static readonly IBaseCommand AutoArrangeCommand = new AutoArrangeCommand();
        public static readonly IBaseCommand RestructureCommand = new RestructureCommand();
        public static readonly IBaseCommand DeviceRestructureCommand = new DeviceRestructureCommand();

        public static readonly IBaseCommand MoveItemToSheetCommand = new MoveItemToSheetCommand();
        public static readonly IBaseCommand CreateGroupFromSelectionCommand = new CreateGroupFromSelectionCommand();

        /// <summary>
        /// PropChangeCommand holds a BasePropertyChangeCommand. It is the only field here whose
        /// class name carries a Base prefix, and the field name drops it.
        /// </summary>
        public static readonly IBaseCommand PropChangeCommand = new BasePropertyChangeCommand();
        public static readonly IBaseCommand ResetPropertyValueCommand = new ResetPropertyValueCommand();
        public static readonly IBaseCommand ExportPropertyCommand = new ExportPropertyCommand();
        public static readonly IBaseCommand DeleteExportedPropertyCommand = new DeleteExportedPropertyCommand();
        public static readonly IBaseCommand SetAsSMMCMasterCommand = new SetAsSMMCMasterCommand();
        /// <summary>
        /// Locking and unlocking objects are separate instances rather than one toggle, unlike
        /// ToggleIsLockedDocumentCommand above.
        /// </summary>
        public static readonly IBaseCommand LockObjectVMCommand = new LockObjectVMCommand();
        public static readonly IBaseCommand UnlockObjectVMCommand = new UnlockObjectVMCommand();
        public static readonly IBaseCommand LockDocumentCommand = new LockDocumentCommand();
        public static readonly IBaseCommand UnlockDocumentCommand = new UnlockDocumentCommand();

        /// <summary>
        /// All six browser visibility fields share the class ShowHideItemInBrowserCommand and
        /// differ only in constructor arguments. The bool chooses show (true) or hide (false), and
        /// Mode chooses the scope: OneItem, AllOfType or All. For example,
        /// HideAllItemsOfTypeInBrowserCommand is built with false and Mode.AllOfType. A further
        /// scope would follow the same pattern of one show and one hide field.
        /// </summary>
        public static readonly IBaseCommand HideItemInBrowserCommand = new BrowserCommands.ShowHideItemInBrowserCommand(false, BrowserCommands.ShowHideItemInBrowserCommand.Mode.OneItem);
        public static readonly IBaseCommand HideAllItemsOfTypeInBrowserCommand = new BrowserCommands.ShowHideItemInBrowserCommand(false, BrowserCommands.ShowHideItemInBrowserCommand.Mode.AllOfType);
        public static readonly IBaseCommand HideAllItemsInBrowserCommand = new BrowserCommands.ShowHideItemInBrowserCommand(false, BrowserCommands.ShowHideItemInBrowserCommand.Mode.All);
        /// <summary>
        /// The three show fields mirror the three hide fields above, with true as the first
        /// argument and the same three modes.
        /// </summary>
        public static readonly IBaseCommand ShowItemInBrowserCommand = new BrowserCommands.ShowHideItemInBrowserCommand(true, BrowserCommands.ShowHideItemInBrowserCommand.Mode.OneItem);
        public static readonly IBaseCommand ShowAllItemsOfTypeInBrowserCommand = new BrowserCommands.ShowHideItemInBrowserCommand(true, BrowserCommands.ShowHideItemInBrowserCommand.Mode.AllOfType);
        public static readonly IBaseCommand ShowAllItemsInBrowserCommand = new BrowserCommands.ShowHideItemInBrowserCommand(true, BrowserCommands.ShowHideItemInBrowserCommand.Mode.All);

        /// <summary>
        /// The small and the full user rights dialogs are opened by two distinct command classes.
        /// </summary>
        public static readonly IBaseCommand ShowUserRightsDialogCommand = new ShowUserRightsDialogCommand();
        public static readonly IBaseCommand ShowSmallUserRightsDialogCommand = new ShowSmallUserRightsDialogCommand();
        public static readonly IBaseCommand ShowUserLoginDialogCommand = new ShowUserLoginDialogCommand();
        public static readonly IBaseCommand ShowUserServiceSettingsDialogCommand = new ShowUserServiceSettingsDialogCommand();

        /// <summary>
        /// The device interface commands are qualified with DeviceInterfaceCommands, since their
        /// classes live in that nested namespace. Each field still maps to a single instance.
        /// </summary>
        public static readonly IBaseCommand DeviceInterfaceOpenCommand = new DeviceInterfaceCommands.DeviceInterfaceOpenCommand();
        public static readonly IBaseCommand DeviceInterfaceCloseCommand = new DeviceInterfaceCommands.DeviceInterfaceCloseCommand();
        public static readonly IBaseCommand DeviceInterfaceOpenFileCommand = new DeviceInterfaceCommands.DeviceInterfaceOpenFileCommand();
        public static readonly IBaseCommand DeviceInterfaceSaveFileCommand = new DeviceInterfaceCommands.DeviceInterfaceSaveFileCommand();
        public static readonly IBaseCommand DeviceInterfaceSaveAsFileCommand = new DeviceInterfaceCommands.DeviceInterfaceSaveAsFileCommand();
        public static readonly IBaseCommand DeviceInterfaceConnectCommand = new DeviceInterfaceCommands.DeviceInterfaceConnectCommand();
        public static readonly IBaseCommand DeviceInterfaceDisconnectCommand = new DeviceInterfaceCommands.DeviceInterfaceDisconnectCommand();
        public static readonly IBaseCommand DeviceInterfaceRunCommand = new DeviceInterfaceCommands.DeviceInterfaceRunCommand();
        public static readonly IBaseCommand DeviceInterfaceStopCommand = new DeviceInterfaceCommands.DeviceInterfaceStopCommand();
        public static readonly IBaseCommand DeviceInterfaceShowSettingsCommand = new DeviceInterfaceCommands.DeviceInterfaceShowSettingsCommand();
        public static readonly IBaseCommand DeviceInterfaceSendConfigCommand = new DeviceInterfaceCommands.DeviceInterfaceSendConfigCommand();
        public static readonly IBaseCommand DeviceInterfaceSendPRFTableCommand = new DeviceInterfaceCommands.DeviceInterfaceSendPRFTableCommand();
        public static readonly IBaseCommand DeviceInterfaceSendPDFCommand = new DeviceInterfaceCommands.DeviceInterfaceSendPDFCommand();
        public static readonly IBaseCommand DeviceInterfaceSendSMFCommand = new DeviceInterfaceCommands.DeviceInterfaceSendSMFCommand();
        public static readonly IBaseCommand DeviceInterfaceValidateAndSaveCommand = new DeviceInterfaceCommands.DeviceInterfaceValidateAndSaveCommand();
        public static readonly IBaseCommand DeviceInterfaceGeneratePMTReportCommand = new DeviceInterfaceCommands.DeviceInterfaceGeneratePMTReportCommand();
        /// <summary>
        /// Locking the configuration is a different instance from locking values
        /// (DeviceInterfaceLockValuesCommand below).
        /// </summary>
        public static readonly IBaseCommand DeviceInterfaceLockConfigCommand = new DeviceInterfaceCommands.DeviceInterfaceLockConfigCommand();
        public static readonly IBaseCommand DeviceInterfaceGenerateReportCommand = new DeviceInterfaceCommands.DeviceInterfaceGenerateReportCommand();
        public static readonly IBaseCommand DeviceInterfaceSendSerialCommand = new DeviceInterfaceCommands.DeviceInterfaceSendSerialCommand();
        /// <summary>
        /// Undo and reset each come as a pair: one acts on the selection and one globally. Each
        /// pair member is its own class and instance.
        /// </summary>
        public static readonly IBaseCommand DeviceInterfaceUndoSelectedCommand = new DeviceInterfaceCommands.DeviceInterfaceUndoSelectedCommand();
        public static readonly IBaseCommand DeviceInterfaceUndoGlobalCommand = new DeviceInterfaceCommands.DeviceInterfaceUndoGlobalCommand();
        public static readonly IBaseCommand DeviceInterfaceChangeValueCommand = new DeviceInterfaceCommands.DeviceInterfaceChangeValueCommand();
        public static readonly IBaseCommand DeviceInterfaceResetToOriginalSelectedCommand = new DeviceInterfaceCommands.DeviceInterfaceResetToOriginalSelectedCommand();
        public static readonly IBaseCommand DeviceInterfaceResetToOriginalGlobalCommand = new DeviceInterfaceCommands.DeviceInterfaceResetToOriginalGlobalCommand();
        public static readonly IBaseCommand DeviceInterfaceSelectAllCommand = new DeviceInterfaceCommands.DeviceInterfaceSelectAllCommand();
        public static readonly IBaseCommand DeviceInterfaceActivateSelectedCommand = new DeviceInterfaceCommands.DeviceInterfaceActivateSelectedCommand();
        public static readonly IBaseCommand DeviceInterfaceActivateAllCommand = new DeviceInterfaceCommands.DeviceInterfaceActivateAllCommand();
        public static readonly IBaseCommand DeviceInterfaceActivateGlobalCommand = new DeviceInterfaceCommands.DeviceInterfaceActivateGlobalCommand();
        /// <summary>
        /// DeviceInterfaceDeactivateSelectedCommand holds an instance of
        /// DeviceInterfaceDeactivateSelected, whose class name lacks the Command suffix.
        /// DeviceInterfaceDeactivateGlobalCommand two lines below has the same pattern.
        /// </summary>
        public static readonly IBaseCommand DeviceInterfaceDeactivateSelectedCommand = new DeviceInterfaceCommands.DeviceInterfaceDeactivateSelected();
        public static readonly IBaseCommand DeviceInterfaceDeactivateAllCommand = new DeviceInterfaceCommands.DeviceInterfaceDeactivateAllCommand();
        public static readonly IBaseCommand DeviceInterfaceDeactivateGlobalCommand = new DeviceInterfaceCommands.DeviceInterfaceDeactivateGlobal();
        public static readonly IBaseCommand DeviceInterfaceLockValuesCommand = new DeviceInterfaceCommands.DeviceInterfaceLockValuesCommand();
        public static readonly IBaseCommand DeviceInterfaceUnlockValuesCommand = new DeviceInterfaceCommands.DeviceInterfaceUnlockValuesCommand();
        /// <summary>
        /// AddFunctionBlockCommand sits among the device interface fields but is not qualified with
        /// DeviceInterfaceCommands. Its class therefore resolves through this namespace or a using
        /// directive.
        /// </summary>
        public static readonly IBaseCommand AddFunctionBlockCommand = new AddFunctionBlockCommand();
        public static readonly IBaseCommand DeviceInterfaceOpenForDeviceCommand = new DeviceInterfaceCommands.DeviceInterfaceOpenForDeviceCommand();
        public static readonly IBaseCommand DeviceInterfaceDeviceMonitorCommand = new DeviceInterfaceCommands.DeviceInterfaceDeviceMonitorCommand();
        public static readonly IBaseCommand DeviceInterfaceNetworkConfigCommand = new DeviceInterfaceCommands.DeviceInterfaceNetworkConfigCommand();
        public static readonly IBaseCommand DeviceInterfaceTriggerSafeModeCommand = new DeviceInterfaceCommands.DeviceInterfaceTriggerSafeModeCommand();
        public static readonly IBaseCommand DeviceInterfaceSendProfileConfigCommand = new DeviceInterfaceCommands.DeviceInterfaceSendProfileConfigCommand();
        /// <summary>
        /// The field name adds Editor; the class it holds is DeviceInterfaceFirmwareCommand.
        /// </summary>
        public static readonly IBaseCommand DeviceInterfaceFirmwareEditorCommand = new DeviceInterfaceCommands.DeviceInterfaceFirmwareCommand();
        public static readonly IBaseCommand DeviceInterfaceDirectReportDeviceCommand = new DeviceInterfaceCommands.DeviceInterfaceDirectReportDeviceCommand();
        public static readonly IBaseCommand DeviceInterfaceSaveCachedConfigurationCommand = new DeviceInterfaceCommands.DeviceInterfaceSaveCachedConfigurationCommand();
        /// <summary>
        /// These four submenu fields cover sending and reading both configuration and program, one
        /// instance each.
        /// </summary>
        public static readonly IBaseCommand DeviceInterfaceSendConfigSubmenuCommand = new DeviceInterfaceCommands.DeviceInterfaceSendConfigSubmenuCommand();
        public static readonly IBaseCommand DeviceInterfaceSendProgramSubmenuCommand = new DeviceInterfaceCommands.DeviceInterfaceSendProgramSubmenuCommand();
        public static readonly IBaseCommand DeviceInterfaceReadConfigSubmenuCommand = new DeviceInterfaceCommands.DeviceInterfaceReadConfigSubmenuCommand();
        public static readonly IBaseCommand DeviceInterfaceReadProgramSubmenuCommand = new DeviceInterfaceCommands.DeviceInterfaceReadProgramSubmenuCommand();
        public static readonly IBaseCommand DeviceInterfaceShowExportDialogCommand = new DeviceInterfaceCommands.DeviceInterfaceShowExportDialogCommand();

		/// <summary>
		/// The library stored-object commands below offer lock and unlock as separate instances,
		/// plus delete and icon change.
		/// </summary>
		public static readonly IBaseCommand ExportToLibraryCommand = new ExportToLibraryCommand();
        public static readonly IBaseCommand DeleteLibraryStoredObjectCommand = new DeleteLibraryStoredObjectCommand();
        public static readonly IBaseCommand UnlockLibraryStoredObjectCommand = new UnlockLibraryStoredObjectCommand();
        public static readonly IBaseCommand LockLibraryStoredObjectCommand = new LockLibraryStoredObjectCommand();
        public static readonly IBaseCommand ChangeIconOnLibraryStoredObjectCommand = new ChangeIconOnLibraryStoredObjectCommand();

        /// <summary>
        /// Tracing forward and tracing backward are separate instances from the TracingCommands
        /// namespace.
        /// </summary>
        public static readonly IBaseCommand TraceForwardCommand = new TracingCommands.TraceForwardCommand();
        public static readonly IBaseCommand TraceBackwardCommand = new TracingCommands.TraceBackwardCommand();

        public static readonly IBaseCommand OpenTestCommand = new OpenTestCommand();
        public static readonly IBaseCommand SaveScriptFileCommand = new SaveScriptFileCommand();
        public static readonly IBaseCommand GenerateExportCommand = new GenerateExportCommand();
	}
}
