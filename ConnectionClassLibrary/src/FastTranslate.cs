// Written for a gap of this part: the texts of the connection dialog in the chosen language.
using System;
using System.Collections.Generic;

namespace ConnectionClassLibrary
{
    /// <summary>
    /// Language 1 selects German; every other language keeps the English source text.
    /// A text with no entry comes back unchanged.
    /// </summary>
    internal static class FastTranslate
    {
        private static readonly Dictionary<string, string> Deutsch = new Dictionary<string, string>()
        {
            {"CRC Config: ", "CRC Konfig.: "},
            {"CRC PLC: ", "CRC SPS: "},
            {"CRC Total: ", "CRC Gesamt: "},
            {"Cancel", "Abbrechen"},
            {"Com Port :", "COM-Port :"},
            {"Connect", "Verbinden"},
            {"Device Info", "Geräteinfo"},
            {"Device Type: ", "Gerätetyp: "},
            {"Disconnect", "Trennen"},
            {"Ethernet", "Ethernet"},
            {"Firmware: ", "Firmware: "},
            {"IP :", "IP :"},
            {"Input Device Serial No. :", "Seriennummer des Geräts eingeben :"},
            {"OK", "OK"},
            {"RS-232 Cable", "RS-232 Kabel"},
            {"Serial No.: ", "Seriennr.: "},
            {"Serial No.:", "Seriennr.:"},
            {"Settings", "Einstellungen"},
            {"Setup cannot configure while device is connected.", "Die Einstellungen können nicht geändert werden, solange das Gerät verbunden ist."},
            {"Transfer Count: ", "Übertragungen: "},
        };

        public static string Translate(string text, int language)
        {
            string result;
            if (language == 1 && text != null && Deutsch.TryGetValue(text, out result))
                return result;
            return text;
        }
    }
}
