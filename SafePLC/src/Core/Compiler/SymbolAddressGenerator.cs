/*
 * Hands out sequential symbolic address strings for compiled code: MX memory bits, a MET group
 * with its META_EN and METB_EN enable bits, an MEA group with its MEAA_EN enable bits, and SMF
 * entries. Each counter moves only when its GetNext or GeneteraNext method is called. The Get_
 * accessors read the current counter without moving it, so callers must advance first; before any
 * advance the MET and MEA accessors give index 0. Once a counter passes its limit, the accessors
 * give a "?" suffix instead of a number.
 */
namespace SafePLC.Core.Compiler
{
    class SymbolAddressGenerator
    {
        #region attributes
        uint _lastUsedMemorySymbolAddressIndex;
        const uint _maxMEA = 2;
        uint _lastUsedMET, _maxMET, _lastUsedMEA;
        uint _lastUsedSMF;
        #endregion

        #region methods
        public SymbolAddressGenerator(uint startMXAddress=1, uint maxMet = 64)
        {
            // Starting one below startMXAddress makes the first GetNextSymbolAddress return
            // startMXAddress itself, e.g. "MX.1" with the default. A start of 0 wraps to
            // uint.MaxValue here, and the first increment wraps back to 0.
            _lastUsedMemorySymbolAddressIndex = startMXAddress - 1;
            _maxMET = maxMet;
        }

        public string GetNextSymbolAddress()
        {
            _lastUsedMemorySymbolAddressIndex++;
            return "MX." + _lastUsedMemorySymbolAddressIndex;
        }

        /// <summary>
        /// Returns the last index handed out, which equals the number of addresses used only when
        /// numbering started at 1. For example, start 5 followed by two calls gives 6.
        /// </summary>
        public uint GetCountOfUsedSymbolAddresses()
        {
            return _lastUsedMemorySymbolAddressIndex;
        }

        public bool GeneteraNextMET()
        {
            // The counter grows even past the limit, so every later call returns false and the
            // accessors keep returning "?".
            _lastUsedMET++;
            return _lastUsedMET <= _maxMET;
        }

        public string Get_META_EN()
        {
            if (_lastUsedMET > _maxMET)
                return "META_EN.?";
            return "META_EN." + _lastUsedMET;
        }

        public string Get_METB_EN()
        {
            if (_lastUsedMET > _maxMET)
                return "METB_EN.?";
            return "METB_EN." + _lastUsedMET;
        }

        public string Get_MET()
        {
            if (_lastUsedMET > _maxMET)
                return "MET.?";
            return "MET." + _lastUsedMET;
        }

        public bool GeneteraNextMEA()
        {
            _lastUsedMEA++;
            return _lastUsedMEA <= _maxMEA;
        }

        /// <summary>
        /// Each MEA slot owns two enable bits: slot 1 uses bits 1 and 2, and slot 2 uses bits 3 and
        /// 4. _maxMEA caps the slots at two.
        /// </summary>
        public string Get_MEAA_EN_1()
        {
            if (_lastUsedMEA == 1)
                return "MEAA_EN.1";
            if (_lastUsedMEA == 2)
                return "MEAA_EN.3";
            return "MEAA_EN.?";
        }

        public string Get_MEAA_EN_2()
        {
            if (_lastUsedMEA == 1)
                return "MEAA_EN.2";
            if (_lastUsedMEA == 2)
                return "MEAA_EN.4";
            return "MEAA_EN.?";
        }

        public string Get_MEA()
        {
            if (_lastUsedMEA > _maxMEA)
                return "MEA.?";
            return "MEA." + _lastUsedMEA;
        }
        public string GetNextSMF()
        {
            _lastUsedSMF++;
            return "SMF." + _lastUsedSMF;
        }

        #endregion
    }
}
