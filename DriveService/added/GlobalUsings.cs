// Written for this part: the files import both Version5.Resources and Tools (068), which each hold a
// Resource1; the files mean their own resources.
global using Resource1 = Vendor.DriveServiceTool.Version5.Resources.Resource1;
global using ServiceEnv = Vendor.DriveServiceTool.ServiceEnvironment.ServiceEnv;
global using MessageAppli = Vendor.DriveServiceTool.ServiceEnvironment.MessageAppli;
