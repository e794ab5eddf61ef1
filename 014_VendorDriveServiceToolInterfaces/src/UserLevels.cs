namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Ordered from lowest to highest rights, with None placed last as the highest value.
    /// </summary>
    public enum UserLevels : uint
    {
        Observer,
        Fitter,
        LocalAdmin,
        GlobalAdmin,
        Internal,
        None,
        // Further names the callers use.
        ADVANCED_st, ASAP, Administrator, Advanced, COMMISSIONING_st, Creator, Custom,
        DevelopEngineer, Developer, DeviceInternal, EndCustomer2, Expert, Factory_Configuration,
        Free, FunctionCall, GlobalAdministrator, LEVEL_DEVELOPE, LEVEL_SERVICE_0, LEVEL_SERVICE_1,
        Level0, Level1, Level2, Level3, Level4, LocalAdministrator, MTSupport, MachineBuilder,
        Manufactoring, MenuAccessLevel, NEVER_st, NoOne, Nobody, Normal, Operator, Pro, Service,
        ServiceEngineer, ServiceOperator, UIClient, User, WriteHigh, WriteHighCritical, WriteLow,
    }
}
