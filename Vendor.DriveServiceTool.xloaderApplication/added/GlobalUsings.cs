// Written for this part: the help dialog's culture is switched by 050's culture changer, which sits in the
// service environment's namespace that 110's files do not import.
global using UICultureChanger = Vendor.DriveServiceTool.ServiceEnvironment.UICultureChanger;
