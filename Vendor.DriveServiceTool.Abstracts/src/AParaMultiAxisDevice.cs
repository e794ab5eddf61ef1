using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Xml.Serialization;
using Vendor.DriveServiceTool.Interfaces;
using p = Vendor.DriveServiceTool.Interfaces.IParaMultiAxisDevice;

namespace Vendor.DriveServiceTool.Abstracts
{
    /// <summary>
    /// P-Devices with more than one axes.
    /// </summary>
	public abstract partial class AParaMultiAxisDevice : AParaDevice, p, IAParaMultiAxisDevice
	{
		 /// <summary>
        /// Is true if a servo drive is detected.
        /// </summary>
        public abstract bool IsServoDrive
        {
            get;
        }

        #region Shared code as an alternative for multi inheritance

        /// <summary>
        /// This delegate is used to call <see cref="ErrorHistoryAxis_UpdateCache()"/> asynchronously.
        /// </summary>
        private delegate void axisUpdater();

        /// <summary>
        /// This method prepares <see cref="ErrorHistoryAxis_Cached"/> and is called asynchronously by
        /// <see cref="ErrorHistoryAxis_UpdateAnyTime"/>.
        /// </summary>
        /// <remarks>
        /// This method should be used for fast implementations of <see cref="ErrorHistoryAxis"/> such as reading cache.
        /// </remarks>
        public abstract void ErrorHistoryAxis_UpdateCache();

        /// <summary>
        /// This property returns the cached errors of the axis.
        /// </summary>
        [XmlIgnore]
        public abstract Vendor.DriveServiceTool.Interfaces.IMultiAxisDeviceError[] ErrorHistoryAxis_Cached
        {
            get;
        }

        /// <summary>
        /// This method creates an axis with the specified ID and text ID.
        /// </summary>
        /// <param name="AxisId">The ID of the axis.</param>
        /// <param name="TextID">The text ID of the axis.</param>
        /// <returns>The new axis.</returns>
        public abstract IAParaAxis ParaAxisFactory(int AxisId, string TextID);

        /// <summary>
        /// This method clones the specified multi axis parameter into the specified group.
        /// </summary>
        /// <param name="org">The original parameter.</param>
        /// <param name="group">The target group.</param>
        public abstract void ClonePara(IAMultiAxisPara org, IAParaGroup group);

        /// <summary>
        /// Returns the maximum number of axis.
        /// </summary>
        [XmlIgnore]
        public abstract int GetMaxAxis
        {
            get;
        }

        /// <summary>
        /// This member updates the cache <see cref="ErrorHistoryAxis_Cached"/> asynchronously and only once. Afterwards 
        /// <see cref="errorHistoryAxis_LastUpdate"/> is set.
        /// </summary>
        /// <remarks>
        /// This member is optimal if asynchronous dispatch is required sometimes.
        /// </remarks>
        private AParaMultiAxisDevice.axisUpdater ErrorHistoryAxis_UpdateAnyTime_Handler;

        /// <summary>
        /// This member is true while <see cref="ErrorHistoryAxis_UpdateAnyTime"/> is modifying the cache.
        /// </summary>
        private bool ErrorHistoryAxis_UpdateAnyTime_Pending;

        /// <summary>
        /// This member stores the last complete execution of <see cref="ErrorHistoryAxis_UpdateCache"/>.
        /// </summary>
        private DateTime errorHistoryAxis_LastUpdate = DateTime.Now;

        /// <summary>
        /// The default value is "00:00:05".
        /// </summary>
        private TimeSpan errorHistoryAxis_DueTime = new TimeSpan(0, 0, 5);

        /// <summary>
        /// This member caches the actual axis.
        /// </summary>
        private uint actualAxisId;

        /// <summary>
        /// This member stores how many axis are supported by this device.
        /// </summary>
        private int axisCount = 0;

        #endregion

		#region Konstruktoren und Destruktoren

		/// <summary>
		/// Default constructor
		/// </summary>
		public AParaMultiAxisDevice()
		{
        }

		#region Obsolete constructors

