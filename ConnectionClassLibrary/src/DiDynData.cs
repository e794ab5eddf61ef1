// Written for a gap of this part: the programs look every protocol value up in AlneZo.DynEnums /
// DynDicts, which start empty. This loads the tables shipped next to the program
// (Devices/Connection/DiDyn, the same place the other tools read them from).
using System;
using System.IO;
using System.Xml.Linq;
using AlneZo;

namespace ConnectionClassLibrary
{
    public static class DiDynData
    {
        /// <summary>Clears the tables and loads the ones found; returns the parse errors, empty if none.</summary>
        public static string Load()
        {
            string error = string.Empty;
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Devices", "Connection", "DiDyn");
            DynEnums.Reset();
            DynDicts.Reset();
            string enums = Path.Combine(dir, "di_dyn_enums.xml");
            if (File.Exists(enums))
                DynEnums.Parse(XElement.Load(enums), null, ref error);
            string dicts = Path.Combine(dir, "di_dyn_dicts.xml");
            if (File.Exists(dicts))
                DynDicts.Parse(XElement.Load(dicts), null, ref error);
            return error;
        }
    }
}
