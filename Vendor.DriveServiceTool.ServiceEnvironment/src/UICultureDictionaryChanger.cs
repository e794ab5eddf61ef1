/*
 * Localizes Windows Forms objects by reflection from their embedded resources: AddToDictionary
 * records pairs of invariant-culture and target-culture strings into an ICultureDictionary, and
 * Translate looks invariant strings up in a dictionary and writes the results back onto live
 * properties. Both first recurse into a Control's child controls, then list the object itself as
 * "$this" plus its declared non-public instance fields. Each listed entry then has its writable
 * string properties named in TextTypes processed, or its ColumnInfo string, whose Name and Caption
 * pairs are parsed apart. Translate also suspends layout on control entries before writing and
 * resumes it afterwards, and most failures are swallowed per entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Reflection;

using System.Resources;
using C1.Win.C1FlexGrid;
using System.Globalization;

using Vendor.DriveServiceTool.Abstracts; 
using Vendor.DriveServiceTool.Interfaces; 
using Vendor.DriveServiceTool.IFrame; 
 
namespace Vendor.DriveServiceTool.ServiceEnvironment
{
    public class UICultureDictionaryChanger
    {
        /// <summary>
        /// Gates the text pass in both AddToDictionary and Translate; true after construction.
        /// </summary>
        private bool applyText;
        /// <summary>
        /// Gates only Translate's tooltip pass, because AddToDictionary never reads it; false after
        /// construction.
        /// </summary>
        private bool applyToolTip;
        /// <summary>
        /// Property names tried on every listed entry; each one that the entry's type exposes as a
        /// writable string property is handled on its own, with the resource key
        /// "&lt;entryName&gt;.&lt;propertyName&gt;".
        /// </summary>
        private string[] TextTypes = new string[] { "Introduction","ButtonText", "ToolTipText", "Text", "Filter", "Title" };

        /// <summary>
        /// Sets the same defaults that the DefaultValue attributes on ApplyText and ApplyToolTip
        /// report to the designer.
        /// </summary>
        public UICultureDictionaryChanger()
        {
            applyText = true;
            applyToolTip = false;
        }



        #region properties

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Description("Indicates whether localized Text values are applied when changing the UI culture.")]
        [System.ComponentModel.Category("Behavior")]
        public bool ApplyText
        {
            get { return this.applyText; }
            set
            {
                this.applyText = value;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Description("Indicates whether localized tooltips are applied when changing the UI culture.")]
        [System.ComponentModel.Category("Behavior")]
        public bool ApplyToolTip
        {
            get { return this.applyToolTip; }
            set
            {
                this.applyToolTip = value;
            }
        }
        #endregion

        /// <summary>
        /// Builds a readable label by walking from c up through its parents. An IDocument or Form
        /// ends the walk with its ShortName or Text, and any other control ends it with its own
        /// Text. A value that is empty or starts with "?" is replaced by ToString(). The result is
        /// that label followed by typePath in brackets.
        /// </summary>
        private string NameOfControl(Control c, string typePath)
        {
            string retVal = "";

            while (c != null)
            {
                if (c is IDocument)
                {
                    retVal = (c as IDocument).ShortName;
                    if (!retVal.StartsWith("?") && !retVal.Equals(""))
                        break;
                    else
                    {
                        retVal = c.ToString();
                        break;
                    }
                }
                else if (c is Form)
                {
                    retVal = (c as Form).Text;
                    if (!retVal.StartsWith("?") && !retVal.Equals(""))
                        break;
                    else
                    {
                        retVal = c.ToString();
                        break;
                    }
                }
                else
                {
                    // An empty or "?" Text keeps the ToString() fallback but moves on to the
                    // parent, so a later ancestor with usable text replaces it; with no such
                    // ancestor the last fallback is returned.
                    retVal = c.Text;

                    if (!retVal.StartsWith("?") && !retVal.Equals(""))
                        break;
                    else
                        retVal = c.ToString();
                }
                c = c.Parent;
            }
            
            // Example: typePath "panel1.btnOk.Text", with panel1 having empty Text inside a Form
            // whose Text is "Settings", gives "Settings [panel1.btnOk.Text]"; a null c gives "
            // [panel1.btnOk.Text]".
            return retVal + " [" + typePath + "]";
        }

        /// <summary>
        /// Covers only direct children; each AddToDictionary call recurses into its own children,
        /// so the whole control tree is visited.
        /// </summary>
        private void addChildControlsToDictionary(Control parent, ICultureDictionary dic)
        {
            foreach (Control c in parent.Controls)
            {
                AddToDictionary(c, dic);
            }
        }

        /// <summary>
        /// Records into dic, for the object and its fields, the invariant-culture resource string
        /// of each localizable text property paired with its dic.Culture string and a display
        /// label. A child control that is also a field is visited twice: once under its own type's
        /// resources and once as a field under the parent's resources.
        /// </summary>
        public void AddToDictionary(object form, ICultureDictionary dic)
        {

            // Resources are looked up by the object's runtime type, so each recursive call reads
            // the resources embedded for that child's own type.
            ComponentResourceManager formResource = new ComponentResourceManager(form.GetType());
            // DeclaredOnly with NonPublic and Instance returns only non-public instance fields
            // declared on this exact type, not fields inherited from base classes.
            FieldInfo[] fields = form.GetType().GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);

            if (form is Control)
            { 
                addChildControlsToDictionary(form as Control, dic);
            }

            foreach (FieldInfo fi in fields)
            {
                if (form.GetType().Module != fi.Module)
                {
                    AddToDictionary(fi, dic);
                }
            }

            List<ChangeInfo> propInfos = new List<ChangeInfo>(fields.Length + 1);
            // Designer resources key the object's own properties under "$this", as in
            // "$this.Text"; this entry's Type is the runtime type.
            propInfos.Add(new ChangeInfo("$this", form, form.GetType()));
            
            for(int i=0; i<fields.Length; i++)
            {
                try
                {

                    // ReflectedType is the object's own type for every field in this array, so the
                    // "SandDock" test applies to that type's full name rather than to each field's
                    // type; fields whose value cannot be read are left out.
                    if (!fields[i].ReflectedType.FullName.Contains("SandDock"))
                        propInfos.Add(new ChangeInfo(fields[i].Name, fields[i].GetValue(form), fields[i].FieldType));
                }
                catch { }
            }
            
            propInfos.TrimExcess();

                #region Apply Text property
                // With ApplyText false, no call records anything, including the calls made for
                // child controls.
                if (this.applyText)
                {
                    string neutralValue, localizedValue;
                    for (int i = 0; i < propInfos.Count; i++)
                    {
                        try
                        {
                            // Only an exact C1FlexGrid type takes the ColumnInfo path, because
                            // Type is compared with Equals; subclasses and fields declared as a
                            // base type go through the TextTypes loop instead.
                            if (propInfos[i].Type.Equals(typeof(C1.Win.C1FlexGrid.C1FlexGrid)))
                            {
                                if (propInfos[i].Type.GetProperty("ColumnInfo", typeof(string)) != null && propInfos[i].Type.GetProperty("ColumnInfo", typeof(string)).CanWrite)
                                {
                                    string itemName = propInfos[i].Name + ".ColumnInfo";
                                    neutralValue = null;
                                    try
                                    {
                                        // An exception leaves neutralValue null, and then the grid
                                        // contributes nothing.
                                        neutralValue = formResource.GetString(itemName, CultureInfo.InvariantCulture);

                                    }
                                    catch { }
                                    
                                    try
                                      {
                                          if (neutralValue != null)
                                          {
                                              string typStr = "Caption:\"";
                                              Dictionary<string, string> neutral = new Dictionary<string, string>();
                                              // Splitting on Name:" yields one segment per column.
                                              // Example: Name:"Col1";Caption:"Amount"; becomes
                                              // Col1";Caption:"Amount";, whose key is the text
                                              // before the first quote (Col1) and whose caption is
                                              // the text after Caption:" up to the next quote
                                              // (Amount). Segments without a caption are ignored.
                                              string[] lines = neutralValue.Split(new string[] { "Name:\"" }, StringSplitOptions.RemoveEmptyEntries);

                                              for (int j = 0; j < lines.Length; j++)
                                              {
                                                  if (lines[j].Contains(typStr))
                                                  {
                                                      string trimmedLine = lines[j].Substring(lines[j].IndexOf(typStr) + typStr.Length);
                                                      // A repeated column name makes Add throw, which the
                                                      // catch below reports as a warning, and then the
                                                      // grid records nothing.
                                                      neutral.Add(lines[j].Substring(0, lines[j].IndexOf('"')), trimmedLine.Substring(0, trimmedLine.IndexOf('"')));
                                                  }
                                              }

                                              // Every column starts with an empty translation, so
                                              // columns missing from the culture resource are
                                              // recorded with an empty string.
                                              Dictionary<string, string> localized = new Dictionary<string, string>(neutral.Count);
                                              foreach (string key in neutral.Keys)
                                              {
                                                  localized.Add(key, "");
                                              }

                                              localizedValue = formResource.GetString(itemName, dic.Culture);

                                              // When the culture string equals the invariant one,
                                              // parsing is skipped and all translations stay
                                              // empty.
                                              if (localizedValue != null && !localizedValue.Equals(neutralValue))
                                              {
                                                  string[] lLines = localizedValue.Split(new string[] { "Name:\"" }, StringSplitOptions.RemoveEmptyEntries);
                                                  for (int j = 0; j < lLines.Length; j++)
                                                  {
                                                      string trimmedLine = lLines[j].Substring(lLines[j].IndexOf(typStr) + typStr.Length);
                                                      string key = lLines[j].Substring(0, lLines[j].IndexOf('"'));
                                                      try
                                                      {
                                                          // A caption with no closing quote makes Substring
                                                          // throw, and that column's translation becomes
                                                          // empty; keys found only in the culture string are
                                                          // stored but never read, since the output loop walks
                                                          // the neutral keys.
                                                          localized[key] = trimmedLine.Substring(0, trimmedLine.IndexOf('"'));
                                                      }
                                                      catch
                                                      {
                                                          localized[key] = "";
                                                      }
                                                  }
                                              }

                                              foreach (string key in neutral.Keys)
                                              {
                                                  try
                                                  {
                                                      // Each column pair is added separately, so a failing
                                                      // Add drops only that column.
                                                      dic.Add(neutral[key], localized[key], propInfos[i].Name + ".ColumneInfo");

                                                  }
                                                  catch
                                                  {

                                                  }
                                              }


                                          }
                                      }
                                      catch (Exception ex)
                                      {
                                          // Only ColumnInfo parsing failures are surfaced, as
                                          // warnings on the shared service's message collection;
                                          // other failures in this loop are swallowed by the catch
                                          // around each entry.
                                          Vendor.DriveServiceTool.Interfaces.IBaseService baseService = Vendor.DriveServiceTool.Abstracts.BService.Instance;
                                          baseService.MessageCollection.AddWarning(ex);
                                      }
                                }
                            }
                            else
                            {
                                foreach (string ttype in TextTypes)
                                {

                                    // GetProperty with a return type matches only a property of
                                    // that name returning string, looked up on the entry's
                                    // declared type.
                                    if (propInfos[i].Type.GetProperty(ttype, typeof(string)) != null && propInfos[i].Type.GetProperty(ttype, typeof(string)).CanWrite)
                                    {
                                        string itemName = propInfos[i].Name + "." + ttype;
                                        neutralValue = null;
                                        try
                                        {
                                            neutralValue = formResource.GetString(itemName, CultureInfo.InvariantCulture);
                                        }
                                        catch { }
                                        if (neutralValue != null)
                                        {
                                            localizedValue = formResource.GetString(itemName, dic.Culture);
                                            if (localizedValue != null)
                                            {
                                                // An unchanged culture string is recorded with an
                                                // empty translation rather than a copy of the
                                                // invariant text.
                                                if (localizedValue.Equals(neutralValue))
                                                    localizedValue = "";

                                                // The label is prefixed with the object's name; for
                                                // example, field btnOk on a form named MainForm
                                                // gives "MainForm.btnOk.Text". A Form is also a
                                                // Control, so both of the first two branches use the
                                                // same Name.
                                                if (form is Form)
                                                    itemName = (form as Form).Name + "." + itemName;
                                                else if (form is Control)
                                                    itemName = (form as Control).Name + "." + itemName;
                                                else if (form is Component)
                                                    itemName = (form as Component).Site.Name + "." + itemName;
                                                else if (form is IDocument)
                                                    itemName = (form as IDocument).ShortName + "." + itemName;

                                                // For controls, the prefixed key is then wrapped by
                                                // NameOfControl starting from the object itself, so
                                                // the label becomes a display name followed by the
                                                // key in brackets.
                                                if (form is Control)
                                                    itemName = NameOfControl(form as Control, itemName);

                                                // The fallback to ToString() matters mainly for
                                                // non-Control objects, whose label is only the
                                                // prefixed key.
                                                if (itemName.StartsWith("?") || itemName.Equals(""))
                                                    itemName = form.ToString();


                                                dic.Add(neutralValue, localizedValue, itemName);

                                            }
                                        }

                                    }
                                }
                          }
                        }
                        catch
                        {

                        }
                    }
                }
            #endregion //Apply Text property  
        }

        #region ChangeInfo
        /// <summary>
        /// Pairs a name with a value and the Type used for every property lookup. For fields, that
        /// Type is the declared field type, not the value's runtime type, and the value may be
        /// null.
        /// </summary>
        private class ChangeInfo
        {
            private string name;
            private object value;
            private Type type;

            public string Name
            {
                get { return name; }
            }

            public object Value
            {
                get { return value; }
            }

            public Type Type
            {
                get { return type; }
            }

            public ChangeInfo(string name, object value, Type type)
            {
                this.name = name;
                this.value = value;
                this.type = type;
            }
        }
        #endregion
        /// <summary>
        /// Direct children only; each Translate call handles its own children, so the whole tree is
        /// translated before the parent's own fields.
        /// </summary>
        private void translateChildControlsRecursive(Control c, ICultureDictionary dic)
        {   
            foreach(Control child in c.Controls)
            {
                Translate(child, dic);
            }
        }

        /// <summary>
        /// Rewrites localizable string properties of the object and its fields with dictionary
        /// translations of their invariant-culture resource strings. A value is written only when
        /// the translation is non-empty and differs from both the invariant string and the
        /// comparison-culture string, so untranslated text is left alone. ColumnInfo captions are
        /// translated one by one and spliced back into the whole string.
        /// </summary>
        public void Translate(object form, ICultureDictionary dictionary)
        {
            ComponentResourceManager formResource = new ComponentResourceManager(form.GetType());
            FieldInfo[] fields = form.GetType().GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.NonPublic);
                        
            if (form is Control)
            {
                translateChildControlsRecursive(form as Control,dictionary);
            }  

            foreach (FieldInfo fi in fields)
            {
                if (form.GetType().Module != fi.Module)
                {
                    Translate(fi, dictionary);
                }
            }

            List<ChangeInfo> propInfos = new List<ChangeInfo>(fields.Length + 1);
            propInfos.Add(new ChangeInfo("$this", form, form.GetType()));


            for (int i = 0; i < fields.Length; i++)
            {
                try 
                {
                
                    if (!fields[i].ReflectedType.FullName.Contains("SandDock"))
                        propInfos.Add(new ChangeInfo(fields[i].Name, fields[i].GetValue(form), fields[i].FieldType));
                }
                catch { }
            }

           
            propInfos.TrimExcess();

            for (int i = 0; i < propInfos.Count; i++)
            {
                try
                {
                    // Layout of control entries is suspended before any property is written,
                    // skipping Form and SandDock types and null values. The "$this" entry is
                    // included, so a non-Form control suspends its own layout.
                    if (propInfos[i].Type.IsSubclassOf(typeof(Control)))
                        if (propInfos[i].Type == typeof(Form) || propInfos[i].Type.IsSubclassOf(typeof(Form)) || propInfos[i].Type.FullName.Contains("SandDock"))
                            continue;
                        else
                            if (propInfos[i].Value != null)
                                propInfos[i].Type.InvokeMember("SuspendLayout", BindingFlags.InvokeMethod, null, propInfos[i].Value, null);
                }
                catch
                {

                }

            }

            #region Apply Text property
            // Any exception inside an entry abandons only the rest of that entry; later entries
            // are still processed.
            if (this.applyText)
            {
                string neutralValue, localizedValue, newTranslation;
                for (int i = 0; i < propInfos.Count; i++)
                {
                    try
                    {                   
                    
                        // Any entry type with a writable string ColumnInfo property takes this
                        // path, not just C1FlexGrid; the TextTypes loop below runs only for
                        // entries without one.
                        string thisresource = "ColumnInfo";
                                if (propInfos[i].Type.GetProperty(thisresource, typeof(string)) != null && propInfos[i].Type.GetProperty(thisresource, typeof(string)).CanWrite)
                                {
                                    string itemName = propInfos[i].Name + "." + thisresource;
                                    localizedValue = null;
                                    try
                                    {
                                        // Here localizedValue holds the invariant-culture string,
                                        // which is the text that gets translated.
                                        localizedValue = formResource.GetString(itemName, CultureInfo.InvariantCulture);

                                    }
                                    catch
                                    {
                                        
                                    }
                                    neutralValue = null;
                                    try
                                    {

                                        // With no culture argument, GetString uses the current UI
                                        // culture, so neutralValue is that culture's string and
                                        // serves only for comparison.
                                        neutralValue = formResource.GetString(itemName);
                                    }
                                    catch { }
                                    try
                                    {
                                        string typStr = "Caption:\"";
                                        if (localizedValue != null)
                                        {
                                            Dictionary<string, string> untranslated = new Dictionary<string, string>();
                                            string[] lines = localizedValue.Split(new string[] { "Name:\"" }, StringSplitOptions.RemoveEmptyEntries);

                                            for (int j = 0; j < lines.Length; j++)
                                            {
                                                if (lines[j].Contains(typStr))
                                                {
                                                    string trimmedLine = lines[j].Substring(lines[j].IndexOf(typStr) + typStr.Length);
                                                    untranslated.Add(lines[j].Substring(0, lines[j].IndexOf('"')), trimmedLine.Substring(0, trimmedLine.IndexOf('"')));
                                                }
                                            }

                                            // Splicing starts from the invariant string, and each
                                            // translated caption replaces its old caption in
                                            // place.
                                            newTranslation = localizedValue + "";

                                            foreach (string key in untranslated.Keys)
                                            {
                                                string transl = dictionary.Translate(untranslated[key]);
                                                if (!transl.Equals(untranslated[key]))
                                                {


                                                    // Splicing needs the exact sequence
                                                    // Name:"key";Caption:" in the string; a column whose
                                                    // caption is separated from its name by other
                                                    // entries was parsed above but is left untranslated
                                                    // here.
                                                    string nam = string.Format(CultureInfo.InvariantCulture, "Name:\"{0}\";Caption:\"", key);
                                                    if (newTranslation.Contains(nam))
                                                    {
                                                        int ind = newTranslation.IndexOf(nam);
                                                        string str1 = newTranslation.Substring(0, ind);
                                                        // Example: with newTranslation
                                                        // A;Name:"Col1";Caption:"Amount";W:5 and transl
                                                        // Total, ind2 is 6 (the old caption length), str1 is
                                                        // A;, str2 is Name:"Col1";Caption:"Amount and str3
                                                        // is ";W:5. strA keeps Name:"Col1"; and the result
                                                        // is A;Name:"Col1";Caption:"Total";W:5.
                                                        int ind2 = newTranslation.Substring(ind + nam.Length).IndexOf('"');
                                                        string str2 = newTranslation.Substring(ind, nam.Length + ind2);
                                                        string str3 = newTranslation.Substring(ind + nam.Length + ind2);

                                                        string strA = str2.Substring(0, str2.IndexOf("Caption:\""));
                                                        string strB = string.Format("Caption:\"{0}", transl);

                                                        newTranslation = str1 + strA + strB + str3;
                                                    }
                                                }
                                            }
                                            // If no caption changed, newTranslation equals the
                                            // invariant string and nothing is written; otherwise
                                            // the property is set by reflection on the entry's
                                            // value.
                                            if (newTranslation != null && !newTranslation.Equals(localizedValue) && !newTranslation.Equals(neutralValue) && newTranslation != null && newTranslation != "")
                                            {
                                                propInfos[i].Type.InvokeMember(thisresource, BindingFlags.SetProperty, null, propInfos[i].Value, new object[] { newTranslation });
                                            }

                                      }
                                    }
                                    catch (Exception ex)
                                    {
                                        Vendor.DriveServiceTool.Interfaces.IBaseService baseService = Vendor.DriveServiceTool.Abstracts.BService.Instance;
                                        baseService.MessageCollection.AddWarning(ex);
                                    }
                                }
                                else
                                {
                                    foreach (string ttype in TextTypes)
                                    {

                                        if (propInfos[i].Type.GetProperty(ttype, typeof(string)) != null && propInfos[i].Type.GetProperty(ttype, typeof(string)).CanWrite)
                                        {
                                            // As in the ColumnInfo path, localizedValue holds the
                                            // invariant string, while neutralValue here comes from
                                            // dictionary.Culture. These reads have no try of their
                                            // own, so an exception ends the whole entry through
                                            // the outer catch.
                                            localizedValue = formResource.GetString(propInfos[i].Name + "." + ttype, CultureInfo.InvariantCulture);
                                            neutralValue   = formResource.GetString(propInfos[i].Name + "." + ttype, dictionary.Culture);
                                            if (localizedValue != null && neutralValue != null)
                                            {
                                                newTranslation = dictionary.Translate(localizedValue);
                                                // Both strings must exist, and the translation is
                                                // written only if it is non-empty and differs from
                                                // both, so a property whose culture resource already
                                                // matches the translation is left untouched.
                                                if (newTranslation != null && !newTranslation.Equals(localizedValue) && !newTranslation.Equals(neutralValue) && newTranslation != null && newTranslation != "")
                                                {
                                                    propInfos[i].Type.InvokeMember(ttype, BindingFlags.SetProperty, null, propInfos[i].Value, new object[] { newTranslation });
                                                }
                                            }
                                        }
                                    
                                    }

                                }
                       
                    }
                    catch
                    {
                        
                    }
                }
            }
            #endregion //Apply Text property
            #region Apply ToolTip property
            if (this.applyToolTip)
            {
                ToolTip toolTip = null;
                string thisresource = "ToolTipText";
                string localizedValue, neutralValue, newTranslation;
                // Starts at 1, so the "$this" entry never takes this pass.
                for (int i = 1; i < propInfos.Count; i++)
                {
                    try
                    {
                        // Only a field declared exactly as ToolTip is taken, and ApplyResources
                        // reapplies that component's own resources under its field name. The last
                        // such field found is the one used for control tips below.
                        if (propInfos[i].Type == typeof(ToolTip))
                        {
                            toolTip = (ToolTip)propInfos[i].Value;
                            formResource.ApplyResources(toolTip, propInfos[i].Name);
                            // After Remove, the next entry shifts into index i and is still
                            // checked by the code below in this same iteration, so no entry is
                            // skipped. If the ToolTip was the last entry, the index access below
                            // throws and the catch ends the loop.
                            propInfos.Remove(propInfos[i]); //to speed up next loop
                        }
                        // ToolTipText is also in TextTypes, so with both flags set it is evaluated
                        // in both passes, with the same comparison against the invariant and
                        // dictionary.Culture strings.
                        if (propInfos[i].Type.GetProperty(thisresource, typeof(string)) != null && propInfos[i].Type.GetProperty(thisresource, typeof(string)).CanWrite)
                        {
                            localizedValue = formResource.GetString(propInfos[i].Name + "." + thisresource, CultureInfo.InvariantCulture);
                            neutralValue = formResource.GetString(propInfos[i].Name + "." + thisresource, dictionary.Culture);
                            if (localizedValue != null && neutralValue != null)
                            {


                                newTranslation = dictionary.Translate(localizedValue);
                                if (newTranslation != null && !newTranslation.Equals(localizedValue) && !newTranslation.Equals(neutralValue) && newTranslation != null && newTranslation != "")
                                {
                                    propInfos[i].Type.InvokeMember(thisresource, BindingFlags.SetProperty, null, propInfos[i].Value, new object[] { newTranslation });
                                }
                            }
                        }
                    }
                    catch
                    {
                        
                    }
                }



                // Every control field with a translated "fieldName.ToolTip" resource gets its
                // tip set on that ToolTip component.
                if (toolTip != null)
                {
                    // The "$this" entry is included here, so a control object can get a tip from
                    // its own "$this.ToolTip" resource.
                    for (int i = 0; i < propInfos.Count; i++)
                    {
                        try
                        {
                            if (propInfos[i].Type.IsSubclassOf(typeof(Control)))
                            {

                                localizedValue = formResource.GetString(propInfos[i].Name + ".ToolTip", CultureInfo.InvariantCulture);
                                neutralValue = formResource.GetString(propInfos[i].Name + ".ToolTip", dictionary.Culture);
                                if (localizedValue != null && neutralValue != null)
                                {
                                    newTranslation = dictionary.Translate(localizedValue);
                                    if (newTranslation != null && !newTranslation.Equals(localizedValue) && !newTranslation.Equals(neutralValue) && newTranslation != null && newTranslation != "")
                                    {
                                        toolTip.SetToolTip((Control)propInfos[i].Value, newTranslation);
                                    }
                                }
                            }

                        }
                        catch
                        {
                            
                        }
                    }
                }
            }
            #endregion //Apply ToolTip property


            // Runs from the last entry to the first over every control entry with a value; unlike
            // the suspend loop, it does not exclude Form or SandDock types.
            for (int i = propInfos.Count - 1; i >= 0; i--)
            {
                if (propInfos[i].Value != null && propInfos[i].Type.IsSubclassOf(typeof(Control)))
                {
                    try
                    {
                        // ResumeLayout(true) makes each control lay out its children immediately
                        // with the new text, and failures are ignored per control.
                        propInfos[i].Type.InvokeMember("ResumeLayout", BindingFlags.InvokeMethod, null, propInfos[i].Value, new object[] { true });
                    }
                    catch
                    {
                    }
                }
            }

        }

        
        
    }
}
