using System.Globalization;


namespace Vendor.DriveServiceTool.clineHelper
{
    /// <summary>
    /// manages access to the pit file for certain application tasks
    /// </summary>
    public class PitFile
    {
        /// <summary>
        /// The current section and key belong to this one object and are shared by every method.
        /// Each method therefore selects its own section first and does not rely on the one left by
        /// an earlier call. Every lookup that can fail is wrapped, so any exception becomes a false
        /// result.
        /// </summary>
        private GwProfile pit;
        /// <summary>
        /// This is the cursor for GetFirstParaIntro and GetNextParaIntro.
        /// </summary>
        private int piIndex;
        /// <summary>
        /// This is the cursor and section name for enumerating a value substitution section. They
        /// are set by GetFirstValueSubstTextKey.
        /// </summary>
        private int fn_valueSubstIndex;
        private string fn_valueSubstTextKey = "";
                
        /// <summary>
        /// c'tor
        /// </summary>
        /// <param name="pitFileName"></param>
        public PitFile(string pitFileName)
        {
            pit = new GwProfile(pitFileName);
        }

        /// <summary>
        /// geth the introduction of a certain menu
        /// </summary>
        /// <param name="menuName">name of the menu (e.g. Cockpit)</param>
        /// <param name="intro">out: introdruction if existing</param>
        /// <returns>false if no intro for the given menu</returns>
        public bool GetMenuIntroduction(string menuName, ref string intro)
        {
            try
            {
                pit.Section = "ParaMenu";
                pit.Key = menuName;
                intro = pit.Value;
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// get the introduction of a certain parameter
        /// </summary>
        /// <param name="paraId">the parameter</param>
        /// <param name="intro">the parameter introduction (or an error message if not existing)</param>
        /// <returns>true if existing, else false</returns>
        public bool GetParameterIntroduction(uint paraId, ref string intro)
        {
            try
            {
                pit.Section = "parameterdescription";
                // The key is "P" plus the id padded to at least three digits: 7 gives "P007" and
                // 1234 gives "P1234".
                pit.Key = "P" + paraId.ToString("D3");
                intro = pit.Value;
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// get the parameter IDs of the first introduction entry
        /// </summary>
        /// <param name="intro">the introduction</param>
        /// <returns>para Id, -1 if no entry</returns>
        public int GetFirstParaIntro(ref string intro)
        {
            piIndex = 0;
            return GetNextParaIntro(ref intro);
        }

        /// <summary>
        /// get the parameter IDs of the next introduction entry
        /// </summary>
        /// <param name="intro">output : introduction string</param>
        /// <returns>-1 if no next para</returns>
        public int GetNextParaIntro(ref string intro)
        {
            // The section is selected again on every call, because other methods may have switched
            // it between GetFirst and GetNext.
            pit.Section = "parameterdescription";
            // This method has no try block. A missing section, or a key whose text after the first
            // character is not an integer, throws to the caller.
            if (piIndex >= pit.Keys.Length)
            {
                return -1;
            }
            pit.Key = pit.Keys[piIndex++]; // set key is implicitly setting the value
            intro = pit.Value;
            // The leading character is dropped before parsing: "P012" gives 12.
            return int.Parse(pit.Key.Substring(1), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// get an introduction text for a certain key at value substitution texts
        /// (for example used in parameter filters (if and DriveToolMode)
        /// </summary>
        /// <param name="paraName">the parameter to get the keys for</param>
        /// <param name="shortValueText">the key for intro to be retrieved</param>
        /// <param name="intro">the introduction</param>
        /// <returns>false if this para / key is not existing</returns>
        public bool GetValueSubstTextIntroduction(string paraName, string shortValueText, ref string intro)
        {
            try
            {
                pit.Section = "ValueTextDispatcher";
                pit.Key = paraName;
                // This is a two-step lookup. The dispatcher entry for the parameter names the
                // section that holds that parameter's texts.
                pit.Section = pit.Value; // reading the current value
                pit.Key = shortValueText; 
                intro = pit.Value; // reading the current value
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// get the inner keys of for a parameter at the value subst section
        /// </summary>
        /// <param name="paraName">name of the parameter</param>
        /// <param name="key">the key value text to be retrieved (for example "ReferenceTableRestore")</param>
        /// <returns>false if such a parameter is not existing</returns>
        public bool GetValueSubstTextKey(string paraName, ref string key)
        {
            try
            {
                pit.Section = "ValueTextDispatcher";
                pit.Key = paraName;
                key = pit.Value; // reading the current value
                return true;
            }
            catch { return false; }
        }
        
        /// <summary>
        /// get the first entry in a valueSubstTextKey section
        /// </summary>
        /// <param name="valueSubstTextKey">the value subst text key like "ReferenceTableRestore"</param>
        /// <param name="valueSubstText">out: value substitution integer or float value</param>
        /// <param name="valueSubstIntro">out: introductory text</param>
        /// <returns>false if no value subst existing for the given key</returns>
        public bool GetFirstValueSubstTextKey(string valueSubstTextKey, ref string valueSubstText, 
            ref string valueSubstIntro)
        {
            try
            {
                // The section name is remembered so that GetNextValueSubstTextKey can select it
                // again.
                pit.Section = fn_valueSubstTextKey = valueSubstTextKey;
                fn_valueSubstIndex = 0;
                return GetNextValueSubstTextKey(ref valueSubstText, ref valueSubstIntro);
            }
            catch { return false; }
        }

        /// <summary>
        /// get the next entry in a valueSubstTextKey section
        /// </summary>
        /// <param name="valueSubstText">out: value substitution integer or float value</param>
        /// <param name="valueSubstIntro">out: introductory text</param>
        /// <returns>false if no further entry at the current valuesubstTextKey</returns>
        public bool GetNextValueSubstTextKey(ref string valueSubstText, ref string valueSubstIntro)
        {
            try
            {
                pit.Section = fn_valueSubstTextKey;
                // An index past the last key throws. The catch turns that into false, which is how
                // the end of the enumeration is signalled.
                pit.Key = pit.Keys[fn_valueSubstIndex++];
                valueSubstText = pit.Key;
                valueSubstIntro = pit.Value;
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// get the signal introduction for a certain signal
        /// </summary>
        /// <param name="entry">the signal name</param>
        /// <param name="intro">out: the introduction of the signal</param>
        /// <returns>only if a signal intro is existing</returns>
        public bool GetScopeEntryIntroduction(string entry, ref string intro)
        {
            try
            {
                pit.Section = "ScopeEntryIntroduction";
                pit.Key = entry;
                intro = pit.Value;
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// checks if a given parameter has a bit entry (means bit explorer available)
        /// </summary>
        /// <param name="paraName">name of the parameter</param>
        /// <param name="subIndex">sub index</param>
        /// <returns>true if bit explorer available</returns>
        public bool HasBitEntryIntroduction(string paraName, uint subIndex)
        {
            try
            {
                pit.Section = "MAIN-BIT-EXPLORER";
                // The key is the parameter name, a dash and the decimal sub index; "Abc" with sub
                // index 2 gives "Abc-2". The value is the name of the section holding the bit
                // texts.
                pit.Key = paraName + "-" + subIndex.ToString();
                pit.Section = pit.Value;
                // A section whose first key is "EXPLORER-PARA" counts as having no bit entries. An
                // empty section throws here and also yields false.
                if (pit.Keys[0] == "EXPLORER-PARA")
                {
                    return false;
                }
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// get the bit entry introduction of a certain parameter, subindex and bit position
        /// </summary>
        /// <param name="paraName">param name</param>
        /// <param name="subIndex">sub index</param>
        /// <param name="bitPos">bit position</param>
        /// <param name="intro">out: intro sting</param>
        /// <returns>only true if this bit is existing in explorer</returns>
        public bool GetBitEntryIntroduction(string paraName, uint subIndex, uint bitPos, ref string intro)
        {
            try
            {
                // On success this leaves the bit section selected, and the key lookup below
                // depends on that selection.
                if (!HasBitEntryIntroduction(paraName, subIndex))
                {
                    return false;
                }
                // The bit position is used as a plain decimal key: bit 5 is key "5".
                pit.Key = bitPos.ToString();
                intro = pit.Value;
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// check if a given parameter has value subst text introduction inside the 
        /// ValueTextDispatcherSection
        /// </summary>
        /// <param name="paraName">to check para name</param>
        /// <returns>false if not</returns>
        public bool HasValueSubstTextIntros(string paraName)
        {
            try
            {
                pit.Section = "ValueTextDispatcher";
                pit.Key = paraName;
                // check wether we got a "ParaValueText" section for this subIndex
                pit.Section = pit.Value;
                return true;
            }
            catch { return false; }
        }
    }
}