		/// <summary>
		/// Default constructor
		/// </summary>
        /// <inheritdoc/>
		public AParaMultiAxisDevice(uint ID) : base(ID)
        {

		}

		/// <summary>
		/// Constructor for initialisation
		/// </summary>
        /// <inheritdoc/>
        public AParaMultiAxisDevice(uint id, string oemFamily, string deviceName, string aliasName,
            uint deviceType, double swVersion, int axisCount, string serialNumber, string oEMserialNumber,
            string vendorName, string articleName)
            : base(id, new BDeviceIdentification(deviceType, swVersion, aliasName, deviceName, oemFamily, serialNumber, 
                oEMserialNumber, vendorName, articleName, axisCount))
        {

		}

		/// <summary>
		/// Constructor for initialisation with given user level
		/// </summary>
        /// <inheritdoc cref="ADmObject(Int32)"/>
		/// <remarks>
		/// This <see cref="BService.BaseLevel"/> means that this constructor is not suitable 
		/// for language independendent situations. You should consider to use one of the parameterless ctor's.
		/// </remarks>
        /// <inheritdoc />
		public AParaMultiAxisDevice(uint level, uint id, string oemFamily, string deviceName, string aliasName, 
            uint deviceType, double swVersion, int axisCount, string serialNumber, string oEMserialNumber, 
            string vendorName, string articleName)
            : base(id, new BDeviceIdentification(deviceType, swVersion, aliasName, deviceName, oemFamily, serialNumber, 
                oEMserialNumber, vendorName, articleName, axisCount), level)
        {

		}

		#endregion

		/// <summary>
		/// Standard konstruktor
		/// </summary>
        /// <inheritdoc/>
		public AParaMultiAxisDevice(uint id, IDeviceIdentification ident) : base(id, ident)
        {
            axisCount = ident.AxisCount;
		}

		/// <summary>
		/// Standard konstruktor
		/// </summary>
        /// <inheritdoc />
		public AParaMultiAxisDevice(uint id, IDeviceIdentification ident, uint level) : base(id, ident, level)
        {
            axisCount = ident.AxisCount;
		}
		#endregion

		#region Member

		/// <summary>
		/// Ruft den Wert des Parameters ab, welcher die Anzahl der unterstützten Achsen enthält.
		/// </summary>
        /// <remarks>
        /// The return value should be 0 if there is no such parameter.
        /// </remarks>
		public virtual uint GetAxisCountParameter(out uint Index)
        {
            Index = 0;
			return 0;
		}
		#endregion

		#region Static

