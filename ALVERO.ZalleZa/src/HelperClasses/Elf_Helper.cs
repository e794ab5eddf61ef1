/*
 * Runs a gdb executable stored as a resource and uses it, together with Elf, to turn an ELF file's
 * symbols into typed rows of a DS_Watch data set. It also reads the live values of those rows from
 * a device. Load must run before CheckMap, because it starts gdb and gives it the symbol file that
 * CheckMap's ptype and whatis queries need. CheckMap exchanges lines with gdb over redirected
 * standard input and output, so each reply must be read in full to keep later replies in step.
 * FillInfo writes row addresses to the watch pointer parameter in batches and decodes the values
 * read back through ConvertToType, while the static Parse methods turn text back into raw bytes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.SE.ZalleZa.Properties;
using System.Diagnostics;
using System.IO;
using Vendor.DriveServiceTool.SmartEnergyKernel;
using System.ComponentModel;
using System.Reflection;
using System.Linq;
using System.Globalization;
using System.Runtime.InteropServices;

namespace Vendor.DriveServiceTool.SE.ZalleZa.HelperClasses
{
    /// <summary>
    /// 
    /// </summary>
    public class Elf_Helper : IDisposable
    {
        /// <summary>
        /// Taken from the device in the constructor and used by FillInfo to write watch addresses.
        /// </summary>
        private ACom _channel;

        /// <summary>
        /// Replaced by each Load; Dispose kills and closes it.
        /// </summary>
        private Process _gdbProcess;
        /// <summary>
        /// GetTempFileName creates an empty file at the name without ".exe"; gdb is written to the
        /// name with ".exe", and Dispose deletes both.
        /// </summary>
        private String _tempFileName = String.Format("{0}.exe", Path.GetTempFileName());

        private DS_Watch _dataSet;
        private IParaSet _para;

        /// <summary>
        /// 
        /// </summary>
        public DS_Watch DataSet
        {
            get { return _dataSet; }
            set { _dataSet = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="set"></param>
        /// <param name="pset"></param>
        /// <param name="dev"></param>
        public Elf_Helper(DS_Watch set, IParaSet pset, IParaDevice dev)
        {
            _dataSet = set;
            _para = pset;
            // dev must be a SmartEnergy, since otherwise the as cast yields null and reading com
            // throws a NullReferenceException.
            _channel = (dev as SmartEnergy).com as ACom;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="path"></param>
        public void LoadDataSet(String path)
        {
            // Clearing first makes the file replace the current rows instead of being merged with
            // them.
            DataSet.Clear();
            DataSet.ReadXml(path);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="path"></param>
        public void SaveDataSet(String path)
        {
            DataSet.WriteXml(path);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public Elf Load(String path)
        {
            // A gdb left from an earlier Load is killed and closed so that only one runs; errors
            // while stopping it are ignored.
            if (_gdbProcess != null)
            {
                try
                {
                    if (!_gdbProcess.HasExited) _gdbProcess.Kill();
                    _gdbProcess.Close();
                }
                catch { }
            }
            // The executable is written only once per instance and is reused by later Loads.
            if (!File.Exists(_tempFileName))
            {
                File.WriteAllBytes(_tempFileName, Properties.Resource.gdb);
            }
            ProcessStartInfo info = new ProcessStartInfo(_tempFileName);
            info.CreateNoWindow = true;
            info.RedirectStandardInput = true;
            info.RedirectStandardError = true;
            info.RedirectStandardOutput = true;
            // Redirecting the streams requires UseShellExecute to be false.
            info.UseShellExecute = false;
            info.WindowStyle = ProcessWindowStyle.Hidden;
            _gdbProcess = new Process();
            _gdbProcess.StartInfo = info;

            _gdbProcess.Start();
            // gdb writes its errors to stderr; they are read off and dropped so the pipe never
            // fills and stalls gdb.
            _gdbProcess.BeginErrorReadLine();

            // Remove gdb header
            for (int i = 0; i <= 8; i++)
            {
                // Reads and discards nine lines (i from 0 to 8), so the reply to the file command
                // is the next line read.
                _gdbProcess.StandardOutput.ReadLine();
            }

            // Backslashes are turned into forward slashes in the path before it is placed in
            // quotes in the gdb command.
            string path2 = path.Replace(@"\", "/");
            _gdbProcess.StandardInput.WriteLine("file \"" + path2 + "\"");
            // When gdb asks whether to load a new symbol table, the prompt is answered with "y"
            // and one more reply line is consumed, so CheckMap starts in step.
            if (_gdbProcess.StandardOutput.ReadLine().IndexOf("Load new symbol") >= 0)
            {
                _gdbProcess.StandardInput.WriteLine("y");
                _gdbProcess.StandardOutput.ReadLine(); // "new symbol table"
            }
            // Analysis errors are logged rather than thrown, so the returned Elf may hold only the
            // symbols found before the failure.
            Elf elf = new Elf();
            try
            {
                elf.Analyze(path);
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddError(new Exception("Error in Analyse, Device debug", e));
            }

            return elf;
        }

        /// <summary>
        /// 
        /// </summary>
        public void FillInfo()
        {
            // get hold of DispatcherRAM
            var watches = _para.Parameter(ParaID.LU_WATCHPTR);
            // get Childs as ISubPara[]
            var arrSubs = watches.Childs.Where(x => x is ISubPara).Select(x => (ISubPara)x).ToArray();

            // i counts rows whose addresses have been written and j counts rows whose values have
            // been decoded; both advance through the same batches.
            int i = 0, j = 0;
            // while not all variables read, do
            while (i < _dataSet.Data.Rows.Count)
            {
                // Sub-index 0 is skipped, so each batch holds arrSubs.Length - 1 rows. With 5
                // sub-parameters and 10 rows, the batches are rows 0-3, 4-7 and 8-9.
                for (int dispatcherRAM = 1; dispatcherRAM < arrSubs.Length; dispatcherRAM++)
                {
                    if (i >= _dataSet.Data.Rows.Count) break;

                    // Writes row i's 4-byte address to sub-index dispatcherRAM of the watch
                    // pointer parameter.
                    _channel.WriteParaStreamSync((int)_para.Id, watches.Id, (uint)dispatcherRAM, BitConverter.GetBytes(_dataSet.Data[i].Addr));
                    i++;
                }

                // Each value is read back as a 32-bit integer and matched to its row by the same
                // sub-index used for the address.
                var values = _para.Parameter(ParaID.LU_WATCH_I32).Childs.Where(x => x is ISubPara).Select(x => (int)((ISubPara)x).DirectAsInt).ToArray();

                for (int dispatcherRAM = 1; dispatcherRAM < arrSubs.Length; dispatcherRAM++)
                {
                    if (j >= _dataSet.Data.Rows.Count) break;

                    object obj = ConvertToType(_dataSet.Data[j].Type_BASE, values[dispatcherRAM]);
                    // A type that ConvertToType cannot decode leaves that row's values unchanged,
                    // but j still advances so later rows stay aligned.
                    if (obj == null) { j++; continue; }

                    _dataSet.Data[j].Value = Convert.ToDouble(obj);
                    // The hex width is two digits per byte of the decoded type; for example, Int16
                    // gives "0x{0:x4}".
                    string strFormat = "0x{0:x" + (Marshal.SizeOf(obj) * 2) + "}";
                    byte[] val_32 = System.BitConverter.GetBytes(values[dispatcherRAM]);

                    _dataSet.Data[j].Value_Byte = val_32;
                    // For Single or Double the raw 32-bit pattern is shown instead of the number,
                    // because hex formatting does not accept floating-point values.
                    _dataSet.Data[j].Value_HEX = String.Format(strFormat, (obj is Single || obj is Double) ? System.BitConverter.ToInt32(val_32, 0) : obj);
                    j++;
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="typeName"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        public static object ConvertToType(String typeName, byte[] val)
        {
            object ret = null;
            try
            {
                // SByte is tested before Byte because "SByte" also contains "Byte".
                if (typeName.Contains("SByte"))
                    return ret = unchecked((sbyte)val[0]);
                // Both byte cases use only val[0].
                if (typeName.Contains("Byte"))
                    return ret = val[0];
                else ret = typeof(BitConverter).GetMethod("To" + typeName.Remove(0, typeName.LastIndexOf(".") + 1), new Type[] { typeof(byte[]), typeof(int) }).Invoke(null, new object[] { val, 0 });
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddError(new Exception("Error in ConvertToType, Device debug", e));
            }
            // Null when the conversion threw; the error has already been logged.
            return ret;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="typeName"></param>
        /// <param name="hexValue"></param>
        /// <returns></returns>
        public static byte[] ParseFromHex(String typeName, String hexValue)
        {
            // typeName must be a full name that Type.GetType resolves, such as "System.Int16", or
            // this line throws before any branch is tried.
            var parse = Type.GetType(typeName).GetMethod("Parse", new Type[] { typeof(String), typeof(NumberStyles) });
            // Single and Double are both parsed as a 32-bit hex pattern, so the result is always 4
            // bytes; for example, "0x3f800000" gives the bytes of 1.0f.
            if (typeof(Single).FullName == typeName || typeof(Double).FullName == typeName || typeof(float).FullName == typeName)
                return BitConverter.GetBytes(UInt32.Parse(hexValue.Substring("0x".Length), NumberStyles.AllowHexSpecifier)); ;
            if (typeof(Byte).FullName == typeName)
                return new byte[] { Byte.Parse(hexValue.Substring("0x".Length), NumberStyles.AllowHexSpecifier) };
            if (typeof(SByte).FullName == typeName)
                return new byte[] { (byte)SByte.Parse(hexValue.Substring("0x".Length), NumberStyles.AllowHexSpecifier) };
            // The type's own Parse reads the hex text without "0x", and BitConverter.GetBytes
            // turns the result into bytes; for example, System.Int16 with "0x00ff" gives {0xff,
            // 0x00} on a little-endian host.
            return (byte[])typeof(BitConverter).GetMethod("GetBytes", new Type[] { Type.GetType(typeName) }).Invoke(null, new object[] { parse.Invoke(null, new object[] { hexValue.Replace("0x", ""), NumberStyles.AllowHexSpecifier }) });
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="typeName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static byte[] ParseFromString(String typeName, String value)
        {
            // Single and Double are both converted to a 4-byte float with Convert.ToSingle, which
            // reads the text in the current culture.
            if (typeof(Single).FullName == typeName || typeof(Double).FullName == typeName || typeof(float).FullName == typeName)
                return BitConverter.GetBytes(Convert.ToSingle(value)); ;
            if (typeof(Byte).FullName == typeName)
                return new byte[] { Byte.Parse(value) };
            if (typeof(SByte).FullName == typeName)
                return new byte[] { (byte)SByte.Parse(value) };
            // Other types go through their TypeDescriptor converter and then BitConverter.GetBytes
            // for that type.
            return (byte[])typeof(BitConverter).GetMethod("GetBytes", new Type[] { Type.GetType(typeName) }).Invoke(null, new object[] { TypeDescriptor.GetConverter(Type.GetType(typeName)).ConvertFromString(value) });
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="typeName"></param>
        /// <param name="val"></param>
        /// <returns></returns>
        public static object ConvertToType(String typeName, Int32 val)
        {
            // BitConverter.To… reads from index 0, so a narrower type takes the first of these
            // four bytes, which are the low-order bytes on a little-endian host.
            byte[] bytes = System.BitConverter.GetBytes(val);
            return Elf_Helper.ConvertToType(typeName, bytes);
        }

        /// <summary>
        /// Analyze given map type information and save as new list entry.
        /// </summary>
        /// <param name="map"></param>
        /// <param name="add"></param>
        /// <returns></returns>
        public bool CheckMap(LC_Map map, bool add)
        {
            // Returns false for rejected types: structs, pointers, arrays, multi-line names, names
            // gdb cannot resolve and unknown base types. Exceptions are logged as warnings and
            // still return true.
            try
            {
                UInt32 countElements = 1;
                // A name containing a line break would become several gdb input lines and put
                // every later reply out of step.
                if (map.Name != null && map.Name.IndexOfAny(new char[] { '\r', '\n' }) >= 0)
                    return false;
                _gdbProcess.StandardInput.WriteLine("ptype " + map.Name);
                // A name gdb cannot resolve gets its error on stderr and no line on stdout; the
                // echo after it always ends a line, which is read after the ptype reply.
                _gdbProcess.StandardInput.WriteLine("echo \\n");
                // The ptype reply line; for a name gdb cannot resolve, this is the echo's empty
                // line.
                var tmp = _gdbProcess.StandardOutput.ReadLine();
                if (tmp.IndexOf("type =") < 0) return false;

                // A brace means a struct, union or enum; a body spread over lines is read through
                // to the closing brace so the next reply is not out of step.
                if (tmp.IndexOf("{") > 0)
                {
                    string line;
                    // Braces are counted rather than just looking for a closing line, so nested
                    // bodies are followed to their outer end.
                    int depth = tmp.Count(c => c == '{') - tmp.Count(c => c == '}');
                    while (depth > 0)
                    {
                        line = _gdbProcess.StandardOutput.ReadLine();
                        depth += line.Count(c => c == '{') - line.Count(c => c == '}');
                    }
                    _gdbProcess.StandardOutput.ReadLine(); // echo
                    return false;
                }
                // Consumes the echo line so that the whatis reply below is the next line read.
                _gdbProcess.StandardOutput.ReadLine(); // echo
                if (tmp.IndexOf("*") > 0)
                {
                    // ptr
                    return false;
                }
                if (tmp.IndexOf("[") > 0)
                {
                    // array
                    return false;
                }

                // Takes the text after the gdb prompt and "type = "; for example, "(gdb) type =
                // unsigned int" gives "unsigned int".
                System.Text.RegularExpressions.Regex exp = new System.Text.RegularExpressions.Regex(@"\(gdb\) type = (.*)");
                tmp = exp.Match(tmp).Groups[1].Value;

                // No echo follows this command, so only its single reply line is read.
                _gdbProcess.StandardInput.WriteLine("whatis " + map.Name);
                string tmp2 = _gdbProcess.StandardOutput.ReadLine();
                tmp2 = exp.Match(tmp2).Groups[1].Value;

                string type_BASE = "";
                string value_HEX = "";

                // A false result from this helper rejects the symbol.
                if (!SmartEnergyHelper.GetType(out type_BASE, out value_HEX, tmp)) return false;

                map.DataType = type_BASE;

                if (add)
                {
                    // Stored with value 0, sfr false and a single element; the ptype text is
                    // passed as type_ANSI and the whatis text as type_CYVONEX.
                    this.AddNewRow(map.Name, map.Addr, tmp, tmp2, 0, type_BASE, value_HEX, false, countElements);
                }
            }
            catch (Exception e)
            {
                BService.Instance.MessageCollection.AddWarning(e);
            }
            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="addr"></param>
        /// <param name="type_ANSI"></param>
        /// <param name="type_CYVONEX"></param>
        /// <param name="value"></param>
        /// <param name="type_BASE"></param>
        /// <param name="value_HEX"></param>
        /// <param name="sfr"></param>
        /// <param name="countElements"></param>
        public void AddNewRow(string name, UInt32 addr, string type_ANSI, string type_CYVONEX, double value, string type_BASE, string value_HEX, bool sfr, UInt32 countElements)
        {
            //do not add duplicate addresses/names
            for (int k = 0; k < _dataSet.Data.Rows.Count; k++)
            {
                // A row is a duplicate only when both address and name match, so the same name at
                // another address is still added.
                if (_dataSet.Data[k].Addr == addr && _dataSet.Data[k].Name == name)
                    return;
            }
            
            // One basis row per added name, shared by all of its data rows.
            var row_binding = _dataSet.Basis.AddBasisRow(name);
            for (int i = 0; i < (int)countElements; i++)
            {
                // Every element row gets the same address. "X4" sets a minimum width, so 0x1A2B
                // gives "0x1A2B" and 0x12345 gives "0x12345".
                _dataSet.Data.AddDataRow(row_binding, name, addr, type_ANSI, type_CYVONEX, 0, type_BASE, value_HEX, "0x" + addr.ToString("X4"), sfr, null);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public void Dispose()
        {
            // gdb is stopped only while its executable exists, and it is waited for so the file is
            // no longer in use when deleted.
            if (File.Exists(_tempFileName))
            {
                if (!_gdbProcess.HasExited) { _gdbProcess.Kill(); _gdbProcess.WaitForExit(); }
                _gdbProcess.Close();
                File.Delete(_tempFileName);
            }
            // Removes the empty file GetTempFileName created, whose name is the executable's name
            // without ".exe"; File.Delete does not throw when the file is already gone.
            File.Delete(_tempFileName.Substring(0, _tempFileName.Length - ".exe".Length));
        }
    }
}
