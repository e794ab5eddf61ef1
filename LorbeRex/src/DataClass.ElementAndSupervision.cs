/*
 * Builds a tree of configuration elements. The structure comes from XML definitions, the values
 * come from a binary configuration buffer, and each element is mirrored as a WinForms TreeNode.
 * The Element constructor walks its XML fields recursively: nested groups become child Elements
 * that attach themselves to their parent, leaf fields become Parameters, and an element whose flag
 * bit in the configuration is clear is dropped early. DecodeParamValue scales each stored value
 * into shown units and takes its min and max from dllsp100NormCheck, which is always fed a
 * compact-layout peripheral struct. EncodeParamValue and NormParameterValue turn shown values back
 * into stored ones, and ModularToCompact_Cfg and CompactToModularAxis_Cfg copy fields between the
 * smx100_cfg and smx_cfg layouts so the modular case can use the same check. SupervisionCategory
 * holds top-level Elements and counts or collects their parameters.
 */
using System;
using System.Collections;
using System.Xml;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using LorbeRex;

namespace LorbeRex
{
    public partial class DataClass : System.IDisposable
    {
        public partial class Element : System.IDisposable
        {
            /// <summary>
            /// Child elements in build order. A child adds itself here at the end of its own
            /// constructor, and only if it has a Parent and was not dropped by the flag check.
            /// </summary>
            public List<Element> Childs = new List<Element>();

            /// <summary>
            /// Becomes true only once the flag check in the constructor has passed. An element
            /// dropped by that check keeps false.
            /// </summary>
            public bool General_flags = false;
            /// <summary>
            /// Set to true as soon as one XML leaf field yields a Parameter whose IsUsed is true.
            /// </summary>
            public bool Active = false;
            /// <summary>
            /// Controls whether the tree node text gets a "-" and ID+1 suffix. For example, Name
            /// "SLS" with ID 0 shows as "SLS-1".
            /// </summary>
            public bool NameID = true;

            // Selbstdefinierter Konstruktor mit XML Node
            public Element(XmlNode XMLCategory, XmlNode Xml_node, Element MyParent, byte[] Configuration, DataClass P, string MasterCat = "", bool addNameID = true)
            {
                // Must be assigned before the node text is built below, because that text depends
                // on it.
                NameID = addNameID;

                ParentClass = P;
                // A child inherits MasterCategory from its parent and ignores MasterCat. Only a
                // root element takes MasterCat as its category.
                if (MyParent != null)
                {
                    
                    Parent = MyParent;
                    MasterCategory = MyParent.MasterCategory;
                }
                else
                {
                    MasterCategory = MasterCat;
                }
                // These two XML nodes must be set before Name, ID and the flag check are used,
                // since all of the later steps read from them.
                XML_FieldsWithID = Xml_node;
                XML_Category = XMLCategory;
                String n = Name;
                if (NameID) n += "-" + (ID + 1).ToString();
                // The tree node is keyed by the bare ID string (for example "0") and uses Name as
                // its image key, while its text carries the optional suffix.
                Tree_Node = new TreeNode(n);
                Tree_Node.Name = ID.ToString();
                Tree_Node.ImageKey = Name;

                // Checken ob Geberbaugruppe ohne gesetzes Flag ausgewerted wird
                if (!GetGeneral_flags(Configuration))
                {
                    // A clear flag bit drops the element unless the MasterCat argument is "ACHSBG"
                    // (case-insensitive). Dispose runs and the constructor returns before any
                    // parameters load and before the element is attached to its parent. Children
                    // built recursively below pass no MasterCat, so for them only a set flag bit
                    // keeps them.
                    if (!MasterCat.ToUpper().Equals("ACHSBG"))
                    {
                        Dispose();
                        return;
                    }
                }
                General_flags = true;

                // Each XML child field is sorted by its shape. If its first child itself has more
                // than one child, the field is a nested group and becomes an Element; otherwise it
                // is a single value and becomes a Parameter. Fields with no children are skipped.
                foreach (XmlNode node1 in XML_FieldsWithID.ChildNodes)
                {
                    if (node1.ChildNodes.Count > 0)
                    {
                        if (node1.ChildNodes[0].ChildNodes.Count > 1)
                        {
                            // A child element is built only when the category defines a node of
                            // the same name. The new object is not stored here because it adds
                            // itself to this element's Childs at the end of its constructor.
                            if (XML_Category[node1.Name] != null) new Element(XML_Category[node1.Name], node1, this, Configuration, ParentClass);
                        }
                        else
                        {
                            // Each Parameter is built from the matching category node and this
                            // element's field node. It is kept only if LoadPeXML leaves it IsUsed;
                            // otherwise it is disposed right away and never reaches Parameters.
                            Parameter p = new Parameter(this, XML_Category[node1.Name], node1, Configuration);
                            p.LoadPeXML(ParentClass.MyParentClass.peXml);
                            if (p.IsUsed)
                            {
                                Parameters.Add(p);
                                Active = true;
                            }
                            else p.Dispose();
                        }

                    }
                }
                // Both flags are true, so every kept parameter gets its scaled value, its default
                // and its min/max from the configuration in one pass.
                DecodeParamValue(Configuration, true, true);
                // LoadPeXML runs a second time after decoding, so whatever it applies comes after
                // DecodeParamValue has written values and ranges.
                foreach (Parameter item in Parameters)
                {
                    item.LoadPeXML(ParentClass.MyParentClass.peXml);

                }
                // The element is attached only at the very end, so the parent's list and tree hold
                // only fully built elements.
                if (Parent != null)
                {
                    Parent.Childs.Add(this);
                    Parent.Tree_Node.Nodes.Add(Tree_Node);
                }
            }
            /// <summary>
            /// Refreshes values from a new configuration depth-first: children first, then this
            /// element's own parameters through Reset. The tree structure is not rebuilt and no
            /// decoding runs.
            /// </summary>
            public void Reload(byte[] Configuration)
            {
                foreach (Element item in Childs)
                {
                    item.Reload(Configuration);
                }
                foreach (Parameter p in Parameters)
                {
                    p.Reset(Configuration);
                }
            }

