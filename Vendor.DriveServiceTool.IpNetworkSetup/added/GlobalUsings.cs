// Written for this part: the environment uses 050's culture changer, which sits in the service environment's
// namespace that 094's files do not import.
global using UICultureChanger = Vendor.DriveServiceTool.ServiceEnvironment.UICultureChanger;
global using ExceptionProceedDialog = Vendor.DriveServiceTool.GuiServices.ExceptionProceedDialog;
