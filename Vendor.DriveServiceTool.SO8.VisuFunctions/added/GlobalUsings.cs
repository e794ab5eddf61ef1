// Names 062's files use under another namespace than the part that holds them: the torque slider of the
// manual mode is the visu tools' TorqueTrackBar (066), and the decimal-representation data base of the
// actual-values display (DecimalRepresentationDataBase_type, Instrument_type) is 068's ALVERO.Tools.
global using TorqueTrackBar = Vendor.DriveServiceTool.SOC.VisuTools.TorqueTrackBar;
global using ALVERO.Tools;