            /// <summary>
            /// Decodes every parameter of this element only; child elements decode their own
            /// parameters in their constructors.
            /// </summary>
            public void DecodeParamValue(byte[] Configuration, bool ChangeDefault, bool ChangeMinMax)
            {
                foreach (Parameter p in Parameters) DecodeParamValue(p, Configuration, ChangeDefault, ChangeMinMax);
            }

            /// <summary>
            /// Reinterprets the bytes of a boxed struct as type T by pinning it and marshalling
            /// from its address. This only gives correct fields when both types share the same
            /// memory layout; it is used here for Analog and Geber entries, whose types differ
            /// between the two config namespaces.
            /// </summary>
            private static T CopyStruct<T>(object obj)
            {
                GCHandle pinnedPacket = GCHandle.Alloc(obj, GCHandleType.Pinned);
                T res = (T)Marshal.PtrToStructure(pinnedPacket.AddrOfPinnedObject(), typeof(T));
                pinnedPacket.Free();

                return res;
            }

            /// <summary>
            /// Turns a modular peripheral buffer into a compact smx_cfg.SMXConfigPeripherie_TYP
            /// buffer. It copies Addierer[0], four Analog entries and two axes with two Geber
            /// entries each; everything else in the result stays zero. The input must be at least
            /// as long as smx100_cfg.SMXAchsbaugruppe_TYP for the marshalling read.
            /// </summary>
            public byte[] ModularToCompact_Cfg(byte[] peripherieStruct_buf)
            {
                smx_cfg.SMXConfigPeripherie_TYP Periphery_Cfg = new smx_cfg.SMXConfigPeripherie_TYP();
                byte[] buf = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(smx_cfg.SMXConfigPeripherie_TYP))];
                for (int i = 0; i < buf.Length; i++) buf[i] = 0;
                GCHandle pinnedPacket = GCHandle.Alloc(buf, GCHandleType.Pinned);
                // Reading the struct from the zeroed buffer gives an all-zero value. Any field the
                // copies below do not touch therefore stays zero in the returned bytes.
                Periphery_Cfg = (smx_cfg.SMXConfigPeripherie_TYP)Marshal.PtrToStructure(pinnedPacket.AddrOfPinnedObject(), typeof(smx_cfg.SMXConfigPeripherie_TYP));
                pinnedPacket.Free();

                smx100_cfg.SMXAchsbaugruppe_TYP Achsbaugruppe_cfg = new smx100_cfg.SMXAchsbaugruppe_TYP();
                pinnedPacket = GCHandle.Alloc(peripherieStruct_buf, GCHandleType.Pinned);
                Achsbaugruppe_cfg = (smx100_cfg.SMXAchsbaugruppe_TYP)Marshal.PtrToStructure(pinnedPacket.AddrOfPinnedObject(), typeof(smx100_cfg.SMXAchsbaugruppe_TYP));
                pinnedPacket.Free();

                // Addierer
                for (int i = 0; i < 1; i++)
                {
                    // The surrounding loop runs once, so only Addierer[0] is carried over, with
                    // its flags, KlassenID, K1 and K2.
                    Periphery_Cfg.Addierer[i].General_flags = Achsbaugruppe_cfg.Addierer[i].General_flags;
                    Periphery_Cfg.Addierer[i].KlassenID = Achsbaugruppe_cfg.Addierer[i].KlassenID;
                    Periphery_Cfg.Addierer[i].K1 = Achsbaugruppe_cfg.Addierer[i].K1;
                    Periphery_Cfg.Addierer[i].K2 = Achsbaugruppe_cfg.Addierer[i].K2;

                }
                // Analogmodul
                for (int i = 0; i < 4; i++) Periphery_Cfg.Analog[i] = CopyStruct<smx_cfg.ANALOG_TYP>(Achsbaugruppe_cfg.Analog[i]);

