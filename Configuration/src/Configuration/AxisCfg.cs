/*
 * Holds one axis configuration copied from a record of AxisID_Table.safePLC_AxisCfgIdTable. The
 * record is found either by its ID or as the first record whose encoder A type, encoder B type and
 * device-type bitmask match the input. Separate filter methods scan the same table and collect the
 * distinct encoder types allowed for a device, axis and position-processing setting into the
 * static m_ExchangeArray. Callers then walk that list with SetFirstEncoderInFilterArray and
 * GetNextEncoderInFilterArray. The speed-filter list is walked the same way, and both walks
 * advance the one per-instance cursor m_ActExchgArrayPos. The other getters return either fields
 * copied from the record or fixed defaults chosen by movement type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Configuration
{
    /// <summary>
    /// An instance holds at most one loaded record. After Reset, or after a failed lookup on a
    /// fresh instance, the ID, masks and modes are 0, both encoder types are eNC and both
    /// multipliers are 1.
    /// </summary>
    public class AxisCfg
    {

        /// <summary>
        /// The filter methods turn an axis into a bit as (int)axis + 1: eAxis1 gives 1 and eAxis2
        /// gives 2. Each is tested against a record's axisMask, so a mask of 3 admits both axes.
        /// </summary>
        public enum AXISTYP
        {
            eAxis1,
            eAxis2
        }

        public enum DVCFAMILY
        {
            eMasterDvc = 100,
            eAxisDvc = 200,
            eIO_Dvc = 300
        }

        /// <summary>
        /// Each device is a single bit, so it can be ANDed with a record's dvcTyp bitmask. For
        /// example, eSmx11 (8) matches a record with dvcTyp 24 because 8 &amp; 24 = 8. eUnknown is
        /// 0 and so matches no record.
        /// </summary>
        public enum DVCTYP
        {
            eUnknown = 0,
            eSmx10 = (1 << 2),
            eSmx11 = (1 << 3),
            eSmx12_1 = (1 << 4),
            eSmx12_2 = (1 << 5),
            eSmx30 = (1 << 12),
            eSmx40 = (1 << 13),
            eSmx_21_1 = (1 << 14),
            eSmx_22_1 = (1 << 15),
            eSmx_22_2 = (1 << 16),
            eSmx11_2EX = (1 << 20),
            eSmx12_2EX = (1 << 21),
            eSvoOneAx = (1 << 22),
            eSmx_21_2EX = (1 << 23),
            eSmx_22_2EX = (1 << 24),
            eSmx11H = (1 << 25),
            eSmx12_1H = (1 << 26),
            eSmx12_2H = (1 << 27),
            eSmx11_2EX_H = (1 << 28),
            eSmx12_2EX_H = (1 << 29),
            eSmx10H = (1 << 30),
        }

        /// <summary>
        /// Linear is an alias with the same value 0 as eLinear, so every comparison against eLinear
        /// also accepts Linear.
        /// </summary>
        public enum MVMTTYP
        {
            eLinear = 0,
            eRotatory = 1,
            Linear = eLinear
        };

        /// <summary>
        /// The values are bit flags tested against m_DissabledMask. Bit 7 has no member. eEOR is
        /// bits 21 and 22 together, so it overlaps both eDMC_POS and ePDF.
        /// </summary>
        public enum SAFETYTYP
        {
            eNo = 0,
            eAMC = (1 << 0),
            eDMC = (1 << 1),
            eELC = (1 << 2),
            eEMU = (1 << 3),
            eESS = (1 << 4),
            eJSS = (1 << 5),
            eMSC = (1 << 6),
            eOLC = (1 << 8),
            ePAO = (1 << 9),
            ePDM = (1 << 10),
            ePSC = (1 << 11),
            eZSC = (1 << 12),
            eESC = (1 << 13),
            eACS = (1 << 14),
            eICS = (1 << 15),
            eSTO = (1 << 16),
            eSBT = (1 << 17),
            eSSM = (1 << 18),
            eSLT = (1 << 19),
            eZSC_POS = (1 << 20),
            eDMC_POS = (1 << 21),
            eEOR = (1 << 21) | (1 << 22),
            ePDF = (1 << 22)
        };

        /// <summary>
        /// Each named time equals the code times 8 ms; for example, e40ms is 0x5. Code 0x1 has no
        /// member.
        /// </summary>
        public enum SPEEDFILTERTYP
        {
            eNoFilter = 0x0,
            e16ms = 0x2,
            e24ms = 0x3,
            e32ms = 0x4,
            e40ms = 0x5,
            e48ms = 0x6,
            e56ms = 0x7,
            e64ms = 0x8
        };

        // Masseinheit der Maschine
        public enum UNITTYP
        {
            eMM = 1,
            eU_Min = 5,
            // Unit codes 1..5 as EINHEIT_MM, _M, _MGRAD, _U_SEC, _U_MIN in smx_cfg.
            eMILLIMETER = eMM, eRADIUS = 2, eDEGREE = 3, eIMPULSE = 4, eMINUTEN = eU_Min
        }

        public AxisCfg()
        {
            Reset();
        }

        /// <summary>
        /// SetConfiguration's result is discarded. An unknown ID therefore leaves the object in the
        /// state Reset gave it, which the caller can detect through GetAxisCfgID returning 0.
        /// </summary>
        public AxisCfg(short axisCfgID)
        {
            Reset();

            SetConfiguration(axisCfgID);
        }

        /// <summary>
        /// m_bPosProcEnabled and m_SingleTurnEnabled are cleared here as well. The encoder filter
        /// list is static and is left as it is.
        /// </summary>
        public void Reset()
        {
            m_AxisCfgID = 0;
            m_DissabledMask = 0;
            m_EncodertypA = EncCfg.ENCTYP.eNC;
            m_EncodertypB = EncCfg.ENCTYP.eNC;
            m_SafetyCategory = 0;
            // Both multipliers go back to 1, the same as the field initializers, so a reset object
            // never reports a multiplier of 0.
            m_ImpulsMultiplierA = 1;
            m_ImpulsMultiplierB = 1;
            m_bDir_A_Enabled = false;
            m_bDir_B_Enabled = false;
            m_bPosProcEnabled = false;
            m_SingleTurnEnabled = false;
            m_DefaultModeLinear = 0;
            m_DefaultModeRotate = 0;
            // Rewinding the cursor here does not empty the static lists, so a later GetNext call
            // can still return entries from an earlier filter.
            m_ActExchgArrayPos = 0;
            m_axisMask = 0x00000000;
        }

        // Axis config.ID schreiben.
        public bool SetConfiguration(short axisCfgID)
        {

            // Konfig.ID prüfen
            if (IsLegalAxisCfgID(axisCfgID) == false) return false;

            //Array durchlaufen und Konfig.ID suchen
            for (int i = 0; i < AxisID_Table.safePLC_AxisCfgIdTable.Length; i++)
            {
                // The first matching ID in table order is copied. When no ID matches, the earlier
                // IsLegalAxisCfgID scan has already returned false and the current configuration
                // stays as it was; it is not reset.
                if (axisCfgID == AxisID_Table.safePLC_AxisCfgIdTable[i].id)
                {
                    return CopyRecord(i);
                }
            }
            return false;
        }

        // Axis config. über Encoderkombination setzen.
        public bool SetConfiguration(EncCfg.ENCTYP encA,
                                     EncCfg.ENCTYP encB,
                                     AxisCfg.DVCTYP dT)
        {
            //Array durchlaufen und Eingabewerte suchen
            for (int i = 0; i < AxisID_Table.safePLC_AxisCfgIdTable.Length; i++)
            {
                // The first record in table order that matches both encoder types and shares a
                // device bit with dT wins. If nothing matches, the previously loaded configuration
                // is kept unchanged.
                if (
                    (encA == AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderA) &&
                    (encB == AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderB) &&
                    (((int)dT & AxisID_Table.safePLC_AxisCfgIdTable[i].dvcTyp) > 0)
                    )
                {
                    return CopyRecord(i);
                }
            }
            return false;
        }

        // Axis config.ID holen.
        public short GetAxisCfgID()
        {
            return ((short)m_AxisCfgID);
        }

        // Axis config.ID prüfen.
        public bool IsLegalAxisCfgID(short axisCfgID)
        {

            //Array durchlaufen und Konfig.ID suchen
            for (int i = 0; i < AxisID_Table.safePLC_AxisCfgIdTable.Length; i++)
            {
                // This is a plain linear scan, so duplicate IDs in the table are harmless here;
                // SetConfiguration always takes the first one.
                if (axisCfgID == AxisID_Table.safePLC_AxisCfgIdTable[i].id)
                {
                    return true;
                }
            }
            return false;
        }

        // Einzelnen Sensor einstellen.
        public bool SetSensor_A_Filter(DVCTYP dT, bool bPosProc)
        {

            // This overload always filters for eAxis2, that is, records whose axisMask has bit
            // value 2.
            return SetSensor_A_Filter(AXISTYP.eAxis2, dT, bPosProc);
        }
        // Einzelnen Sensor einstellen.
        public bool SetSensor_B_Filter(DVCTYP dT, EncCfg.ENCTYP encA)
        {
            //Filter lehren
            m_ExchangeArray.Clear();

            //Array durchlaufen und Eingabewerte suchen
            for (int i = 0; i < AxisID_Table.safePLC_AxisCfgIdTable.Length; i++)
            {
                // Unlike the axis overload, this version applies no axis-mask or
                // position-processing test. It lists every distinct encoder B type that appears
                // alongside encA on the device.
                if ((((int)dT & AxisID_Table.safePLC_AxisCfgIdTable[i].dvcTyp) > 0) &&
                    (encA == AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderA)
                    )
                {
                    if (!Contains(AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderB, m_ExchangeArray))
                        m_ExchangeArray.Add(AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderB);
                }
            }
            // The result is true even when nothing matched. Emptiness only shows up when
            // SetFirstEncoderInFilterArray returns false.
            return true;
        }
        // Einzelnen Sensor einstellen.
        public bool SetSensor_A_Filter(AXISTYP axis, DVCTYP dT, bool bPosProc)
        {
            //Filter lehren
            m_ExchangeArray.Clear();

            //Array durchlaufen und Eingabewerte suchen
            for (int i = 0; i < AxisID_Table.safePLC_AxisCfgIdTable.Length; i++)
            {
                if (((int)dT & AxisID_Table.safePLC_AxisCfgIdTable[i].dvcTyp) > 0)
                {
                    // A record passes when its positionProcessingEnabled flag equals bPosProc. A
                    // record whose encoder A is eSSI passes whatever bPosProc is.
                    if ((bPosProc == AxisID_Table.safePLC_AxisCfgIdTable[i].positionProcessingEnabled) ||
                        (EncCfg.ENCTYP.eSSI == AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderA)) // SSI auch in nicht relativen System
                    {
                        // For eAxis1 the test is 1 & axisMask. A record with axisMask 2 is
                        // therefore skipped for axis 1 but accepted for eAxis2.
                        if ((((int)axis + 1) & AxisID_Table.safePLC_AxisCfgIdTable[i].axisMask) > 0)
                        {
                            // Contains keeps the list free of duplicates, so each encoder type
                            // appears once, in the order it first occurs in the table.
                            if (!Contains(AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderA, m_ExchangeArray))
                                m_ExchangeArray.Add(AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderA);
                        }
                    }
                }
            }
            return true;
        }

        // Einzelnen Sensor einstellen.
        public bool SetSensor_B_Filter(AXISTYP axis, DVCTYP dT, bool bPosProc, EncCfg.ENCTYP encA)
        {
            //Filter lehren
            m_ExchangeArray.Clear();

            //Array durchlaufen und Eingabewerte suchen
            for (int i = 0; i < AxisID_Table.safePLC_AxisCfgIdTable.Length; i++)
            {
                if (
                    ((int)dT & AxisID_Table.safePLC_AxisCfgIdTable[i].dvcTyp) > 0)
                {
                    // Only records whose encoder A equals encA contribute their encoder B type.
                    // This ties the B list to the A choice already made.
                    if ((encA == AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderA))
                    {
                        if ((((int)axis + 1) & AxisID_Table.safePLC_AxisCfgIdTable[i].axisMask) > 0)
                        {
                            if (!Contains(AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderB, m_ExchangeArray))
                                m_ExchangeArray.Add(AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderB);
                        }
                    }
                }
            }
            return true;
        }


        // Einzelnen Sensor einstellen.
        public bool SetSensor_A_FilterExtend(AXISTYP axis, DVCTYP dT, bool bPosProc, int correspondingAxisCfgId)
        {
            //Filter lehren
            m_ExchangeArray.Clear();

            //Array durchlaufen und Eingabewerte suchen
            for (int i = 0; i < AxisID_Table.safePLC_AxisCfgIdTable.Length; i++)
            {
                if (((int)dT & AxisID_Table.safePLC_AxisCfgIdTable[i].dvcTyp) > 0)
                {
                    if ((bPosProc == AxisID_Table.safePLC_AxisCfgIdTable[i].positionProcessingEnabled) ||
                        (EncCfg.ENCTYP.eSSI == AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderA)) // SSI auch in nicht relativen System
                    {
                        if ((((int)axis + 1) & AxisID_Table.safePLC_AxisCfgIdTable[i].axisMask) > 0)
                        {
                            // The three clauses each pass unless correspondingAxisCfgId is 10 and
                            // the encoder A type is the named one. With 10, eIncr, eSinCos and
                            // eHtlIncr are left out. With any other ID, every type passes.
                            if (!Contains(AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderA, m_ExchangeArray))
                            {
                                // Achtung spezialfilter: Absoluter Winkel SinCos darf nicht für Viergkantrohr verwendet werden
                                if (
                                    ((10 != correspondingAxisCfgId) ||
                                    (EncCfg.ENCTYP.eIncr != AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderA)) &&
                                    ((10 != correspondingAxisCfgId) ||
                                    (EncCfg.ENCTYP.eSinCos != AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderA)) &&
                                    ((10 != correspondingAxisCfgId) ||
                                    (EncCfg.ENCTYP.eHtlIncr != AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderA)))
                                    m_ExchangeArray.Add(AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderA);
                            }
                        }
                    }
                }
            }
            return true;
        }
        // Einzelnen Sensor einstellen.
        public bool SetSensor_B_FilterExtend(AXISTYP axis, DVCTYP dT, bool bPosProc, EncCfg.ENCTYP encA, int correspondingAxisCfgId)
        {
            //Filter lehren
            m_ExchangeArray.Clear();

            //Array durchlaufen und Eingabewerte suchen
            for (int i = 0; i < AxisID_Table.safePLC_AxisCfgIdTable.Length; i++)
            {
                if (
                    ((int)dT & AxisID_Table.safePLC_AxisCfgIdTable[i].dvcTyp) > 0)
                {
                    if ((encA == AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderA))
                    {
                        if ((((int)axis + 1) & AxisID_Table.safePLC_AxisCfgIdTable[i].axisMask) > 0)
                        {
                            // This is the same exclusion as in the A filter, applied to encoder B.
                            // When correspondingAxisCfgId is 10, eIncr, eSinCos and eHtlIncr never
                            // enter the B list.
                            if (!Contains(AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderB, m_ExchangeArray))
                                // Achtung spezialfilter: Absoluter Winkel SinCos darf nicht für Viergkantrohr verwendet werden
                                if (
                                   ((10 != correspondingAxisCfgId) ||
                                   (EncCfg.ENCTYP.eIncr != AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderB)) &&
                                   ((10 != correspondingAxisCfgId) ||
                                   (EncCfg.ENCTYP.eSinCos != AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderB)) &&
                                   ((10 != correspondingAxisCfgId) ||
                                   (EncCfg.ENCTYP.eHtlIncr != AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderB)))
                                    m_ExchangeArray.Add(AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderB);
                        }
                    }
                }
            }
            return true;
        }

        // Position on the first element in exchange-array
        public bool SetFirstEncoderInFilterArray()
        {
            // An empty list leaves the cursor untouched. Since the filter methods do not rewind
            // the cursor, this call must come after building a filter and before
            // GetNextEncoderInFilterArray.
            if (m_ExchangeArray.Count == 0) return false;    //Filter leer

            //Set position on first element.
            m_ActExchgArrayPos = 0;
            return true;
        }

        // Get next element in exchange-array
        public bool GetNextEncoderInFilterArray(ref EncCfg.ENCTYP resEnc)
        {
            // At the end of the list the method returns false and leaves resEnc as the caller
            // passed it. For a list of 3 entries, calls return entries 0, 1 and 2, and the fourth
            // call returns false.
            if (m_ActExchgArrayPos >= m_ExchangeArray.Count)
                return false;

            // Result
            resEnc = m_ExchangeArray[m_ActExchgArrayPos];

            m_ActExchgArrayPos++;
            return true;
        }


        // Kombination von Encoder prüfen.
        public bool IsLegalCombination(EncCfg.ENCTYP encA,
                                          EncCfg.ENCTYP encB,
                                          AxisCfg.DVCTYP dT)
        {
            //Konfiguration löschen
            Reset();

            //Array durchlaufen und Eingabewerte suchen
            for (int i = 0; i < AxisID_Table.safePLC_AxisCfgIdTable.Length; i++)
            {
                // Reset runs first, so this check also throws away any loaded configuration. Only
                // the static filter list survives it.
                if (
                    (encA == AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderA) &&
                    (encB == AxisID_Table.safePLC_AxisCfgIdTable[i].typEncoderB) &&
                    (((int)dT & AxisID_Table.safePLC_AxisCfgIdTable[i].dvcTyp) > 0)
                    )
                {
                    // Only the match is reported. No record is copied, so the object stays in the
                    // reset state whatever the result.
                    return true;
                }
            }
            return false;
        }

        // Positionsverrechnungsschicht im Roboter aktiv ?
        public bool IsPosProcessingEnabled()
        {
            return (m_bPosProcEnabled);
        }
        // ist der Encoder in Mehrfachumdrehung-SinCos enabled?
        public bool IsSingleTurnEnabled()
        {
            return (m_SingleTurnEnabled);
        }

        // Dissabled Feature enabled?
        public bool IsDissabled(SAFETYTYP st)
        {
            //Keine SafetyFeatures "dissabled"
            if (m_DissabledMask == (uint)SAFETYTYP.eNo)
                return false;

            //Alle empfangenen Safetyfeatures testen
            if (((uint)st & m_DissabledMask) != 0)
                return true;

            // This line is reached only when st shares no bit with the mask, and eNo (0) always
            // ends here or earlier. Because eEOR spans bits 21 and 22, asking for it returns true
            // if either eDMC_POS or ePDF is disabled.
            return false;
        }


        // Encoder A Typ holen.
        public EncCfg.ENCTYP GetEncoderTypA()
        {
            return m_EncodertypA;
        }

        // Encoder B Typ holen.
        public EncCfg.ENCTYP GetEncoderTypB()
        {
            return m_EncodertypB;
        }

        // SicherheitsKategorie holen.
        public short GetSafetyCategory()
        {
            // The value comes from the record's safetyCategory, narrowed to short by CopyRecord,
            // and is 0 after Reset.
            return m_SafetyCategory;
        }

        // Impulse der Encoder A pro Anwenderweg-Einheit.
        public short GetImpulsMultiplierA()
        {
            return m_ImpulsMultiplierA;
        }

        // Impulse der Encoder B pro Anwenderweg-Einheit.
        public short GetImpulsMultiplierB()
        {
            return m_ImpulsMultiplierB;
        }

        // Richtung von Encoder A aktiv?
        public bool IsDirectionEncAEnabled()
        {
            return (m_bDir_A_Enabled);
        }

        // Richtung von Encoder B aktiv?
        public bool IsDirectionEncBEnabled()
        {
            return (m_bDir_B_Enabled);
        }

        // Default Modus holen.
        public short GetDefaultMode(MVMTTYP movement)
        {
            //Hilfsachsen
            if (movement == MVMTTYP.eRotatory)
                return m_DefaultModeRotate;

            // Every movement other than eRotatory, including the Linear alias, gets the linear
            // default mode.
            return m_DefaultModeLinear;
        }

        // Default Messlänge holen.
        public int GetDefaultMesslaenge(DVCTYP dvc, MVMTTYP movement)
        {
            // Every device branch below returns the same pair as the final fallback: 10000 for
            // eLinear and 500 otherwise. For example, eSmx30 with eRotatory falls through to 500,
            // just as eSmx11 with eRotatory does.
            if (dvc == DVCTYP.eSmx11 || dvc == DVCTYP.eSmx11H)
            {
                if (movement == MVMTTYP.eLinear)
                    return 10000;    //reel 10000
                return 500;         //reel 500
            }
            if (dvc == DVCTYP.eSmx12_1 || dvc == DVCTYP.eSmx12_1H)
            {
                if (movement == MVMTTYP.eLinear)
                    return 10000;
                return 500;
            }
            if (dvc == DVCTYP.eSmx12_2 || dvc == DVCTYP.eSmx12_2H)
            {
                if (movement == MVMTTYP.eLinear)
                    return 10000;
                return 500;
            }
            if (dvc == DVCTYP.eSmx11_2EX || dvc == DVCTYP.eSmx11_2EX_H)
            {
                if (movement == MVMTTYP.eLinear)
                    return 10000;    //reel 10000
                return 500;         //reel 500
            }
            if (dvc == DVCTYP.eSmx12_2EX || dvc == DVCTYP.eSmx12_2EX_H)
            {
                if (movement == MVMTTYP.eLinear)
                    return 10000;    //reel 10000
                return 500;         //reel 500
            }
            if (dvc == DVCTYP.eSmx_21_1)
            {
                if (movement == MVMTTYP.eLinear)
                    return 10000;    //reel 10000
                return 500;         //reel 500
            }
            if (dvc == DVCTYP.eSmx_22_1)
            {
                if (movement == MVMTTYP.eLinear)
                    return 10000;
                return 500;
            }
            if (dvc == DVCTYP.eSmx_22_2)
            {
                if (movement == MVMTTYP.eLinear)
                    return 10000;
                return 500;
            }


            if (movement == MVMTTYP.eLinear)
                return 10000;
            return 500;
        }

        // Default sonstiges
        public int GetDefaultMesslaengeIS(MVMTTYP movement)
        {
            // IS haben keine Safe Messlänge!
            if (movement == MVMTTYP.eLinear)
                return 512;

            // Both branches give 512, so the movement type does not affect the result.
            return 512;
        }
        /// <summary>
        /// Returns 1 for every movement type, as do the speed factor and the two threshold defaults
        /// below, each with its own constant.
        /// </summary>
        public int GetDefaultFaktorPos(MVMTTYP movement)
        {
            if (movement == MVMTTYP.eLinear)
                return 1;

            return 1;
        }
        public int GetDefaultFaktorSpeed(MVMTTYP movement)
        {
            if (movement == MVMTTYP.eLinear)
                return 1;

            return 1;
        }
        public short GetDefaultMaxSpeed(MVMTTYP movement)
        {
            if (movement == MVMTTYP.eLinear)
                return 2000;

            return 2000;
        }
        /// <summary>
        /// The numeric counterpart of GetDefaultUnit: eLinear gives 1 (eMM) and every other
        /// movement gives 5 (eU_Min).
        /// </summary>
        public short GetDefaultEinheit(MVMTTYP movement)
        {
            if (movement == MVMTTYP.eLinear)
                return (short)UNITTYP.eMM;

            return (short)UNITTYP.eU_Min;
        }
        public short GetDefaultAbschaltschwelle_Pos(MVMTTYP movement)
        {
            if (movement == MVMTTYP.eLinear)
                return 10;

            return 10;
        }
        public short GetDefaultAbschaltschwelle_Speed(MVMTTYP movement)
        {
            if (movement == MVMTTYP.eLinear)
                return 100;

            return 100;
        }
        /// <summary>
        /// The movement type is ignored, and the same 24 is returned for both kinds.
        /// </summary>
        public short GetDefaultAbtastzeit(MVMTTYP movement)
        {
            // 480kBaud
            return 24;
        }
        public byte GetDefaultFilterSpeed()
        {
            // The value 0 equals SPEEDFILTERTYP.eNoFilter, the first entry
            // SetResetEncoderSpeedArray puts in the list.
            return 0;
        }

        //-----------------------------------I
        // Geschwindigkeitsfilterzeit-------I
        //-----------------------------------I

        // Filterzeit für Geschwindigkeit lehren.
        static public List<SPEEDFILTERTYP> m_SpeedFilterExchangeArray = new List<SPEEDFILTERTYP>();

        /// <summary>
        /// The list is rebuilt and the shared cursor is rewound in one step, so no separate "set
        /// first" call is needed before GetNextEncoderSpeedArray. Any encoder-list walk in progress
        /// on this instance loses its position.
        /// </summary>
        public bool SetResetEncoderSpeedArray()
        {
            //Filter lehren
            m_SpeedFilterExchangeArray.Clear();

            //  Defaultwert
            m_ActExchgArrayPos = 0;

            // The result is always the eight members in ascending code order, from eNoFilter to
            // e64ms.
            for (int i = 0; i < 8; i++)
            {
                if (i == 0)
                    m_SpeedFilterExchangeArray.Add(SPEEDFILTERTYP.eNoFilter);
                else if (i == 1)
                    m_SpeedFilterExchangeArray.Add(SPEEDFILTERTYP.e16ms);
                else if (i == 2)
                    m_SpeedFilterExchangeArray.Add(SPEEDFILTERTYP.e24ms);
                else if (i == 3)
                    m_SpeedFilterExchangeArray.Add(SPEEDFILTERTYP.e32ms);
                else if (i == 4)
                    m_SpeedFilterExchangeArray.Add(SPEEDFILTERTYP.e40ms);
                else if (i == 5)
                    m_SpeedFilterExchangeArray.Add(SPEEDFILTERTYP.e48ms);
                else if (i == 6)
                    m_SpeedFilterExchangeArray.Add(SPEEDFILTERTYP.e56ms);
                else if (i == 7)
                    m_SpeedFilterExchangeArray.Add(SPEEDFILTERTYP.e64ms);
            }
            return true;
        }

        // Get next Filterzeit
        public bool GetNextEncoderSpeedArray(ref SPEEDFILTERTYP resFilterSpeed)
        {
            // The method returns false after the eighth entry and leaves resFilterSpeed unchanged.
            // Because the cursor is shared, an encoder-list walk in between would shift where this
            // walk resumes.
            if (m_ActExchgArrayPos >= m_SpeedFilterExchangeArray.Count)
                return false;

            // Result
            resFilterSpeed = m_SpeedFilterExchangeArray[m_ActExchgArrayPos];

            m_ActExchgArrayPos++;
            return true;
        }


        // Default Unit holen.
        public UNITTYP GetDefaultUnit(DVCTYP dvc, MVMTTYP movement)
        {
            // The device argument does not affect the result; only eLinear versus any other
            // movement does.
            if (movement == MVMTTYP.eLinear)
                return UNITTYP.eMM;

            return UNITTYP.eU_Min;
        }


        //------------------------------------------------------------------
        //        PRIVATE METHODEN
        //------------------------------------------------------------------

        // Kopiere Konfigurationsdatensatz in die klasseninternen Variablen
        private bool CopyRecord(int arrayNbr)
        {
            //Prüfung ob der übergebene Datensatz im Array enthalten ist
            if (arrayNbr >= AxisID_Table.safePLC_AxisCfgIdTable.Length || arrayNbr < 0)
                return false;

            //Konfig.ID
            m_AxisCfgID = AxisID_Table.safePLC_AxisCfgIdTable[arrayNbr].id;

            //Encoder A
            m_DissabledMask = AxisID_Table.safePLC_AxisCfgIdTable[arrayNbr].dissabledMask;
            // Every record-backed field is overwritten, so a successful copy fully replaces the
            // previous configuration. The cursor and the static lists are not touched.
            m_EncodertypA = AxisID_Table.safePLC_AxisCfgIdTable[arrayNbr].typEncoderA;
            m_ImpulsMultiplierA = AxisID_Table.safePLC_AxisCfgIdTable[arrayNbr].impulsMultiplierA;
            m_bDir_A_Enabled = AxisID_Table.safePLC_AxisCfgIdTable[arrayNbr].isDir_EncA_Enabled;

            //Encoder B
            m_EncodertypB = AxisID_Table.safePLC_AxisCfgIdTable[arrayNbr].typEncoderB;
            m_ImpulsMultiplierB = AxisID_Table.safePLC_AxisCfgIdTable[arrayNbr].impulsMultiplierB;
            m_bDir_B_Enabled = AxisID_Table.safePLC_AxisCfgIdTable[arrayNbr].isDir_EncB_Enabled;

            // SichatIF
            m_SafetyCategory = (short)AxisID_Table.safePLC_AxisCfgIdTable[arrayNbr].safetyCategory;
            m_bPosProcEnabled = AxisID_Table.safePLC_AxisCfgIdTable[arrayNbr].positionProcessingEnabled;
            m_SingleTurnEnabled = AxisID_Table.safePLC_AxisCfgIdTable[arrayNbr].SingleTurnEnabled;
            m_DefaultModeLinear = AxisID_Table.safePLC_AxisCfgIdTable[arrayNbr].defaultModeLinear;
            m_DefaultModeRotate = AxisID_Table.safePLC_AxisCfgIdTable[arrayNbr].defaultModeRotate;

            //Intern
            m_axisMask = AxisID_Table.safePLC_AxisCfgIdTable[arrayNbr].axisMask;

            return true;
        }

        // Prüfung ob im Array ein Objekt der Klasse encoder vorhanden ist
        private bool Contains(EncCfg.ENCTYP lookUp, List<EncCfg.ENCTYP> encVec)
        {
            // A linear search over the current filter list, used so the filter methods add each
            // encoder type only once.
            foreach (EncCfg.ENCTYP enc in encVec)
            {
                if (lookUp == enc)
                    return true;
            }
            return false;
        }
        //------------------------------------------------------------------
        //    ATTRIBUTE
        //------------------------------------------------------------------

        // Configuration LookupTable (FlexTable)
        int m_AxisCfgID;
        /// <summary>
        /// Holds SAFETYTYP bits taken from the record; IsDissabled reports a feature as disabled
        /// when its bits intersect this mask.
        /// </summary>
        uint m_DissabledMask;
        EncCfg.ENCTYP m_EncodertypA;
        EncCfg.ENCTYP m_EncodertypB;
        short m_SafetyCategory;
        bool m_bPosProcEnabled;
        bool m_SingleTurnEnabled;
        bool m_bDir_A_Enabled;
        bool m_bDir_B_Enabled;
        short m_DefaultModeLinear;
        short m_DefaultModeRotate;

        // Attributes
        short m_ImpulsMultiplierA = 1;
        short m_ImpulsMultiplierB = 1;
        /// <summary>
        /// One cursor serves both m_ExchangeArray and m_SpeedFilterExchangeArray, so walk one list
        /// to the end before starting the other.
        /// </summary>
        int m_ActExchgArrayPos;
        /// <summary>
        /// Static, so every AxisCfg instance shares one list. Building a filter on any instance
        /// replaces what the others see, while each instance keeps its own cursor.
        /// </summary>
        static public List<EncCfg.ENCTYP> m_ExchangeArray = new List<EncCfg.ENCTYP>();

        // internal
        uint m_axisMask;
    }
}
