/*
 * Locates and validates parameter view files (".dmpview") for a device. DetermineLocalParaView and
 * DetermineGlobalParaView hand a base location to DetermineParaView, which builds candidate
 * folders from the device type and the UI culture. CheckViewDirectory then scans those folders,
 * filters each file through IsMatchingViewFile (a version range in the file name, then the version
 * range in the file header) and prefers files carrying the device's view variant.
 * GetBestMatchingView picks the candidate with the narrowest header version range.
 * GetViewValueSubstList flattens a value-substitution entry into parallel arrays, and
 * ViewCompatibilityCheck compares a merged view against the device's own parameters, with every
 * result reported through the shared BService.Instance message collection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Vendor.DriveServiceTool.IFrame;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Abstracts
{
    public abstract partial class AParaDevice : ADmComObject, IxLoaderDevice, IGuiParaDevice
    {
        /// <summary>
        /// Hilfsmethode zur Ermittlung der Item-Listung der Wertersetzung einer Sichtenparameter-Zeile
        /// </summary>
        /// <param name="deviceRow"></param>
        /// <param name="key"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <param name="valText"></param>
        /// <param name="introText"></param>
        /// <param name="groupReferences"></param>
        /// <returns></returns>
        public static bool GetViewValueSubstList(TB_ParameterView.TB_DeviceRow deviceRow, string key, out long min, out long max, ref string[] valText, ref string[] introText, ref Guid[] groupReferences)
        {
            // All outputs are reset first, so when no entry matches the key the caller gets false
            // with min and max at 0 and all three arrays null.
            min = max = 0;
            valText = null;
            introText = null;
            groupReferences = null;
            // Only the first entry whose Key equals the key is used, because the method returns
            // true from inside this loop.
            foreach (var entry in deviceRow.GetTB_ValueSubstitutionTextEntryRows())
                if (entry.Key == key)
                {
                    // Value-List erzeugen
                    SortedList<long, TB_ParameterView.TB_ValueSubstitutionTextRow> list = new SortedList<long, TB_ParameterView.TB_ValueSubstitutionTextRow>();
                    // Sorting by Value gives ascending value order. A duplicate Value makes Add
                    // throw, so that row is dropped with a warning and the first row with that
                    // value is kept.
                    foreach (var valRow in entry.GetTB_ValueSubstitutionTextRows())
                        try
                        {
                            // Example: rows with values 3, 1 and 7 are stored in the order 1, 3,
                            // 7.
                            list.Add(valRow.Value, valRow);
                        }
                        catch (Exception ex)
                        {
                            // The warning is logged against the substitution key so the duplicate
                            // can be traced back to its entry.
                            BService.Instance.MessageCollection.AddWarning(ex.Message, key, ex.StackTrace);
                        }
                    // Übergabe in die Ergebnisarrays
                    valText = new string[list.Keys.Count];
                    // The three arrays are parallel and have the same length, so index n in each
                    // refers to the same substitution row.
                    introText = new string[list.Keys.Count];
                    groupReferences = new Guid[list.Keys.Count];
                    // For an entry with no rows, the arrays are empty, min and max stay 0, and the
                    // method still returns true.
                    if (list.Keys.Count > 0)
                    {
                        // Min and max are the smallest and largest substitution values, for
                        // example 1 and 7 for values 3, 1 and 7. Gaps between values are not
                        // filled.
                        min = list.Keys[0];
                        max = list.Keys[list.Keys.Count - 1];
                    }
                    // Daten einlesen
                    for (int n = 0; n < list.Keys.Count; n++)
                    {
                        // Index n is the position of the n-th smallest value, not the value
                        // itself: for values 1, 3 and 7, valText[2] holds the text for value 7.
                        valText[n] = list[list.Keys[n]].ShortText;
                        introText[n] = list[list.Keys[n]].Introduction;
                        try
                        {
                            // An empty GroupGuid gives Guid.Empty. Any text that new Guid cannot
                            // parse also ends up as Guid.Empty through the catch below, so a bad
                            // group reference never aborts the list.
                            if (list[list.Keys[n]].GroupGuid != "")
                                groupReferences[n] = new Guid(list[list.Keys[n]].GroupGuid);
                            else
                                groupReferences[n] = Guid.Empty;
                        }
                        catch
                        {
                            // A failed parse is not reported, unlike the duplicate values above.
                            groupReferences[n] = Guid.Empty;
                        }
                    }
                    // The method returns true as soon as the matching entry is processed, even
                    // when none of its rows could be added.
                    return true;
                }
            // Reached only when no entry carries the key.
            return false;
        }

        /// <summary>
        /// Prüft, ob die Datei zum Device passen könnte (Device-Types etc.)
        /// </summary>
        /// <param name="fileInfo">die zu prüfende Datei</param>
        /// <returns>Status</returns>
        public virtual bool IsMatchingViewFile(System.IO.FileInfo fileInfo)
        {
            // The device itself is passed so that the static overload can read its software
            // version.
            return IsMatchingViewFile(fileInfo, this);
        }

        /// <summary>
        /// Prüft, ob die Datei zum Device passen könnte (Device-Types etc.)
        /// </summary>
        /// <param name="fileInfo">die zu prüfende Datei</param>
        /// <returns>Status</returns>
        public static bool IsMatchingViewFile(System.IO.FileInfo fileInfo, IParaDevice device)
        {
            // The comparison is ordinal and case-sensitive, so a file ending in ".DMPVIEW" is
            // rejected here.
            if (fileInfo.Extension != ".dmpview")
            {
                return false;
            }

            // Versionierte Datesinamensendung prüfen -> diese Treffbarkeit prüfen
            try
            {
                // A name such as "View!0100-0199.dmpview" gives tp[1] = "0100-0199", swLow =
                // "0100" and swHigh = "0199". A device with SwVersion 150 passes on to the header
                // check, and one with SwVersion 250 is rejected.
                if (fileInfo.Name.Contains("!"))
                {
                    // Replace removes every occurrence of the extension text from the name, and
                    // the text after the first '!' is taken as the version part.
                    string[] tp = fileInfo.Name.Replace(fileInfo.Extension, "").Split(new char[] { '!' }, StringSplitOptions.RemoveEmptyEntries);
                    string[] vTe = tp[1].Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
                    string swLow = vTe[0];
                    // swHigh is everything after swLow and one separator character, so it may
                    // itself contain further '-' characters.
                    string swHigh = tp[1].Substring(swLow.Length + 1);
                    // The range is applied only when both bounds have the same, non-zero length;
                    // otherwise the name gives no verdict and the header decides.
                    if (swLow.Length == swHigh.Length && swLow.Length > 0)
                        if (device.SwVersion < int.Parse(swLow, CultureInfo.InvariantCulture) || device.SwVersion > int.Parse(swHigh, CultureInfo.InvariantCulture))
                        {
                            // A file rejected here is never opened.
                            return false;
                        }
                }
            }
            catch
            {
                // versionierte Dateinamen werden bzgl. des Dateinamens ignoriert
            }

            // Sichten-Datei öffnen
            try
            {
                // Only the header table is read, and constraints are disabled so that loading a
                // single table of the typed DataSet does not fail on relations to the unloaded
                // tables.
                TB_ParameterView parameterView = new TB_ParameterView();
                parameterView.EnforceConstraints = false;
                parameterView.TB_Header.ReadXml(fileInfo.FullName);
                // Only the first header row counts, and the range is inclusive on both ends: with
                // VersionLow 100 and VersionHigh 199, versions 100 and 199 both match.
                return (device.SwVersion >= parameterView.TB_Header[0].VersionLow && device.SwVersion <= parameterView.TB_Header[0].VersionHigh);
            }
            catch
            {
                // Any failure to read or index the header rejects the file, so unreadable views
                // never become candidates.
                return false;
            }
        }


        /// <summary>
        /// Sucht aus einem Verzeichnis die beste passende Ansicht aus
        /// </summary>
        /// <param name="dirInfo">das zu prüfende Verzeichnis</param>
        /// <returns>null bei Fehler oder der gefundene Dateiname</returns>
        public virtual string CheckViewDirectory(System.IO.DirectoryInfo[] dirInfo)
        {
            // The device passed is this instance, which supplies the view variant, the version and
            // the root path for logging.
            return CheckViewDirectory(dirInfo, this);
        }

        /// <summary>
        /// Beste Datei aus einer Liste auswählen
        /// </summary>
        /// <param name="views"></param>
        /// <returns></returns>
        public static string GetBestMatchingView(FileInfo[] views)
        {
            // This picks the file whose header has the smallest VersionHigh minus VersionLow, that
            // is, the most specific view. An empty array returns null without a message.
            try
            {
                // An empty array skips the search entirely and falls through to return null.
                if (views.Length > 0)
                {
                    // Beste Datei aus der Liste finden
                    double bestRange = double.MaxValue;
                    // With strict less-than comparison, ties keep the earliest file: ranges 100,
                    // 50 and 50 select index 1.
                    double range;
                    // pos stays -1 while no file has been read successfully.
                    int pos = -1;
                    // Every file is opened in turn, so the order of the array decides ties.
                    for (int n = 0; n < views.Length; n++)
                    {

                        // A fresh DataSet is created per file so that header rows from earlier
                        // files do not accumulate in it.
                        TB_ParameterView parameterView = new TB_ParameterView();
                        try
                        {
                            // Constraints are disabled here for the same reason as in
                            // IsMatchingViewFile.
                            parameterView.EnforceConstraints = false;
                            parameterView.TB_Header.ReadXml(views[n].FullName);
                            // The range is the width of the header version interval: VersionLow
                            // 100 and VersionHigh 150 give 50.
                            range = parameterView.TB_Header[0].VersionHigh - parameterView.TB_Header[0].VersionLow;
                            // A smaller width means a more specific view, which replaces the
                            // current best.
                            if (range < bestRange)
                            {
                                pos = n;
                                bestRange = range;
                            }
                        }
                        catch (Exception ex)
                        {
                            // An unreadable file only adds a warning and is skipped; the search
                            // continues with the next file.
                            BService.Instance.MessageCollection.AddWarning(ex);
                        }
                    }

                    // If no file could be read, pos is still -1. The indexing then throws, the
                    // outer catch logs a warning, and the method returns null.
                    return (views[pos].FullName);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are turned into a warning and a null result instead of propagating to
                // the caller.
                BService.Instance.MessageCollection.AddWarning(ex);
            }
            // Null means that no usable view was found.
            return null;
        }

        /// <summary>
        /// Sucht aus einem Verzeichnis die beste passende Ansicht aus
        /// </summary>
        /// <param name="dirInfos">die zu prüfenden Verzeichnisse</param>
        /// <returns>null bei Fehler oder der gefundene Dateiname</returns>
        public static string CheckViewDirectory(System.IO.DirectoryInfo[] dirInfos, IParaDevice device)
        {
            // matches collects plain view files that fit the device; variantMatches collects files
            // whose names carry the variant marker.
            List<FileInfo> matches = new List<FileInfo>();
            List<FileInfo> variantMatches = new List<FileInfo>();

            // A view variant "X" becomes the marker "%X%", which is searched for in file names. An
            // empty or null variant disables the variant search.
            string variant = device.ViewVariant;
            if (variant != null && variant != "")
            {
                variant = "%" + variant + "%";
            }
            else
            {
                variant = null;
            }

            // The flag is set once and never reset. In the directory where the first variant file
            // appears, the scan stops at that file, so plain files enumerated after it in that
            // directory are not collected. Later directories are scanned in full and searched for
            // variants as well.
            bool inVariantModus = false;
            foreach (var dirInfo in dirInfos)
            {

                // Directories that do not exist are skipped without a message.
                if (dirInfo.Exists)
                {
                    // Each directory searched is logged together with the device root path.
                    BService.Instance.MessageCollection.AddLog("Browsing directory for parameter views", dirInfo.FullName, device.RootPath);
                    // Only files directly inside the directory are listed; subfolders are not
                    // searched.
                    foreach (var fil in dirInfo.GetFiles())
                        if (fil.Extension == ".dmpview")
                        {
                            // The scan breaks on the first file whose name contains the marker,
                            // and the variant pass below then runs for this directory.
                            if (!inVariantModus && variant != null && fil.Name.Contains(variant))
                            {
                                inVariantModus = true;
                                break;
                            }
                            // Names containing '%' are left out of the plain list, so variant
                            // files of any variant never feed the fallback.
                            if (!fil.Name.Contains("%") && IsMatchingViewFile(fil, device))
                            {
                                // Plain candidates from every directory are pooled; the folder
                                // they came from does not rank them.
                                matches.Add(fil);
                            }
                        }
                    // The variant pass lists the same directory a second time and keeps only
                    // marked files that also pass IsMatchingViewFile.
                    if (inVariantModus)
                    {
                        // This log marks the switch to variant selection for the device.
                        BService.Instance.MessageCollection.AddLog(string.Format("Searching best match for variant '{0}' in existing views...", variant), device);
                        // The directory is listed again because the first scan may have stopped
                        // early.
                        foreach (var fil in dirInfo.GetFiles())
                            if (fil.Extension == ".dmpview")
                            {
                                // A file must carry the marker and also fit the device version to
                                // qualify as a variant match.
                                if (fil.Name.Contains(variant))
                                    if (IsMatchingViewFile(fil, device))
                                    {
                                        // Variant candidates are pooled across directories in the
                                        // same way as plain ones.
                                        variantMatches.Add(fil);
                                    }
                            }
                    }
                }
            }
            // The result starts as null, which is what is returned when nothing fits.
            string result = null;
            // Variant matches take precedence; plain matches are used only when none exist or none
            // could be read.
            if (variantMatches.Count != 0)
            {
                // If every variant file fails to read, this yields null and the plain list is
                // tried next.
                result = GetBestMatchingView(variantMatches.ToArray());
            }

            // This fallback also covers the case where no variant is configured at all.
            if (result == null)
            {
                // When both lists are empty, the result stays null.
                result = GetBestMatchingView(matches.ToArray());
            }

            if (result != null)
            {
                // A found view is reported as information; a miss adds no message here.
                BService.Instance.MessageCollection.AddInformation("Matching view found", result, device);
            }

            return (result);
        }

        /// <summary>
        /// Datei Sichten-Datei suchen und aus dem Speicherort öffnen
        /// </summary>
        /// <param name="dir">das Verzeichnis</param>
        /// <returns>Dateiname</returns>
        public virtual string DetermineParaView(string dir)
        {
            // This delegates to the static overload with this device as the source of type and
            // culture.
            return DetermineParaView(this, dir);
        }

        /// <summary>
        /// Datei Sichten-Datei suchen und aus dem Speicherort öffnen
        /// </summary>
        /// <param name="device"></param>
        /// <param name="dir"></param>
        /// <returns>Dateiname</returns>
        public static string DetermineParaView(IParaDevice device, string dir)
        {
            // A single directory is wrapped in an array so that both overloads share one search.
            return DetermineParaView(device, new string[] { dir });
        }

        /// <summary>
        /// Datei Sichten-Datei suchen und aus dem Speicherort öffnen
        /// </summary>
        /// <param name="device"></param>
        /// <param name="baseDir"></param>
        /// <returns>Dateiname</returns>
        public static string DetermineParaView(IParaDevice device, string[] baseDir)
        {
            // Each base directory gets a subfolder named after the device type's string form.
            List<string> baseIDirs = new List<string>();
            foreach (string dd in baseDir)
                baseIDirs.Add(Path.Combine(dd, device.DeviceType.ToString()));

            // For base "V", type "T" and UI culture de-DE, the order is V/T/de-DE, V/T/de, V/T.
            // For a neutral culture such as "de", the parent is the invariant culture, so only
            // V/T/de and V/T are used.
            List<String> dirs = new List<string>();
            foreach (var aDir in baseIDirs)
            {
                // The folder for the full UI culture tag comes first.
                dirs.Add(Path.Combine(aDir, BService.Instance.UiCulture.IetfLanguageTag));
                // The parent culture is added only when it is not the invariant culture, which
                // avoids a folder named with an empty tag.
                if (BService.Instance.UiCulture.Parent.LCID != CultureInfo.InvariantCulture.LCID)
                {
                    // The parent folder lets a regional culture fall back to views for its neutral
                    // language.
                    dirs.Add(Path.Combine(aDir, BService.Instance.UiCulture.Parent.IetfLanguageTag));
                }
                // The type folder itself is always searched, after its culture folders.
                dirs.Add(aDir);
            }
            // Only existing folders are kept, in the order built above. That order decides ties in
            // GetBestMatchingView and which directory triggers variant mode.
            List<DirectoryInfo> workDir = new List<DirectoryInfo>();

            foreach (string dirPath in dirs)
            {
                // Each path is wrapped in a DirectoryInfo only to test whether it exists.
                DirectoryInfo dirInfo = new DirectoryInfo(dirPath);
                if (dirInfo.Exists)
                {
                    // Existing folders are kept in the order of the candidate list.
                    workDir.Add(dirInfo);
                }
            }

            // CheckViewDirectory returns the full path of the chosen view or null.
            return CheckViewDirectory(workDir.ToArray(), device);

        }


        /// <summary>
        /// automatisch die nächstbeste auszuwählende Ansichtendatei auf Basis des Basis-Dateinahmens (mit SW-/HW-/Generatioinen-Latenzen) herausfinden
        /// </summary>
        public virtual string DetermineLocalParaView()
        {
            // This delegates to the static overload for this device.
            return DetermineLocalParaView(this);
        }


        /// <summary>
        /// automatisch die nächstbeste auszuwählende Ansichtendatei auf Basis des Basis-Dateinahmens (mit SW-/HW-/Generatioinen-Latenzen) herausfinden
        /// </summary>
        /// <param name="device"></param>
        public static string DetermineLocalParaView(IParaDevice device)
        {
            // The search uses the local parameter view location from the service directories.
            return DetermineParaView(device, BService.Instance.Directories.DirLocalParameterViews);
        }

        /// <summary>
        /// automatisch die nächstbeste auszuwählende Ansichtendatei auf Basis des Basis-Dateinahmens (mit SW-/HW-/Generatioinen-Latenzen) herausfinden
        /// </summary>
        public virtual string DetermineGlobalParaView()
        {
            // This delegates to the static overload for this device.
            return DetermineGlobalParaView(this);
        }


        /// <summary>
        /// automatisch die nächstbeste auszuwählende Ansichtendatei auf Basis des Basis-Dateinahmens (mit SW-/HW-/Generatioinen-Latenzen) herausfinden
        /// </summary>
        /// <param name="device"></param>
        public static string DetermineGlobalParaView(IParaDevice device)
        {
            // The global location is looked up per device type before the same folder search runs.
            return DetermineParaView(device, BService.Instance.Directories.DirGlobalParameterViews(device.DeviceType));
        }


        /// <summary>
        /// Prüft die Ansichtendatei auf Kompatibilität zum enthaltenen Gerät 
        /// - insb. Parameter-ID, Datentypen, Indizes
        /// Die Funktion dient nur zur Entwicklung neuer Ansichten, ist nicht Bestandteil des ALVERO-Laufes!
        /// </summary>
        /// <param name="viewPath">die Ansichtendatei</param>
        public virtual bool ViewCompatibilityCheck(string viewPath)
        {
            // The view is opened from the path, and the folder above the view file's folder is
            // passed as the location for secondary views: for "C:\V\T\de\a.dmpview" that is
            // "C:\V\T".
            BService.Instance.MessageCollection.AddLog(Resource1.Text_ViewCheckerStartMessage, viewPath, RootPath);
            // The result is true only when the check finds no errors.
            return (ViewCompatibilityCheck(OpenView(viewPath), new FileInfo(viewPath).Directory.Parent.FullName));
        }

        /// <summary>
        /// Prüft die Ansichtendatei auf Kompatibilität zum enthaltenen Gerät 
        /// - insb. Parameter-ID, Datentypen, Indizes
        /// Die Funktion dient nur zur Entwicklung neuer Ansichten, ist nicht Bestandteil des ALVERO-Laufes!
        /// </summary>
        /// <param name="view">die Ansichten</param>
        /// <param name="dirViews">die übergeben Sichtendateninformation</param>
        public virtual bool ViewCompatibilityCheck(TB_ParameterView view, string dirViews)
        {
            // The name used in messages is taken before merging, so it names the primary view.
            string viewName = string.Format("{0} ({1})", view.TB_Header[0].ViewName, view.TB_Header[0].Introduction);
            // The start message names this view and the device's root path.
            BService.Instance.MessageCollection.AddLog(Resource1.Text_ViewCheckerStartMessage, viewName, RootPath);
            // These counters feed the summary message; only cerrors decides the return value.
            int cerrors = 0;
            int cwarnings = 0;
            // From here on, the check runs on the view returned by MergeWithSecondaryViews, and
            // every header value below is read from that merged view.
            view = MergeWithSecondaryViews(view, dirViews, (int)Id);

            // The logged version range is that of the merged header.
            BService.Instance.MessageCollection.AddInformation("Starting view compatibility check", string.Format("{0} (Version {1} .. {2})", view.TB_Header[0].ViewName, view.TB_Header[0].VersionLow, view.TB_Header[0].VersionHigh), RootPath);
            // Group-Dictionary erzeugen
            Dictionary<Guid, TB_ParameterView.TB_GroupRow> groupDictionary = new Dictionary<Guid, TB_ParameterView.TB_GroupRow>();
            // Only hidden groups are entered. A group whose Guid cannot be parsed, or that repeats
            // a Guid already present, is silently skipped.
            foreach (TB_ParameterView.TB_GroupRow groupRow in view.TB_Device[0].GetTB_GroupRows())
                try
                {
                    // Groups that are not hidden are left out, so their parameters count as
                    // visible.
                    if (groupRow.Hide)
                    {
                        // The key is the parsed Guid, which IsRelated is checked against below.
                        groupDictionary.Add(new Guid(groupRow.Guid), groupRow);
                    }
                }
                catch
                {
                }

            // Dictionary aufbauen
            List<TB_ParameterView.TB_ParameterRow> allParameters = new List<TB_ParameterView.TB_ParameterRow>();
            // listParameters keeps the first row for each parameter Id and is used only to test
            // whether an Id exists; allParameters keeps every row, including repeated Ids.
            SortedList<uint, TB_ParameterView.TB_ParameterRow> listParameters = new SortedList<uint, TB_ParameterView.TB_ParameterRow>();
            // groupDepMarkers holds the Ids of hidden parameters; a device parameter missing from
            // the view is not reported when its Id is here.
            SortedList<uint, TB_ParameterView.TB_ParameterRow> groupDepMarkers = new SortedList<uint, TB_ParameterView.TB_ParameterRow>();
            // Every parameter row of the merged view is classified as visible or hidden here.
            foreach (TB_ParameterView.TB_ParameterRow row in view.TB_Parameter.Rows)
            {
                bool hide = false;
                try
                {
                    // If reading Hide throws, the row is skipped entirely and appears in neither
                    // list.
                    hide = row.Hide;
                }
                catch
                {
                    // Such a row can therefore not suppress the not-implemented warning later.
                    continue;
                }
                // Failures in the classification below go to ProceedException instead of ending
                // the check directly.
                try
                {
                    {
                        // A row is added unless its read level is set and exceeds the global user
                        // level.
                        bool add = true;
                        // Rows above the user's read level are left out of both lists but can
                        // still be recorded as hidden below.
                        if (row.IsReadLevel && row.ReadLevel > BService.Instance.GlobalUserLevel)
                            add = false;
                        if (add)
                        {
                            // Every permitted row is kept in allParameters, including repeated
                            // Ids.
                            allParameters.Add(row);
                            // For a repeated Id, only the first row is kept in the lookup.
                            if (!listParameters.ContainsKey(row.Id))
                            {
                                // Only the first permitted row for an Id enters the lookup.
                                listParameters.Add(row.Id, row);
                            }
                        }
                        // prüfen, ob es ein Gruppen-nicht-darzustllender ist (den man ggf. ignorieren kann)
                        if (!hide)
                        {
                            // A visible row is treated as hidden when IsRelated links it to any
                            // hidden group.
                            foreach (var g in groupDictionary.Keys)
                            {
                                // The first related hidden group is enough; the remaining groups
                                // are not checked.
                                if (IsRelated(row, g))
                                {
                                    // Rows reached only through hidden groups then count as hidden
                                    // too.
                                    hide = true;
                                    break;
                                }
                            }
                        }
                        // Hidden rows, whether hidden directly or through a group, are recorded so
                        // that their absence is tolerated later.
                        if (hide)
                        {
                            // Each Id is recorded only once.
                            if (!groupDepMarkers.ContainsKey(row.Id))
                            {
                                // The first hidden row seen for an Id is the one stored.
                                groupDepMarkers.Add(row.Id, row);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // When ProceedException declines to continue, the whole check stops and
                    // returns false without the summary message.
                    if (!BService.Instance.ProceedException(ex, this))
                    {
                        // Counters collected up to this point are discarded.
                        return false;
                    }
                }
            }



            // alle Parameter des Gerätes durchsuchen
            foreach (IPara para in this[0].Parameters)
            {
                // oldPara may be replaced by its basic parameter below, while para keeps the
                // original.
                IPara oldPara = para;
                // Rows for the current parameter are gathered fresh on each iteration.
                List<TB_ParameterView.TB_ParameterRow> rows = new List<TB_ParameterView.TB_ParameterRow>();

                // Errors in this block count as errors and move on to the next parameter.
                try
                {
                    // Device parameters above the user's read level are neither checked nor
                    // counted.
                    if (para.ReadLevel > BService.Instance.GlobalUserLevel)
                        continue;
                    // A failure to resolve the parameter is handled below as a not-implemented
                    // warning.
                    try
                    {
                        // reduce to basic if not found by ID
                        try
                        {
                            // The SortedList indexer throws when the Id is absent, and that
                            // exception is what triggers the fallback to the basic parameter.
                            _ = listParameters[oldPara.Id];
                        }
                        catch
                        {
                            // The fallback applies only to parameters found under an axis with a
                            // non-zero Id.
                            IParaAxis paraAxis;
                            // SearchBackward looks for an enclosing axis; when none is found or
                            // its Id is 0, oldPara is unchanged and may match no rows.
                            if ((paraAxis = oldPara.SearchBackward(typeof(IParaAxis)) as IParaAxis) != null && paraAxis.Id != 0)
                            {
                                // The parameter is replaced by its basic counterpart, whose Id is
                                // used when collecting rows. If this lookup throws, the outer
                                // catch below handles the parameter as not implemented.
                                oldPara = this[0].Parameter(paraAxis.GetBasicParaID(oldPara.Id));
                            }
                        }
                        // gefundene Zeilen finden
                        foreach (TB_ParameterView.TB_ParameterRow row in allParameters)
                            if (row.Id == oldPara.Id)
                                rows.Add(row);
                    }
                    catch
                    {
                        // Parameter konnte nicht zugeordnet werden
                        if (!groupDepMarkers.ContainsKey(oldPara.Id))
                        {
                            // A parameter that cannot be resolved and is not hidden adds a warning
                            // with its read and write levels, and the parameter is skipped.
                            BService.Instance.MessageCollection.AddWarning(Resource1.Warning_ParameterNotImplemented, string.Format(Resource1.Text_ReadAndWriteLevel, oldPara.ReadLevel, oldPara.WriteLevel), oldPara.PartialRootPath(com));
                            // Each unresolved parameter adds exactly one warning.
                            cwarnings++;
                            // A hidden parameter falls through instead and is checked against
                            // whatever rows were collected, possibly none.
                            continue;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any other failure, for example reading ReadLevel, counts as one error for
                    // this parameter.
                    BService.Instance.MessageCollection.AddError(ex);
                    // Errors here lower the final result, because the return value requires
                    // cerrors to be 0.
                    cerrors++;
                    // The parameter's rows are not checked after such an error.
                    continue;
                }

                // gefundene Zeilen prüfen
                foreach (var aRow in rows)
                    try
                    {
                        // When the view has more sub-rows than the parameter has children, one
                        // warning is added, but the children are still checked.
                        var sRows = aRow.GetTB_SubParameterRows();
                        if (sRows.Length > oldPara.ChildCount)
                        {
                            // The message reports both counts, for example view 4 against device
                            // 3.
                            BService.Instance.MessageCollection.AddWarning(Resource1.Warning_IndexEnlarged, string.Format(Resource1.Text_ViewAndNativeIndex, sRows.Length, oldPara.ChildCount), GetAbsolutePath(aRow));
                            // This warning is counted once per row.
                            cwarnings++;
                        }
                        {
                            // Each child is matched to the view sub-row at position subPara.Id,
                            // not by an Id stored in the row.
                            foreach (ISubPara subPara in oldPara.Childs)
                            {
                                // Whether the view treats the entry as a number is read once and
                                // reused for the checks below.
                                bool viewIsNumerical;
                                try
                                {
                                    // If reading the sub-row fails, for example because subPara.Id
                                    // is beyond the number of sub-rows, a warning is added.
                                    viewIsNumerical = sRows[(int)subPara.Id].IsNumerical;
                                }
                                catch (Exception)
                                {
                                    // The message reports the child Id and the device's child
                                    // count.
                                    BService.Instance.MessageCollection.AddWarning(Resource1.Warning_IndexReduced, string.Format(Resource1.Text_ViewAndNativeIndex, subPara.Id, oldPara.ChildCount), oldPara.PartialRootPath(com));
                                    cwarnings++;
                                    // The break skips every remaining child of this parameter, so
                                    // only the first missing index is reported.
                                    break;
                                }
                                // Enum.Parse is case-sensitive; an unknown ShowType text throws,
                                // and the catch below counts it as one error for the whole row.
                                if ((ShowTypes)Enum.Parse(typeof(ShowTypes), sRows[(int)subPara.Id].ShowType) == ShowTypes.Symbol)
                                {
                                    // A symbolic display needs a numeric device value, so a
                                    // non-numeric child counts as an error.
                                    if (!(subPara.IsNumerical))
                                    {
                                        // The message names the device data type and the
                                        // substitution key of the view row.
                                        BService.Instance.MessageCollection.AddError(Resource1.Error_UnmatchingDataTypeForSubst, string.Format(Resource1.Text_NativeDataTypeAndSubstList, subPara.DataTypeName, sRows[(int)subPara.Id].ValueSubstitutionKey), subPara.PartialRootPath(com));
                                        cerrors++;
                                    }
                                    else if (subPara.NativeDataType == typeof(double) || subPara.NativeDataType == typeof(float))
                                    {
                                        if ((ShowTypes)Enum.Parse(typeof(ShowTypes), sRows[(int)subPara.Id].ShowType) != ShowTypes.Normal)
                                        {
                                            BService.Instance.MessageCollection.AddError(Resource1.Error_UnmatchingExplicedShowType, string.Format(Resource1.Text_NativeDataTypeAndShowType, subPara.DataTypeName, sRows[(int)subPara.Id].ShowType), subPara.PartialRootPath(com));
                                            cerrors++;
                                        }
                                    }
                                }
                                // Wenn numerisch, prüfe Grenzen
                                if (subPara.IsNumerical && viewIsNumerical)
                                {
                                    // The flags mean restricted and enlarged, not minimum and
                                    // maximum. With device bounds 0..100 and view bounds 10..120,
                                    // the minimum sets minChanged and the maximum sets maxChanged,
                                    // giving one warning each.
                                    bool minChanged = false, maxChanged = false;
                                    // Sichten-Grenzen mit Geräte-Grenzen vergleichen
                                    if (sRows[(int)subPara.Id].IsMin)
                                    {
                                        // A view minimum above the device minimum narrows the
                                        // range.
                                        if (subPara.Min < sRows[(int)subPara.Id].Min)
                                        {
                                            // Only bounds present in the view row, as flagged by
                                            // IsMin and IsMax, are compared.
                                            minChanged = true;
                                        }
                                        else if (subPara.Min > sRows[(int)subPara.Id].Min)
                                        {
                                            // A view minimum below the device minimum widens the
                                            // range.
                                            maxChanged = true;
                                        }
                                    }
                                    // The maximum is checked by the same rule in the opposite
                                    // direction.
                                    if (sRows[(int)subPara.Id].IsMax)
                                    {
                                        // A device maximum above the view maximum means the view
                                        // narrows the range.
                                        if (subPara.Max > sRows[(int)subPara.Id].Max)
                                        {
                                            // This sets the restricted flag, even though the bound
                                            // is the maximum.
                                            minChanged = true;
                                        }
                                        else if (subPara.Max < sRows[(int)subPara.Id].Max)
                                        {
                                            // This sets the enlarged flag, even though the bound
                                            // is the maximum.
                                            maxChanged = true;
                                        }
                                    }
                                    // Each kind of warning is added at most once per child, even
                                    // when both bounds trigger it.
                                    if (minChanged)
                                    {
                                        // The message shows both the device and the view ranges.
                                        BService.Instance.MessageCollection.AddWarning(Resource1.Warning_RangeRestricted, string.Format(Resource1.Text_NativeAndViewRange, subPara.Min, subPara.Max, sRows[(int)subPara.Id].Min, sRows[(int)subPara.Id].Max), oldPara.PartialRootPath(com));
                                        // Restricted-range warnings count toward the warning total
                                        // only.
                                        cwarnings++;
                                    }
                                    // An enlarged range is reported the same way.
                                    if (maxChanged)
                                    {
                                        // The message text differs from the restricted case, but
                                        // the values shown are the same.
                                        BService.Instance.MessageCollection.AddWarning(Resource1.Warning_RangeEnlarged, string.Format(Resource1.Text_NativeAndViewRange, subPara.Min, subPara.Max, sRows[(int)subPara.Id].Min, sRows[(int)subPara.Id].Max), oldPara.PartialRootPath(com));
                                        // Enlarged-range warnings also count toward the warning
                                        // total only.
                                        cwarnings++;
                                    }
                                }
                                // Wenn Sichtenwert numerisch, Gerätewert aber nicht
                                if (viewIsNumerical && !subPara.IsNumerical)
                                {
                                    // The message names the view kind, the device data type, the
                                    // child Id and the child count.
                                    BService.Instance.MessageCollection.AddError(Resource1.Error_UnmatchingDataType, string.Format(Resource1.Text_ViewAndNativeDataType, viewIsNumerical ? Resource1.Text_numerical : Resource1.Text_string, subPara.DataTypeName, subPara.Id, oldPara.ChildCount), subPara.PartialRootPath(com));
                                    // This mismatch lowers the final result.
                                    cerrors++;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure while checking a row counts as one error, and the check
                        // continues with the next row of the same parameter.
                        BService.Instance.MessageCollection.AddError(ex.Message, oldPara.PartialRootPath(com), ex.StackTrace);
                        // Such an error counts once per failing row.
                        cerrors++;
                        continue;
                    }
            }



            // The summary reports both counts against the primary view name.
            BService.Instance.MessageCollection.AddInformation(string.Format(Resource1.Text_CheckResult, cerrors, cwarnings), viewName, RootPath);

            // Warnings never fail the check; only errors do.
            return cerrors == 0;
        }

        /// <summary>
        /// Checks a dataset partially without verbose messages
        /// </summary>
        /// <param name="view">covered paraview</param>
        /// <returns>true if everything is fine, otherwise false</returns>
        public static bool CheckViewPartial(TB_ParameterView view)
        {
            // This delegates to the two-argument overload with false as its second argument.
            return CheckViewPartial(view, false);
        }
    }
}