                // Achskonfiguration
                for (int i = 0; i < 2; i++)
                {
                    // Axis fields are copied one by one because the axis types come from different
                    // namespaces. Geber entries go through CopyStruct for the same reason.
                    Periphery_Cfg.Axis[i].KlassenID = Achsbaugruppe_cfg.Axis[i].KlassenID;
                    Periphery_Cfg.Axis[i].General_flags = Achsbaugruppe_cfg.Axis[i].General_flags;
                    Periphery_Cfg.Axis[i].Modes = Achsbaugruppe_cfg.Axis[i].Modes;
                    Periphery_Cfg.Axis[i].AxisCfgId = Achsbaugruppe_cfg.Axis[i].AxisCfgId;
                    Periphery_Cfg.Axis[i].Messlaenge = Achsbaugruppe_cfg.Axis[i].Messlaenge;
                    Periphery_Cfg.Axis[i].Mittel_Filter = Achsbaugruppe_cfg.Axis[i].Mittel_Filter;
                    Periphery_Cfg.Axis[i].free1 = Achsbaugruppe_cfg.Axis[i].free1;
                    Periphery_Cfg.Axis[i].free2 = Achsbaugruppe_cfg.Axis[i].free2;
                    Periphery_Cfg.Axis[i].free3 = Achsbaugruppe_cfg.Axis[i].free3;
                    Periphery_Cfg.Axis[i].FaktorPos = Achsbaugruppe_cfg.Axis[i].FaktorPos;
                    Periphery_Cfg.Axis[i].FaktorSpeed = Achsbaugruppe_cfg.Axis[i].FaktorSpeed;
                    Periphery_Cfg.Axis[i].MaxSpeed = Achsbaugruppe_cfg.Axis[i].MaxSpeed;
                    Periphery_Cfg.Axis[i].Abschaltschwelle_Pos = Achsbaugruppe_cfg.Axis[i].Abschaltschwelle_Pos;
                    Periphery_Cfg.Axis[i].Abschaltschwelle_Speed = Achsbaugruppe_cfg.Axis[i].Abschaltschwelle_Speed;
                    Periphery_Cfg.Axis[i].Einheit = Achsbaugruppe_cfg.Axis[i].Einheit;
                    for (int j = 0; j < 2; j++)
                        Periphery_Cfg.Axis[i].Geber[j] = CopyStruct<smx_cfg.GEBER_TYP>(Achsbaugruppe_cfg.Axis[i].Geber[j]);
                }

                // The struct is marshalled to unmanaged memory and then copied into buf, so the
                // result has exactly the compact struct's size.
                IntPtr ptr = Marshal.AllocHGlobal(buf.Length);
                Marshal.StructureToPtr(Periphery_Cfg, ptr, true);
                Marshal.Copy(ptr, buf, 0, buf.Length);
                Marshal.FreeHGlobal(ptr);

                return buf;
            }
            /// <summary>
            /// Writes the two compact-layout axes back into a modular buffer. It starts from the
            /// modular bytes in peripherieStruct_Ori, so Addierer, Analog and any other fields keep
            /// their original values. The result is written into peripherieStruct_Ori itself and
            /// that same array is returned, so the caller's array changes in place.
            /// </summary>
            public byte[] CompactToModularAxis_Cfg(byte[] peripherieStruct_buf, byte[] peripherieStruct_Ori)
            {
                smx100_cfg.SMXAchsbaugruppe_TYP Achsbaugruppe_cfg = new smx100_cfg.SMXAchsbaugruppe_TYP();
                GCHandle pinnedPacket = GCHandle.Alloc(peripherieStruct_Ori, GCHandleType.Pinned);
                Achsbaugruppe_cfg = (smx100_cfg.SMXAchsbaugruppe_TYP)Marshal.PtrToStructure(pinnedPacket.AddrOfPinnedObject(), typeof(smx100_cfg.SMXAchsbaugruppe_TYP));
                pinnedPacket.Free();
                byte[] buf = new byte[peripherieStruct_Ori.Length];
                peripherieStruct_Ori.CopyTo(buf, 0);

                smx_cfg.SMXConfigPeripherie_TYP Periphery_Cfg = new smx_cfg.SMXConfigPeripherie_TYP();
                pinnedPacket = GCHandle.Alloc(peripherieStruct_buf, GCHandleType.Pinned);
                Periphery_Cfg = (smx_cfg.SMXConfigPeripherie_TYP)Marshal.PtrToStructure(pinnedPacket.AddrOfPinnedObject(), typeof(smx_cfg.SMXConfigPeripherie_TYP));
                pinnedPacket.Free();

                // This mirrors the field list of ModularToCompact_Cfg in the opposite direction,
                // but covers the axes only.
                for (int i = 0; i < 2; ++i)
                {
                    Achsbaugruppe_cfg.Axis[i].KlassenID = Periphery_Cfg.Axis[i].KlassenID;
                    Achsbaugruppe_cfg.Axis[i].General_flags = Periphery_Cfg.Axis[i].General_flags;
                    Achsbaugruppe_cfg.Axis[i].Modes = Periphery_Cfg.Axis[i].Modes;
                    Achsbaugruppe_cfg.Axis[i].AxisCfgId = Periphery_Cfg.Axis[i].AxisCfgId;
                    Achsbaugruppe_cfg.Axis[i].Messlaenge = Periphery_Cfg.Axis[i].Messlaenge;
                    Achsbaugruppe_cfg.Axis[i].Mittel_Filter = Periphery_Cfg.Axis[i].Mittel_Filter;
                    Achsbaugruppe_cfg.Axis[i].free1 = Periphery_Cfg.Axis[i].free1;
                    Achsbaugruppe_cfg.Axis[i].free2 = Periphery_Cfg.Axis[i].free2;
                    Achsbaugruppe_cfg.Axis[i].free3 = Periphery_Cfg.Axis[i].free3;
                    Achsbaugruppe_cfg.Axis[i].FaktorPos = Periphery_Cfg.Axis[i].FaktorPos;
                    Achsbaugruppe_cfg.Axis[i].FaktorSpeed = Periphery_Cfg.Axis[i].FaktorSpeed;
                    Achsbaugruppe_cfg.Axis[i].MaxSpeed = Periphery_Cfg.Axis[i].MaxSpeed;
                    Achsbaugruppe_cfg.Axis[i].Abschaltschwelle_Pos = Periphery_Cfg.Axis[i].Abschaltschwelle_Pos;
                    Achsbaugruppe_cfg.Axis[i].Abschaltschwelle_Speed = Periphery_Cfg.Axis[i].Abschaltschwelle_Speed;
                    Achsbaugruppe_cfg.Axis[i].Einheit = Periphery_Cfg.Axis[i].Einheit;
                    for (int j = 0; j < 2; j++)
                        Achsbaugruppe_cfg.Axis[i].Geber[j] = CopyStruct<smx100_cfg.GEBER_TYP>(Periphery_Cfg.Axis[i].Geber[j]);

                }

                // The write-back uses the length of peripherieStruct_Ori, which must be at least
                // the size of the modular struct.
                IntPtr ptr = Marshal.AllocHGlobal(peripherieStruct_Ori.Length);
                Marshal.StructureToPtr(Achsbaugruppe_cfg, ptr, true);
                Marshal.Copy(ptr, peripherieStruct_Ori, 0, peripherieStruct_Ori.Length);
                Marshal.FreeHGlobal(ptr);

                return peripherieStruct_Ori;
            }

