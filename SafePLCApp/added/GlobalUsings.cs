// DXWindowProvider implements IWindowProvider under SafePLCBase.Interfaces; SafePLC declares that
// contract in UserManagementAPI (beside the user management service that also takes it).
global using UserManagementAPI;
