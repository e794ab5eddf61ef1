// The configuration types of 002 (namespace LorbeRex_Conf: Config, smx_cfg) are used here
// unqualified; the files name no namespace for them.
global using LorbeRex_Conf;
