// Names that 099's files use without importing their namespace: the logger and its levels are the
// installer base's (085, built in 034's project); the two imported message classes are the same,
// and the one of the Abstracts is taken.
global using MessageLogger = InstallerBase.MessageLogger;
global using LogLevel = InstallerBase.LogLevel;
global using BMessage = Vendor.DriveServiceTool.Abstracts.BMessage;