		/// <summary>
		/// Merges the content of <paramref name="viewFrom"/> into a copy of <paramref name="viewTo"/>.
		/// </summary>
		public static TB_ParameterView MergeViews(TB_ParameterView viewTo, TB_ParameterView viewFrom)
        {
            TB_ParameterView viewResult = (viewTo.Copy() as TB_ParameterView);
            viewResult.TB_Header[0].Base = "";
            
            if (viewTo.TB_Desktop.Rows.Count == 0)
            {
                foreach (TB_ParameterView.TB_DesktopRow d in viewFrom.TB_Desktop.Rows)
                {
                    viewResult.TB_Desktop.AddTB_DesktopRow(d.HorizontalDisplayResolution, d.File, d.Introduction);
                }
            }

            try { if (viewTo.TB_Device[0].HelpFileName == "") viewTo.TB_Device[0].HelpFileName = viewFrom.TB_Device[0].HelpFileName; }
            catch { try { viewTo.TB_Device[0].HelpFileName = viewFrom.TB_Device[0].HelpFileName; } catch { viewTo.TB_Device[0].HelpFileName = ""; } }

            try { if (viewTo.TB_Device[0].HelpFileFormat.Equals(nameof(HelpFormat.none))) viewTo.TB_Device[0].HelpFileFormat = viewFrom.TB_Device[0].HelpFileFormat; }
            catch { try { viewTo.TB_Device[0].HelpFileFormat = viewFrom.TB_Device[0].HelpFileFormat; } catch { viewTo.TB_Device[0].HelpFileFormat = nameof(HelpFormat.none); } }

            if (viewTo.TB_SaveGroup.Rows.Count == 0)
            {
                foreach (TB_ParameterView.TB_SaveGroupRow s in viewFrom.TB_Device[0].GetTB_SaveGroupRows())
                {
                    viewResult.TB_SaveGroup.AddTB_SaveGroupRow(viewResult.TB_Device[0], s.Name, s.Introduction);
                }
            }

            foreach (TB_ParameterView.TB_ToolButtonRow tr in viewFrom.TB_Device[0].GetTB_ToolButtonRows())
            {
                bool found = false;
                foreach (TB_ParameterView.TB_ToolButtonRow brr in viewResult.TB_Device[0].GetTB_ToolButtonRows())
                {
                    if (brr.Guid == tr.Guid || brr.GroupGuid == tr.GroupGuid)
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    int p = -1;
                    try { p = Convert.ToInt32(tr.Position); }
                    catch { }
                    viewResult.TB_ToolButton.AddTB_ToolButtonRow(viewResult.TB_Device[0], tr.Icon, tr.GroupGuid, tr.Text, tr.ToolTip, tr.TextVisible, tr.Guid, p, false);
                }
            }

            foreach (TB_ParameterView.TB_GroupRow db in viewTo.TB_Device[0].GetTB_GroupRows())
            {
                TB_ParameterView.TB_GroupRow ds = null;
                foreach (TB_ParameterView.TB_GroupRow ts in viewFrom.TB_Device[0].GetTB_GroupRows())
                {
                    if (new Guid(ts.Guid) == new Guid(db.Guid)) { ds = ts; break; }
                }
                if (ds != null)
                {
                    TB_ParameterView.TB_GroupRow gbt = null;

                    #region Add hold off parameter to new view
                    foreach (TB_ParameterView.TB_ParameterRow tp2 in ds.GetTB_ParameterRows())
                    {
                        TB_ParameterView.TB_ParameterRow tp = null;
                        foreach (TB_ParameterView.TB_ParameterRow p in db.GetTB_ParameterRows())
                        {
                            if (tp2.Id == p.Id) { tp = p; break; }
                        }
                        if (tp == null)
                        {
                            if (gbt == null)
                            {
                                foreach (TB_ParameterView.TB_GroupRow tr in viewResult.TB_Device[0].GetTB_GroupRows())
                                {
                                    if (new Guid(tr.Guid) == new Guid(ds.Guid)) { gbt = tr; break; }
                                }
                            }
                            var addParaGrp = viewResult.TB_Parameter.AddTB_ParameterRow(gbt, tp2.Id, tp2.Name,
                                tp2.Introduction, tp2.ReadLevel, tp2.WriteLevel, tp2.IsReadLevel, tp2.IsWriteLevel, tp2.Position,
                                tp2.IsName, tp2.IsIntroduction, false);
                            CopyParameterData(tp2, addParaGrp, viewResult);
                        }
                    }
                    #endregion Add hold off parameter to new view

                    #region Add hold off signals to new view
                    foreach (TB_ParameterView.TB_SignalRow ss in ds.GetTB_SignalRows())
                    {
                        TB_ParameterView.TB_SignalRow gsi = null;
                        foreach (TB_ParameterView.TB_SignalRow gs in db.GetTB_SignalRows())
                        {
                            if (ss.Id == gs.Id) { gsi = gs; break; }
                        }
                        if (gsi == null)
                        {
                            if (gbt == null)
                            {
                                foreach (TB_ParameterView.TB_GroupRow gr in viewResult.TB_Device[0].GetTB_GroupRows())
                                {
                                    if (new Guid(gr.Guid) == new Guid(ds.Guid)) { gbt = gr; break; }
                                }
                            }
                            viewResult.TB_Signal.AddTB_SignalRow(gbt, ss.Id, ss.SubId, ss.Name,
                                ss.Introduction, ss.IsName, ss.IsIntroduction, ss.SignalType, ss.Position, ss.Level, ss.IsLevel, false);
                        }
                    }
                    #endregion Add hold off signals to new view
                }
            }

            foreach (TB_ParameterView.TB_GroupRow sr in viewFrom.TB_Device[0].GetTB_GroupRows())
            {
                TB_ParameterView.TB_GroupRow biggerGroup;
                TB_ParameterView.TB_GroupRow conflictGroup = null;
                biggerGroup = null;

                #region Search group with this guid
                foreach (TB_ParameterView.TB_GroupRow bg in viewTo.TB_Device[0].GetTB_GroupRows())
                {
                    if (new Guid(sr.Guid) == new Guid(bg.Guid))
                    {
                        biggerGroup = bg;
                        break;
                    }

                    // Group ID conflict - This should not exist anymore
                    if (sr.Name == bg.Name && sr.ParentGroup == bg.ParentGroup)
                    {
                        BService.Instance.MessageCollection.AddWarning("Groups with same level and name but different GUID found in base view",
                            string.Format("{0}->{1}", sr.ParentGroup, sr.Name), "View merger");
                        conflictGroup = bg;
                        break;
                    }
                }
                #endregion Search group with this guid

                #region If none found, add group and its parameters to merged view
                if (biggerGroup == null && conflictGroup == null)
                {
                    Guid parentGuid = Guid.Empty;
                    try { parentGuid = new Guid(sr.ParentGroupGuid); }
                    catch { }
                    string helpId = "";
                    try { helpId = sr.HelpId; }
                    catch { }

                    var addGroup = viewResult.TB_Group.AddTB_GroupRow(viewResult.TB_Device[0], sr.Name, sr.Introduction,
                        sr.ParentGroup, sr.IconFileName, sr.DialogGuid, helpId, sr.Position, sr.Guid, sr.IconOpened,
                        parentGuid.ToString(), false, false);

                    foreach (TB_ParameterView.TB_ParameterRow tp2 in sr.GetTB_ParameterRows())
                    {
                        var addParaSub = viewResult.TB_Parameter.AddTB_ParameterRow(addGroup, tp2.Id, tp2.Name, tp2.Introduction,
                            tp2.ReadLevel, tp2.WriteLevel, tp2.IsReadLevel, tp2.IsWriteLevel, tp2.Position, tp2.IsName,
                            tp2.IsIntroduction, false);
                        CopyParameterData(tp2, addParaSub, viewResult);
                    }
                    foreach (TB_ParameterView.TB_SignalRow ss in sr.GetTB_SignalRows())
                    {
                        viewResult.TB_Signal.AddTB_SignalRow(addGroup, ss.Id, ss.SubId, ss.Name,
                            ss.Introduction, ss.IsName, ss.IsIntroduction, ss.SignalType, ss.Position, ss.Level, ss.IsLevel, false);
                    }
                }
                #endregion If none found, add group and its parameters to merged view
            }

            #region Hide folders
            Dictionary<Guid, TB_ParameterView.TB_GroupRow> dic = new Dictionary<Guid, TB_ParameterView.TB_GroupRow>();
            foreach (TB_ParameterView.TB_GroupRow br in viewResult.TB_Device[0].GetTB_GroupRows())
            {
                try { if (br.Hide) dic.Add(new Guid(br.Guid), br); }
                catch { }
            }
            foreach (TB_ParameterView.TB_GroupRow br in viewResult.TB_Device[0].GetTB_GroupRows())
            {
                try { if (br.Hide) continue; }
                catch { }
                foreach (Guid gg in dic.Keys)
                {
                    if (AParaDevice.IsRelated(br, gg))
                    {
                        try
                        {
                            br.Hide = true;
                            dic.Add(new Guid(br.Guid), br);
                            break;
                        }
                        catch { break; }
                    }
                }
            }
            #endregion

            #region Substitution enties
            foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow se in viewTo.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
            {
                TB_ParameterView.TB_ValueSubstitutionTextEntryRow sr = null;
                TB_ParameterView.TB_ValueSubstitutionTextEntryRow sr2 = null;
                foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow s in viewFrom.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
                {
                    if (s.Key == se.Key) { sr2 = s; break; }
                }
                if (sr2 != null)
                {
                    foreach (TB_ParameterView.TB_ValueSubstitutionTextRow vs in sr2.GetTB_ValueSubstitutionTextRows())
                    {
                        TB_ParameterView.TB_ValueSubstitutionTextRow vs2 = null;
                        foreach (TB_ParameterView.TB_ValueSubstitutionTextRow v in se.GetTB_ValueSubstitutionTextRows())
                        {
                            if (v.Value == vs.Value) { vs2 = v; break; }
                        }
                        if (vs2 == null)
                        {
                            if (sr == null)
                            {
                                foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow s in viewResult.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
                                {
                                    if (s.Key == se.Key) { sr = s; }
                                }
                            }
                            viewResult.TB_ValueSubstitutionText.AddTB_ValueSubstitutionTextRow(sr, vs.ShortText, vs.Value, vs.Introduction, vs.GroupGuid);
                        }
                    }
                }
            }
            foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow se in viewFrom.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
            {
                TB_ParameterView.TB_ValueSubstitutionTextEntryRow sr = null;
                foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow s in viewTo.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
                {
                    if (s.Key == se.Key) { sr = s; break; }
                }
                if (sr == null)
                {
                    var newSub = viewResult.TB_ValueSubstitutionTextEntry.AddTB_ValueSubstitutionTextEntryRow(viewResult.TB_Device[0], se.Key);
                    foreach (TB_ParameterView.TB_ValueSubstitutionTextRow vs in se.GetTB_ValueSubstitutionTextRows())
                    {
                        string gGuid = "";
                        try { gGuid = vs.GroupGuid; }
                        catch { }
                        viewResult.TB_ValueSubstitutionText.AddTB_ValueSubstitutionTextRow(newSub, vs.ShortText, vs.Value, vs.Introduction, gGuid);
                    }
                }
            }

            SortedList<string, SortedList<long, TB_ParameterView.TB_ValueSubstitutionTextRow>> subs = new SortedList<string,SortedList<long,TB_ParameterView.TB_ValueSubstitutionTextRow>>(200);
            foreach (TB_ParameterView.TB_ValueSubstitutionTextEntryRow se in viewFrom.TB_Device[0].GetTB_ValueSubstitutionTextEntryRows())
            {
                SortedList<long, TB_ParameterView.TB_ValueSubstitutionTextRow> ss = new SortedList<long, TB_ParameterView.TB_ValueSubstitutionTextRow>();
                foreach (TB_ParameterView.TB_ValueSubstitutionTextRow vs in se.GetTB_ValueSubstitutionTextRows())
                {
                    try { ss.Add(vs.Value, vs); }
                    catch (Exception ex)
                    {
                        BService.Instance.MessageCollection.AddWarning(ex.Message, string.Format(@"Text entry ""{0}"" in value substitution list ""{1}""",
                            vs.ShortText, se.Key), ex.StackTrace);
                    }
                }
                subs.Add(se.Key, ss);
            }
            foreach (TB_ParameterView.TB_ParameterRow pt in viewResult.TB_Parameter.Rows)
            {
                try
                {
                    foreach (TB_ParameterView.TB_SubParameterRow st in pt.GetTB_SubParameterRows())
                    {
                        try
                        {
                            if (st.ValueSubstitutionKey == "") continue;
                            SortedList<long, TB_ParameterView.TB_ValueSubstitutionTextRow> ss = subs[st.ValueSubstitutionKey];
                            st.Min = Convert.ToDouble(ss.Keys[0], System.Globalization.CultureInfo.InvariantCulture);
                            st.Max = Convert.ToDouble(ss.Keys[ss.Keys.Count - 1], System.Globalization.CultureInfo.InvariantCulture);
                        }
                        catch { }
                    }
                }
                catch { }
            }

            foreach (TB_ParameterView.TB_BitTextEntryRow be in viewTo.TB_Device[0].GetTB_BitTextEntryRows())
            {
                TB_ParameterView.TB_BitTextEntryRow rowToAdd = null;
                TB_ParameterView.TB_BitTextEntryRow fromMatch = null;
                foreach (TB_ParameterView.TB_BitTextEntryRow b in viewFrom.TB_Device[0].GetTB_BitTextEntryRows())
                {
                    if (b.Key == be.Key) { fromMatch = b; break; }
                }
                if (fromMatch != null)
                {
                    foreach (TB_ParameterView.TB_BitTextRow bt in fromMatch.GetTB_BitTextRows())
                    {
                        TB_ParameterView.TB_BitTextRow matchedRow = null;
                        foreach (TB_ParameterView.TB_BitTextRow b in be.GetTB_BitTextRows())
                        {
                            if (b.BitPosition == bt.BitPosition) { matchedRow = b; break; }
                        }
                        if (matchedRow == null)
                        {
                            if (rowToAdd == null)
                            {
                                foreach (TB_ParameterView.TB_BitTextEntryRow b in viewResult.TB_Device[0].GetTB_BitTextEntryRows())
                                {
                                    if (b.Key == be.Key) { rowToAdd = b; }
                                }
                            }
                            viewResult.TB_BitText.AddTB_BitTextRow(rowToAdd, bt.BitPosition, bt.ShortText, bt.Introduction);
                        }
                    }
                }
            }
            foreach (TB_ParameterView.TB_BitTextEntryRow be in viewFrom.TB_Device[0].GetTB_BitTextEntryRows())
            {
                TB_ParameterView.TB_BitTextEntryRow matchedRow = null;
                foreach (TB_ParameterView.TB_BitTextEntryRow b in viewTo.TB_Device[0].GetTB_BitTextEntryRows())
                {
                    if (b.Key == be.Key) { matchedRow = b; break; }
                }
                if (matchedRow == null)
                {
                    var newBit = viewResult.TB_BitTextEntry.AddTB_BitTextEntryRow(viewResult.TB_Device[0], be.Key);
                    foreach (TB_ParameterView.TB_BitTextRow bt in be.GetTB_BitTextRows())
                    {
                        viewResult.TB_BitText.AddTB_BitTextRow(newBit, bt.BitPosition, bt.ShortText, bt.Introduction);
                    }
                }
            }
            #endregion

            return viewResult;
        }

