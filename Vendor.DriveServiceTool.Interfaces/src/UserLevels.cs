namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// The six user levels, ordered from lowest to highest rights (0 to 5, without gaps: the main
    /// program indexes its level names by the value and names every value). The further names that
    /// callers use are other names of these six levels; each switch over them stays distinct.
    /// </summary>
    public enum UserLevels : uint
    {
        Observer = 0,
        Fitter = 1,
        LocalAdministrator = 2,
        GlobalAdministrator = 3,
        DeviceInternal = 4,
        MenuAccessLevel = 5,

        // Short names.
        LocalAdmin = LocalAdministrator, GlobalAdmin = GlobalAdministrator, Internal = DeviceInternal,
        // The level nobody has.
        NoOne = MenuAccessLevel, Nobody = MenuAccessLevel, None = MenuAccessLevel, NEVER_st = MenuAccessLevel,
        Factory_Configuration = MenuAccessLevel,
        // Names of the kernels' views, lowest to highest.
        User = Observer, Normal = Fitter, Advanced = LocalAdministrator, Expert = GlobalAdministrator,
        Service = DeviceInternal, Developer = MenuAccessLevel,
        Operator = LocalAdministrator, Administrator = GlobalAdministrator,
        WriteLow = Fitter, WriteHigh = LocalAdministrator, WriteHighCritical = GlobalAdministrator, FunctionCall = DeviceInternal,
        Level0 = Observer, Level1 = Fitter, Level2 = LocalAdministrator, Level3 = GlobalAdministrator, Level4 = DeviceInternal,
        Free = Observer, ASAP = Observer, UIClient = Observer,
        COMMISSIONING_st = Fitter, EndCustomer2 = Fitter, Custom = Fitter, ServiceOperator = Fitter,
        ADVANCED_st = LocalAdministrator, MachineBuilder = LocalAdministrator, Pro = LocalAdministrator,
        LEVEL_SERVICE_0 = GlobalAdministrator, ServiceEngineer = GlobalAdministrator, MTSupport = GlobalAdministrator,
        LEVEL_SERVICE_1 = DeviceInternal, LEVEL_DEVELOPE = DeviceInternal, DevelopEngineer = DeviceInternal,
        Creator = DeviceInternal, Manufactoring = DeviceInternal,
    }
}
