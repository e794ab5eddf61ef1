/*
 * Builds a device parameter tree for a SmartEnergy device over the base channel, either from a
 * cached XML parameter list or by scanning the device one parameter and subindex at a time.
 * CreateParaDevice is the entry point. It may start the hex loader, then gets the native device
 * from CreateNativeSEParaDevice and adds the scope set and the global and local view sets. After
 * that it sets access levels and online state, reorders the children and finishes the device.
 * CreateNativeSEParaDevice writes the XML cache after a scan, and a pending-file claim keeps
 * instances from writing the same file at once. The signature stored by CreateParaDevice is later
 * read by IsInLoaderModer, which DeviceIdentification_Online also uses to decide between fixed and
 * live identification data.
 */
using System;
using System.Xml.XPath;
using System.Net.Sockets;
using System.IO;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsabex;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.IFrame;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
  [Serializable]
  public class Communication : SB_UdpChannel, ISECommunication
  {
    /// <summary>
    /// Written on every CreateParaDevice call, including with null; while it holds a signature,
    /// IsInLoaderModer answers false without asking the device.
    /// </summary>
    private ICachedDeviceTypeSignature _cachedDeviceTypeSignature;


    protected const int BufSize = 65025;
    /// <summary>
    /// Holds the global view name found by CreateParaDevice, which may be null when the device
    /// reports none.
    /// </summary>
    private  string     _currentView;      //! pointer to global DS Name

    private int _serviceBufferGrossSize = 896;

    #region Constructors/Destructors

    /// <summary>Default constructer, do not use</summary>
    public Communication() { }  // SE-Alternative

    /// <summary>
    /// Overridable hook with an empty default.
    /// </summary>
    public virtual void BeforeUpdate() { }

    /// <summary>
    /// Overridable hook whose default reports success by returning true.
    /// </summary>
    public virtual bool AfterUpdate() { return true; }

    /// <summary>   initialize SmartEnergy communication</summary>
    /// <param name="NodeAddress">IP address </param>
    /// <param name="port">port number</param>
    public Communication(string NodeAddress, int port, bool online) : base(NodeAddress, port, online) { }

    /// <summary>
    /// Shorthand that opens the channel in online mode.
    /// </summary>
    public Communication(string NodeAddress, int port)
      : this(NodeAddress, port, true)
    {
    }

    public Communication(string NodeAddress, int port, NetworkStream netStream, TcpClient client, bool online)
      : base(NodeAddress, port, online) { }
    public Communication(string NodeAddress, int port, Socket sock, bool online) : base(NodeAddress, port, online) { } // SE-Alternative

    #endregion Constructors/Destructors

    #region Parameterarecreation

    static public ICultureDictionary Dic
    {
      // Fetched from the helper on every access; nothing is cached in this class.
      get { return SmartEnergyHelper.GetCultureDictionary(); }
    }

    public override int ServiceBufferGrossSize
    {
      get { return _serviceBufferGrossSize; }
      // Zero or negative values are ignored and the previous size is kept, so setting 0 leaves the
      // default of 896 in place.
      set { if(value > 0) { _serviceBufferGrossSize = value; } }
    }

    /// <summary>
    /// With sig null the device is treated as live and is read from the wire; silent suppresses the
    /// wait dialogs and the start and end events. Returns null when the native device cannot be
    /// built.
    /// </summary>
    public override IParaDevice CreateParaDevice(bool silent, bool extendedCompabilityMode, ICachedDeviceTypeSignature sig)
    {
      bool sigAvailable = (sig != null);
      // Stored before the loader check below so that IsInLoaderModer skips its device query
      // whenever a signature was passed.
      _cachedDeviceTypeSignature = sig;

      IsDeviceFrame = false;
      IWaitMessage WHandWait = null;
      // Paired with OnEndCreate in the outer finally, so the end event also fires on an early null
      // return or an exception.
      if(!silent) this.OnStartCreate(this);
      try
      {
        if(sig == null)
        {
          // Loader mode is only probed for a live device. Any failure while choosing or loading
          // the hex file is swallowed and device creation carries on.
          if(IsInLoaderModer())
          {
            try
            {
              HexLoader loader = new HexLoader(new SmartEnergy(this));
              string fileName   = string.Empty;
              loader.SelectHexFile((BService.Instance as IRegisterService).MainForm, out fileName);
              loader.StartLoaderSequence(fileName);
            }
            catch(Exception) { }
          }
        }
        // All the cache and scan work happens here; a null result ends creation, and the outer
        // finally still raises the end event.
        xViewDevice pDev = CreateNativeSEParaDevice(silent, sig) as xViewDevice;
        if(pDev == null) return null;

        if(!silent)
        {
          WHandWait = ((IBaseService)BService.Instance).WaitMessage;
          WHandWait.ShowMessage(SmartEnergyKernel.Properties.Resources.SearchingViews);
        }
        // A live device (no signature) is marked online before children are added; SetOnline
        // further down spreads the state to them.
        if(!sigAvailable) { pDev.Online = true; }

        SElineDigitalScope pScopeParaSet = null;
        try
        {
          // The scope set is optional: a failure is only logged as a warning and creation
          // continues.
          pDev.Add(pScopeParaSet = new SElineDigitalScope());
          pScopeParaSet.AccessLevel = 0;
          pScopeParaSet.SetDevice(pDev);
        }
        catch(Exception e) { ((IBaseService)BService.Instance).MessageCollection.AddWarning(e); }

        // read the names of current default view sets
        string LocalDsName = null, GlobalDsName = null;
        // The finally closes the wait dialog even when view detection throws; the exception then
        // leaves the method through the outer finally.
        try
        {
          LocalDsName = pDev.DetermineLocalParaView();
          GlobalDsName = pDev.DetermineGlobalParaView();
          // The global view name is kept for ISECommunication users, null included.
          this.CurrentView = GlobalDsName;
        } finally
        {
          if(WHandWait != null) { WHandWait.Close(); WHandWait = null; }
        }

        // create view set from global view
        IParaSet pSetGlobalPara = null;
        // Each view set is only instantiated when the device named one, and its wait dialog
        // carries that name and is closed in a finally.
        if(GlobalDsName != null)
        {
          if(!silent)
          {
            WHandWait = ((IBaseService)BService.Instance).WaitMessage;
            WHandWait.ShowMessage(SmartEnergyKernel.Properties.Resources.InstantiateGlobalView + " \"" + GlobalDsName + "\"");
          }
          try
          {
            pSetGlobalPara = InstantiateView(GlobalDsName, pDev, extendedCompabilityMode);
          } finally
          {
            if(WHandWait != null) { WHandWait.Close(); WHandWait = null; }
          }
        }

        // create view set from local view
        IParaSet pSetLocalPara = null;
        if(LocalDsName != null)
        {
          if(!silent)
          {
            WHandWait = ((IBaseService)BService.Instance).WaitMessage;
            WHandWait.ShowMessage(SmartEnergyKernel.Properties.Resources.InstantiateLocalView + " \"" + LocalDsName + "\"");
          }
          try
          {
            pSetLocalPara = InstantiateView(LocalDsName, pDev, extendedCompabilityMode);
          } finally
          {
            if(WHandWait != null) { WHandWait.Close(); WHandWait = null; }
          }
        }

        // write access levels to view sets
        if(pSetLocalPara != null)
        {
          (pSetLocalPara as AParaSet).AccessLevel = 0;
          // With a local view, the local set gets level 0, the global set 2 and the device's first
          // child 3. With only a global view, the global set gets 0 and the first child 3. With
          // neither view, the first child gets 0.
          if(pSetGlobalPara != null) { (pSetGlobalPara as AParaSet).AccessLevel = 2; }
          (pDev[0] as ADmObject).AccessLevel = 3;
        }
        else if(pSetGlobalPara != null && pSetLocalPara == null)
        {
          (pSetGlobalPara as AParaSet).AccessLevel = 0;
          (pDev[0] as ADmObject).AccessLevel = 3;
        }
        else
        {
          (pDev[0] as ADmObject).AccessLevel = 0;
        }

        // the device went online before the scope and the view sets were added (an added child keeps its own state), so every object of it takes the state now
        SetOnline(pDev, !sigAvailable);

        // move system nodes to the end of device branch
        int indexSubBranch = pDev.ChildCount - 1;
        // Positions count down from the last child index: with 6 children and two system nodes,
        // those go to 5 and 4, and the scope then goes to 3. Their relative order follows the
        // order SearchBranch returns them in.
        foreach(IFS_System SysNode in pDev.SearchBranch<IFS_System>())
        {
          pDev.ChangeChildToFixedPosition(indexSubBranch--,SysNode);
        }

        //move scope to the end
        if(pScopeParaSet != null) pDev.ChangeChildToFixedPosition(indexSubBranch--,pScopeParaSet);

        // translate texts from project file
        if(!silent && ((IBaseService)BService.Instance).UiCulture != System.Globalization.CultureInfo.InvariantCulture)
        {
          // The translation dialog only appears when not silent and the UI culture is not
          // invariant; CreateParaDeviceFinished runs in every case.
          WHandWait = ((IBaseService)BService.Instance).WaitMessage;
          WHandWait.ShowMessage(String.Format(SmartEnergyKernel.Properties.Resources.WaitTranslatingDeviceText, CultureManager.GetBestMatching(((IBaseService)BService.Instance).UiCulture).DisplayName));
        }
        try
        {
          // Runs on every path that gets this far, with the dialog closed in the finally even if
          // finishing throws.
          CreateParaDeviceFinished(pDev);
        } finally
        {
          if(WHandWait != null) { WHandWait.Close(); WHandWait = null; }
        }
        return pDev;
      } finally
      {
        // Pairs with OnStartCreate; both are skipped when silent.
        if(!silent)
        {
          this.OnEndCreate(this);
        }
      }
    }

    /// <summary>
    /// Returns a device built from the cache file when one can be read, otherwise one built by
    /// scanning the device, which also writes the cache. After entering the outer try, any
    /// exception is shown via ShowException and turned into a null result; the offline check above
    /// the try throws straight to the caller instead.
    /// </summary>
    protected AParaDevice CreateNativeSEParaDevice(bool silent, ICachedDeviceTypeSignature sig)
    {
      IsDeviceFrame = false;   // here DeviceFrame
      // Reset per call; the flag is tested before the cache is read and at the start of every
      // parameter in the scan loop.
      scanAborted   = false;

      //! handle offline case: No cache data exist, communication not enabled, but signature specified
      if(!Online && sig == null) { throw new belsaBexException(ExceptionClassification.ErrorCommunication, Errors.IsOffline, this); }

      byte[]         pData         = null;
      IWaitMessage   WHandWait     = null;
      IxViewDevice   pDev          = null;
      IAParaSet      pSetNativeDev = null;

      try
      {
        // A signature supplies the type id directly. Otherwise the id is read from the device and
        // its first four reply bytes are taken as a little-endian UInt32.
        uint DeviceTypeId = 0;
        if(sig != null)
        {
          DeviceTypeId = sig.DeviceTypeID;
        }
        else
        {
          // get device type ID
          base.ReadParaStream(-1, (uint)BasicDeviceIdentParameter.PN_DV_DeviceId,
                              0, 1, ref pData);

          DeviceTypeId = new BinaryReader(new MemoryStream(pData)).ReadUInt32();
        }

        // For a live device a provisional device and native set are created and attached to this
        // channel, and sig is then replaced from CachedDeviceTypeSignature so the cache path can
        // be built below.
        if(sig == null)
        {
          // create device
          pDev = ((IBaseService)BService.Instance).DeviceManager.CreateDeviceInstance(DeviceTypeId, this) as IxViewDevice;
          this.Add(pDev);

          // create and add native parameters
          pSetNativeDev = pDev.ParaSetFactory(0, SmartEnergyKernel.Properties.Resources.NameNativeParaList);
          pSetNativeDev.Introduction = SmartEnergyKernel.Properties.Resources.IntroNativeParaList;
          pDev.Add(pSetNativeDev);

          //! reread sig to work always with signature
          sig = CachedDeviceTypeSignature; // update sig object, device is online by definition
        }

        //! determine filename for cache data
        FileInfo paraListFileInfo = ACom.BuildCacheFilePath(sig);
        // Filled either by reading the cache file or by the scan below, and then written back as
        // XML.
        belsaBexDeviceParaCache ParaDs = new belsaBexDeviceParaCache();

        //! is parameter list cache file existent
        if(paraListFileInfo.Exists && pDev != null)  // do not forget that in case of sig == null pDev was recreated --> then forget it
        {
          //! yes: then use this
          pDev.Remove();
          // With a cache file present the provisional device is dropped, because the offline path
          // builds its own device from the file.
          pDev = null;
        }

        // The abort is raised as an exception, so the outer catch shows it and returns null.
        if(scanAborted == true)
        {
          throw new Exception("Scan aborted");
        }

        //! read cache data
        do
        {
          // Loop protocol: wait until the file is free, then try to read it and build the device
          // offline. A missing or unreadable file throws, and the exception is swallowed.
          // AddPendingCacheFile then either claims the file, which ends the loop and starts the
          // scan, or returns false because another instance holds the claim, in which case the
          // read is tried again.
          WaitForFreeCacheFile(paraListFileInfo.FullName);
          try
          {
            ParaDs.ReadXml(paraListFileInfo.FullName);
            // A null offline device is passed through as null without scanning.
            AParaDevice pCachedDev = CreateParaDevice_Offline(ParaDs, DeviceTypeId, silent, sig);
            if(pCachedDev == null) { return null; }

            pCachedDev.CheckDeviceName();
            return pCachedDev;
          }
          catch(Exception) { }
        } while(!AddPendingCacheFile(paraListFileInfo.FullName));   // another instance is already createing the cache file

        // The claim taken by AddPendingCacheFile is released in this try's finally, whether the
        // scan succeeds or throws.
        try
        {
          // create device
          if(pDev == null)
          {
            // Only reached without a provisional device, either because a cache file existed but
            // was unreadable or because a signature was given; Online follows sig being null at
            // this point.
            pDev = ((IBaseService)BService.Instance).DeviceManager.CreateDeviceInstance(DeviceTypeId) as IxViewDevice;
            pDev.Online = (sig == null);
            this.Add(pDev);

            // create and add native parameters
            pSetNativeDev = pDev.ParaSetFactory(0, SmartEnergyKernel.Properties.Resources.NameNativeParaList);
            pSetNativeDev.Introduction = SmartEnergyKernel.Properties.Resources.IntroNativeParaList;
            pDev.Add(pSetNativeDev);
          }

          if(!silent)
          {
            WHandWait = ((IBaseService)BService.Instance).WaitMessage;
            WHandWait.ShowMessage(SmartEnergyKernel.Properties.Resources.ScanningList + " " + pDev.DeviceIdentification.DeviceName);
            // Progress starts at 0 here and is then raised per parameter in the scan loop.
            OnProgressCreate(0,this);
          }

          ((IBaseService)BService.Instance).MessageCollection.AddLog(String.Format("Start of creating parameter cache file {0}", paraListFileInfo.FullName), this);
          // create new cache data
          ParaDs.Clear();

          // create device description data
          base.ReadParaStream(-1, 19, 0, 3, ref pData);
          BinaryReader ReaderMaxParaNumber = new BinaryReader(new MemoryStream(pData));

          // The same reader is read three times in a row: this value is the parameter count, and
          // the next two reads are the group count and the save-group count.
          UInt32 maxParaNumber = ReaderMaxParaNumber.ReadUInt32();
          ParaDs.TB_DeviceDescription.AddTB_DeviceDescriptionRow(DeviceTypeId,
              pDev.DeviceIdentification.DeviceName,
              pDev.DeviceIdentification.SwVersionString,
              Convert.ToUInt32(pDev.DeviceIdentification.SwVersion), maxParaNumber);
          // The description row just added is the only row, so index 0 is the parent of every
          // group and parameter row.
          belsaBexDeviceParaCache.TB_DeviceDescriptionRow DevDescRow = ParaDs.TB_DeviceDescription[0];

          // create groups
          UInt32 numAdjDataSets    = ReaderMaxParaNumber.ReadUInt32();
          UInt32 numSaveGroupNames = ReaderMaxParaNumber.ReadUInt32();

          // Sized by the device's count; a name whose read fails is reported but leaves its slot
          // null, and the loop continues.
          string[] SaveGroupsNames = new string[numSaveGroupNames];
          ParaDs.TB_SaveGroups.AddTB_SaveGroupsRow(DevDescRow);
          for(uint i = 0; i < numSaveGroupNames; i++)
          {
            try
            {
              base.ReadParaStream(-1, 18, i, 1, ref pData);
              SaveGroupsNames[i] = ReadString(new BinaryReader(new MemoryStream(pData), Encoding.ASCII), pDev.MaxParaIntroductionSize);
              ParaDs.TB_SaveGroupList.AddTB_SaveGroupListRow(SaveGroupsNames[i], ParaDs.TB_SaveGroups[0]);
            }
            catch(Exception e)
            {
              ((IBaseService)BService.Instance).ShowException((Exception)new AException(ExceptionClassification.ErrorCommData,
                                              Errors.GeneralParaReadError, this,
                                              String.Format("Error while reading save group name {0}", i), e), this);
            }
          }
          // Both properties get the same array reference.
          pDev.saveGroupsText         = SaveGroupsNames;
          pDev.saveGroupsIntroduction = SaveGroupsNames;

          // create groups
          ParaDs.TB_Groups.AddTB_GroupsRow(DevDescRow);
          // Each group becomes a BParaGroup whose child index equals i, which is what
          // Child(ParaGroupId) relies on below. There is no catch here, so a failed group read
          // ends the whole scan.
          for(uint i = 0; i < numAdjDataSets; i++)
          {
            base.ReadParaStream(-1, 17, i, 1, ref pData);
            string GroupName = ReadString(new BinaryReader(new MemoryStream(pData), Encoding.ASCII), pDev.MaxParaIntroductionSize);
            pSetNativeDev.Add(new BParaGroup(i, GroupName));
            ParaDs.TB_GroupList.AddTB_GroupListRow(GroupName, ParaDs.TB_Groups[0]);
          }

          // scan parameters
          for(uint paraIdx = 0; paraIdx < maxParaNumber; paraIdx++)
          {
            // The abort is checked once per parameter, not between subindexes.
            if(scanAborted == true) throw new Exception("Scan aborted");
            // Kept outside the try so the error text can show the last id read; it stays 0 if the
            // read fails before the id field.
            uint   id = 0;  // guessed id
            UInt32 SubCount;
            String ParaShortName, ParaLongName;
            byte   ReadLevel, WriteLevel;
            UInt32 ParaAttributes, ParaDisplayAttributes;
            bool   ParaComplex, ParaInteract;
            uint   ParaGroupId, ParaSaveGroups;
            try
            {
              if(!silent)
              {
                // The loop condition makes maxParaNumber non-zero here. Integer division gives,
                // for example, paraIdx 37 of 200 → 3700 / 200 = 18 percent.
                OnProgressCreate(Convert.ToInt32(paraIdx * 100 / maxParaNumber),this);
              }

              // if it is not the last call it tells the device to send information belongings the next parameter
              base.WriteParaStream(-1, 15, 0, BitConverter.GetBytes(paraIdx));
              base.ReadParaStream(-1, 15, 0, 13, ref pData);
              BinaryReader ReaderParaEntry = new BinaryReader(new MemoryStream(pData), Encoding.ASCII);

              // The fields must be read in exactly this order because the reader consumes the
              // reply sequentially. Both strings are bounded by the device's maximum sizes.
              ReaderParaEntry.ReadUInt32();                            // skip util index
              id = ReaderParaEntry.ReadUInt32();                       // para main id
              SubCount = ReaderParaEntry.ReadUInt32();                 // number of sub indexes of this parameter
              ParaShortName = ReadString(ReaderParaEntry, pDev.MaxParaNameSize);
              ParaLongName = ReadString(ReaderParaEntry,  pDev.MaxParaIntroductionSize);  // introduction

              ReadLevel = ReaderParaEntry.ReadByte();                  // para read access level
              WriteLevel = ReaderParaEntry.ReadByte();                 // para write access level
              ParaAttributes = ReaderParaEntry.ReadUInt32();           // para attributes
              ParaDisplayAttributes = ReaderParaEntry.ReadUInt32();
              ParaComplex  = Convert.ToBoolean(ReaderParaEntry.ReadUInt32());     // para is complex
              ParaInteract = Convert.ToBoolean(ReaderParaEntry.ReadUInt32());     // para is interactive
              ParaGroupId  = ReaderParaEntry.ReadUInt32();
              ParaSaveGroups = ReaderParaEntry.ReadUInt32();
            }
            catch(Exception ex)
            {
              // The classification is upgraded to a communication error. The message carries the
              // index and the guessed id, and for an IException also its AdditionalInfo. Either
              // way the whole scan stops.
              ExceptionClassification classification = baseChannel.UpgradeExceptionClassToCommError(ex);
              if(ex is IException)
              {
                throw new belsaBexException(classification, Errors.ParaIdentError, this,
                                         ex.Message + "->" + (ex as IException).AdditionalInfo + "\nindex = " + paraIdx + ", guessed id = " + id, ex);
              }
              throw new belsaBexException(classification, Errors.ParaIdentError, this,
                                       ex.Message + "\nindex = " + paraIdx + ", guessed id = " + id, ex);
            }

            // add this name to cache data
            bool[] SaveGroups = new bool[32];
            // Expands the 32-bit mask into flags by bit position, so a mask of 0x5 marks save
            // groups 0 and 2.
            for(int i = 0; i < 32; i++) { SaveGroups[i] = ((ParaSaveGroups & (1 << i)) != 0); }

            belsaBexDeviceParaCache.TB_ParameterRow ParaRow = ParaDs.TB_Parameter.NewTB_ParameterRow();
            ParaRow.Id = id;
            ParaRow.SubCount = SubCount;
            ParaRow.Name = ParaShortName;
            ParaRow.ReadLevel = ReadLevel;
            ParaRow.WriteLevel = WriteLevel;
            ParaRow.Introduction = ParaLongName;
            ParaRow.Attributes = ParaAttributes;
            ParaRow.DisplayAttributes = ParaDisplayAttributes;
            ParaRow.IsComplex = ParaComplex;
            ParaRow.IsInteractive = ParaInteract;
            ParaRow.GroupId = ParaGroupId;
            ParaRow.SaveGroups = ParaSaveGroups;
            ParaRow.TB_DeviceDescriptionRow = DevDescRow;
            // Stays empty unless the parameter gets subparameters, in which case it is filled from
            // the parameter stream after the subindex loop.
            ParaRow.Stream = "";
            ParaDs.TB_Parameter.AddTB_ParameterRow(ParaRow);

            ShowTypes Hex = ShowTypes.Standard;
            // Bit 0x1 selects hex display and bit 0x20 binary; if both are set, hex wins.
            if((ParaDisplayAttributes & Convert.ToUInt32(0x00000001)) != 0) { Hex = ShowTypes.Hex; }
            else if((ParaDisplayAttributes & Convert.ToUInt32(0x00000020)) != 0) { Hex = ShowTypes.Bin; }

            //  create parameter instance and register it
            belsaBexPara cdp = pDev.ParameterFactory(id, ParaShortName,
                                                  pDev.HarmonizeLevel((uint)ReadLevel), pDev.HarmonizeLevel((uint)WriteLevel),
                                                  SaveGroups) as belsaBexPara;
            // The raw read and write levels from the entry go through HarmonizeLevel before
            // reaching ParameterFactory.
            cdp.Attributes = ParaAttributes;
            cdp.DisplayAttributes = ParaDisplayAttributes;
            cdp.IsInteractive = ParaInteract;
            // Starts true; every subparameter ANDs in its own 0x1 attribute bit, so a single
            // subparameter without it clears the flag.
            cdp.IsProcessSuitable = true;


            // The entry's group id is the child index of the group created earlier with the same
            // number.
            cdp.Introduction = ParaLongName;
            // add parameter to the parameter list
            (pSetNativeDev.Child(ParaGroupId) as BParaGroup).Add(cdp);


            // sub index read

            // write control values to the device for sub para scan, API expects this order
            base.WriteParaStream(-1, 56, 0, BitConverter.GetBytes(id));

            // Shared by all subindexes of this parameter and never reset between them, so a fourth
            // id mismatch anywhere in the parameter throws.
            int subParaScanRetryCounter = 0;
            for(uint subIdx = 0; subIdx < SubCount; subIdx++)
            {
              try
              {
                base.WriteParaStream(-1, 56, 1, BitConverter.GetBytes(subIdx));

                base.ReadParaStream(-1, 56, 0, 15, ref pData);
                BinaryReader ReaderSubParaEntry = new BinaryReader(new MemoryStream(pData), Encoding.ASCII);
                UInt32 receivedId;
                // On an id mismatch, a non-zero received id decrements subIdx so that continue
                // retries the same index. A zero received id lets continue move on to the next
                // index.
                if(id != (receivedId = ReaderSubParaEntry.ReadUInt32()))
                {
                  if(++subParaScanRetryCounter <= 3)
                  {
                    ((IBaseService)BService.Instance).MessageCollection.AddWarning("Someone has modified sub parameter reply, so we try again ...", cdp);
                  }
                  else
                  {
                    throw new Exception(String.Format("Differences in parameter ID of the orderd ({0}) an received ({1}) sub parameter descriptrion", id, receivedId));
                  }
                  if(receivedId != 0) { subIdx--; }
                  continue;
                }

                UInt32 subIndexGuess;   // sub index guessed by the device
                // A wrong subindex echo is retried the same way, non-zero meaning retry and zero
                // meaning skip, but it does not count against the retry limit.
                if(subIdx != (subIndexGuess = ReaderSubParaEntry.ReadUInt32()))
                {
                  if(subIndexGuess != 0) { subIdx--; }
                  continue;
                }


                // These reads must also follow the reply layout in order. The value string is only
                // kept as the default for string types; the numeric branches below overwrite it.
                String SubParaShortName = ReadString(ReaderSubParaEntry, pDev.MaxParaNameSize);
                String SubParaUnit      = ReadString(ReaderSubParaEntry, pDev.MaxParaUnitSize);
                String SubParaLongName  = ReadString(ReaderSubParaEntry, pDev.MaxParaIntroductionSize);
                byte   SubParaDataType  = ReaderSubParaEntry.ReadByte();
                string SubParaDataTypeName = string.Empty;
                uint   SubParaAttributes = ReaderSubParaEntry.ReadUInt32();
                // Subparameter attributes accumulate by OR into both the parameter and its cache
                // row.
                cdp.Attributes = ParaRow.Attributes = cdp.Attributes | SubParaAttributes;

                string SubParaStringValueString = ReadString(ReaderSubParaEntry, pDev.MaxParaValueStringSize);  // ASCII value if string
                UInt32 SubParaMin = ReaderSubParaEntry.ReadUInt32();                    // minimum value
                UInt32 SubParaMax = ReaderSubParaEntry.ReadUInt32();                    // maximum value
                UInt32 SubParaDef = ReaderSubParaEntry.ReadUInt32();                    // default value
                int iMin = 0, iMax = 0, iDef = 0;
                float fMin = 0.0f, fMax = 0.0f, fDef = 0f;
                String SParaMin = "", SParaMax = "";

                cdp.IsProcessSuitable &= (SubParaAttributes & Convert.ToUInt32(0x00000001)) != 0;
                cdp.MemType = Vendor.DriveServiceTool.Abstracts.APara.MemoryTypes.EEPROM;
                // Memory type defaults to EEPROM. Bit 0x10 switches it to RAM, and bit 0x2 then
                // overrides that with NOMEM.
                if((SubParaAttributes & Convert.ToUInt32(0x00000010)) != 0)
                { cdp.MemType = Vendor.DriveServiceTool.Abstracts.APara.MemoryTypes.RAM; }
                if((SubParaAttributes & Convert.ToUInt32(0x00000002)) != 0)
                { cdp.MemType = Vendor.DriveServiceTool.Abstracts.APara.MemoryTypes.NOMEM; }

                //create the sub para instance
                SubParaDataTypeName = HarmonizingDataType(SubParaDataType);
                UInt32 len = 0;   // string length
                UInt32 spareIndex;
                // Signed types reinterpret the raw 32 bits as Int32, so a raw minimum of
                // 0xFFFFFFFF becomes -1. Minimum, maximum and default are then formatted with the
                // invariant culture.
                if(SubParaDataType == 4 || SubParaDataType == 5 || SubParaDataType == 6)
                {
                  // signed int8
                  iMin = BitConverter.ToInt32(BitConverter.GetBytes(SubParaMin), 0);
                  iMax = BitConverter.ToInt32(BitConverter.GetBytes(SubParaMax), 0);
                  iDef = BitConverter.ToInt32(BitConverter.GetBytes(SubParaDef), 0);
                  SParaMin = iMin.ToString(CultureInfo.InvariantCulture);
                  SParaMax = iMax.ToString(CultureInfo.InvariantCulture);
                  SubParaStringValueString = iDef.ToString(CultureInfo.InvariantCulture);
                }
                else if(SubParaDataType == 8 || SubParaDataType == 12 || SubParaDataType == 11 ||
                        SubParaDataType == 1 ||  SubParaDataType == 2 || SubParaDataType == 3)
                {
                  // bool
                  // UInt8
                  // UInt16
                  // UInt32
                  SParaMin = SubParaMin.ToString(CultureInfo.InvariantCulture);
                  // Unsigned and bit types print the raw values unchanged.
                  SParaMax = SubParaMax.ToString(CultureInfo.InvariantCulture);
                  SubParaStringValueString = SubParaDef.ToString(CultureInfo.InvariantCulture);
                }
                else if(SubParaDataType == 9 || SubParaDataType == 10)
                {
                  // string
                  len = 0;
                  try
                  {
                    SParaMin = SubParaMin.ToString(CultureInfo.InvariantCulture);
                    SParaMax = SubParaMax.ToString(CultureInfo.InvariantCulture);
                    // The string length is one less than the reported maximum: a maximum of 33
                    // gives 32. The device's value string stays as the default.
                    len = (System.Convert.ToUInt32(SubParaMax) - 1);
                  }
                  catch(Exception e1)
                  {
                    ((IBaseService)BService.Instance).MessageCollection.AddWarning(e1.Message, cdp);
                  }
                }
                else if(SubParaDataType == 7)
                {
                  // float
                  fMin = BitConverter.ToSingle(BitConverter.GetBytes(SubParaMin), 0);
                  // Float limits are the raw 32 bits reinterpreted as Single.
                  fMax = BitConverter.ToSingle(BitConverter.GetBytes(SubParaMax), 0);
                  fDef = BitConverter.ToSingle(BitConverter.GetBytes(SubParaDef), 0);
                  SParaMin = fMin.ToString(CultureInfo.InvariantCulture);
                  SParaMax = fMax.ToString(CultureInfo.InvariantCulture);
                  SubParaStringValueString = fDef.ToString(CultureInfo.InvariantCulture);
                }
                else
                {
                  ((IBaseService)BService.Instance).MessageCollection.AddWarning("Unkown data type ignored!", this.ToString(), cdp.ToString());
                  // An unknown type skips this subindex: no cache row and no object are created,
                  // and the loop's increment moves on.
                  continue; //jump counter incremnt and continue
                }

                // For a non-complex parameter, spareIndex is the last subindex, so the first
                // accepted reply creates objects for all remaining indexes. With SubCount 4 and
                // reply 0, one cache row is added for 0, the switch loop creates subs 0 to 3 and
                // leaves subIdx at 3, and the outer loop then ends.
                if(!ParaComplex)
                {
                  spareIndex = SubCount - 1;
                  UInt32 cur_spare_index = subIdx;
                  ParaDs.TB_SubParameter.AddTB_SubParameterRow(cur_spare_index, SubParaShortName, SubParaUnit, SubParaLongName,
                                                               SubParaDataType,SubParaDataTypeName, SubParaAttributes, SParaMin, SParaMax, SubParaStringValueString, len, ParaRow);
                }
                else
                {
                  // For a complex parameter, spareIndex equals subIdx, so each reply creates one
                  // row and one object.
                  spareIndex = subIdx;
                  ParaDs.TB_SubParameter.AddTB_SubParameterRow(subIdx, SubParaShortName, SubParaUnit, SubParaLongName,
                                                               SubParaDataType, SubParaDataTypeName, SubParaAttributes, SParaMin, SParaMax, SubParaStringValueString, len, ParaRow);
                }

                // determine if harmonized subparaname and unit text should be used
                // in general it should not be used in case of complex and multiple parameters.
                ASubPara pSub = null;
                // The names are cleared only after the cache row has been written, so the cache
                // keeps them while the objects take their text from the parent.
                if(!ParaComplex || SubCount == 1)
                {
                  // for harmonization spare array purposes
                  SubParaLongName  = "";
                  SubParaShortName = "";
                }

                // Every case repeats the same pattern: create a typed sub, set its text source,
                // add it to the parameter, and step subIdx until spareIndex is reached.
                switch(SubParaDataType)
                {
                  case 0x08://UnsignedInteger32Bitflags
                    while(true)
                    {
                      // Bit defaults become true for any non-zero raw default.
                      pSub = new BSubParaBool32(subIdx, SubParaShortName, SubParaDef != 0);
                      pSub.Introduction = SubParaLongName;
                      pSub.introAndTextFromParent = (!ParaComplex || SubCount == 1);
                      ((ADmObject)cdp).Add(pSub);
                      if(subIdx >= spareIndex) break;
                      ++subIdx;
                    }
                    break;
                  case 12:      //->Bits
                    while(true)
                    {
                      pSub = new BSubParaBool16(subIdx, SubParaShortName, SubParaDef != 0);
                      pSub.Introduction = SubParaLongName;
                      pSub.introAndTextFromParent = !ParaComplex || SubCount == 1;
                      ((ADmObject)cdp).Add(pSub);
                      if(subIdx >= spareIndex) break;
                      ++subIdx;
                    }
                    break;
                  case 11:
                    while(true)
                    {
                      pSub = new BSubParaBool8(subIdx, SubParaShortName, SubParaDef != 0);
                      pSub.Introduction = SubParaLongName;
                      pSub.introAndTextFromParent = !ParaComplex || SubCount == 1;
                      ((ADmObject)cdp).Add(pSub);
                      if(subIdx >= spareIndex) break;
                      ++subIdx;
                    }
                    break;
                  case 10:  // DT_STRING_NT
                    while(true)
                    {
                      // Both string types get the length computed above and the device's value
                      // string as their default.
                      pSub = new BSubParaString(subIdx, SubParaShortName, System.Convert.ToInt32(len), SubParaStringValueString);
                      pSub.Introduction = SubParaLongName;
                      pSub.introAndTextFromParent = !ParaComplex || SubCount == 1;
                      ((ADmObject)cdp).Add(pSub);
                      if(subIdx >= spareIndex) break;
                      ++subIdx;
                    }
                    break;
                  case 9: // DT_STRING
                    while(true)
                    {
                      pSub = new BSubParaString(subIdx, SubParaShortName, System.Convert.ToInt32(len), SubParaStringValueString);
                      pSub.Introduction = SubParaLongName;
                      pSub.introAndTextFromParent = !ParaComplex || SubCount == 1;
                      ((ADmObject)cdp).Add(pSub);
                      if(subIdx >= spareIndex) break;
                      ++subIdx;
                    }
                    break;
                  case 7:
                    while(true)
                    {
                      pSub = new BSubParaFloat(subIdx, SubParaShortName, SubParaUnit, fMin, fMax, fDef);
                      pSub.Introduction = SubParaLongName;
                      pSub.introAndTextFromParent = !ParaComplex || SubCount == 1;
                      ((ADmObject)cdp).Add(pSub);
                      if(subIdx >= spareIndex) break;
                      ++subIdx;
                    }
                    break;
                  case 5:
                    while(true)
                    {
                      // The cast to short truncates without a check, whereas the Int8, UInt8 and
                      // UInt16 cases use Convert, which throws on out-of-range values and ends up
                      // in the catch below.
                      pSub = new BSubParaInt16(subIdx, SubParaShortName, Hex, SubParaUnit, (short) iMin, (short) iMax, (short) iDef);
                      pSub.Introduction = SubParaLongName;
                      pSub.introAndTextFromParent = !ParaComplex || SubCount == 1;
                      ((ADmObject)cdp).Add(pSub);
                      if(subIdx >= spareIndex) break;
                      ++subIdx;
                    }
                    break;
                  case 6:
                    while(true)
                    {
                      pSub = new BSubParaInt32(subIdx, SubParaShortName, Hex, SubParaUnit, iMin, iMax, iDef);
                      pSub.Introduction = SubParaLongName;
                      pSub.introAndTextFromParent = !ParaComplex || SubCount == 1;
                      ((ADmObject)cdp).Add(pSub);
                      if(subIdx >= spareIndex) break;
                      ++subIdx;
                    }
                    break;
                  case 4:
                    while(true)
                    {
                      pSub = new BSubParaInt8(subIdx, SubParaShortName, Hex, SubParaUnit, Convert.ToSByte(iMin), Convert.ToSByte(iMax), Convert.ToSByte(iDef));
                      pSub.Introduction = SubParaLongName;
                      pSub.introAndTextFromParent = !ParaComplex || SubCount == 1;
                      ((ADmObject)cdp).Add(pSub);
                      if(subIdx >= spareIndex) break;
                      ++subIdx;
                    }
                    break;
                  case 2:
                    while(true)
                    {
                      pSub = new BSubParaUInt16(subIdx, SubParaShortName, Hex, SubParaUnit, Convert.ToUInt16(SubParaMin),
                                                Convert.ToUInt16(SubParaMax), Convert.ToUInt16(SubParaDef));
                      pSub.Introduction = SubParaLongName;
                      pSub.introAndTextFromParent = !ParaComplex || SubCount == 1;
                      ((ADmObject)cdp).Add(pSub);
                      if(subIdx >= spareIndex) break;
                      ++subIdx;
                    }
                    break;
                  case 3:
                    while(true)
                    {
                      pSub = new BSubParaUInt32(subIdx, SubParaShortName, Hex, SubParaUnit, Convert.ToUInt32(SubParaMin),
                                                Convert.ToUInt32(SubParaMax), Convert.ToUInt32(SubParaDef));
                      pSub.Introduction = SubParaLongName;
                      pSub.introAndTextFromParent = !ParaComplex || SubCount == 1;
                      ((ADmObject)cdp).Add(pSub);
                      if(subIdx >= spareIndex) break;
                      ++subIdx;
                    }
                    break;
                  case 1:
                    while(true)
                    {
                      pSub = new BSubParaUInt8(subIdx, SubParaShortName, Hex, SubParaUnit, Convert.ToByte(SubParaMin),
                                               Convert.ToByte(SubParaMax), Convert.ToByte(SubParaDef));
                      pSub.Introduction = SubParaLongName;
                      pSub.introAndTextFromParent = !ParaComplex || SubCount == 1;
                      ((ADmObject)cdp).Add(pSub);
                      if(subIdx >= spareIndex) break;
                      ++subIdx;
                    }
                    break;
                  default:
                    ((IBaseService)BService.Instance).MessageCollection.AddWarning("Unkown data type ignored!", this.ToString(), cdp.ToString());
                    break;
                }
              }
              catch(Exception e1)
              {
                // Any subindex failure ends the whole scan, and its message carries both the
                // parameter id and the subindex.
                throw new belsaBexException(baseChannel.UpgradeExceptionClassToCommError(e1), Errors.SubParaIdentError, this,
                                         e1.Message + "\nid = " + id + ", sub id = " + subIdx, e1);
              }
            }
            // Only parameters that received subparameters are updated, and their stream is then
            // stored in the cache row.
            if(cdp.ChildCount > 0)
            {
              try
              {
                cdp.Update();
                ParaRow.Stream = cdp.ParaStream.ConvertToString();
              }
              catch(Exception e1)
              {
                throw new belsaBexException(baseChannel.UpgradeExceptionClassToCommError(e1), Errors.ParaIdentError, cdp,
                                         e1.Message + "->" + (e1 as IException).AdditionalInfo);
              }
            }
          }
          OnProgressCreate(100,this);

          // On this branch a WriteXml failure reaches the outer catch, which returns null. On the
          // other branch it is only shown, and the scanned device is still returned.
          if(BService.Instance is IRegisterService && Abstracts.Tools.FileSaveCheck(paraListFileInfo.FullName, false))
          {
            ParaDs.WriteXml(paraListFileInfo.FullName);
          }
          else
          {
            try
            {
              ParaDs.WriteXml(paraListFileInfo.FullName);
            }
            catch(Exception e)
            {
              ((IBaseService)BService.Instance).ShowException(e, this);
            }
          }
          ((IBaseService)BService.Instance).DeviceCacheManager.Add(sig);
          ((IBaseService)BService.Instance).DeviceCacheManager.Save();
          return pDev as AParaDevice;
        } finally
        {
          // Releasing the claim here lets instances waiting in the read loop retry, even after a
          // failed scan.
          RemovePendingCacheFile(paraListFileInfo.FullName);
          ((IBaseService)BService.Instance).MessageCollection.AddLog(String.Format("End of creating parameter cache file {0}", paraListFileInfo), this);
        }
      }
      catch(Exception ex)
      {
        ((IBaseService)BService.Instance).ShowException(ex, this);
        // A partly built device is detached from this channel only if it is still a child of it.
        if(pDev != null && pDev.IsChildOf(this)) { pDev.Remove(); }
        return null;
      } finally
      {
        if(WHandWait != null) { WHandWait.Close(); WHandWait = null; }
      }
    }

    /// <summary>
    /// Maps a device data-type code to the name stored in the cache row; unlisted codes such as 12
    /// give an empty string.
    /// </summary>
    private string HarmonizingDataType(byte dataType)
    {
      switch(dataType)
      {
        case 0x00: return "None";
        case 0x01: return "UInt8";
        case 0x02: return "UInt16";
        case 0x03: return "UInt32";
        case 0x04: return "Int8";
        case 0x05: return "Int16";
        case 0x06: return "Int32";
        case 0x07: return "Float32";
        case 0x08: return "Bool";
        case 0x09: return "String";
        case 0x0a: return "Const string";
        case 0x0b: return "Struct";
        default  : break;
      }
      return "";
    }
    #endregion Parameterarecreation

    #region overrides
    /// <summary>
    /// The answer is false right away when a signature is stored. Otherwise the loader state is
    /// read synchronously, and non-zero first four bytes mean loader mode. Any exception, such as
    /// an offline channel, also yields false.
    /// </summary>
    public virtual bool IsInLoaderModer()
    {
      if(_cachedDeviceTypeSignature != null) return false;

      try
      {
        byte[] pData = null;
        this.ReadParaStreamSync(-1, SE.ZalleZa.ParaID.PN_LD_PARA_STATE, 0, 1, ref pData);
        return BitConverter.ToUInt32(pData,0) != 0;
      }
      catch { return false; }
    }

    /// <summary>
    /// In loader mode a fixed identification is returned without further reads. Otherwise each
    /// identification value is read synchronously from the device.
    /// </summary>
    public override IDeviceIdentification DeviceIdentification_Online
    {
      get
      {
        if(this.IsInLoaderModer())
        {
          return new SEDeviceIdentification
          { // must not have a family name different (start that way) with the standard devicename 'SmartEnergy'
            AliasName         = "SmartEnergy",
            ArticleNumber     = "",
            AxisCount         = 1,
            DeviceID          = 30000,
            DeviceName        = "",
            OemFamilyName     = "pLine",
            OEMSerialNumber   = "0",
            PowerStage        = "Any",
            SerialNumber      = "0",
            SwVersion         = 0.0,
            SwVersionString   = "0",
          };
        }

        byte[]               pData      = null;
        String               PowerStage = null;
        try
        {
          // Only the nominal current is optional: on failure PowerStage stays null. It is
          // otherwise formatted with the invariant culture and an "A" suffix, so 2.5 becomes
          // "2.5A".
          ReadParaStreamSync(-1, (uint)BasicDeviceIdentParameter.PN_PST_NomCurr, 0, 1, ref pData);
          float nominalCurrent = new BinaryReader(new MemoryStream(pData)).ReadSingle();
          PowerStage = nominalCurrent.ToString(CultureInfo.InvariantCulture) + "A";

        }
        catch { }
        // The remaining reads are unguarded, so any failure leaves the getter as an exception.
        ReadParaStreamSync(-1, (uint)BasicDeviceIdentParameter.PN_DV_DeviceId, 0, 1, ref pData);
        UInt32 DeviceIndex = new BinaryReader(new MemoryStream(pData)).ReadUInt32();

        ReadParaStreamSync(-1, (uint)BasicDeviceIdentParameter.PN_DV_ArticleNumber, 0, 1, ref pData);
        // Each text value is read as ASCII and bounded to 32 characters.
        String ArticleNumber = ReadString(new BinaryReader(new MemoryStream(pData), Encoding.ASCII), 32);

        ReadParaStreamSync(-1, (uint)BasicDeviceIdentParameter.PN_DV_SwVersion, 0, 1, ref pData);
        String SwVersionString = ReadString(new BinaryReader(new MemoryStream(pData), Encoding.ASCII), 32);

        ReadParaStreamSync(-1, (uint)BasicDeviceIdentParameter.PN_DV_DeviceAliasName, 0, 1, ref pData);
        String AliasName = ReadString(new BinaryReader(new MemoryStream(pData), Encoding.ASCII), 32);

        ReadParaStreamSync(-1, (uint)BasicDeviceIdentParameter.PN_DV_DeviceName, 0, 1, ref pData);
        String DeviceName = ReadString(new BinaryReader(new MemoryStream(pData), Encoding.ASCII), 32);

        ReadParaStreamSync(-1, (uint)BasicDeviceIdentParameter.PN_DV_SwVersionId, 0, 1, ref pData);
        // The software version id is read as a UInt32 and widened to double.
        double SwVersion = new BinaryReader(new MemoryStream(pData)).ReadUInt32();

        ReadParaStreamSync(-1, SE.ZalleZa.ParaID.DV_CAL_SERIALNUMBERDEV, 0, 1, ref pData);
        String OEMSerialNumber = ReadString(new BinaryReader(new MemoryStream(pData), Encoding.ASCII), 32);

        return new SEDeviceIdentification
        {
          AliasName         = AliasName,
          ArticleNumber     = ArticleNumber,
          AxisCount         = 1,
          DeviceID          = DeviceIndex,
          DeviceName        = DeviceName,
          OemFamilyName     = "SEMaster",
          OEMSerialNumber   = "0",
          PowerStage        = PowerStage,
          SerialNumber      = "0",
          SwVersion         = SwVersion,
          SwVersionString   = SwVersionString,
        };
      }
    }
    #endregion overrides

    #region ISECommunication members

    /// <summary>
    /// A plain backing-field property; CreateParaDevice sets it from the global view name.
    /// </summary>
    public string CurrentView
    {
      get { return _currentView; }
      set { _currentView = value; }
    }

    #region SEEcoType enumeration
    /// <summary>
    /// Parameter ids used by the identification and device-type reads. PN_DV_OEM_SerialNumber and
    /// PN_MON_ActValues share the value zero, so they compare equal.
    /// </summary>
    public enum BasicDeviceIdentParameter : uint
    {
      PN_DV_DeviceId = 0x0001, /* seAdvanced; DT_UINT32; PM_RO; PN_ACCESS_ALL_LEVELS; TT_VAL_RANGE; Unique ID of device family                       */
      PN_DV_DeviceName = 0x0002, /* seAdvanced; DT_STRING; PM_RO; PN_ACCESS_ALL_LEVELS; TT_NONE; Short ASCII name of device                              */
      PN_DV_DeviceAliasName = 0x0003,  /* seAdvanced; DT_STRING; PM_RO; PN_ACCESS_ALL_LEVELS; TT_NONE; Long  ASCII name of device                              */
      PN_DV_SwVersion = 0x0004,       /* seAdvanced; DT_STRING; PM_RO; PN_ACCESS_ALL_LEVELS; TT_VAL_RANGE; Firmware version (major.minor.patch+build)        */
      PN_DV_DeviceFamilyName = 0x0005,/* seBase; DT_STRING; PM_RO; PN_ACCESS_ALL_LEVELS; TT_NONE; Unique family name id                    */
      PN_DV_SwVersionId = 0x0006,     /* seAdvanced; DT_UINT32; PM_RO; PN_ACCESS_ALL_LEVELS; TT_SINGULARLIST; software ID                   */
      PN_DV_SwModulVersion = 0x0007,  /* seAdvanced; DT_FLOAT; PM_RO; PN_ACCESS_ALL_LEVELS; TT_VAL_RANGE; represents the current FPGA version */
      PN_DV_VendorName = 0x0008,      /* seBase; DT_STRING; PM_RO; PN_ACCESS_ALL_LEVELS; TT_NONE; company (=7, node shows vendor_name field)  */


      PN_PARA_ActDataSet = 0x000a, /* seAdvanced;DT_UINT32; PM_RW;PN_ACCESS_ALL_LEVELS;TT_VAL_RANGE; Index of active dataset (parameters set)        */

      // If a value ist stored to this index the actual select value is stored into the EERPOM.
      // After a successfull store the devic will reset.
      PN_PARA_SetCmd = 0x000b,     // seBase;DT_UINT32;PM_WO; PN_ACCESS_ALL_LEVELS; TT_VAL_RANGE;user parameter command how to set ParaSets

      // do not jump to 16 cause seBase is used up to index 21
      //ASCII----------------------------------------------------------------------------
      PN_DV_SerialNumber = 0x003d, /* seAdvanced; DT_STRING; PM_RO; PN_ACCESS_ALL_LEVELS; TT_NONE; Serial number ASCII */

      //Calibration----------------------------------------------------------------------
      //  0-20 reserved
      PN_DV_OEM_SerialNumber = 0x0000,
      PN_DV_ArticleNumber = 0x267,                  //seBase;DT_STRING;PM_RO; PN_ACCESS_ALL_LEVELS;TT_NONE; ASCII article number

      //joining the various monitoring of SEAPI and SEPlay
      PN_MON_ActValues = 0x0000,     /* Special return value, depending on the current configuration, multiple values of 32 bits  */
      PN_PST_NomCurr = 1006,    // Standard value name for NominalCurrent parameter, that is also used in PD

    } // enumeration SEEcoType
    #endregion SEEcoType enumeration


    #region SELineErrors enumeration
    /// <summary>
    /// Error codes passed to the exceptions raised by the scan, such as IsOffline, ParaIdentError,
    /// SubParaIdentError and GeneralParaReadError.
    /// </summary>
    protected enum Errors
    {
      UnknownDataType,
      ParaIdentError,
      SubParaIdentError,
      ParaWriteProtection,
      ParaNotPresent,
      ParaIndexError,
      ParaInUse,
      ParaSizeError,          /* access with a wrong array size or a wrong data type */
      ParaReadProtection,
      GeneralParaAccessError,
      InvalidValue,
      IsOffline,
      DifferentViewDataTypes,
      InvalidReplyData,
      GeneralParaWriteError,
      GeneralParaReadError,
      InvalidContentChecksum,
      IncompatibleDeviceChange
    }
    #endregion SELineErrors enumeration

    /// <summary>
    /// Forwards to the base channel's open.
    /// </summary>
    public virtual void Open()
    {
      base.open();
    }

    public virtual void WriteParaStreamSync(int dataSet, uint id, uint subid, byte[] ba, bool ignoreResult)
    {
      base.WriteParaStreamSync(dataSet, id, subid, ba);
    }
    #endregion ISECommunicationInterfaceMembers
  }
}