        private static void CopyParameterData(TB_ParameterView.TB_ParameterRow fromRow, TB_ParameterView.TB_ParameterRow toRow,
            TB_ParameterView toView)
        {
            foreach (TB_ParameterView.TB_SaveGroupFlagRow t in fromRow.GetTB_SaveGroupFlagRows())
            {
                toView.TB_SaveGroupFlag.AddTB_SaveGroupFlagRow(toRow, t.IsMember);
            }
            foreach (TB_ParameterView.TB_SubParameterRow st in fromRow.GetTB_SubParameterRows())
            {
                toView.TB_SubParameter.AddTB_SubParameterRow(toRow, st.Name, st.Introduction, st.ShowType, st.Min, st.Max, 
                    st.Default, st.MaxStringLen, st.IsMin, st.IsMax, st.IsMaxStringLen, st.IsDefault, st.ValueSubstitutionKey, 
                    st.DefaultString, st.IsNumerical, st.Unit, st.IsUnit, st.IsName, st.IsIntroduction, st.BitTextKey);
            }
        }
        #endregion Static

        #region Shared code as an alternative for multi inheritance

        /// <summary>
        /// Use this property to change the implicitly usage of the <see cref="ErrorHistoryAxis_UpdateCache"/> method.
        /// </summary>
        public TimeSpan ErrorHistoryAxis_UpdateDueTime 
        {
            get { return errorHistoryAxis_DueTime; }
            set { errorHistoryAxis_DueTime = value; } 
        }


