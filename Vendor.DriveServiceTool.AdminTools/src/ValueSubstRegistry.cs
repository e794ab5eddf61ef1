/*
 * Manages value-substitution lists stored as entry rows under one device row of a parameter view.
 * In these lists each text row maps an integer value to a short text, an introduction and a group
 * Guid string. Registration compares a list parameter's range texts with existing entries and
 * reuses a match. Otherwise it creates an entry whose values count up from the parameter's
 * minimum. Further AddText overloads append rows to an entry found by key, including placeholder
 * rows that fill the gaps between existing values and the parameter's limits. Merging finds an
 * entry while ignoring the fields to be overwritten, then regenerates those fields from the
 * parameter.
 */
using System.Linq;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.AdminTools
{
    public class ValueSubstRegistry
    {
        TB_ParameterView.TB_DeviceRow deviceRow;
        TB_ParameterView view;

        public ValueSubstRegistry(TB_ParameterView View, TB_ParameterView.TB_DeviceRow DeviceRow)
        {
            view = View;
            deviceRow = DeviceRow;
        }

        /// <summary>
        /// Returns 0 when no entry has this key.
        /// </summary>
        public long GetEntryCount(string Key)
        {
            foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow row in deviceRow.GetTB_ValueSubstitutionTextEntryRows())
            {
                if (row.Key.Equals(Key))
                {
                    return row.GetTB_ValueSubstitutionTextRows().Length;
                }
            }
            return 0;
        }
        /// <summary>
        /// An entry with this key but no text rows returns long.MaxValue, while an unknown key
        /// returns 0. AddText(ISubPara, string) relies on this difference.
        /// </summary>
        public long GetMinimumValue(string Key)
        {
            foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow row in deviceRow.GetTB_ValueSubstitutionTextEntryRows())
            {
                if (row.Key == Key)
                {
                    long result = long.MaxValue;
                    foreach (TB_ParameterView.TB_ValueSubstitutionTextRow entryRow in row.GetTB_ValueSubstitutionTextRows())
                    {
                        if (entryRow.Value < result)
                        {
                            result = entryRow.Value;
                        }
                    }
                    return result;
                }
            }
            return 0;
        }
        /// <summary>
        /// Mirrors GetMinimumValue: an empty entry returns long.MinValue and an unknown key returns
        /// 0.
        /// </summary>
        public long GetMaximumValue(string Key)
        {
            foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow row in deviceRow.GetTB_ValueSubstitutionTextEntryRows())
            {
                if (row.Key == Key)
                {
                    long result = long.MinValue;
                    foreach (TB_ParameterView.TB_ValueSubstitutionTextRow entryRow in row.GetTB_ValueSubstitutionTextRows())
                    {
                        if (entryRow.Value > result)
                        {
                            result = entryRow.Value;
                        }
                    }
                    return result;
                }
            }
            return 0;
        }

        public string GetRegisteredValueSubstKey(Interfaces.ISubPara sub)
        {
            return GetRegisteredValueSubstKey(sub, true, true, true);
        }
        /// <summary>
        /// An entry matches when its row count equals the number of range texts and every enabled
        /// check passes at each index. The first match wins, and "" means no match or a parameter
        /// that is not a list.
        /// </summary>
        public string GetRegisteredValueSubstKey(Interfaces.ISubPara sub, bool checkValText, bool checkValIntro, bool checkValue)
        {
            if (!sub.IsList || sub.RangeAsList == null)
            {
                return "";
            }

            string[] substTexts = sub.RangeAsList;
            string[] substIntros;
            // Intros are used only when there is one for each text; otherwise each text doubles as
            // its own intro.
            if (sub.RangeIntroAsList != null && sub.RangeIntroAsList.Length == substTexts.Length)
            {
                substIntros = sub.RangeIntroAsList;
            }
            else
            {
                substIntros = substTexts;
            }

            bool match = false;
            foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow row in deviceRow.GetTB_ValueSubstitutionTextEntryRows())
            {
                TB_ParameterView.TB_ValueSubstitutionTextRow[] entries = row.GetTB_ValueSubstitutionTextRows();

                if (entries.Length == substTexts.Length)
                {
                    match = true;
                    for (int i = 0; i < entries.Length; i++)
                    {
                        int val = 0;
                        // With checkValue set, an entry's short text must parse through the
                        // parameter's TryParse, and the parsed number must equal the row's stored
                        // Value.
                        if ((checkValue && !sub.TryParse(entries[i].ShortText, out val)) ||
                            entries[i].Value != val ||
                            (checkValText && entries[i].ShortText != substTexts[i]) ||
                            (checkValIntro && entries[i].Introduction != substIntros[i]))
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

        public string RegisterValueSubst(Interfaces.ISubPara sub)
        {
            if (!sub.IsList || sub.RangeAsList == null)
            {
                return "";
            }

            string key = GetRegisteredValueSubstKey(sub);
            if (key != "")
            {
                return key;
            }

            //new ValueSubstitution
            return registerNewValueSubst(sub);
        }

        private string registerNewValueSubst(Interfaces.ISubPara sub)
        {
            if (!sub.IsList || sub.RangeAsList == null)
            {
                return "";
            }

            string[] substTexts = sub.RangeAsList;
            System.Guid[] substGroupGuids = sub.GroupReferencesOfRange;

            string[] substIntros;
            // Values are consecutive from the parameter's minimum. With Min 2 and texts A, B, C,
            // the rows get 2, 3 and 4.
            int val = System.Convert.ToInt32(sub.Min);
            if (sub.RangeIntroAsList != null && sub.RangeIntroAsList.Length == substTexts.Length)
            {
                substIntros = sub.RangeIntroAsList;
            }
            else
            {
                substIntros = substTexts;
            }

            string textIdSource = sub.TextId;
            if (textIdSource.Length == 0)
            {
                textIdSource = sub.Parent.TextId;
            }

            // The key is the text id, or the parent's text id when that is empty, followed by
            // "_TEXT".
            TB_ParameterView.TB_ValueSubstitutionTextEntryRow entryRow = view.TB_ValueSubstitutionTextEntry.AddTB_ValueSubstitutionTextEntryRow(deviceRow, textIdSource + "_TEXT");
            for (int i = 0; i < substTexts.Length; i++)
            {
                // Each text gets the group link the parameter holds for it, else the empty Guid.
                view.TB_ValueSubstitutionText.AddTB_ValueSubstitutionTextRow(entryRow, substTexts[i], val, substIntros[i], (substGroupGuids != null && i < substGroupGuids.Length ? substGroupGuids[i] : System.Guid.Empty).ToString());
                val++;
            }

            return entryRow.Key;
        }


        /// <summary>
        /// Returns false for a null key or text, or when no entry has ListKey. Otherwise it appends
        /// one row to that entry, storing the topic link as a Guid string.
        /// </summary>
        public bool AddText(string ListKey, string SubstText, int Value, string Intro, System.Guid TopicLink)
        {

            if (ListKey == null || SubstText == null)
            {
                return false;
            }

            TB_ParameterView.TB_ValueSubstitutionTextEntryRow entryRow = null;

            foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow row in deviceRow.GetTB_ValueSubstitutionTextEntryRows())
            {
                if (row.Key.Equals(ListKey))
                {
                    entryRow = row;
                    break;
                }
            }

            if (entryRow == null)
            {
                return false;
            }

            view.TB_ValueSubstitutionText.AddTB_ValueSubstitutionTextRow(entryRow, SubstText, Value, Intro, TopicLink.ToString());
            return true;

        }
        public bool AddText(string ListKey, string SubstText, int Value, string Intro)
        {
            return AddText(ListKey, SubstText, Value, Intro, System.Guid.Empty);
        }
        /// <summary>
        /// Builds a placeholder text from the value, so 7 gives "Value_7" with an empty intro.
        /// </summary>
        public bool AddText(string ListKey, int Value)
        {
            return AddText(ListKey, string.Format("Value_{0}", Value), Value, "");
        }

        public bool AddText(Interfaces.ISubPara Sub, int Value)
        {
            // The key is looked up without comparing intros.
            return AddText(GetRegisteredValueSubstKey(Sub, true, false, true), Value);
        }
        /// <summary>
        /// Fills the gaps below and above the values already in the entry. For example, with IMin
        /// 0, IMax 10 and existing values 3 to 5, it adds 0 to 2 and then 6 to 10.
        /// </summary>
        public bool AddText(Interfaces.ISubPara Sub, string key)
        {
            if (key == null)
            {
                return false;
            }

            long min = Sub.IMin;
            long max = GetMinimumValue(key) - 1;
            // An entry with no rows yields long.MaxValue here, so the whole range from IMin to
            // IMax is filled in one pass.
            if (max == long.MaxValue - 1)
            {
                return AddText(Sub, key, min, Sub.IMax);
            }
            bool ok = AddText(Sub, key, min, max);

            min = GetMaximumValue(key) + 1;
            max = Sub.IMax;

            // The upper gap is added only if adding the lower gap succeeded.
            return ok && AddText(Sub, key, min, max);
        }

        public bool AddText(Interfaces.ISubPara Sub, string key, long min, long max)
        {
            if (key == null)
            {
                return false;
            }

            // A span wider than 128 is cut from the top: min becomes max - 128, and the inclusive
            // loop then runs from there to max. A warning naming the parameter is recorded.
            long maxTestCount = 128;
            if ((max - min) > maxTestCount)
            {
                BService.Instance.MessageCollection.AddWarning(string.Format("Requirement of automatic creation of {0} substitution text entries reduced to {1}", max - min, maxTestCount), Sub);
                min = max - maxTestCount;
            }

            // Stops at the first failed add, and rows added before that point stay in the entry.
            for (long l = min; l <= max; l++)
            {
                // Convert.ToInt32 throws an OverflowException for values outside the int range.
                if (!AddText(key, System.Convert.ToInt32(l)))
                {
                    return false;
                }
            }

            return true;
        }

        public string MergeRegisteredValueSubstKey(Interfaces.ISubPara sub, bool overrideText, bool overrideIntro, bool overrideGroupGuid)
        {
            if (!sub.IsList || sub.RangeAsList == null)
            {
                return "";
            }


            // Values are always checked, while the text and intro are ignored when they are about
            // to be overwritten. An entry that differs only in those fields is therefore found and
            // updated.
            string key = GetRegisteredValueSubstKey(sub, !overrideText, !overrideIntro, true);
            if (key == "")
            {
                return key;
            }

            string[] substTexts = sub.RangeAsList;
            string[] substIntros;

            if (sub.RangeIntroAsList != null && sub.RangeIntroAsList.Length == substTexts.Length)
            {
                substIntros = sub.RangeIntroAsList;
            }

            foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow row in deviceRow.GetTB_ValueSubstitutionTextEntryRows())
            {
                if (row.Key.Equals(key))
                {
                    TB_ParameterView.TB_ValueSubstitutionTextRow[] entries = row.GetTB_ValueSubstitutionTextRows();

                    if (entries.Length == substTexts.Length)
                    {
                        for (int i = 0; i < entries.Length; i++)
                        {
                            int val;
                            // Only rows whose short text parses back to their own Value are
                            // rewritten. Their text, intro and group Guid are regenerated from the
                            // parameter for that value.
                            if (sub.TryParse(entries[i].ShortText, out val))
                            {
                                if (entries[i].Value == val)
                                {
                                    if (overrideText)
                                    {
                                        entries[i].ShortText = sub.AsFormattedString(entries[i].Value);
                                    }
                                    if (overrideIntro)
                                    {
                                        entries[i].Introduction = sub.ValueIntroduction(entries[i].Value);
                                    }
                                    if (overrideGroupGuid)
                                    {
                                        entries[i].GroupGuid = sub.ValueGroupReference(entries[i].Value).ToString();
                                    }
                                }
                            }
                        }
                        // This return is reached only when the row count matches. For an entry
                        // with a different count, the search goes on and ends in "" unless another
                        // entry has the same key.
                        return row.Key;
                    }
                }
            }
            return "";
        }
    }
}
