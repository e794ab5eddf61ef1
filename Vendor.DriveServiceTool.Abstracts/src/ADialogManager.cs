using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.GeneralRessources;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// IDialogManager implementation storing data in dictionaries and manage filling from plugin assembly files
    /// </summary>
    public class ADialogManager : IDialogManager
    {
        #region Construction
        /// <summary>
        /// Dictionary storing the command specific data objects by type name 
        /// (because of deserializer type ConcurrentDictionary is not recommended)
        /// </summary>
        IDictionary<string, IDialogData> dic_TypeName_DialogData = new SerializableDictionary<string, IDialogData>();
        /// <summary>
        /// Dictionary storing the assemblies that are holding the command specific classes by type name 
        /// (because of deserializer type ConcurrentDictionary is not recommended)
        /// </summary>
        IDictionary<string, Assembly> dic_TypeName_Ass = new SerializableDictionary<string, Assembly>();
        /// <summary>
        /// Dictionary storing the command names by GUID 
        /// (because of deserializer type ConcurrentDictionary is not recommended)
        /// </summary>
        IDictionary<Guid, string> dic_Guid_TypeName = new SerializableDictionary<Guid, string>();

        /// <summary>
        /// Current loaded assemblies
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Assembly[] LoadedAssemblies
        {
            get
            {
                List<Assembly> list_assemblies = new List<Assembly>();
                foreach (Assembly ass in dic_TypeName_Ass.Values)
                {
                    if (!list_assemblies.Contains(ass))
                    {
                        list_assemblies.Add(ass);
                    }
                }
                return list_assemblies.ToArray();
            }
        }

        /// <summary>
        /// Overload for GetType
        /// </summary>
        /// <param name="dialog"></param>
        /// <returns></returns>
        public Type GetType(IDialogID dialog)
        {
            Type type = GetType(dialog.Guid);
            if (type == null)
            {
                BService.Instance.MessageCollection.AddInternalWarning("Dialog type not found in loaded assemblies!", dialog.FullTypeName, "ADialogManager");
                return null;
            }
            return type;
        }

        /// <summary>
        /// Get the type attachted to a dialog ID
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public Type GetType(Guid guid)
        {
            if (!dic_Guid_TypeName.ContainsKey(guid))
            {
                return null;
            }
            return System.Type.GetType(dic_Guid_TypeName[guid], BService.Instance.PlugInManager.SoftAssemblyResolver, BService.Instance.PlugInManager.SoftTypeResolver);
        }

        /// <summary>
        /// Initialize with dictionary serialized Guid and type name of dialogs
        /// </summary>
        /// <remarks>
        /// If an entry cannot be read while serializing dictionary, dialogType throws exception by constructor and fails. Therein a wrong entry pair will be removed.
        /// </remarks>
        public SerializableDictionary<Guid, string> Dic_Guid_TypeName
        {
            get { return dic_Guid_TypeName as SerializableDictionary<Guid, string>; }
            set
            {
                // Replaces the whole map, so an entry loaded earlier is dropped here. The two
                // other maps are left as they are, and their keys are checked below.
                dic_Guid_TypeName = value;              // Fill Dictionary with properties
                // Dialog data objects are built lazily by FillDialogDic on the next Entry or
                // Entrys call. This flag makes that method run again for the new map.
                isDialogDicComplete = false;            // Dialog objects are not initialized yet
                // Entries whose type cannot be found are collected here and removed after the
                // loop, because the dictionary cannot change while its keys are being enumerated.
                List<Guid> deleteList = new List<Guid>();

                // The cast needs the value to derive from Dictionary<Guid, string>. A null value
                // throws here, after the field has already been replaced.
                foreach (Guid guid in (value as Dictionary<Guid, string>).Keys)
                {
                    Type dialogType = null;
                    // A type name that already has an assembly is not resolved again. Only names
                    // new to this manager cost a type lookup.
                    if (!dic_TypeName_Ass.ContainsKey(dic_Guid_TypeName[guid]))
                    {
                        // dialog assembly is not registered, so serach for class within in player
                        dialogType = System.Type.GetType(dic_Guid_TypeName[guid], BService.Instance.PlugInManager.AssemblyResolver, BService.Instance.PlugInManager.TypeResolver);

                        if (dialogType == null)
                        {
                            BService.Instance.MessageCollection.AddWarning("Loading of parameter dialog failed", dic_Guid_TypeName[guid], "ID = " + guid.ToString());
                            deleteList.Add(guid);
                        }
                        else
                        {
                            // Recording the assembly lets later restores of the same type name
                            // skip resolving it.
                            dic_TypeName_Ass.Add(dic_Guid_TypeName[guid], dialogType.Assembly);
                        }
                    }
                }

                // This counts all known types, including ones registered before the restore, so an
                // error means nothing resolved at all. For example, 5 entries read with 0 types
                // found is logged as an error, while 5 read with 3 found is only logged.
                if (dic_TypeName_Ass.Keys.Count == 0)
                {
                    BService.Instance.MessageCollection.AddError("Dictionary of dialog manager serialized, but not matching types found", value.Count.ToString() + " entries read", dic_TypeName_Ass.Keys.Count.ToString() + " types found");
                }
                else
                {
                    BService.Instance.MessageCollection.AddLog("Dictionary of dialog manager serialized", value.Count.ToString() + " entries read", dic_TypeName_Ass.Keys.Count.ToString() + " types found");
                }

                // Runs after the counts are logged, so the "entries read" figure still includes
                // the entries removed here.
                foreach (Guid guid in deleteList)
                {
                    dic_Guid_TypeName.Remove(guid);
                }
            }
        }


        /// <summary>
        /// The instances storing individual dialog parameters are created if nesseccary
        /// </summary>
        private void FillDialogDic()
        {
            // Once complete, new GUIDs registered through Add(IDialogManager) are not filled in
            // until the restore setter clears the flag again.
            if (isDialogDicComplete)
            {
                return;
            }
            foreach (Guid guid in dic_Guid_TypeName.Keys)
            {
                Type dialogType = null;
                // Type names that already have a data object are skipped, so an instance passed to
                // Add(IDialogData, Assembly) is kept rather than replaced.
                if (!dic_TypeName_DialogData.ContainsKey(dic_Guid_TypeName[guid]))
                {
                    if (dialogType == null)
                    {
                        // dialog assembly is not registered, so serach for class within in player
                        dialogType = System.Type.GetType(dic_Guid_TypeName[guid], BService.Instance.PlugInManager.AssemblyResolver, BService.Instance.PlugInManager.TypeResolver);

                        if (dialogType == null)
                        {
                            // An unresolvable type is skipped without a message. Entry then
                            // returns null for that GUID, and Entrys leaves it out.
                            continue;
                        }
                    }
                    // This needs a public parameterless constructor. If it throws, the flag stays
                    // false and the next call tries again.
                    dic_TypeName_DialogData.Add(dic_Guid_TypeName[guid], (IDialogData)Activator.CreateInstance(dialogType));
                }
            }
            // Set only after every entry has been tried, so it is not set if the loop throws.
            isDialogDicComplete = true;
        }
        private bool isDialogDicComplete = false; // Dialog objects are not initialized yet
        #endregion

        /// <summary>
        /// Clone dictionaries
        /// </summary>
        /// <param name="dic_Guid_TypeName">First dictionary by ref</param>
        /// <param name="dic_TypeName_Ass">Second dictionary by ref</param>
        /// <param name="dic_TypeName_DialogData">Third dictionary by ref</param>
        public virtual void CloneDictionaries(out IDictionary<Guid, string> dic_Guid_TypeName, out IDictionary<string, Assembly> dic_TypeName_Ass, out IDictionary<string, IDialogData> dic_TypeName_DialogData)
        {
            // The maps are copied, but the IDialogData objects inside are shared with the source
            // manager.
            dic_Guid_TypeName = new SerializableDictionary<Guid, string>(this.dic_Guid_TypeName);
            dic_TypeName_Ass = new SerializableDictionary<string, Assembly>(this.dic_TypeName_Ass);
            dic_TypeName_DialogData = new SerializableDictionary<string, IDialogData>(this.dic_TypeName_DialogData);
        }

        /// <summary>
        /// Add a whole other dialog manager
        /// </summary>
        /// <param name="fromOther">Other manager</param>
        public void Add(IDialogManager fromOther)
        {
            IDictionary<Guid, string> Guids;
            IDictionary<string, Assembly> TypeNames;
            IDictionary<string, IDialogData> DialogData;

            // Working on copies lets the loop read the other manager's entries even if it is this
            // same instance.
            fromOther.CloneDictionaries(out Guids, out TypeNames, out DialogData);

            HashSet<string> addedTypeNames = new HashSet<string>();
            foreach (Guid key in Guids.Keys)
            {
                // A GUID or type name already present in this manager is skipped, so the first
                // one is kept, as in Add(IDialogData, Assembly), and the maps stay in step.
                if (dic_Guid_TypeName.ContainsKey(key) || dic_TypeName_Ass.ContainsKey(Guids[key]) || dic_TypeName_DialogData.ContainsKey(Guids[key]))
                {
                    continue;
                }
                dic_Guid_TypeName.Add(key, Guids[key]);
                addedTypeNames.Add(Guids[key]);
            }

            foreach (string key in TypeNames.Keys)
            {
                if (addedTypeNames.Contains(key) && !dic_TypeName_Ass.ContainsKey(key))
                    dic_TypeName_Ass.Add(key, TypeNames[key]);
            }

            foreach (string key in DialogData.Keys)
            {
                if (addedTypeNames.Contains(key) && !dic_TypeName_DialogData.ContainsKey(key))
                    dic_TypeName_DialogData.Add(key, DialogData[key]);
            }
        }

        /// <summary>
        /// Add all dialogs of file
        /// </summary>
        /// <param name="assemblyFileName">Assembly file name</param>
        /// <exception cref="Exception">In case of any error</exception>
        public virtual void Add(string assemblyFileName)
        {
            IProgressView progress = BService.Instance.ProgressView;
            try
            {
                progress.Show(assemblyFileName);
                // The whole progress range, 100 percent, goes to this one file.
                Add(assemblyFileName, progress, 100);
            }
            finally
            {
                // The progress view is closed even when loading or registering throws.
                progress.Close();
            }
        }
        /// <summary>
        /// Add all dialogs of file
        /// </summary>
        /// <param name="assemblyFileName">Assembly file name</param>
        /// <exception cref="Exception">In case of any error</exception>
        public virtual void Add(string assemblyFileName, IProgressView progress, double percentOverAll)
        {
            try
            {
                BService.Instance.MessageCollection.AddLog("Trying to register plugin assembly file with topic dialogs", assemblyFileName, "DialogManager");
                // LoadFile loads by exact path, so the same assembly loaded from two paths gives
                // two different Assembly objects.
                Assembly ass = Assembly.LoadFile(assemblyFileName);
                Add(ass, progress, percentOverAll);
            }
            catch (Exception ex)
            {
                // Load failures are shown and swallowed here, so callers never see an exception.
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Add all dialogs of this assembly
        /// </summary>
        /// <param name="ass">Assembly</param>
        /// <exception cref="Exception">In case of any error</exception>
        public virtual void Add(Assembly ass)
        {
            IProgressView progress = BService.Instance.ProgressView;
            try
            {
                progress.Show(ass.FullName);
                Add(ass, progress, 100);
            }
            finally
            {
                progress.Close();
            }
        }

        /// <summary>
        /// Add all dialogs of this assembly
        /// </summary>
        /// <param name="ass">Assembly</param>
        /// <param name="progress">Progress bar</param>
        /// <param name="percentOverAll">Percentage value of this action at all action</param>
        /// <exception cref="Exception">In case of any error</exception>
        public virtual void Add(Assembly ass, IProgressView progress, double percentOverAll)
        {
            try
            {
                BService.Instance.MessageCollection.AddLog("Trying to register plugin assembly with topic dialogs", ass.FullName, "DialogManager");

                Type[] types = ass.GetExportedTypes();
                // Progress is added to the current value, so several calls can share one bar, each
                // with its own slice of percentOverAll.
                int actualValue = progress != null ? progress.ValueInPercent : 0;

                // For example, percentOverAll 50 over 200 exported types gives 0.25 percent per
                // type. An assembly with no types divides by zero, which gives infinity and not an
                // exception, and then the loop does not run.
                double overAllScale = percentOverAll / types.Length;
                int step = 0;
                foreach (Type t in types)
                {
                    if (progress != null)
                    {
                        // The value is taken before the step count goes up, so the last type
                        // reports slightly less than the full slice.
                        progress.ValueInPercent = actualValue + Convert.ToInt32(step++ * overAllScale);
                    }

                    // Suche nach Klassen, die von IDialogData erben und instantiiere sie:
                    if (!t.IsAbstract && !t.IsInterface && t.GetInterface(typeof(IDialogData).ToString()) == typeof(IDialogData))
                    {
                        IDialogData appli = null;
                        try
                        {
                            // The as cast cannot give null here, because the type check above
                            // already succeeded.
                            appli = Activator.CreateInstance(t) as IDialogData;
                        }
                        catch (Exception ex)
                        {
                            string message = ex.Message;
                            for (Exception istErr = ex.InnerException; istErr != null; istErr = istErr.InnerException)
                            {
                                message += "\n   ---> " + istErr.Message;
                            }
                            // If ProceedException returns false, the whole assembly stops and the
                            // outer catch shows the error. Otherwise only this type is skipped.
                            if (!BService.Instance.ProceedException(new Exception(String.Format("Creating instance of {0} failed!\n", t), ex), this))
                            {
                                throw;
                            }
                            continue;
                        }

                        try
                        {
                            Add(appli, ass);
                        }
                        catch (Exception exc)
                        {
                            // Add(IDialogData, Assembly) reports duplicates as warnings, so this
                            // only wraps unexpected failures, such as a null type name used as a
                            // key.
                            throw new Exception (String.Format("Registration of dialog \"{0}\" failed!",appli.Description), exc);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }

        /// <summary>
        /// Add instance of one dialog
        /// </summary>
        /// <param name="appli">Dialog object, unique Guid and type name</param>
        /// <param name="ass">Assembly the dialog is enclosed</param>
        public virtual void Add(IDialogData appli, Assembly ass)
        {
            // An empty GUID is refused. Null text is replaced by empty strings so the warning can
            // still be written.
            if (appli.Guid.Equals(Guid.Empty))
            {
                string shortDescr = appli.Description;
                string fullTypeName = appli.FullTypeName;
                if (shortDescr == null) shortDescr = "";
                if (fullTypeName == null) fullTypeName = "";
                BService.Instance.MessageCollection.AddInternalWarning("Attempt to register dialog with invalid ID", shortDescr, fullTypeName);
                return;
            }
            // The first dialog registered under a GUID or type name is kept, and later ones are
            // only reported.
            if (dic_Guid_TypeName.ContainsKey(appli.Guid))
            {
                BService.Instance.MessageCollection.AddWarning(new Exception(String.Format("Error while plugin registration! Attempt to register two dialogs with same Guid {0}.\nFirst one is \"{1}\"\nSecond one is \"{2}\"", appli.Guid, dic_Guid_TypeName[appli.Guid], appli.FullTypeName)));
                return;
            }
            if (dic_TypeName_DialogData.ContainsKey(appli.FullTypeName))
            {
                BService.Instance.MessageCollection.AddWarning(new Exception(String.Format("Error while plugin registration! Attempt to register two dialogs with same type name {0}.\nFirst one is \"{1}\"\nSecond one is \"{2}\"", appli.FullTypeName, dic_TypeName_DialogData[appli.FullTypeName].Description, appli.Description)));
                return;
            }
            if (dic_TypeName_Ass.ContainsKey(appli.FullTypeName))
            {
                BService.Instance.MessageCollection.AddWarning(new Exception(String.Format("Error while plugin registration! Attempt to register two dialogs with same type name {0}.\nFirst assembly is \"{1}\"\nSecond assembly is \"{2}\"", appli.FullTypeName, dic_TypeName_Ass[appli.FullTypeName].FullName, ass.FullName)));
                return;
            }
            // All three maps are written together, keeping the GUID and type-name keys in step for
            // Remove and Entry.
            dic_Guid_TypeName.Add(appli.Guid, appli.FullTypeName);
            dic_TypeName_DialogData.Add(appli.FullTypeName, appli);
            dic_TypeName_Ass.Add(appli.FullTypeName, ass);
        }

        /// <summary>
        /// Remove all dialogs of this plugin file
        /// </summary>
        /// <param name="AssemblyFileName">Assembly file name</param>
        /// <exception cref="Exception">In case of any error</exception>
        public virtual void Remove(string AssemblyFileName)
        {
            try
            {
                // Loading the file again gives an Assembly object only for type lookup. Entries
                // are matched by GUID, not by assembly.
                Assembly ass = Assembly.LoadFile(AssemblyFileName);
                Remove(ass);
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);            }
        }


        /// <summary>
        /// Remove all dialogs of this assembly
        /// </summary>
        /// <param name="ass">Assembly</param>
        /// <exception cref="Exception">In case of any error</exception>
        public virtual void Remove(Assembly ass)
        {
            try
            {
                foreach (Type t in ass.GetExportedTypes())
                {
                    // As in Add, abstract types and interfaces are skipped, because CreateInstance
                    // on such a type throws.
                    if (!t.IsAbstract && !t.IsInterface && t.GetInterface(typeof(IDialogData).ToString()) == typeof(IDialogData))
                    {
                        IDialogData appli = Activator.CreateInstance(t) as IDialogData;
                        Remove(appli);
                        System.Console.WriteLine(String.Format("Dialog \"{0}\" removed", appli.FullTypeName));
                    }
                }
            }
            catch (Exception ex)
            {
                BService.Instance.ShowException(ex, this);
            }
        }
        
        /// <summary>
        /// Remove one  dialog
        /// </summary>
        /// <param name="appli">Dialog object, only unique Guid used to identify dialog</param>
        public virtual void Remove(IDialogData appli)
        {
            // Only the GUID is used. The instance's other data is ignored.
            Remove(appli.Guid);
        }

        /// <summary>
        /// Remove one  dialog
        /// </summary>
        /// <param name="Guid">Unique Guid of dialog</param>
        public virtual void Remove(Guid Guid)
        {
            // An unknown GUID does nothing.
            if (dic_Guid_TypeName.ContainsKey(Guid))
            {
                string typeName = dic_Guid_TypeName[Guid];
                dic_Guid_TypeName.Remove(Guid);
                if (dic_TypeName_Ass.ContainsKey(typeName))
                {
                    dic_TypeName_Ass.Remove(typeName);
                }
                if (dic_TypeName_DialogData.ContainsKey(typeName))
                {
                    dic_TypeName_DialogData.Remove(typeName);
                }
            }
        }

        /// <summary>
        /// Remove all entries in manager
        /// </summary>
        public virtual void Clear()
        {
            dic_TypeName_DialogData.Clear();
            dic_Guid_TypeName.Clear();
            dic_TypeName_Ass.Clear();
        }

        /// <summary>
        /// Provides access to one entry in dictionaries 
        /// </summary>
        /// <param name="Guid">Guid of entry</param>
        /// <returns>Entry</returns>
        public virtual IDialogData Entry(Guid Guid)
        {
            try
            {
                FillDialogDic();
                // A missing GUID or type name raises KeyNotFoundException, which is swallowed, so
                // the result is null.
                return (dic_TypeName_DialogData[dic_Guid_TypeName[Guid]]);
            }
            catch {} 
            return null;
        }
                        
        /// <summary>
        /// Provides access to all dialog entries (TypeData)
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual IDialogData[] Entrys
        {
            get
            {
                FillDialogDic();
                // The array is a snapshot, so later changes to the manager do not change it.
                return (new List<IDialogData>(dic_TypeName_DialogData.Values)).ToArray();
            }
        }

        /// <summary>
        /// Create an instance of corresponding command calass for a DMO command
        /// </summary>
        /// <param name="Guid">Guid Dialog ID</param>
        /// <param name="obj">Parent of dialog in logical dialog tree</param>
        /// <returns>Returns a new instance of dialog or null if Guid not registered</returns>
        public virtual object CreateInstance (Guid Guid, IDmObject obj)
        {
            try
            {
                // The dialog type needs a constructor that takes a single IDmObject. An unknown
                // GUID passes a null type, which throws and is logged here.
                return Activator.CreateInstance(GetType(Guid), new object[] { obj });
            }
            catch (Exception ex)
            {
                // A null obj throws inside this catch block while the message is being built, so
                // it escapes the method.
                BService.Instance.MessageCollection.AddWarning(new Exception(String.Format("Cannot create dialog instance for topic \"{0}\" with dialog ID \"{1}\"", obj.RootPath, Guid.ToString()), ex));
            }
            return null;
        }

        /// <summary>
        /// Create an instance of corresponding command calass for a DMO command
        /// </summary>
        /// <param name="Guid">Guid Dialog ID</param>
        /// <returns>Returns a new instance of dialog or null if Guid not registered</returns>
        public virtual object CreatePassiveInstance(Guid Guid)
        {
            try
            {
                return Activator.CreateInstance(GetType(Guid));
            }
            catch (Exception ex)
            {
                BService.Instance.MessageCollection.AddWarning(new Exception(String.Format("Cannot create dialog instance for ID \"{0}\"", Guid.ToString()), ex));
            }
            return null;
        }
    }
}