        /// <summary>
        /// This method enables you to use the caching mechanism of <see cref="ErrorHistoryAxis_Cached"/> any 
        /// time in your parameter views.
        /// </summary>
        /// <remarks>
        /// If the cache was updated within <see cref="ErrorHistoryAxis_UpdateDueTime"/> or an update is still pending,
        /// the method returns without starting a new update.
        /// </remarks>
        public virtual void ErrorHistoryAxis_UpdateAnyTime()
        {
            if (BService.Instance.HaltCommunication || BService.Instance.HaltTimers) return;

            if ((DateTime.Now - errorHistoryAxis_LastUpdate) < errorHistoryAxis_DueTime) return;

            if (ErrorHistoryAxis_UpdateAnyTime_Handler == null)
                ErrorHistoryAxis_UpdateAnyTime_Handler = new axisUpdater(ErrorHistoryAxis_UpdateCache);
            if (ErrorHistoryAxis_UpdateAnyTime_Pending) return;

            ErrorHistoryAxis_UpdateAnyTime_Pending = true;
            ErrorHistoryAxis_UpdateAnyTime_Handler.BeginInvoke(ErrorHistoryAxis_UpdateAnyTime_Ready, null);
        }

        private void ErrorHistoryAxis_UpdateAnyTime_Ready(IAsyncResult ar)
        {
            try
            {
                ErrorHistoryAxis_UpdateAnyTime_Handler.EndInvoke(ar);
                errorHistoryAxis_LastUpdate = DateTime.Now;
            }
            catch (Exception ex)
            {
                ShowEndInvokeException(ex);
            }
            finally
            {
                ErrorHistoryAxis_UpdateAnyTime_Pending = false;
            }
        }

