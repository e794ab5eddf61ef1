/*
 * Finds, creates and updates bit-text lists kept as entry rows under one device row of a parameter
 * view. Each entry owns an ordered set of per-bit rows, and each of those rows holds a short text
 * and an introduction. Lookup compares a parameter's bit names and intros with every existing
 * entry, position by position. Registration reuses a matching entry or adds a new one, and merging
 * overwrites fields of an entry found that way. The view and device row given to the constructor
 * are shared by every call.
 */
using System;
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.AdminTools
{
    internal class BitTextRegistry
    {
        TB_ParameterView.TB_DeviceRow deviceRow;
        TB_ParameterView view;

        public BitTextRegistry(TB_ParameterView View, TB_ParameterView.TB_DeviceRow DeviceRow)
        {
            view = View;
            deviceRow = DeviceRow;
        }

        public string GetRegisteredBitTextKey(Interfaces.ISubPara sub)
        {
            return GetRegisteredBitTextKey(sub, true, true);
        }
        /// <summary>
        /// The flags choose which fields must match. An entry matches only when it has as many rows
        /// as the parameter has bit names and every compared field is equal at the same index. The
        /// first match in device-row order wins. The result is "" when nothing matches or the
        /// parameter is not native bit text.
        /// </summary>
        public string GetRegisteredBitTextKey(Interfaces.ISubPara sub, bool checkBitText, bool checkBitIntro)
        {
            if (!sub.IsNativeBitText)
            {
                return "";
            }

            string[] substTexts = sub.BitNames;
            string[] substIntros = sub.BitIntros;
            // When only bit names are present, the range intros are used as the bit intros.
            if (substIntros == null && substTexts != null)
            {
                substIntros = sub.RangeIntroAsList;
            }

            bool match = false;
            foreach (TB_ParameterView.TB_BitTextEntryRow row in deviceRow.GetTB_BitTextEntryRows())
            {
                TB_ParameterView.TB_BitTextRow[] entries = row.GetTB_BitTextRows();

                if (entries.Length == substTexts.Length)
                {
                    match = true;
                    for (int i = 0; i < entries.Length; i++)
                    {
                        if ((checkBitText && !entries[i].ShortText.Equals(substTexts[i])) ||
                            (checkBitIntro && !entries[i].Introduction.Equals(introAt(substIntros, i))))
                        {
                            match = false;
                            break;
                        }
                    }
                }
                if (match)
                {
                    return row.Key;
                }
            }
            return "";
        }

        /// <summary>
        /// Returns an existing key for an identical list, so equal lists are shared rather than
        /// stored twice.
        /// </summary>
        public string RegisterBitText(Interfaces.ISubPara sub)
        {
            if (!sub.IsNativeBitText)
            {
                return "";
            }

            string key = GetRegisteredBitTextKey(sub);
            if (key != "")
            {
                return key;
            }

            //new BitText
            return registerNewBitText(sub);
        }

        private string registerNewBitText(Interfaces.ISubPara sub)
        {
            if (!sub.IsNativeBitText)
            {
                return "";
            }

            string[] substTexts = sub.BitNames;
            string[] substIntros = sub.BitIntros;
            if (substIntros == null && substTexts != null)
            {
                substIntros = sub.RangeIntroAsList;
            }

            string textIdSource = sub.TextId;
            if (textIdSource.Length == 0)
            {
                // A sub-parameter without its own text id takes the key base from its parent.
                textIdSource = sub.Parent.TextId;
            }
            else
            {
                // "Axis 1:" is removed before "Axis 1" so that no stray colon is left behind. For
                // example, "Axis 1: Speed" becomes " Speed", giving the key " Speed_BIT_TEXT".
                if (textIdSource.Contains("Axis 1:"))
                {
                    textIdSource = textIdSource.Replace("Axis 1:", "");
                }
                if (textIdSource.Contains("Axis 1"))
                {
                    textIdSource = textIdSource.Replace("Axis 1", "");
                }
            }

            TB_ParameterView.TB_BitTextEntryRow entryRow = view.TB_BitTextEntry.AddTB_BitTextEntryRow(deviceRow, textIdSource + "_BIT_TEXT");
            for (short i = 0; i < sub.BitNames.Length; i++)
            {
                // The loop index i is stored as the bit position of each row.
                view.TB_BitText.AddTB_BitTextRow(entryRow, i, sub.BitNames[i], introAt(substIntros, i));
            }

            return entryRow.Key;
        }

        /// <summary>
        /// Missing intros, or fewer intros than bits, give "" for that index instead of throwing.
        /// </summary>
        private static string introAt(string[] intros, int i)
        {
            return intros != null && i < intros.Length ? intros[i] : "";
        }

        public string MergeRegisteredBitTextKey(Interfaces.ISubPara sub, bool overrideText, bool overrideIntro)
        {
            if (!sub.IsNativeBitText)
            {
                return "";
            }


            // Fields that are about to be overwritten are left out of the match. An entry that
            // differs only in those fields is therefore found and then updated in place.
            string key = GetRegisteredBitTextKey(sub, !overrideText, !overrideIntro);
            if (key == "")
            {
                return key;
            }

            string[] substTexts = sub.BitNames;
            string[] substIntros = sub.BitIntros;
            if (substIntros == null && substTexts != null)
            {
                substIntros = sub.RangeIntroAsList;
            }

            foreach (TB_ParameterView.TB_BitTextEntryRow row in deviceRow.GetTB_BitTextEntryRows())
            {
                if (row.Key.Equals(key))
                {
                    TB_ParameterView.TB_BitTextRow[] entries = row.GetTB_BitTextRows();

                    // If the row count differs from the number of bit names, nothing is changed,
                    // but the key is still returned.
                    if (entries.Length == substTexts.Length)
                    {
                        for (int i = 0; i < entries.Length; i++)
                        {
                            if (overrideText)
                            {
                                entries[i].ShortText = sub.BitNames[i];
                            }
                            if (overrideIntro)
                            {
                                entries[i].Introduction = introAt(substIntros, i);
                            }
                        }
                    }
                    return row.Key;
                }
            }
            return "";
        }
    }
}
