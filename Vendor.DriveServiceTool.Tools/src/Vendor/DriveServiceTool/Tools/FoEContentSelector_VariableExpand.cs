/*
 * Expands bracketed placeholders in caller-supplied patterns into per-axis update file names, a
 * zip archive name and folder, and a post-processing script path with its arguments. The
 * constructor computes every result once, and the read-only properties return the stored strings.
 * Each pattern first passes through ExpandBasics, which substitutes device and source-axis values.
 * The script and argument expansions read the zip name and folder, so they depend on the
 * constructor's call order.
 */
using System;
using System.IO;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;

namespace Vendor.DriveServiceTool.Tools
{
    public class FoEContentSelector_VariableExpand
    {
        IParaMultiAxisDevice _device;
        IParaAxis _axis;
        uint _maxAxis;

        string _zipName;
        string _zipDir;

        string[] _axisFileNames;

        string _postProcessScript;
        string _postProcessArguments;

        public FoEContentSelector_VariableExpand(IParaMultiAxisDevice dv, IParaAxis ax, uint maxAxis, 
            string axisFilePattern, 
            string zipFilePattern, string zipDirPattern,
            string postProcessScriptPattern, string postProcessScriptArguments
            )
        {
            _device = dv;
            _axis = ax;
            _maxAxis = maxAxis;

            axisFileNames(axisFilePattern);
            zipFileName(zipFilePattern);
            zipFileDirectory(zipDirPattern);
            // These two calls read _zipName, _zipDir and ZipFilePath, so they must stay after
            // zipFileName and zipFileDirectory.
            postProcessScript(postProcessScriptPattern);
            postProcessArguments(postProcessScriptArguments);
        }


        public string ZipFileName
        {
            get { return _zipName; }
        }
        void zipFileName(string pattern)
        {
            // Dots and spaces are replaced before ChangeExtension, so "Drive 1.2" becomes
            // "Drive_1_2.zip" instead of losing ".2" as an old extension.
            pattern = ExpandBasics(pattern).Replace(".", "_").Replace(" ", "_");
            _zipName= Path.ChangeExtension(pattern, "zip");
        }

        public string ZipFileDirectory
        {
            get { return _zipDir; }
        }
        void zipFileDirectory(string pattern)
        {
            pattern = ExpandBasics(pattern);
            // This token is substituted after ExpandBasics and without the dot and space
            // replacement, so the settings directory path is kept as it is.
            pattern = pattern.Replace("[ProjectDirectory_Settings]", BService.Instance.Directories.DirDocuments_DeviceSettings);
            _zipDir= pattern;
        }

        public string ZipFilePath
        {
            get{return Path.Combine(_zipDir, _zipName);}
        }

        public string[] AxisFileNames
        {
            get { return _axisFileNames; }
        }
        void axisFileNames(string pattern)
        {
            pattern = axisFileName(pattern);

            // Makes one name per axis, numbered from 1; a _maxAxis of 0 gives an empty array.
            _axisFileNames = new string[_maxAxis];
            for (uint i = 0; i < _maxAxis; i++)
            {
                // [TargetAxisID] is inserted after the dot replacement; with pattern
                // "Axis[TargetAxisID]" and _maxAxis 2 this yields "Axis1.upd" and "Axis2.upd".
                _axisFileNames[i] = pattern.Replace("[TargetAxisID]", (i+1).ToString());
                _axisFileNames[i] = Path.ChangeExtension(_axisFileNames[i], 
                    "upd");
            }
        }
        string axisFileName(string pattern)
        {               
            return ExpandBasics(pattern).Replace(".", "_").Replace(" ", "_");
        }
        
        public string PostProcessScript
        {
            get { return _postProcessScript; }
        }
        void postProcessScript(string pattern)
        {
            // Values are passed through unconverted here, because the result is a command text,
            // not a file name.
            pattern = ExpandBasics(pattern, false);

            pattern = pattern.Replace("[ZipFileNameAndExtension]", _zipName);
            pattern = pattern.Replace("[ZipFileFolder]", _zipDir);
            pattern = pattern.Replace("[ZipFilePath]", ZipFilePath);
            _postProcessScript = pattern;
        }

        public string PostProcessArguments
        {
            get { return _postProcessArguments; }
        }
        void postProcessArguments(string pattern)
        {
            pattern = ExpandBasics(pattern, false);

            pattern = pattern.Replace("[ZipFileNameAndExtension]", _zipName);
            pattern = pattern.Replace("[ZipFileFolder]", _zipDir);
            pattern = pattern.Replace("[ZipFilePath]", ZipFilePath);
            _postProcessArguments = pattern;
        }

        /// <summary>
        /// Alias names are used when they are not empty, otherwise the device or text name; the
        /// source axis number is shown one-based, so Id 0 becomes "1".
        /// </summary>
        string ExpandBasics(string pattern, bool convertToFileName=true)
        {
            IDeviceIdentification id = _device.DeviceIdentification;
            pattern = pattern.Replace("[DeviceID]", ConvertVarValue(id.DeviceID.ToString(), convertToFileName));
            pattern = pattern.Replace("[DeviceName]", ConvertVarValue(id.AliasName != ""? id.AliasName : id.DeviceName, convertToFileName));
            pattern = pattern.Replace("[SoftwareVersion]", ConvertVarValue(id.SwVersionString.ToString(), convertToFileName));

            pattern = pattern.Replace("[SourceAxisID]", ConvertVarValue((_axis.Id+1).ToString(), convertToFileName));
            pattern = pattern.Replace("[SourceAxisName]", ConvertVarValue(_axis.Alias != "" ? _axis.Alias : _axis.TextId, convertToFileName));
            return pattern;
        }
        /// <summary>
        /// When convertToFileName is false, the value is returned unchanged.
        /// </summary>
        string ConvertVarValue(string val, bool convertToFileName = true)
        {
            if (convertToFileName)
            {
                return BService.Instance.Directories.ConvertToFileName(val);
            }

            return val;
        }
    }
}