        #endregion

        #region Overrides

#if !S7MODULE
        /// <summary>
        /// In generally <see cref="AParaGroup.ReloadView()"/> is overwritten in P-Devices. S7-P-Devices does not support 
        /// backgroud loading due to missing thread safety on VB6-DLL's.
        /// </summary>
        public override bool IsBackgroundLoader => true;
#endif

        /// <summary>
        /// Use this property to get all axis used.
        /// </summary>
        /// <remarks>
        /// All axis of the first parameter set are returned. The array is empty if no parameter sets are present.
        /// </remarks>
        [XmlIgnore]
        public virtual IAParaAxis[] NativeAxis
        {
            get
            {
                if (SetCount == 0) return new IAParaAxis[0];
                return getAxisOfSet(0).ToArray();
            }
        }

        /// <summary>
        /// This method returns the <see cref="IAParaAxis"/> of specified parameter set by ID.
        /// </summary>
        /// <param name="setID">The ID of required parameter set.</param>
        /// <returns>A list of the axis in the parameter set.</returns>
        protected virtual List<IAParaAxis> getAxisOfSet(uint setID)
        {
            return getAxisOfSet(this[setID]);
        }

        /// <summary>
        /// This method returns the <see cref="IAParaAxis"/> of specified parameter set by instance.
        /// </summary>
        /// <param name="set">The parameter set.</param>
        /// <returns>A list of the axis in the parameter set.</returns>
        protected virtual List<IAParaAxis> getAxisOfSet(IParaSet set)
        {
            return new List<IAParaAxis>(set.SearchBranch<IAParaAxis>());
        }

