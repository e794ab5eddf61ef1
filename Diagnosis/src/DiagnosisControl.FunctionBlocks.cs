/*
 * Turns the symbolic addresses of function blocks into single bit values read from the
 * controller's process image, and fills the diagnosis grids from that image and from system, CRC
 * and logbook data. ShowFunctionBlock_* walks FBIndexes and calls the matching GetAdressState_*
 * parser, which splits the address text into a name and numbers. The parser then hands these to a
 * GetValue_* decoder that works out a byte index and a bit position. The value -1 means "no value"
 * along this whole path: it becomes an empty cell, and each result is pushed to every listener in
 * m_listeners. The Hide* methods reset the same grids to "-" or empty so that stale values are not
 * shown.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using ConnectionClassLibrary;

namespace Diagnosis
{
public partial class DiagnosisControl : UserControl
{
/// <summary>
/// get Var value from PI
/// </summary>
/// <param name="VarName"></param>
/// <param name="VarValue"></param>
/// <param name="Component"></param>
/// <param name="PI"></param>
/// <returns></returns>
private short GetValue_Modular(string VarName, short VarValue, short Component, ConnectionClassLibrary.ConnectionConfig.ProzessabbildA_Modular_Typ PI)
{
// Maps a variable name, a 1-based number (VarValue) and a component number to one bit of the
// modular process image, reading inputs from PI.PAE and outputs from PI.PAA. Returns -1 for
// unknown names. Most branches compute a byte index from SegmentIndex or from offset / 8, and a
// bit position from offset % 8. Some branches remap the first few numbers to fit a packed layout.
short Value = -1;
int index, bitNumber;
// VarValue counts from 1, so offset is the 0-based bit count; VarValue 0 gives offset -1.
int offset = VarValue - 1;
switch (VarName)
{
case "E":
// Bits are packed eight per byte after the segment start: VarValue 11 gives offset 10, so the byte
// is SegmentIndex + 1 and the bit is 2.
index = SegmentIndex(Component, VarName) + offset / 8;
// Casting offset to byte keeps its low 8 bits; because 256 is a multiple of 8, the remainder
// equals offset % 8 for non-negative offsets.
Value = GetBitValue(PI.PAE.DI[index], (byte)((byte)offset % (byte)8));
break;
case "EAE":
// The EAE data begins one byte after the segment start.
index = SegmentIndex(Component, VarName) + 1;
if (Component != 0)
{
// For a nonzero component, offsets 0..3 fill bits 4..7 of that byte and offsets 4..9 fill bits
// 0..5 of the next byte. Larger offsets keep the first byte with bit offset % 8.
if (offset < 4)
{
offset += 4;
}
else if (offset < 10)
{
index += 1;
offset -= 4;
}
}
else
{
// Component 0 has no remapping: byte = segment + 1 + offset / 8, so offset 9 reads bit 1 of
// segment + 2.
index += (1 + (offset / 8));
}
Value = GetBitValue(PI.PAE.DI[index], (byte)((byte)offset % (byte)8));
break;
#region A-Eingang
case "A":
index = SegmentIndex(Component, VarName);

// Component 0 puts offsets 0..1 in bits 6..7 of the segment byte and offsets 2..9 in bits 0..7 of
// the next byte. For example, VarValue 3 gives offset 2, which reads bit 0 of segment + 1.
if (Component == 0)
{
if (offset < 2)
{
offset += 6;
}
else
{
if (offset < 10)
{
index += 1;
offset -= 2;
}
else if (offset < 200)
{
// Offsets from 10 up to 199 are shifted down by 104 and read from the segment byte, so VarValue
// 105 gives offset 104 and then bit 0.
offset -= 104;
}
}
}
else
{
// Other components use a split of four bits: offsets 0..3 map to bits 4..7, offsets 4..9 map to
// bits 0..5 of the next byte, and offsets 10..199 are shifted down by 106.
if (offset < 4)
{
offset += 4;
}
else if (offset < 10)
{
index += 1;
offset -= 4;
}
else if (offset < 200)
{
offset -= 106;
}
}
Value = GetBitValue(PI.PAA.DO[index], (byte)((byte)offset % (byte)8));
break;
case "AK":
index = SegmentIndex(Component, VarName);
// Offsets 0..1 map to bits 4..5 of the segment byte, and offset 2 upward continues from bit 0 of
// the next byte. The bit is not reduced modulo 8, so only small offsets stay inside one byte.
if (offset > 1)
{
offset -= 2;
index++;
}
else
{
offset += 4;
}
Value = GetBitValue(PI.PAA.DO[index], (byte)offset);
break;
case "EAA":  //internal access
// EAA mirrors EAE on the output side. A nonzero component uses bits 6..7 for offsets 0..1 and then
// bits 0..7 of the next byte for offsets 2..9.
index = SegmentIndex(Component, VarName);
if (Component != 0)
{
if (offset < 2)
{
offset += 6;
}
else if (offset < 10)
{
index += 1;
offset -= 2;
}
}
else
{
// Component 0 starts two bytes after the segment and then packs eight bits per byte.
index += 2 + (offset / 8);
}
Value = GetBitValue(PI.PAA.DO[index], (byte)((byte)offset % (byte)8));
break;
#endregion
case "AD":
// verschiedene Typen teilen sich Datentypen.
Value = GetBitValue(PI.PAA.DO[SegmentIndex(Component, VarName)], (byte)offset);
break;

case "FE":
case "FI":
case "FB":
// These three names pass the whole input image with a flat bit number: SegmentIndex 3 and offset 5
// give bit 29.
Value = GetBitValue(PI.PAE, (ushort)(SegmentIndex(Component, VarName) * 8 + offset));
break;

// Marker Komponente
case "MX":
// offset - index * 8 equals offset % 8; offset 13 gives byte 1, bit 5.
index = offset / 8;
Value = GetBitValue(PI.PAA.PLCMXMerker[index], (byte)((byte)offset - (byte)(index * 8)));
break;
// Steuersignalmarker
case "MST_IN_A":
// Each byte holds two 4-bit groups. offset / 2 picks the byte, offset % 2 picks bit base 0 or 4,
// and the variants A, B and C add 0, 1 and 2. For example, VarValue 4 gives offset 3, which reads
// byte 1, base 4, and bit 4 for A or bit 5 for B.
Value = GetBitValue(PI.PAA.Meisterschalter_Enable[(offset / 2)], (byte)(4 * (offset % 2)));
break;
case "MST_IN_B":
Value = GetBitValue(PI.PAA.Meisterschalter_Enable[(offset / 2)], (byte)((byte)(4 * (offset % 2))+1));
break;
case "MST_IN_C":
Value = GetBitValue(PI.PAA.Meisterschalter_Enable[(offset / 2)], (byte)((byte)(4 * (offset % 2))+2));
break;
// Steuersignalmarker
case "MST_RA":
// The input-side groups use the same 4-bit layout and add a fourth bit (+3) for the status.
Value = GetBitValue(PI.PAE.Meisterschalter_Eingang[(offset / 2)], (byte)(4 * (offset % 2)));
break;
case "MST_N":
Value = GetBitValue(PI.PAE.Meisterschalter_Eingang[(offset / 2)], (byte)((byte)(4 * (offset % 2))+1));
break;
case "MST_RC":
Value = GetBitValue(PI.PAE.Meisterschalter_Eingang[(offset / 2)], (byte)((byte)(4 * (offset % 2))+2));
break;
case "MST_STATUS":
Value = GetBitValue(PI.PAE.Meisterschalter_Eingang[(offset / 2)], (byte)((byte)(4 * (offset % 2))+3));
break;

//EnableOrdersubSwitch
case "EOR_EN":
// Each component number from 1 upward owns 32 bits, and the bit is taken from VarValue itself plus
// 4, not from offset. Component 2 with VarValue 3 gives bit 39, which is byte 4, bit 7.
bitNumber = (Component - 1) * 32 + VarValue + 4;//(COMPONENT_SCO * COMPONENT_MEMSIZE) + (VarValue + SCO_ENABLEBITOFFSET)
Value = GetBitValue(PI.PAA.SCO_cmd_status[bitNumber / 8], (ushort)(bitNumber % 8));
break;

// XDVC
case "XDVC_IN":
case "XDVC_OUT":
case "XDVC_STATUS":
case "XDVC_ERROR":
case "XDVC_ALARM":
// These names always report 1 without reading the image.
Value = 1;
break;
//Drivecontrol (JSS, AMC, DMC, ELC, ESS, OLC, MSC, PSC, ZSC)
case "SAC":
case "AMC":
// Each pair of names in this group is an alias for the same array. The plain name reads the PAE
// input array, and the _EN name reads the matching PAA enable array, both at byte offset / 8 and
// bit offset % 8.
Value = GetBitValue(PI.PAE.DriveAMC[offset / 8], (byte)(offset % 8));
break;
case "SAC_EN":
case "AMC_EN":
Value = GetBitValue(PI.PAA.DriveAMC_EN[offset / 8], (byte)(offset % 8));
break;

case "SDI":
case "DMC":
Value = GetBitValue(PI.PAE.DriveDMC[offset / 8], (byte)(offset % 8));
break;
case "SDI_EN":
case "DMC_EN":
Value = GetBitValue(PI.PAA.DriveDMC_EN[offset / 8], (byte)(offset % 8));
break;

case "SLI":
case "JSS":
Value = GetBitValue(PI.PAE.DriveJSS[offset / 8], (byte)(offset % 8));
break;
case "SLI_EN":
case "JSS_EN":
Value = GetBitValue(PI.PAA.DriveJSS_EN[offset / 8], (byte)(offset % 8));
break;

case "SEL":
case "ELC":
Value = GetBitValue(PI.PAE.DriveELC[offset / 8], (byte)(offset % 8));
break;
case "SEL_EN":
case "ELC_EN":
Value = GetBitValue(PI.PAA.DriveELC_EN[offset / 8], (byte)(offset % 8));
break;

case "SSX":
case "ESS":
Value = GetBitValue(PI.PAE.DriveESS[offset / 8], (byte)(offset % 8));
break;
case "SSX_EN":
case "ESS_EN":
Value = GetBitValue(PI.PAA.DriveESS_EN[offset / 8], (byte)(offset % 8));
break;

case "SLP":
case "OLC":
Value = GetBitValue(PI.PAE.DriveOLC[offset / 8], (byte)(offset % 8));
break;
case "SLP_EN":
case "OLC_EN":
Value = GetBitValue(PI.PAA.DriveOLC_EN[offset / 8], (byte)(offset % 8));
break;

case "SLS":
case "MSC":
Value = GetBitValue(PI.PAE.DriveMSC[offset / 8], (byte)(offset % 8));
break;
case "SLS_EN":
case "MSC_EN":
Value = GetBitValue(PI.PAA.DriveMSC_EN[offset / 8], (byte)(offset % 8));
break;

case "SCA":
case "PSC":
Value = GetBitValue(PI.PAE.DrivePSC[offset / 8], (byte)(offset % 8));
break;
case "SCA_EN":
case "PSC_EN":
Value = GetBitValue(PI.PAA.DrivePSC_EN[offset / 8], (byte)(offset % 8));
break;

case "SOS":
case "ZSC":
Value = GetBitValue(PI.PAE.DriveZSC[offset / 8], (byte)(offset % 8));
break;
case "SOS_EN":
case "ZSC_EN":
Value = GetBitValue(PI.PAA.DriveZSC_EN[offset / 8], (byte)(offset % 8));
break;

case "PDM":
Value = GetBitValue(PI.PAE.DrivePDM[offset / 8], (byte)(offset % 8));
break;
case "PDM_EN":
Value = GetBitValue(PI.PAA.DrivePDM_EN[offset / 8], (byte)(offset % 8));
break;

case "DEM":
Value = GetBitValue(PI.PAE.DriveDEM[offset / 8], (byte)(offset % 8));
break;
case "DEM_EN":
Value = GetBitValue(PI.PAA.DriveDEM_EN[offset / 8], (byte)(offset % 8));
break;

case "ECS":
Value = GetBitValue(PI.PAE.DriveECS[offset / 8], (byte)(offset % 8));
break;
case "ECS_EN":
Value = GetBitValue(PI.PAA.DriveECS_EN[offset / 8], (byte)(offset % 8));
break;

case "ACS":
Value = GetBitValue(PI.PAE.DriveACS[offset / 8], (byte)(offset % 8));
break;
case "ACS_EN":
Value = GetBitValue(PI.PAA.DriveACS_EN[offset / 8], (byte)(offset % 8));
break;

case "ICS":
Value = GetBitValue(PI.PAE.DriveICS[offset / 8], (byte)(offset % 8));
break;
case "ICS_EN":
Value = GetBitValue(PI.PAA.DriveICS_EN[offset / 8], (byte)(offset % 8));
break;

case "SCO_CMD":
// Uses the same 32-bit-per-component layout as EOR_EN but without the +4 shift. Component 1 with
// VarValue 9 reads byte 1, bit 1.
bitNumber = (Component - 1) * 32 + VarValue;//(COMPONENT_SCO * COMPONENT_MEMSIZE) +VarValue
Value = GetBitValue(PI.PAA.SCO_cmd_status[bitNumber / 8], (ushort)(bitNumber % 8));
break;

case "SCO_STS":
bitNumber = (Component - 1) * 32 + VarValue;//(COMPONENT_SCO * COMPONENT_MEMSIZE) +VarValue
// Same bit arithmetic as SCO_CMD, but read from the input image.
Value = GetBitValue(PI.PAE.SCO_status[bitNumber / 8], (ushort)(bitNumber % 8));
break;

// Emulation
case "EMU":
case "EMU0":
Value = GetBitValue(PI.PAE.DriveEMU[offset / 8], (byte)(offset % 8));
break;
case "EMU_EN":
Value = GetBitValue(PI.PAA.DriveEMU_EN[offset / 8], (byte)(offset % 8));
break;

// Timer Signale
case "PLCT":
Value = GetBitValue(PI.PAE.PLCTimer[offset / 8], (byte)(offset % 8));
break;
case "PLCT_EN":
Value = GetBitValue(PI.PAA.PLCTimer_EN[offset / 8], (byte)(offset % 8));
break;
case "MET":
Value = GetBitValue(PI.PAE.StartelementTimer[offset / 8], (byte)(offset % 8));
break;
case "MEZ":
Value = GetBitValue(PI.PAE.AusgangZweihandTimer[offset / 8], (byte)(offset % 8));
break;
case "MEA":
Value = GetBitValue(PI.PAE.Anlauftest[offset / 8], (byte)(offset % 8));
break;

case "META_EN":
// A and B enables are interleaved: VarValue n uses bit 2n-1 for A and bit 2n for B. For example,
// VarValue 4 gives bit 7 of byte 0 and bit 0 of byte 1.
index = (VarValue * 2) - 1;
Value = GetBitValue(PI.PAA.EnableEingangTimer[index / 8], (byte)(index % 8));
break;
case "METB_EN":
index = VarValue * 2;
Value = GetBitValue(PI.PAA.EnableEingangTimer[index / 8], (byte)(index % 8));
break;
case "MEZ_EN":
Value = GetBitValue(PI.PAA.EnableEingangZweihandTimer[offset / 8], (byte)(offset % 8));
break;
case "MEAA_EN":
Value = GetBitValue(PI.PAA.EnableAnlauftest[offset / 8], (byte)(offset % 8));
break;
//kommen so nicht mehr vor
case "BASE":
// Always reports 1 without reading the image.
Value = 1;
break;
// SMMC_Old
case "SMMC0":
// The four SMMC sets are two bytes apart in EAE_SMMC, so set k starts at byte 2k.
Value = GetBitValue(PI.PAE.EAE_SMMC[offset / 8], (byte)(offset % 8));
break;
case "SMMC1":
Value = GetBitValue(PI.PAE.EAE_SMMC[offset / 8 + 2], (byte)(offset % 8));
break;
case "SMMC2":
Value = GetBitValue(PI.PAE.EAE_SMMC[offset / 8 + 4], (byte)(offset % 8));
break;
case "SMMC3":
Value = GetBitValue(PI.PAE.EAE_SMMC[offset / 8 + 6], (byte)(offset % 8));
break;
//SMMC
case "SMMC_EN":
// A flat bit number across EAA_SMMC, like the FE case.
Value = GetBitValue(PI.PAA.EAA_SMMC, (ushort)(offset));
break;
default:
// An unknown name yields the -1 "no value" marker.
Value = -1;
break;
}
return Value;
}
//Parse for var address and return var value
private short GetAdressState_Compact(string SymbolAddress, ConnectionClassLibrary.ConnectionConfig.ProzessabbildA_Compact_Typ PI)
{
// Parses a compact address of the form "name.value" and returns -1 when the image parts are null,
// the text is empty, there is no dot, or the value is not recognised.
short value = -1;
if (PI == null)
{
return value;
}
if (PI.PAE == null)
{
return value;
}
if (PI.PAA == null)
{
return value;
}
if (SymbolAddress.Length == 0)
{
return value;
}
	
// Trimming means surrounding blanks don't break the suffix matching below.
string address = SymbolAddress.Trim(); //remove all leading & trailing white spaces
	if (!address.Contains('.'))
	{
		return value;
	}
	
// Only the first two dot-separated parts are used; any further parts are ignored.
string varName = address.Split('.')[0];//component
	
string String_varValue = address.Split('.')[1];
	
//string to short
short varValue = 0;
// Six suffix tokens are numbered 1 to 6 in the order listed, so "1_M" becomes 4. Any other suffix
// must parse as a short number.
switch(String_varValue)
{
case "0_P":
varValue=1;
     break;
case "0_M":
varValue=2;
     break;
case "1_P":
varValue=3;
     break;
case "1_M":
varValue=4;
     break;
case "2_P":
varValue=5;
     break;
case "2_M":
varValue=6;
     break;
default:
short parsed = 0;
	if (!short.TryParse(String_varValue, out parsed))
	{
		return value;
	}
	varValue = parsed;
     break;
}
// Decoding the name and number is left to the GetValue_Compact overload for this image type.
return GetValue_Compact(varName, varValue, PI);
	
}

private short GetAdressState_Compact(string SymbolAddress, ConnectionClassLibrary.ConnectionConfig.ProzessabbildA_Compact_Typ_EX PI)
{
// Same parsing as the overload above; only the image type passed on to GetValue_Compact differs.
short value = -1;
if (PI == null)
{
return value;
}
if (PI.PAE == null)
{
return value;
}
if (PI.PAA == null)
{
return value;
}
if (SymbolAddress.Length == 0)
{
return value;
}
	
string address = SymbolAddress.Trim(); //remove all leading & trailing white spaces
	if (!address.Contains('.'))
	{
		return value;
	}
	
string varName = address.Split('.')[0];//component
	
string String_varValue = address.Split('.')[1];
	
//string to short
short varValue = 0;
switch(String_varValue)
{
case "0_P":
varValue=1;
     break;
case "0_M":
varValue=2;
     break;
case "1_P":
varValue=3;
     break;
case "1_M":
varValue=4;
     break;
case "2_P":
varValue=5;
     break;
case "2_M":
varValue=6;
     break;
default:
short parsed = 0;
	if (!short.TryParse(String_varValue, out parsed))
	{
		return value;
	}
	varValue = parsed;
     break;
}
return GetValue_Compact(varName, varValue, PI);
	
}

//Parse for var address and return var value
private short GetAdressState_Modular(string SymbolAddress, ConnectionClassLibrary.ConnectionConfig.ProzessabbildA_Modular_Typ PI)
{
// Parses a modular address in which the part before the dot holds a letter name plus a number.
// Returns -1 on null image parts, empty text, a missing dot, or an unparseable part after the dot.
short value = -1;
if (PI == null)
{
return value;
}
if (PI.PAE == null)
{
return value;
}
if (PI.PAA == null)
{
return value;
}
if (SymbolAddress.Length == 0)
{
return value;
}
	
string address = SymbolAddress.Trim(); //remove all leading & trailing white spaces

	if (!address.Contains('.'))
	{
		return value;
	}
	string ComponentStr = address.Split('.')[1];
	
	// Both groups may be empty, so a match is always found at the start of the text. Alpha is the
	// leading run of ASCII letters and Numeric the digits right after it, for example "EAE3" gives
	// "EAE" and "3". Matching stops at the first character that is neither a letter nor a digit.
	Regex rx = new Regex(@"(?<Alpha>[a-zA-Z]*)(?<Numeric>[0-9]*)");
	Match match = rx.Match(address.Split('.')[0]);
	string varName = match.Groups["Alpha"].Value;
	short varValue = 0;
	// When the name has no digits, TryParse fails and leaves varValue at 0.
	short.TryParse(match.Groups["Numeric"].Value, out varValue);
	
	//varValue
string ComponentValueStr = ComponentStr;

//string to short
short ComponentValue = 0;
// Uses the same six suffix tokens, mapped to 1 to 6, as the compact parser; any other text must be
// a short number.
switch(ComponentValueStr)
{
case "0_P":
ComponentValue=1;
     break;
case "0_M":
ComponentValue=2;
     break;
case "1_P":
ComponentValue=3;
     break;
case "1_M":
ComponentValue=4;
     break;
case "2_P":
ComponentValue=5;
     break;
case "2_M":
ComponentValue=6;
     break;
default:
	if (!short.TryParse(ComponentStr, out ComponentValue))
	{
		return value;
	}
     break;
}
// The arguments are passed in this order: the number after the dot becomes GetValue_Modular's
// VarValue, and the digits from the name become its Component. For example, "EAE3.5" reads
// VarValue 5 of component 3.
return GetValue_Modular(varName, ComponentValue, varValue, PI);
	
}

//Parse for var address and return var value
/// <summary>
/// Modular 200
/// </summary>
/// <param name="SymbolAddress"></param>
/// <param name="PI"></param>
/// <returns></returns>
private short GetAdressState_Modular200(string SymbolAddress, ConnectionClassLibrary.ConnectionConfig.ProzessabbildA_SCP_Typ PI)
{
// Parses like the modular version but also accepts an optional third part as a sub-ID.
short value = -1;
if (PI == null)
{
return value;
}
if (PI.PAE == null)
{
return value;
}
if (PI.PAA == null)
{
return value;
}
if (SymbolAddress.Length == 0)
{
return value;
}
	
string address = SymbolAddress.Trim(); //remove all leading & trailing white spaces

	if (!address.Contains('.'))
	{
		return value;
	}
	string ComponentStr = address.Split('.')[1];
	
	Regex rx = new Regex(@"(?<Alpha>[a-zA-Z]*)(?<Numeric>[0-9]*)");
	Match match = rx.Match(address.Split('.')[0]);
	string varName = match.Groups["Alpha"].Value;
	short varValue = 0;
	short.TryParse(match.Groups["Numeric"].Value, out varValue);
	
	//subID
	short subID = -1;
	// The sub-ID stays -1 when there is no third part or when it is not a number.
	if (address.Split('.').Length > 2)
	{
		string str_subID = address.Split('.')[2];
		if (!short.TryParse(str_subID, out subID))
		{
			subID = -1;
		}
	}	
	//varValue
string ComponentValueStr = ComponentStr;

//string to short
short ComponentValue = 0;
switch(ComponentValueStr)
{
case "0_P":
ComponentValue=1;
     break;
case "0_M":
ComponentValue=2;
     break;
case "1_P":
ComponentValue=3;
     break;
case "1_M":
ComponentValue=4;
     break;
case "2_P":
ComponentValue=5;
     break;
case "2_M":
ComponentValue=6;
     break;
default:
	if (!short.TryParse(ComponentStr, out ComponentValue))
	{
		return value;
	}
     break;
}
// Name, name digits, sub-ID and the suffix value are handed to GetValue_Modular200 in that order.
return GetValue_Modular200(varName, varValue, subID, ComponentValue, PI);
}

/// <summary>
/// fill DataGridView with data from Compact/TopLine_M PI
/// </summary>
/// <param name="PI"></param>
public void ShowFunctionBlock_Compact(ConnectionClassLibrary.ConnectionConfig.ProzessabbildA_Compact_Typ PI)
{
    // Refreshes every function block from a compact image, updates its grid row and then notifies
    // each listener.
    foreach (FunctionBlockIndex NFBI in FBIndexes)
    {
// Blocks marked for removal are not re-read but still have their row and listeners refreshed with
// their last Value.
if (!NFBI.MarkedForRemove)
{
        NFBI.FB.Value = GetAdressState_Compact(NFBI.FB.SymbolAddress, PI);
}
            // update datagridview
 if (NFBI.FB.Value == -1)
	{
		// The -1 marker is shown as an empty cell instead of a number.
		NFBI.row.Cells["FP_ValueColumn"].Value = "";
	}
else
	{
		NFBI.row.Cells["FP_ValueColumn"].Value = NFBI.FB.Value.ToString();
	}
			// inform OneTouch_Content
foreach (FunctionBlockEvent listener in m_listeners)
{
	// Listeners receive the block after its cell has been updated, once per block per refresh.
	listener.OnValueReceive(NFBI.FB);
}
    }
}

/// <summary>
/// fill DataGridView with data from Compact/TopLine_M PI
/// </summary>
/// <param name="PI"></param>
public void ShowFunctionBlock_Compact(ConnectionClassLibrary.ConnectionConfig.ProzessabbildA_Compact_Typ_EX PI)
{
    // Same loop as above for the extended compact image type.
    foreach (FunctionBlockIndex NFBI in FBIndexes)
    {
if (!NFBI.MarkedForRemove)
{
        NFBI.FB.Value = GetAdressState_Compact(NFBI.FB.SymbolAddress, PI);
}
            // update datagridview
 if (NFBI.FB.Value == -1)
	{
		NFBI.row.Cells["FP_ValueColumn"].Value = "";
	}
else
	{
		NFBI.row.Cells["FP_ValueColumn"].Value = NFBI.FB.Value.ToString();
	}
			// inform OneTouch_Content
foreach (FunctionBlockEvent listener in m_listeners)
{
	listener.OnValueReceive(NFBI.FB);
}
    }
}

/// <summary>
/// fill DataGridView with data from Modular PI
/// </summary>
/// <param name="PI"></param>
public void ShowFunctionBlock_Modular(ConnectionClassLibrary.ConnectionConfig.ProzessabbildA_Modular_Typ PI)
{
    // Same loop for the modular image; the address is parsed by GetAdressState_Modular.
    foreach (FunctionBlockIndex NFBI in FBIndexes)
    {
if (!NFBI.MarkedForRemove)
{
        NFBI.FB.Value = GetAdressState_Modular(NFBI.FB.SymbolAddress, PI);
}
            // update datagridview
 if (NFBI.FB.Value == -1)
	{
		NFBI.row.Cells["FP_ValueColumn"].Value = "";
	}
else
	{
		NFBI.row.Cells["FP_ValueColumn"].Value = NFBI.FB.Value.ToString();
	}
			// inform OneTouch_Content
foreach (FunctionBlockEvent listener in m_listeners)
{
	listener.OnValueReceive(NFBI.FB);
}
    }
}

/// <summary>
/// Modular 200
/// </summary>
/// <param name="PI"></param>
public void ShowFunctionBlock_Modular200(ConnectionClassLibrary.ConnectionConfig.ProzessabbildA_SCP_Typ PI)
{
    // Same loop for the Modular 200 image; the address is parsed by GetAdressState_Modular200.
    foreach (FunctionBlockIndex NFBI in FBIndexes)
    {
if (!NFBI.MarkedForRemove)
{
        NFBI.FB.Value = GetAdressState_Modular200(NFBI.FB.SymbolAddress, PI);
}
            // update datagridview
 if (NFBI.FB.Value == -1)
	{
		NFBI.row.Cells["FP_ValueColumn"].Value = "";
	}
else
	{
		NFBI.row.Cells["FP_ValueColumn"].Value = NFBI.FB.Value.ToString();
	}
			// inform OneTouch_Content
foreach (FunctionBlockEvent listener in m_listeners)
{
	listener.OnValueReceive(NFBI.FB);
}
    }
}

public void HideFunctionBlock()
{
    // Unlike the Show methods, this resets every block, including those marked for removal, so
    // listeners see -1 for all of them.
    foreach (FunctionBlockIndex NFBI in FBIndexes)
    {
        NFBI.FB.Value = -1;
		
		NFBI.row.Cells["FP_ValueColumn"].Value = "";
		
		// inform OneTouch_Content
foreach (FunctionBlockEvent listener in m_listeners)
{
	listener.OnValueReceive(NFBI.FB);
}
    }
}

public void HideSDDCInfo()
{
    // Clears the three SDDC text boxes and sets the value columns 1 to 3 of each device row to
    // "-".
    SDDC_BusStatustextBox.Text = "";
    SDDC_DevNrErrortextBox.Text = "";
    SDDC_ErrorNumbertextBox.Text = "";

    foreach (DataGridViewRow row in SDDC_DevicedataGridView.Rows)
    {
        row.Cells[1].Value = "-";
        row.Cells[2].Value = "-";
        row.Cells[3].Value = "-";
    }
}

public void HideSMMCInfo()
{
    // Column 0 of each device row is left as it is; only the six value columns are reset.
    SMMC_ProvidertextBox.Text = "";
    foreach (DataGridViewRow row in SMMC_DevicedataGridView.Rows)
    {
        row.Cells[1].Value = "-";
        row.Cells[2].Value = "-";
        row.Cells[3].Value = "-";
        row.Cells[4].Value = "-";
        row.Cells[5].Value = "-";
        row.Cells[6].Value = "-";
    }
}
//BlinkDevice
public void HideBlinkDevice()
{
    // Disables both blink buttons so no blink command can be sent while hidden.
    BlinkDeviceOnbutton.Enabled = false;
    BlinkDeviceOffbutton.Enabled = false;
}
//hide FBus
public void HideFBus()
{
    // Only value columns 1 to 4 are reset; column 0 keeps its content.
    foreach (DataGridViewRow row in FBusdataGridView.Rows)
    {
        row.Cells[1].Value = "-";
        row.Cells[2].Value = "-";
        row.Cells[3].Value = "-";
        row.Cells[4].Value = "-";
	}
}
//hide FSoE EncoderBox
public void HideFSoE_EncoderBox()
{
    // The encoder-box grids below keep column 0 and reset only the value column.
    foreach (DataGridViewRow row in FSoEdataGridView.Rows)
    {	
        row.Cells[1].Value = "-";
    }
}
//hide Diag EncoderBox
public void HideDiag_EncoderBox()
{
    foreach (DataGridViewRow row in EncoderBoxDiagnosedataGridView.Rows)
    {	
        row.Cells[1].Value = "-";
    }
}
//hide Analog EncoderBox
public void HideAnalog_EncoderBox()
{
    foreach (DataGridViewRow row in AnalogEBoxdataGridView.Rows)
    {	
        row.Cells[1].Value = "-";
    }
}

//Hide Performance Trace
public void HidePerformanceTrace()
{
    foreach (DataGridViewRow row in PerformanceTracedataGridView.Rows)
    {
        row.Cells[1].Value = "-";
    }
}

public void HideFC_SCU()
{
	foreach(DataGridViewRow row in FC_SCUdataGridView.Rows)
	{
		row.Cells[1].Value = "-";
   }
}
		/// <summary>
		/// hide LogBook
		/// </summary>
public void HideLogBook()
{
	foreach(DataGridViewRow row in LogBookdataGridView.Rows)
	{
		// Column 0 is renumbered from 1 so that the row numbers stay visible while the data is
		// hidden.
		row.Cells[0].Value = row.Index + 1;	
		row.Cells[1].Value = "-";
		row.Cells[2].Value = "-";
		row.Cells[3].Value = "-";
		row.Cells[4].Value = "-";
   }
}
		/// <summary>
		/// hide FirmwareInfo
		/// </summary>
public void HideFirmwareInfo()
{
    foreach (DataGridViewRow row in FirmwareInfodataGridView.Rows)
    {
        row.Cells[1].Value = "-";
    }
}

//SystemInfo
public void HideSystemInfo()
{
    foreach (DataGridViewRow row in SystemInfodataGridView.Rows)
    {
        row.Cells[1].Value = "-";
    }
}
	
public void HidePrfSmfCRCInfo()
{
foreach (DataGridViewRow row in PrfSmfdataGridView.Rows)
	{
	row.Cells[1].Value = "-";
	}
}

/// <summary>
/// fill DataGridView with data de PI
/// </summary>
/// <param name="SI"></param>
public void ShowSystemInfo_Compact(ConnectionClassLibrary.ConnectionConfig.SystemInfo_Compact_Typ SI)
{
	// A null info object leaves the grid unchanged.
	if (SI == null)
{
return;
}
    SystemInfodataGridView.Rows[0].Cells[1].Value = SI.CRC_Gesammt.ToString();
    SystemInfodataGridView.Rows[1].Cells[1].Value = SI.CRC_Config.ToString();
    SystemInfodataGridView.Rows[2].Cells[1].Value = SI.CRC_PLC.ToString();
    SystemInfodataGridView.Rows[3].Cells[1].Value = SI.UploadCount.ToString();
// The serial number is shown only when SerialNumberVisible is set; otherwise a translated "No
// Access" text takes its place.
if (SerialNumberVisible)
	{
    SystemInfodataGridView.Rows[4].Cells[1].Value = SI.SeriellNbr.ToString();
	}
else
	{
    SystemInfodataGridView.Rows[4].Cells[1].Value = FastTranslate.Translate("No Access",  CLanguageID);
	}
	
    // The firmware version is shown as four dot-separated parts, for example 1.2.0.7.
    SystemInfodataGridView.Rows[5].Cells[1].Value = SI.Firm_V1 + "." + SI.Firm_V2 + "." + SI.Firm_V3 + "." + SI.Firm_V4;
}

public void ShowPrfSmfCRCInfo()
{
    // Shows the stored PrfCrc and SmfCrc values in rows 0 and 1.
    PrfSmfdataGridView.Rows[0].Cells[1].Value = PrfCrc.ToString();
    PrfSmfdataGridView.Rows[1].Cells[1].Value = SmfCrc.ToString();
}

/// <summary>
/// fill DataGridView with data from Modular PI
/// </summary>
/// <param name="SI"></param>
public void ShowSystemInfo_Modular(ConnectionClassLibrary.ConnectionConfig.SystemInfo_Modular_Typ SI)
{
	if (SI == null)
{
return;
}
    // The modular info has no overall CRC, so row 0 shows "-" and rows 1 to 5 keep the same
    // meaning as in the compact layout.
    SystemInfodataGridView.Rows[0].Cells[1].Value = "-";
    SystemInfodataGridView.Rows[1].Cells[1].Value = SI.CRC_Config2.ToString();
    SystemInfodataGridView.Rows[2].Cells[1].Value = SI.CRC_PLC2.ToString();
    SystemInfodataGridView.Rows[3].Cells[1].Value = SI.UploadCount.ToString();
if (SerialNumberVisible)
	{
    SystemInfodataGridView.Rows[4].Cells[1].Value = SI.SeriellNbr.ToString();
	}
else
	{
    SystemInfodataGridView.Rows[4].Cells[1].Value = FastTranslate.Translate("No Access",  CLanguageID);
	}
	
    SystemInfodataGridView.Rows[5].Cells[1].Value = SI.Firm_V1 + "." + SI.Firm_V2 + "." + SI.Firm_V3 + "." + SI.Firm_V4;
}

/// <summary>
/// Modular 200, fill DataGridView with data de PI
/// </summary>
/// <param name="SI"></param>
public void ShowSystemInfo_SCP(ConnectionClassLibrary.ConnectionConfig.SystemInfo_SCP_Typ SI)
{
	if (SI == null)
{
return;
}
    // The SCP layout fills nine rows in its own order, which differs from the compact and modular
    // layouts.
    SystemInfodataGridView.Rows[0].Cells[1].Value = SI.Restlaufzeit.ToString();
    SystemInfodataGridView.Rows[1].Cells[1].Value = SI.Temperatur.ToString();
    SystemInfodataGridView.Rows[2].Cells[1].Value = SI.CRC_Config.ToString();
    SystemInfodataGridView.Rows[3].Cells[1].Value = SI.CRC_AWL.ToString();
    SystemInfodataGridView.Rows[4].Cells[1].Value = SI.UploadCount.ToString();
if (SerialNumberVisible)
	{
    SystemInfodataGridView.Rows[5].Cells[1].Value = SI.SeriellNbr.ToString();
	}
else
	{
    SystemInfodataGridView.Rows[5].Cells[1].Value = FastTranslate.Translate("No Access",  CLanguageID);
	}
    // The fifth firmware field is appended as a character after the four numeric parts.
    SystemInfodataGridView.Rows[6].Cells[1].Value = SI.Firm_V1 + "." + SI.Firm_V2 + "." + SI.Firm_V3 + "." + SI.Firm_V4 + ((char)SI.Firm_V5).ToString();
    SystemInfodataGridView.Rows[7].Cells[1].Value = SI.Hardware_ver.ToString();
    SystemInfodataGridView.Rows[8].Cells[1].Value = SI.FPGA_ver.ToString();
}

/// <summary>
/// fill DataGridView with data de PI
/// </summary>
/// <param name="SI"></param>
public void ShowSystemInfo_EncoderBox(ConnectionClassLibrary.ConnectionConfig.SystemInfo_EncoderBox_Typ SI)
{
	if (SI == null)
{
return;
}
    // The encoder-box layout uses only rows 0 to 2.
    SystemInfodataGridView.Rows[0].Cells[1].Value = SI.Firm_V1 + "." + SI.Firm_V2 + "." + SI.Firm_V3 + "." + SI.Firm_V4;
if (SerialNumberVisible)
	{
    SystemInfodataGridView.Rows[1].Cells[1].Value = SI.SeriellNbr.ToString();
	}
else
	{
    SystemInfodataGridView.Rows[1].Cells[1].Value = FastTranslate.Translate("No Access",  CLanguageID);
	}
    SystemInfodataGridView.Rows[2].Cells[1].Value = SI.CRC.ToString();
}

public void ShowLogBookInfo()
{
	// Does nothing until a logbook has been received.
	if (LogBook == null)
	{
		return;
	}
	
   // Any exception, for example when the grid has fewer than 50 rows, stops the filling. It is
   // swallowed, so the rows not yet written keep their old content.
   try
    {
    // Write data chronological and append remaining rows
    int displayRowsIndex = 0;

    // The logbook is a ring of 50 entries in which logbook_ctr marks the oldest one. Entries from
    // ctr to 49 are written first and then entries 0 to ctr-1, so with ctr 10, entries 10 to 49
    // fill rows 0 to 39 and entries 0 to 9 fill rows 40 to 49.
    for (int i = LogBook.logbook_ctr; i < 50; i++)
    {
        LogBookdataGridView.Rows[displayRowsIndex].Cells[0].Value = displayRowsIndex + 1;
        // A zero high timestamp word marks an unused entry, which is shown as "-" whatever its
        // other fields hold.
        if (LogBook.logbook[i].timestamp_hb == 0)
        {
            LogBookdataGridView.Rows[displayRowsIndex].Cells[1].Value =  "-";
            LogBookdataGridView.Rows[displayRowsIndex].Cells[2].Value = "-";
            LogBookdataGridView.Rows[displayRowsIndex].Cells[3].Value = "-";
            LogBookdataGridView.Rows[displayRowsIndex].Cells[4].Value = "-";
        }
        else
        {
            // The 32-bit time is built as high word << 16 plus low word: hb 1 and lb 2 give 65538.
            LogBookdataGridView.Rows[displayRowsIndex].Cells[1].Value =  EpochTimeToString((uint)((((uint)LogBook.logbook[i].timestamp_hb) << 16) + LogBook.logbook[i].timestamp_lb));
            LogBookdataGridView.Rows[displayRowsIndex].Cells[2].Value = LogBook.logbook[i].number;
            LogBookdataGridView.Rows[displayRowsIndex].Cells[3].Value = LogBook.logbook[i].info;
            LogBookdataGridView.Rows[displayRowsIndex].Cells[4].Value = LogBook.logbook[i].status;
        }
        displayRowsIndex++;
    }
	
   // The wrapped-around part of the ring is written with the same rules, continuing the row
   // numbering.
   for (int i = 0; i < LogBook.logbook_ctr; i++)
    {
        LogBookdataGridView.Rows[displayRowsIndex].Cells[0].Value = displayRowsIndex + 1;
        if (LogBook.logbook[i].timestamp_hb == 0)
        {
            LogBookdataGridView.Rows[displayRowsIndex].Cells[1].Value =  "-";
            LogBookdataGridView.Rows[displayRowsIndex].Cells[2].Value = "-";
            LogBookdataGridView.Rows[displayRowsIndex].Cells[3].Value = "-";
            LogBookdataGridView.Rows[displayRowsIndex].Cells[4].Value = "-";
        }
        else
        {
            LogBookdataGridView.Rows[displayRowsIndex].Cells[1].Value =  EpochTimeToString((uint)((((uint)LogBook.logbook[i].timestamp_hb) << 16) + LogBook.logbook[i].timestamp_lb));
            LogBookdataGridView.Rows[displayRowsIndex].Cells[2].Value = LogBook.logbook[i].number;
            LogBookdataGridView.Rows[displayRowsIndex].Cells[3].Value = LogBook.logbook[i].info;
            LogBookdataGridView.Rows[displayRowsIndex].Cells[4].Value = LogBook.logbook[i].status;
        }
        displayRowsIndex++;
    }
	 }
    catch (Exception)
    {
    }
}

}
}