            /// <summary>
            /// Turns a stored value into its shown value, then fills in min, max and default.
            /// Example: with a FaktorPos style and an axis FaktorPos of 4, a raw 400 becomes 100. A
            /// non-zero NormConstFactor multiplies the value next, and RoundFkt rounds it last. The
            /// range comes from dllsp100NormCheck and can then be replaced by fixed ranges chosen
            /// by P.Function.
            /// </summary>
            public void DecodeParamValue(Parameter P, byte[] Configuration, bool ChangeDefault, bool ChangeMinMax)
            {
                // min and max start at 0. If the norm check throws, ChangeMinMax sets both to 0,
                // and the equality test at the end then hides min/max.
                Config.Range_typ ret;
                ret.min = 0;
                ret.max = 0;
                int err = 0;
                // Later rules override earlier ones: the element's own Acc value comes first, then
                // 0 for a fast-channel LimitSpeed, then FunctionID for sensors.
                short norm_value = 1;

                // Normwert aus Konfiguration holen

                if (P.NormStyle != null)
                {
                    // NormStyle is compared case-insensitively. When the axis has no such value,
                    // P.Val is left as it is.
                    if (P.NormStyle.ToUpper() == "FaktorPos".ToUpper() && MyAxis != null)
                    {
                        double f;
                        if (MyAxis.GetParameterValue("FaktorPos", out f)) P.Val = P.Val / f;
                    }
                    if (P.NormStyle.ToUpper() == "FaktorSpeed".ToUpper() && MyAxis != null)
                    {
                        double f;
                        if (MyAxis.GetParameterValue("FaktorSpeed", out f)) P.Val = P.Val / f;
                    }
                    // Timer values use a fixed factor of 8, not the cycle time. Example: a raw 125
                    // becomes 1000 for a Timer; otherwise, with a Cycletime of 0.008, a raw 10
                    // becomes 80.
                    if (P.NormStyle.ToUpper() == "MULTIPLY_SMX_ZYKLUSZEIT_MS".ToUpper())
                    {
                        if (P.Function.ToUpper() == "Timer".ToUpper()) P.Val = P.Val * 8;
                        else
                        P.Val = P.Val * Cycletime * 1000;
                    }
                    // The value is inverted against this element's AccMax: with AccMax 1000, a raw
                    // 4 becomes 250. EncodeParamValue applies the same formula, and applying it
                    // twice gives back the start value.
                    if (P.NormStyle.ToUpper() == "NormAccMax".ToUpper())
                    {
                        if(ParameterExists("AccMax"))
                        {
                            double d;
                            if (GetParameterConfigurationValue("AccMax", out d))
                                P.Val = d / P.Val;
                        }
                    }
                }
                // A NormConstFactor of 0 means no constant factor applies.
                if (P.NormConstFactor != 0)
                {
                    P.Val = P.Val * P.NormConstFactor;
                }
                // A RoundFkt of -1 means no rounding; any other value is the number of decimals.
                // Midpoints round away from zero, so 2.5 with 0 decimals becomes 3.
                if (P.RoundFkt != -1)
                {
                    P.Val =Math.Round(P.Val,P.RoundFkt, MidpointRounding.AwayFromZero);
                }

                double dnorm;
                // Normierungswert in Konfiguration vorhanden
                if (ParameterExists("Acc"))
                {
                    if (GetParameterValue("Acc", out dnorm))
                        norm_value = (short)dnorm;
                }
                // Sonderfall SOS bzw. ZSC falls LimitSpeed geändert wird im Fall dass Schaltkanal schnell
                if (P.Parent != null && ("SOS".Equals(P.Parent.Name.ToUpper()) || "ZSC".Equals(P.Parent.Name.ToUpper())))
                {
                    // A LimitSpeed under SOS or ZSC gets norm value 0 whenever its parent's
                    // FastChannel is non-zero.
                    if (P.Name.ToUpper() == "LimitSpeed".ToUpper())
                    {
                        double fast = 0;
                        P.Parent.GetParameterValue("FastChannel", out fast);
                        if (!fast.Equals(0)) norm_value = 0;
                        
                    }
                }

                // For sensor elements, FunctionID replaces every earlier choice of norm value.
                if (P.Parent != null && "SENSOR".Equals(P.Parent.Name.ToUpper())) norm_value = (short)P.FunctionID;    // Bei Sensoren wird der NormValue aus der Configuration genommen

                // The scaled value is stored as the default passed back through ret, before the
                // check is called.
                ret.def = P.Val;

                // Any exception in building the buffer or in the check is only shown as a message
                // box. Execution then goes on with ret as initialised.
                try
                {
                    // Parametrierungsstruktur holen im Fall von einigen Parametern wird diese beim Normchekc geändert!!!

                    smx_cfg.SMXConfigPeripherie_TYP Periphery_Cfg = new smx_cfg.SMXConfigPeripherie_TYP();
                    byte[] buf = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(smx_cfg.SMXConfigPeripherie_TYP))];