        /// <summary>
        /// Use this method to get all axis in a parameter set.
        /// </summary>
        /// <param name="set">The axis will be selected from this parameter set. Usually 
        /// you should use the ActualSet here.</param>
        /// <returns>An array of axis covering all axis in the specified parameter set.</returns>
        public virtual Vendor.DriveServiceTool.Interfaces.IParaAxis[] GetAxisOfSet(IParaSet set)
        {            
            return getAxisOfSet(set).ToArray();
        }

        /// <summary>
        /// Use this method to get all axis in a parameter set.
        /// </summary>
        /// <param name="setID">The axis will be selected from this parameter set.</param>
        /// <returns>An array of axis covering all axis in the specified parameter set.</returns>
        public virtual Vendor.DriveServiceTool.Interfaces.IParaAxis[] GetAxisOfSet(uint setID)
        {
            return GetAxisOfSet(this[setID]);
        }

        /// <summary>
        /// Returns the axis of all sets having the specified ID.
        /// </summary>
        /// <param name="axisID">The ID of required axis.</param>
        /// <returns>The axis or an empty array if there is no axis with this ID.
        /// This array can have more than one element.</returns>
        public virtual Vendor.DriveServiceTool.Interfaces.IParaAxis[] GetAnyAxisWithID(uint axisID)
        {
            List<IParaAxis> ax = new List<IParaAxis>();
            foreach (IParaSet set in ParaSets)
            {
                foreach (IParaAxis a in GetAxisOfSet(set))
                {
                    if (a.Id == axisID) ax.Add(a);
                }
            }

            return ax.ToArray();
        }

        /// <summary>
        /// Use this property to get all axis in the actual parameterset.
        /// </summary>
        /// <remarks>
        /// This property do not refresh automatically if bus scanning is running.
        /// </remarks>
        [XmlIgnore]
        public virtual Vendor.DriveServiceTool.Interfaces.IParaAxis[] Axis
        {
            get
            {
                return NativeAxis;
            }
        }

        /// <inheritdoc />
        public virtual string FinalDeviceAndAxisName(IDmObject obj)
        {
            IDmObject axis = null;
            if (obj is IParaAxis) axis = obj;
            else axis = obj.SearchBackward(typeof(IParaAxis));
            IDmObject device = null;
            if (obj is IParaDevice) device = obj;
            else device = obj.SearchBackward(typeof(IParaDevice));

            if (device == null) return "";
            if (axis == null) return device.ToString();
            return string.Format("{0} ({1})", device, axis);
        }

        /// <summary>
        /// This property caches the actual axis of all paras for fast access and clone behaviour.
        /// </summary>
        [System.ComponentModel.DefaultValue(0)]
        public virtual uint ActualAxisId
        {
            get { return actualAxisId; }
            set { actualAxisId = value; }
        }

        /// <inheritdoc />
        public override IDeviceIdentification DeviceIdentification
        {
            get
            {
                BDeviceIdentification ident = base.DeviceIdentification as BDeviceIdentification;
                if (Axis != null && Axis.Length != 0) ident.AxisCount = Axis.Length;
                else if (axisCount != 0) ident.AxisCount = axisCount;
                return ident;
            }
        }

        /// <inheritdoc />
        [XmlIgnore]
        public override Vendor.DriveServiceTool.Interfaces.IVirtualParaAxis[] VirtualAxis
        {
            get
            {
                return Axis;
            }
        }

        /// <summary>
        /// This property is overwritten. It returns an array containing all native available axis
        /// and does not rely on information from <see cref="AParaDevice.GetVirtualChildren()" />.
        /// </summary>
        [XmlIgnore]
        public override Vendor.DriveServiceTool.Interfaces.IVirtualDevice[] VirtualDevices
        {
            get
            {
                if (Axis.Length != 0)
                {
                    return Axis;
                }
                else return base.VirtualDevices;
            }
        }

        /// <summary>
        /// This method returns the power stage parameter and its index within its group.
        /// </summary>
        /// <param name="Index">The index of returned parameter.</param>
        public virtual uint GetPowerStageParameter(out uint Index)
        {
            Index = 0;
            return 0;
        }

        /// <summary>
        /// This method returns the main voltage parameter and its index within its group.
        /// </summary>
        /// <param name="Index">The index of returned parameter.</param>
        public virtual uint GetMainVoltageParameter(out uint Index)
        {
            Index = 0;
            return 0;
        }

        /// <summary>
        /// Removes this object from its parent and sets parent to null.
        /// </summary>
        public override void Remove()
        {
            #if (!SD6_I)      //still no cluster support in SD6-I

            if (BService.Instance.Option_IsAxisClusterSupport && this is IDeviceClusterMember)
            {
                IDeviceClusterManager manager = this.SearchBackward<IDeviceClusterManager>();
                if (manager != null && manager.HeadEndDevice == this) manager.HeadEndDevice = null;
            }
            #endif
            base.Remove();
        }

        /// <summary>
        /// @see AParaGroup.Online.
        /// </summary>
        [XmlIgnore]
        public override bool Online
        {
            get
            {
                return base.Online;
            }
            set
            {
                if (!BService.Instance.Option_IsAxisClusterSupport)
                {
                    base.Online = value;
                    return;
                }
                bool state = Online;
                base.Online = value;
                if (this is IDeviceClusterMember)
                {
                    if (value && !state) (this as IDeviceClusterMember).UpdateClusterInformation();
                }
            }
        }
        #endregion Overrides
    }
}