                    for (int i = 0;i < buf.Length; i++) buf[i] = 0;
                    GCHandle pinnedPacket = GCHandle.Alloc(buf, GCHandleType.Pinned);
                    Periphery_Cfg = (smx_cfg.SMXConfigPeripherie_TYP)Marshal.PtrToStructure(pinnedPacket.AddrOfPinnedObject(), typeof(smx_cfg.SMXConfigPeripherie_TYP));
                    pinnedPacket.Free();

                    // Zunächst Achsbaugruppe aus Struktur laden

                    BinFileHandler bh = new BinFileHandler(Configuration);
                    // Compact case: the peripheral bytes come from MyAchsBG when it exists,
                    // otherwise from this element's own offset and length. When both offset and
                    // length are 0, the zero buffer is used. The source must not be longer than
                    // buf, or CopyTo throws.
                    if (ParentClass.CompactCase)
                    {
                        if (MyAchsBG == null)
                        {
                            if (PeripherieByteOffset != 0 && 0 != PeripherieByteLength)
                                buf = bh.Getbytes(PeripherieByteOffset, PeripherieByteLength);
                        }
                        else MyAchsBG.Achs_PeripherieStruct(Configuration).CopyTo(buf, 0);
                    }
                    // Modular case: the same source choice applies, but with the modular layout.
                    // The bytes are then converted, so the norm check always receives the compact
                    // layout. If both case flags are set, this result replaces the compact one.
                    if (ParentClass.ModularCase) 
                    {
                        byte[] modularPeripherie = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(smx100_cfg.SMXAchsbaugruppe_TYP))];
                        for (int i = 0; i < modularPeripherie.Length; i++) modularPeripherie[i] = 0;

                        if (MyAchsBG == null)
                        {
                            if (PeripherieByteOffset != 0 && 0 != PeripherieByteLength)
                                modularPeripherie = bh.Getbytes(PeripherieByteOffset, PeripherieByteLength);
                        }
                        else MyAchsBG.Achs_PeripherieStruct(Configuration).CopyTo(modularPeripherie, 0);

                        buf = ModularToCompact_Cfg(modularPeripherie);
                    }


                    // Function 1 bounds the maximum speed by the axis's stored one: as 002's RangeCalculator,
                    // it is asked with the cap 32000 in that field, so that the speed can be raised too.
                    if (P.NormFkt == 1) BitConverter.GetBytes((short)32000).CopyTo(buf, (int)Marshal.OffsetOf(typeof(smx_cfg.SMXConfigPeripherie_TYP), "Axis") + GetInternalAxisID * Marshal.SizeOf(typeof(smx_cfg.AXIS_TYP)) + (int)Marshal.OffsetOf(typeof(smx_cfg.AXIS_TYP), "MaxSpeed"));
                    // The check receives NormParamValue(Configuration) rather than P.Val, and
                    // fills ret and err. err is not read afterwards in this method.
                    dllsp100NormCheck(P.NormFkt, buf, P.NormParamValue(Configuration), out ret, out err, Cycletime, GetInternalAxisID, norm_value);
                }
                catch (Exception ex)
                {
                    AlneZo.DiMessageHelper.ShowMessage(ex.Message);
                }

                // Current and default min/max are set together. The switch below can then replace
                // them with fixed ranges for some functions.
                if (ChangeMinMax)
                {
                    P.MaxVal = P.DefMaxVal = ret.max;
                    P.MinVal = P.DefMinVal = ret.min;
                    // Standardwerte bei besonderen Parametern ausfüllen

                    if (P.Function != null)
                    {
                        switch (P.Function)
                        {
                            case "Timer":
                                // The lower bound is one cycle in the same units used for
                                // non-Timer values, for example 8 for a Cycletime of 0.008. The
                                // upper bound is fixed.
                                P.DefMinVal = P.MinVal = Cycletime * 1000;
                                P.DefMaxVal = P.MaxVal = 31999992.0;
                                break;
                            case "Sensor":
                                // A sensor's range comes from the encoder table: the row whose
                                // m_AxisCfgID equals the axis's AxisCfgId is found, element ID 0
                                // uses m_EncA and ID 1 uses m_EncB, and the record named
                                // DefParamName provides min and max. Min/max are shown only when
                                // the two differ.
                                if (MyAxis != null)
                                {
                                    double id = 0;
                                    if (MyAxis.GetParameterValue("AxisCfgId", out id))
                                    {
 
                                        for (int i = 0; i < Device.encCombTable.m_NbrOfCombinations; ++i)
                                        {
                                            if (id == Device.encCombTable.m_CombRecords[i].m_AxisCfgID)
                                            {
                                                Config.IF_PARAMETER_TABLE_CSharp table = new Config.IF_PARAMETER_TABLE_CSharp();
                                                if (ID == 0) table = Config.GetParamTable(Device.encCombTable.m_CombRecords[i].m_EncA);
                                                if (ID == 1) table = Config.GetParamTable(Device.encCombTable.m_CombRecords[i].m_EncB);
                                                
                                                foreach(Config.IF_PARAMETER_RECORD_CSharp rec in table.m_Records)
                                                {
                                                    if (P.DefParamName == rec.m_pParName)
                                                    {
                                                        P.MinVal = P.DefMinVal = rec.m_numMin;
                                                        P.MaxVal = P.DefMaxVal = rec.m_numMax;
                                                        if (P.DefMaxVal != P.DefMinVal)
                                                        {
                                                            P.MinMaxShow = P.IsMinMaxUsed = true;
                                                        }
                                                    }

                                                }
                                            }
                                        }
                                    }
                                }
                                break;
                            case "Addierer":
                                // Addierer parameters get a fixed 0 to 100 range, with min/max use
                                // switched off.
                                P.DefMinVal = P.MinVal = 0;
                                P.DefMaxVal = P.MaxVal = 100;
                                P.IsMinMaxUsed = false;
                                break;
                            case "Analog":
                                // Analog parameters are matched by upper-cased name. INMIN and
                                // INMAX share the range -10000 to 10000, and names not listed keep
                                // the range from the norm check.
                                switch (P.Name.ToUpper())
                                {
                                    case "INMIN":
                                        P.MaxVal = P.DefMaxVal = 10000.0;
                                        P.MinVal = P.DefMinVal = -10000.0;
                                        break;
                                    case "INMAX":
                                        P.MaxVal = P.DefMaxVal = 10000.0;
                                        P.MinVal = P.DefMinVal = -10000.0;
                                        break;
                                    case "USCHWELLE":
                                        P.MaxVal = P.DefMaxVal = 100.0;
                                        P.MinVal = P.DefMinVal = 0.0;
                                        P.IsMinMaxUsed = false;
                                        break;                                        
                                    case "FILTER_IN":
                                        P.MaxVal = P.DefMaxVal = 8;
                                        P.MinVal = P.DefMinVal = 1;
                                        P.IsMinMaxUsed = false;
                                        break;
                                    case "FILTER_OUT":
                                        P.MaxVal = P.DefMaxVal = 8;
                                        P.MinVal = P.DefMinVal = 1;
                                        P.IsMinMaxUsed = false;
                                        break;
                                }
                                break;
                            default:
                                break;
                        }
                    }
                }

                // Equal default bounds, including 0 and 0 after a failed check, switch min/max
                // display and use off. This runs even when ChangeMinMax is false.
                if (P.DefMaxVal == P.DefMinVal) P.MinMaxShow = P.IsMinMaxUsed = false;

                // The default is taken after scaling and rounding, so it is in shown units.
                if (ChangeDefault) P.DefVal = P.Val;

            }

            // Enkodierungsfunktion mit CheckNorm Kompensierung
            public void EncodeParamValue()
            {
                // The returned values are discarded; each result stays in that parameter's
                // EncodedVal.
                foreach (Parameter p in Parameters) EncodeParamValue(p);
                    
            }

            /// <summary>
            /// Encodes P.Val through the norm check, using the axis group's peripheral struct.
            /// Without MyAchsBG, or when it yields no struct, P.Val is returned unchanged. On
            /// success EncodedVal is taken from err, and sensor parameters also write the struct
            /// back into Device.Cfg.
            /// </summary>
            public double NormParameterValue(Parameter P, byte[] Configuration)
            {
                P.EncodedVal = P.Val;
                // Normierung anstatt im Array im Parameter hinterlegen
                if (P.Parent.MyAchsBG == null || P.Parent.MyAchsBG.Achs_PeripherieStruct(Configuration) == null)
                {
                    return P.EncodedVal;
                }
                // The buffer always has the compact size: the modular case converts into it, and
                // the compact case copies into it.
                byte[] peripherieStruct_buf = new byte[System.Runtime.InteropServices.Marshal.SizeOf(typeof(smx_cfg.SMXConfigPeripherie_TYP))];
                if (ParentClass.ModularCase) {
                    peripherieStruct_buf = ModularToCompact_Cfg(P.Parent.MyAchsBG.Achs_PeripherieStruct(Configuration));
                }
                else
                {
                    P.Parent.MyAchsBG.Achs_PeripherieStruct(Configuration).CopyTo(peripherieStruct_buf, 0);
                }

                Config.Range_typ ret;
                ret.min = 0;
                ret.max = 0;
                int err = 0;
                // The norm value depends on the parent's name. Example: FehlerDist under SLS or
                // MSC uses 2. AccDiffMax under SEL, ELC, SLP or OLC uses the parent's AccMax,
                // which is cast to short when passed on.
                double norm_value = 1;

                switch (P.Parent.Name.ToUpper())
                {
                    case "SLS":
                    case "MSC":
                        if (P.Name.ToUpper() == "FehlerDist".ToUpper()) norm_value = 2;
                        break;
                    case "SEL":
                    case "ELC":
                    case "SLP":
                    case "OLC":
                        if (P.Name.ToUpper() == "AccDiffMax".ToUpper()) P.Parent.GetParameterValue("AccMax",out norm_value);
                        break;
                    case "SOS":
                    case "ZSC":
                        if (P.Name.ToUpper() == "LimitSpeed".ToUpper())
                        {
                            double fast = 0;
                            P.Parent.GetParameterValue("FastChannel", out fast);
                            if (!fast.Equals(0)) norm_value = 0;

                        }
                        break;
                    case "SENSOR":
                        norm_value = P.FunctionID;          // Bei Sensoren wird der NormValue aus der Configuration genommen
                        break;
                }

                try
                {
                    dllsp100NormCheck(P.NormFkt, peripherieStruct_buf, P.Val, out ret, out err, P.Parent.Cycletime, P.InternalAxisID, (short)norm_value);
                    // The encoded result is the err output of the check, not ret.
                    P.EncodedVal = err;

                    // Sonderbehandlung SAC_Grenzwert falls Sollwerte eingestellt werden
                    if ((P.Name=="LimitMinHigh"||P.Name=="LimitMaxHigh"||P.Name=="LimitHystHigh") && P.Function =="SAC" && P.NormConstFactor != 0)
                    {
                        // A LimitHystHigh above 20 is clamped in P.Val itself, so the shown value
                        // changes too. Example: 25 becomes 20, and with a NormConstFactor of 0.1
                        // the encoded value is 200.
                        if (P.Name == "LimitHystHigh" && P.Val > 20) P.Val = 20;
                        P.EncodedVal = P.Val / P.NormConstFactor;                        
                    }

                    // Sensorkonfig sofort in richtige Byte Adresse im Cfg schreiben
                    if (P.Function.ToUpper() == "SENSOR")
                    {
                        // In the modular case, the axes are merged back into the axis group's
                        // modular bytes before the buffer is copied into Device.Cfg at
                        // PeripherieByteOffset + 500.
                        if (ParentClass.ModularCase) peripherieStruct_buf = CompactToModularAxis_Cfg(peripherieStruct_buf, P.Parent.MyAchsBG.Achs_PeripherieStruct(Configuration));
                        Array.Copy(peripherieStruct_buf, 0, Device.Cfg, PeripherieByteOffset + 500, peripherieStruct_buf.Length);    // Cfg anpassen 
                    }
                }
                catch (Exception ex)
                {
                    AlneZo.DiMessageHelper.ShowMessage(ex.Message);
                }

                return P.EncodedVal;
            }

            /// <summary>
            /// Inverts the scaling of DecodeParamValue into EncodedVal without changing P.Val. Axis
            /// factors multiply, Timer divides by 8, other cycle values divide by Cycletime*1000,
            /// NormConstFactor divides, and RoundFkt rounds. Example: with FaktorPos 4, a shown 100
            /// encodes to 400.
            /// </summary>
            public double EncodeParamValue(Parameter P)
            {
                P.EncodedVal = P.Val;

                // Normwert aus Konfiguration holen

                if (P.NormStyle != null)
                {
                    if (P.NormStyle.ToUpper() == "FaktorPos".ToUpper() && MyAxis != null)
                    {
                        double f;
                        if (MyAxis.GetParameterValue("FaktorPos", out f)) P.EncodedVal = P.EncodedVal*f;
                    }
                    if (P.NormStyle.ToUpper() == "FaktorSpeed".ToUpper() && MyAxis != null)
                    {
                        double f;
                        if (MyAxis.GetParameterValue("FaktorSpeed", out f)) P.EncodedVal = P.EncodedVal * f;
                    }
                    if (P.NormStyle.ToUpper() == "MULTIPLY_SMX_ZYKLUSZEIT_MS".ToUpper())
                    {
                        if (P.Function.ToUpper() == "Timer".ToUpper()) P.EncodedVal = P.EncodedVal / 8;
                        else
                        P.EncodedVal = P.EncodedVal / (Cycletime * 1000);
                    }
                    if (P.NormStyle.ToUpper() == "NormAccMax".ToUpper())
                    {
                        if (ParameterExists("AccMax"))
                        {
                            double d;
                            if (GetParameterConfigurationValue("AccMax", out d))
                                P.EncodedVal = d / P.EncodedVal;
                        }
                    }
                }
                if (P.NormConstFactor != 0)
                {
                    P.EncodedVal = P.EncodedVal / P.NormConstFactor;
                }

                if (P.RoundFkt != -1)
                {
                    P.EncodedVal = Math.Round(P.EncodedVal, P.RoundFkt, MidpointRounding.AwayFromZero);
                }

                // Sonderbehandlung Beschleunigungsrampe von SSX und ESS falls Decoder angeschlossen
                double d1;
                switch (P.Function)
                {
                    // For SSX and ESS, AccMax is divided by 12.5 after the general scaling, so 250
                    // becomes 20.
                    case "SSX":
                    case "ESS":
                        if (P.Name.ToUpper() == "AccMax".ToUpper()) P.EncodedVal = P.EncodedVal / 12.5;
                        break;
                    case "SAC":
                    case "AMC":
                        if (GetParameterValue("Resolution", out d1))
                        {
                            bool quelle = (P.Name.ToUpper() != "Quelle".ToUpper())?true:false;

                            if (quelle) if (Convert.ToBoolean(d1)) P.EncodedVal = P.EncodedVal * 1;
                        }
                        break;
                    case "Addierer":
                        // SetDependAddiererFactorValue is called after EncodedVal has been
                        // computed.
                        P.SetDependAddiererFactorValue();
                        break;
                }
                
                return P.EncodedVal;
            }

            /// <summary>
            /// Counts recursively through all children. With SelectedOnly, only entries of
            /// ActiveParameters whose Active flag is set are counted.
            /// </summary>
            public int ParametersCounter(bool SelectedOnly = false)
            {
                int retval = 0;
                if (SelectedOnly) retval += ActiveParameters.FindAll(item => item.Active).Count;
                else retval += ActiveParameters.Count;

                foreach (Element nd in Childs) retval += nd.ParametersCounter(SelectedOnly);
                return retval;
            }

            /// <summary>
            /// Builds a new list on each read, in depth-first order: this element's parameters come
            /// before those of each child in Childs order.
            /// </summary>
            public List<Parameter> TotalParameters
            {
                get
                {

                    List<Parameter> l = new List<Parameter>();
                    foreach (Parameter it in Parameters) l.Add(it);
                    foreach (Element nd in Childs) l.AddRange(nd.TotalParameters);
                    return l;
                }
            }

            /// <summary>
            /// Same order as TotalParameters, but built from ActiveParameters.
            /// </summary>
            public List<Parameter> TotalActiveParameters
            {
                get
                {

                    List<Parameter> l = new List<Parameter>();
                    l.AddRange(ActiveParameters);
                    foreach (Element nd in Childs) l.AddRange(nd.TotalActiveParameters);
                    return l;
                }
            }

            // Wird Block anhand der XML-Definition verwendet
            public bool GetGeneral_flags(byte[] Configuration)
            {
                // Returns false when the General_flags node, its ByteOffs node or a numeric offset
                // is missing. Otherwise it reads through GetOffsetBit(offset, 0, 1), so ByteOffs
                // "12" reads at byte offset 12.
                if (XML_FieldsWithID["General_flags"] == null) return false;
                if (XML_FieldsWithID["General_flags"]["ByteOffs"] == null) return false;
                int offset;

                if (Int32.TryParse(XML_FieldsWithID["General_flags"]["ByteOffs"].InnerText, out offset))
                {
                    BinFileHandler bh = new BinFileHandler(Configuration);
                    return bh.GetOffsetBit(Convert.ToInt32(offset), 0, 1).ToBool();
                }
                return false;
            }

            /// <summary>
            /// This is 0 when the element has no axis.
            /// </summary>
            public double FaktorPos
            {
                get
                {
                    double ret = 0;
                    if (MyAxis != null) MyAxis.GetParameterValue("FaktorPos", out ret);
                    return ret;
                }
            }

            public double FaktorSpeed
            {
                get
                {
                    double ret = 0;
                    if (MyAxis != null) MyAxis.GetParameterValue("FaktorSpeed", out ret);
                    return ret;

                }
            }

            /// <summary>
            /// Holds Parameter objects only; the loops in this class cast each item to Parameter.
            /// </summary>
            public ArrayList Parameters = new ArrayList();

            /// <summary>
            /// True when any own parameter or any descendant element is active. Every child is
            /// evaluated with no early exit, because reading this property also changes the tree.
            /// In Export mode a node's font is switched to bold or regular to match, and in other
            /// modes inactive nodes are removed from the tree.
            /// </summary>
            public bool IsPMTActive
            {
                get
                {
                    bool active = false;
                    foreach (Element e in Childs)
                        if (e.IsPMTActive) active = true;

                    foreach (Parameter p in Parameters)
                        if (p.Active) active = true;

                    if (Tree_Node != null)
                    {
                        // A node without its own font gets a regular font built from
                        // DefaultTreeviewFont, so the bold test below has a font to read.
                        if (Tree_Node.NodeFont == null) Tree_Node.NodeFont = new System.Drawing.Font(ParentClass.DefaultTreeviewFont,System.Drawing.FontStyle.Regular);
                        if (Config.FormCase == Config.ShowingCase.Export)
                        {
                            bool wasBold = Tree_Node.NodeFont.Bold;
                            if (active != wasBold)
                            {
                                System.Drawing.Font oldFont = Tree_Node.NodeFont;
                                Tree_Node.NodeFont = new System.Drawing.Font(oldFont, active ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
                                // The replaced font is disposed because the node no longer refers
                                // to it.
                                oldFont.Dispose();
                            }
                            if (Tree_Node.NodeFont.Bold != wasBold) Tree_Node.Text = Tree_Node.Text;                            
                        }
                        else
                        {
                            // Only the TreeNode leaves the tree; the element and its Tree_Node
                            // reference remain.
                            if (!active) Tree_Node.Remove();
                        }
                    }

                    return active;
                }
            }
        }

        public partial class SupervisionCategory : System.IDisposable
        {
            /// <summary>
            /// Stores only the owning DataClass. Elements and the XML nodes are filled in by the
            /// caller.
            /// </summary>
            public SupervisionCategory(DataClass P)
            {
                ParentClass = P;
            }
            public void Dispose()
            {
                // Each element is disposed, but the Elements list is not cleared.
                foreach (Element d in Elements) d.Dispose();
                GC.SuppressFinalize(this);
            }

            public TreeNode Tree_Node = null;
            public XmlNode XML_Category = null;
            public XmlNode XML_FieldsWithID = null;
            public List<Element> Elements = new List<Element>();
            public bool Visiblity = false;
            private DataClass ParentClass = null;

            /// <summary>
            /// Sums the recursive counts of all top-level elements.
            /// </summary>
            public int ParametersCounter(bool SelectedOnly = false)
            {
                int retval = 0;
                foreach (Element nd in Elements) retval += nd.ParametersCounter(SelectedOnly);
                return retval;
            }

            /// <summary>
            /// Collects each element's parameters depth-first, in Elements order.
            /// </summary>
            public List<Parameter> TotalParameters
            {
                get
                {
                    List<Parameter> l = new List<Parameter>();
                    foreach (Element nd in Elements) l.AddRange(nd.TotalParameters);
                    return l;
                }
            }

            // Comparer for tags in Loaded Treenodes from XML file
            private static int CompareByTagId(TreeNode x, TreeNode y)
            {
                // Sorts in descending order of integer Tag: for Tags 5 and 3 it returns -1, so 5
                // comes first. Every Tag must hold a boxed int, or the cast throws.
                if ((int)x.Tag < (int)y.Tag)
                {
                    return 1;
                }

                if (x.Tag == y.Tag)
                {
                    return 0;
                }

                if ((int)x.Tag > (int)y.Tag)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
        }

    }
}
