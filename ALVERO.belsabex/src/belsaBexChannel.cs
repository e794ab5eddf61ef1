/*
 * Builds the object tree of a parameter device over this channel's parameter stream.
 * CreateParaDeviceFrame scans the live device: its ID, its group and language texts, each
 * parameter's description and each sub-parameter's description, all turned into parameter objects.
 * CreateParaDevice takes a natively created device and adds a scope, local and global views,
 * access levels and the online state. Both, and a switch of the channel from offline to online,
 * end by adding a file system under the device. The sema lock makes file system checks run one at
 * a time; reduceCPUload is cleared for the whole of CreateParaDevice and set again on every exit.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Threading;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
namespace Vendor.DriveServiceTool.belsabex
{
   public abstract class belsaBexChannel : baseChannel
   {
      /// <summary>
      /// Lock shared by every call of CheckFileSystem, which can come from the Online setter and
      /// from CreateParaDevice.
      /// </summary>
      private object sema = new Object();

      /// <summary>
      /// The constructors pass their arguments unchanged to baseChannel; all behaviour added here
      /// is in the members below.
      /// </summary>
      public belsaBexChannel(string textId)
         : base(textId)
      { }
      public belsaBexChannel(string textId, uint level)
            : base(textId, level)
      { }
      public belsaBexChannel(uint id, string textId, uint level)
         : base(id, textId, level)
      { }
      public belsaBexChannel(uint id, string textId)
         : base(id, textId)
      { }
      public belsaBexChannel() : base() {}

      /// <summary>
      /// XmlIgnore keeps the state out of XML serialization, so a deserialized channel does not
      /// take the value of Online from the file.
      /// </summary>
      [System.Xml.Serialization.XmlIgnore]
      public override bool Online
      {
         get
         {
            return base.Online;
         }
         set
         {
            // Setting the same value returns at once, so the base setter and the file system check
            // run only on a real change.
            if (Online == value) return;
            // Computed before base.Online changes, because afterwards base.Online already equals
            // value. Only the offline-to-online step is a change: going offline only passes the
            // value on.
            bool change = !base.Online && value;
            base.Online = value;
            // The check runs after the new state is stored, so code it calls already sees the
            // channel as online.
            if (change)
               CheckFileSystem();
         }
      }
      /// <summary>
      /// Adds a file system to the first device when there is none, trying the high-speed one first
      /// and the parameter-based one second. It then moves every file system, and the scope after
      /// them, to the end of the child list. The lock allows only one check at a time. If the lock
      /// cannot be taken within 10 seconds, or the device is not an belsaBexDevice, nothing at all
      /// happens.
      /// </summary>
      void CheckFileSystem()
      {
         // Only the channel's first device is looked at.
         IAParaDevice dev = SearchFirst<IAParaDevice>();
         IFS_System fs = null;

         // Because of the short circuit, TryEnter is tried only for a belsaBexDevice, and the try
         // belongs to the if. So the finally with Monitor.Exit runs only when the lock was really
         // taken.
         if (dev is belsaBexDevice && Monitor.TryEnter(sema, 10 * 1000))
            try
            {
               // A device that already has a file system gets no new one; only the reordering
               // below runs for it.
               fs = dev.SearchFirst<IFS_System>();
               // An offline device gets no new file system, but its children are still reordered.
               if (fs == null && dev.Online)
               {
                  if (fs == null)
                  {
                     try
                     {
                        if (xsFS_System.IsPresent(dev as belsaBexDevice))
                        {
                           fs = new xsFS_System();
                           (fs as ADmObject).AccessLevel = 3;
                           dev.Add(fs);
                           // Online is set only after Add, so the object is already part of the
                           // device when it goes online.
                           fs.Online = true;
                        }
                     }
                     catch (Exception ex)
                     {
                        // The error is reported and the half-built object is taken out of the tree
                        // again. fs becomes null so the fallback below is tried.
                        BService.Instance.MessageCollection.AddError(ex);
                        try
                        {
                           // A failure while removing is ignored, so it cannot hide the error
                           // already reported.
                           if (fs != null) (fs as ADmObject).Remove();
                        }
                        catch { }
                        fs = null;
                     }
                  }
                  // The fallback runs when the first file system is not present or failed to set
                  // up.
                  if (fs == null)
                  {
                     try
                     {
                        if (xFS_System.IsPresent(dev as belsaBexDevice))
                        {
                           fs = new xFS_System();
                           (fs as ADmObject).AccessLevel = 3;
                           dev.Add(fs);
                           fs.Online = true;
                           // This is the only place where the fallback is reported.
                           // CreateParaDeviceFrame adds the same fallback without this warning.
                           BService.Instance.MessageCollection.AddWarning("No high speed file system found, using old one with parameter interface instead!", this);
                        }
                     }
                     catch (Exception ex)
                     {
                        BService.Instance.MessageCollection.AddError(ex);
                        try
                        {
                           if (fs != null) (fs as ADmObject).Remove();
                        }
                        catch { }
                        fs = null;
                     }
                  }
               }

               // The scope is looked up before the reordering, so the moves below cannot change
               // which scope is found.
               IDigitalScope scope = dev.SearchFirst<IDigitalScope>();

               // set fs to top
               int index = dev.ChildCount - 1;
               foreach (IFS_System loper in dev.SearchBranch<IFS_System>())
                  dev.ChangeChildToFixedPosition(index--, loper);
               // set scope to top
               if (scope != null)
                  dev.ChangeChildToFixedPosition(index--, scope);
            }
            finally { Monitor.Exit(sema); }
      }

      /// <summary>
      /// Gets its device from CreateNativeParaDevice, using the cached signature when one is given,
      /// and returns null when that does not give an xViewDevice. Then it adds a scope and the
      /// optional views, sets the access levels, sets the online state on the whole tree, adds the
      /// file system and finishes the device. OnStartCreate and OnEndCreate frame the work only
      /// when not silent.
      /// </summary>
      public override IParaDevice CreateParaDevice(bool silent, bool extendedCompatibilityMode, ICachedDeviceTypeSignature sig)
      {

         this.reduceCPUload = false;//Hack um schnellere Firmware zu nutzen. kein ECM möglich

         // The outer finally sets reduceCPUload back on every exit, including the early null
         // return and any exception.
         try
         {
            // Marks a full creation. CreateParaDeviceFrame sets this to true instead.
            IsDeviceFrame = false;
            IWaitMessage msg = null;
            if (!silent) OnStartCreate(this);
            xViewDevice dev = null;
            try
            {
               // An early return still runs the finally blocks, so OnEndCreate and the reset of
               // reduceCPUload happen even when no device comes back.
               dev = CreateNativeParaDevice(silent, sig, null) as xViewDevice;
               if (dev == null)
                  return null;

               if (!silent)
               {
                  // The wait message is taken even when views are not supported, but then it is
                  // not shown. In that case it stays open until the finally after
                  // CreateParaDeviceFinished closes it.
                  msg = BService.Instance.WaitMessage;
                  if (BService.Instance.PlugInVisuSupport)
                     msg.ShowMessage(Resource1.SerachingViews);
               }
               // A device built from a cached signature starts offline. Only a live read starts
               // online. The scan has taken the device online with each parameter it read, so every
               // object of the device takes the state again once the scope and the views are there.
               bool online = sig == null;
               dev.Online = online;


               IDigitalScope scope = null;
               // A failing scope factory is only a warning, and the device is built without a
               // scope. AccessLevel is set only when the scope is an IADmObject.
               try
               {
                  scope = dev.ScopeFactory();
                  if (scope != null && scope is IADmObject)
                     (scope as IADmObject).AccessLevel = 0;
               }
               catch (Exception e)
               {
                  BService.Instance.MessageCollection.AddWarning(e);
               }
               IParaSet localView = null;
               IParaSet globalView = null;
               // Views are looked for only with visualization support. Without it both views stay
               // null and the first child gets level 0 below.
               if (BService.Instance.PlugInVisuSupport)
               {
                  String localFile = null;
                  String globalFile = null;
                  // The search message is closed in a finally, so it closes even when determining
                  // a view file throws.
                  try
                  {
                     localFile = dev.DetermineLocalParaView();
                     globalFile = dev.DetermineGlobalParaView();
                  }
                  finally
                  {
                     if (msg != null)
                     {
                        msg.Close();
                        msg = null;
                     }
                  }
                  // The global view is instantiated before the local one, each under its own
                  // message, which its finally closes. A null file name means that view is not
                  // created.
                  if (globalFile != null)
                  {
                     if (!silent)
                     {
                        msg = BService.Instance.WaitMessage;
                        msg.ShowMessage(Resource1.InstantiateGlobalView
                                       + " \"" +
                                       globalFile + '"');
                     }
                     try
                     {
                        // Errors from instantiating a view are not caught here. They leave through
                        // the outer finally blocks, which close the message and raise OnEndCreate.
                        globalView = InstantiateView(globalFile, dev, extendedCompatibilityMode);
                     }
                     finally
                     {
                        if (msg != null)
                        {
                           msg.Close();
                           msg = null;
                        }
                     }
                  }
                  if (localFile != null)
                  {
                     if (!silent)
                     {
                        msg = BService.Instance.WaitMessage;
                        msg.ShowMessage(Resource1.InstantiateLocalView
                                       + " \"" +
                                        localFile + '"');
                     }
                     try
                     {
                        localView = InstantiateView(localFile, dev, extendedCompatibilityMode);
                     }
                     finally
                     {
                        if (msg != null)
                        {
                           msg.Close();
                           msg = null;
                        }
                     }
                  }
               }
               // The access levels depend on which views exist. With both views: local 0, global
               // 2, first child of the device 3. With only the global view: global 0, first child
               // 3. With no view: first child 0.
               if (localView != null)
               {
                  (localView as AParaSet).AccessLevel = 0;
                  if (globalView != null)
                     (globalView as AParaSet).AccessLevel = 2;
                  (dev[0] as ADmObject).AccessLevel = 3;
               }
               else if (globalView != null && localView == null)
               {
                  (globalView as AParaSet).AccessLevel = 0;
                  (dev[0] as ADmObject).AccessLevel = 3;
               }
               else
               {
                  (dev[0] as ADmObject).AccessLevel = 0;
               }

               // Runs after the scope and the views are added, so they take the state too. With a
               // signature, online is false and the whole tree goes offline.
               SetOnline(dev, online);

               // CheckFileSystem works on the channel's first device and adds a file system only
               // when that device is online. A device built from a signature is offline, so it
               // only gets the reordering.
               CheckFileSystem();

               try
               {
                  // The last message, if any is still open, is closed even when finishing the
                  // device throws.
                  CreateParaDeviceFinished(dev);
               }
               finally
               {
                  if (msg != null)
                  {
                     msg.Close();
                     msg = null;
                  }
               }

               return dev;
            }
            finally
            {
               if (!silent)
                  OnEndCreate(this);
            }
         }

         finally
         {
            this.reduceCPUload = true;//Hack um schnellere Firmware zu nutzen. kein ECM möglich

         }
      }


      /// <summary>
      /// Sets the state on the object and on every object below it: setting an object to the state
      /// it has already changes nothing below it.
      /// </summary>
      protected static void SetOnline(IDmObject obj, bool online)
      {
         // The setter is called only where the state differs, so objects whose setter has side
         // effects are not set again.
         if (obj.Online != online)
            obj.Online = online;
         // The recursion always visits every child, whether or not the parent changed.
         foreach (IDmObject child in obj.Childs)
            SetOnline(child, online);
      }

      /// <summary>
      /// Name returns this same text for every instance, whatever the subclass.
      /// </summary>
      private static String name { get { return "belsabexChannel"; } }
      public override String Name { get { return name; } }

      /// <summary>
      /// A frame with no list of used IDs is simply a full creation through
      /// CreateParaDevice(silent).
      /// </summary>
      public override IParaDevice CreateParaDeviceFrame(bool silent)
      {
         return CreateParaDevice(silent);
      }
      /// <summary>
      /// Scans the live device and builds the native parameter list from the description streams.
      /// It reads the device ID, creates the device instance and adds it to the channel, reads the
      /// language and group texts, and then every parameter with its sub-parameters. It adds a file
      /// system at the end. The channel must be online. On any exception the device is removed from
      /// the channel if it was added, and the exception is passed on.
      /// </summary>
      public override IParaDevice CreateParaDeviceFrame(bool silent, UInt32[] UsedParaIds)
      {
         // scanAborted is cleared so that an abort from an earlier scan does not stop this one. It
         // is checked before each parameter ID.
         IsDeviceFrame = true;
         scanAborted = false;
         if (!Online)
            throw new belsaBexException(ExceptionClassification.CommunicationError, baseChannel.Errors.IsOffline, this);

         Byte[] data = null;
         IWaitMessage msg = null;
         IxViewDevice dev = null;
         try
         {
            // The first four bytes read are the device ID, which BinaryReader reads as a
            // little-endian UInt32.
            this.ReadParaStream(-1, 1, 0, 1, out data);
            BinaryReader reader = new BinaryReader(new MemoryStream(data));
            UInt32 guessedId = reader.ReadUInt32();
            reader.Close();

            Boolean newFormat = false;
            // Writing the value 1 is a probe. If the device rejects it, the scan ends with an
            // exception, and dev is still null then, so the outer catch has nothing to remove.
            try
            {
               UInt32 DriveSetID = 1;
               WriteParaStream(-1, 21, 0, BitConverter.GetBytes(DriveSetID));
               newFormat = true;
            }
            catch
            {
               throw new Exception("Device has no support for new parameter description interface");
            }
            dev = BService.Instance.DeviceManager.CreateDeviceInstance(guessedId, this) as IxViewDevice;

            if (!silent)
            {
               msg = BService.Instance.WaitMessage;
               msg.ShowMessage(Resource1.ScanningList + " " + dev.DeviceIdentification.DeviceName);
               OnProgressCreate(0, this);
            }

            // The device is added to the channel before the parameter scan, so the outer catch can
            // take it out again when any later step fails.
            Add(dev);
            IAParaSet nativeParaList = dev.ParaSetFactory(0, Resource1.NameNativeParaList);
            nativeParaList.Introduction = Resource1.IntroNativeParaList;
            dev.Add(nativeParaList);

            // The first of the three UInt32 values is skipped. The other two give the number of
            // groups and the number of languages, which size the loops below.
            this.ReadParaStream(-1, 19, 0, 3, out data);
            reader = new BinaryReader(new MemoryStream(data));
            reader.ReadUInt32();/*Dummy*/
            UInt32 nrOfParamGroups = reader.ReadUInt32();
            UInt32 nrOfLangs = reader.ReadUInt32();
            reader.Close();
            UInt32 lang = 0;
            // One text is read for each language index. The same array object is stored as both
            // the group texts and the group introductions.
            String[] langList = new String[nrOfLangs];
            for (lang = 0; lang < nrOfLangs; lang++)
            {
               if (newFormat)
               {
                  this.ReadParaStream(-1, 48, lang, 1, out data);
               }
               else
               {
                  this.ReadParaStream(-1, 18, (uint)lang, 1, out data);
               }
               reader = new BinaryReader(new MemoryStream(data), System.Text.Encoding.ASCII);
               langList[lang] = ReadString(reader, dev.MaxParaIntroductionSize);
               reader.Close();
            }
            dev.saveGroupsText = langList;
            dev.saveGroupsIntroduction = langList;


            // Groups are added in index order to the new, empty list, so group index n is child n.
            // The lookup by paramGroup below relies on this.
            for (UInt32 loop = 0; loop < nrOfParamGroups; loop++)
            {
               if (newFormat)
               {
                  this.ReadParaStream(-1, 22, loop, 1, out data);
               }
               else
               {
                  this.ReadParaStream(-1, 17, loop, 1, out data);
               }
               reader = new BinaryReader(new MemoryStream(data), System.Text.Encoding.ASCII);
               String text = ReadString(reader, dev.MaxParaIntroductionSize);
               reader.Close();
               nativeParaList.Add(new BParaGroup(loop, text));
            }

            // Builds the scan order: frame IDs first, then used IDs, then optional IDs, dropping
            // duplicates. Frame {1,2}, used {2,5} and optional {5,9} give 1,2,5,9. Here 5 counts
            // as optional in the error handling below, because it is in optionalParIdList.
            List<UInt32> deviceInterfaceIds = new List<uint>();
            deviceInterfaceIds.AddRange(dev.FrameParameterList);
            foreach (uint usedId in UsedParaIds)
            {
               if (!deviceInterfaceIds.Contains(usedId))
                  deviceInterfaceIds.Add(usedId);
            }
            List<UInt32> optionalParIdList = new List<uint>();
            optionalParIdList.AddRange(dev.OptionalFrameParameterList);
            foreach (uint tmp in optionalParIdList)
            {
               if (!deviceInterfaceIds.Contains(tmp))
                  deviceInterfaceIds.Add(tmp);
            }
            foreach (UInt32 idLoop in deviceInterfaceIds)
            {
               try
               {
                  // An abort is raised as an exception and handled per ID. Each later optional ID
                  // only logs a warning, and the first required ID ends the scan.
                  if (scanAborted) throw new Exception("Scan aborted");
                  Convert.ToUInt32(dev.FrameParameterList.Length);
                  UInt32 nrOfSubParameters;
                  String name;
                  String introduction;
                  Byte firstAccessLevel;
                  Byte secondAccessLevel;
                  UInt32 showType;
                  Boolean searchInChild;
                  Boolean interactive;
                  UInt32 paramGroup;
                  UInt32 reserved2;
                  BinaryReader br = null;
                  try
                  {
                     try
                     {
                        // The parameter ID is written to index 1 to select it. Then 13 units of
                        // its description are read back.
                        if (newFormat)
                        {
                           this.WriteParaStream(-1, 20, 1, BitConverter.GetBytes(idLoop));
                           this.ReadParaStream(-1, 20, 0, 13, out data);
                        }
                        else
                        {
                           this.WriteParaStream(-1, 15, 1, BitConverter.GetBytes(idLoop));
                           this.ReadParaStream(-1, 15, 0, 13, out data);
                        }
                     }
                     catch
                     {
                        // When the transfer fails here, the error is passed on, so an optional ID
                        // only gives a warning and a required ID stops the scan and removes the
                        // device.
                        throw;
                     }
                     // Layout of the description: two skipped UInt32 values, the number of
                     // sub-parameters, the name, the introduction, two access level bytes, one
                     // skipped UInt32, then showType, searchInChild, interactive, paramGroup and a
                     // bit mask, each as a UInt32.
                     br = new BinaryReader(new MemoryStream(data), System.Text.Encoding.ASCII);
                     /*Dummy readout*/
                     br.ReadUInt32();
                     br.ReadUInt32();
                     nrOfSubParameters = br.ReadUInt32();

                     name = ReadString(br, dev.MaxParaNameSize);
                     introduction = ReadString(br, dev.MaxParaIntroductionSize);

                     firstAccessLevel = br.ReadByte();
                     secondAccessLevel = br.ReadByte();

                     /*Dummy readout*/
                     br.ReadUInt32();
                     showType = br.ReadUInt32();
                     searchInChild = Convert.ToBoolean(br.ReadUInt32());
                     interactive = Convert.ToBoolean(br.ReadUInt32());
                     paramGroup = br.ReadUInt32();
                     reserved2 = br.ReadUInt32();
                  }
                  catch (Exception ex)
                  {
                     // Any transfer or parse error becomes a ParaIdentError whose class
                     // UpgradeExceptionClassToCommError decides. The text carries AdditionalInfo
                     // for the channel's own exceptions, and the ID otherwise.
                     if (ex is belsaBexException)
                        throw new belsaBexException(
                           UpgradeExceptionClassToCommError(ex), baseChannel.Errors.ParaIdentError, this, ex.Message + "->" + (ex as IException).AdditionalInfo);
                     else
                        throw new belsaBexException(
                           UpgradeExceptionClassToCommError(ex), baseChannel.Errors.ParaIdentError, this, ex.Message + "guessed id = " + idLoop.ToString());
                  }

                  finally
                  {
                     if (br != null)
                     {
                        br.Close();
                        br = null;
                     }
                  }

                  // Bit i of the mask sets entry i. reserved2 = 5 sets entries 0 and 2.
                  bool[] lookupDataSetValidMask = new bool[32];
                  for (int i = 0; i < 32; i++)
                  {
                     lookupDataSetValidMask[i] = ((reserved2 & (1 << i)) != 0);
                  }
                  // Bit 0 gives Hex, and only without it does bit 5 give Bin. showType 0x21 gives
                  // Hex, and with neither bit the value stays 0.
                  ShowTypes showMode = 0;
                  if ((showType & Convert.ToUInt32(1)) != 0)
                     showMode = ShowTypes.Hex;
                  else if ((showType & Convert.ToUInt32(0x20)) != 0)
                     showMode = ShowTypes.Bin;

                  belsaBexPara para = dev.ParameterFactory(idLoop,
                                    name,
                                    dev.HarmonizeLevel(firstAccessLevel),
                                    dev.HarmonizeLevel(secondAccessLevel), lookupDataSetValidMask) as belsaBexPara;
                  // IsProcessSuitable starts as true and is AND-ed with bit 0 of each
                  // sub-parameter's options, so one sub-parameter without the bit clears it for
                  // the whole parameter.
                  para.IsInteractive = interactive;
                  para.IsProcessSuitable = true;
                  para.Introduction = introduction;
                  ((nativeParaList.Child(paramGroup)) as BParaGroup).Add(para);
                  if (newFormat)
                  {
                     // Writing the parameter ID to index 0 selects the parameter. Each sub ID is
                     // then written to index 1 before its description is read.
                     this.WriteParaStream(-1, 21, 0, BitConverter.GetBytes(idLoop));
                  }
                  else
                  {
                     this.WriteParaStream(-1, 16, 0, BitConverter.GetBytes(idLoop));
                  }

                  for (UInt32 subIdLoop = 0; subIdLoop < nrOfSubParameters; subIdLoop++)
                  {
                     BinaryReader br2 = null;
                     try
                     {
                        if (newFormat)
                        {
                           this.WriteParaStream(-1, 21, 1, BitConverter.GetBytes(subIdLoop));
                        }
                        else
                        {
                           this.WriteParaStream(-1, 16, 1, BitConverter.GetBytes(subIdLoop));
                        }
                        if (newFormat)
                        {
                           this.ReadParaStream(-1, 21, 0, 15, out data);
                        }
                        else
                        {
                           this.ReadParaStream(-1, 16, 0, 17, out data);
                        }
                        br2 = new BinaryReader(new MemoryStream(data), System.Text.Encoding.ASCII);
                        UInt32 temp;
                        // The reply echoes both IDs. On a nonzero mismatch the loop counter is
                        // stepped back, so the increment reads the same sub ID again. A zero echo
                        // skips that sub ID.
                        if (idLoop != (temp = br2.ReadUInt32()))
                        {
                           if (temp != 0) subIdLoop--;
                           continue;
                        }
                        if (subIdLoop != (temp = br2.ReadUInt32()))
                        {
                           if (temp != 0) subIdLoop--;
                           continue;
                        }
                        // Layout: name, unit, introduction, type byte, type name, options, three
                        // floats and the default text. A type-dependent tail follows.
                        String subParaName = ReadString(br2, dev.MaxParaNameSize);
                        String subParaUnit = ReadString(br2, dev.MaxParaUnitSize);
                        String subParaIntroduction = ReadString(br2, dev.MaxParaIntroductionSize);
                        Byte dataType = br2.ReadByte();
                        String dataTypeName = ReadString(br2, dev.MaxParaNameSize);
                        UInt32 options2 = br2.ReadUInt32();
                        float minF = br2.ReadSingle();
                        float maxF = br2.ReadSingle();
                        float dfltF = br2.ReadSingle();
                        if (!newFormat)
                        {

                           ReadString(br2, dev.MaxParaValueStringSize);
                           ReadString(br2, dev.MaxParaValueStringSize);
                        }
                        String dflt = ReadString(br2, dev.MaxParaValueStringSize);


                        // MemType starts as OpTime. Bit 4 gives EEPROM, and bit 1 gives FRAM,
                        // which wins when both are set because it is checked last. Each
                        // sub-parameter sets MemType again, so the last one read decides.
                        para.IsProcessSuitable &= (options2 & Convert.ToUInt32(1)) != 0;
                        para.MemType = APara.MemoryTypes.OpTime;
                        if ((options2 & Convert.ToUInt32(16)) != 0)
                           para.MemType = APara.MemoryTypes.EEPROM;
                        if ((options2 & Convert.ToUInt32(2)) != 0)
                           para.MemType = APara.MemoryTypes.FRAM;
                        Int32 miS = 0;
                        Int32 maS = 0;
                        Int32 dfS = 0;
                        UInt32 miU = 0;
                        UInt32 maU = 0;
                        UInt32 dfU = 0;
                        UInt32 fileLimit = 0;
                        // The tail depends on the data type. Signed types read three Int32 values,
                        // unsigned types three UInt32 values, types 9 and 10 a limit between two
                        // skipped values, and type 7 three floats that replace the ones read
                        // before. Any other type logs a warning and skips the sub-parameter.
                        if (dataType == 4 || dataType == 5 || dataType == 6)
                        {
                           miS = br2.ReadInt32();
                           maS = br2.ReadInt32();
                           dfS = br2.ReadInt32();
                        }
                        else if (dataType == 8 ||
                                 dataType == 12 ||
                                 dataType == 11 ||
                                 dataType == 1 ||
                                 dataType == 2 ||
                                 dataType == 3)
                        {
                           miU = br2.ReadUInt32();
                           maU = br2.ReadUInt32();
                           dfU = br2.ReadUInt32();
                        }
                        else if (dataType == 9 || dataType == 10)
                        {
                           /*Dummy*/
                           br2.ReadUInt32();
                           // The sent value is one more than the limit used, so 33 becomes a limit
                           // of 32.
                           fileLimit = br2.ReadUInt32() - 1;
                           /*Dummy*/
                           br2.ReadUInt32();

                        }
                        else if (dataType == 7)
                        {
                           minF = br2.ReadSingle();
                           maxF = br2.ReadSingle();
                           dfltF = br2.ReadSingle();
                        }
                        else
                        {
                           BService.Instance.MessageCollection.AddWarning("Unkown data type \"" + dataTypeName + "\" ignored!", this.ToString(), para.ToString());
                           continue;
                        }

                        // Without searchInChild, one description fills every remaining sub ID up
                        // to the last. With 4 sub-parameters and sub 0 of type bool_8, subs 0 to 3
                        // are all made from one read, and the loop ends. With searchInChild, each
                        // sub ID is read on its own.
                        uint lastSubparai;
                        if (!searchInChild)
                           lastSubparai = nrOfSubParameters - 1;
                        else
                           lastSubparai = subIdLoop;

                        // Each case adds one object for each sub ID from the current one up to
                        // lastSubparai, all with the same name, introduction and limits.
                        switch (dataType)
                        {
                           case 8://bool_32
                              while (true)
                              {
                                 // For the boolean types, the default is true when dfU is nonzero.
                                 BSubParaBool32 tmp = new BSubParaBool32(subIdLoop, subParaName, dfU != 0);
                                 tmp.Introduction = subParaIntroduction;
                                 para.Add(tmp);
                                 if (subIdLoop >= lastSubparai) break;
                                 subIdLoop++;
                              }
                              break;
                           case 12://bool_16
                              while (true)
                              {
                                 BSubParaBool16 tmp = new BSubParaBool16(subIdLoop, subParaName, dfU != 0);
                                 tmp.Introduction = subParaIntroduction;
                                 para.Add(tmp);
                                 if (subIdLoop >= lastSubparai) break;
                                 subIdLoop++;
                              }
                              break;
                           case 11://bool_8
                              while (true)
                              {
                                 BSubParaBool8 tmp = new BSubParaBool8(subIdLoop, subParaName, dfU != 0);
                                 tmp.Introduction = subParaIntroduction;
                                 para.Add(tmp);
                                 if (subIdLoop >= lastSubparai) break;
                                 subIdLoop++;
                              }
                              break;
                           case 10:
                              while (true)
                              {
                                 // Types 9 and 10 are built the same way, as strings limited by
                                 // fileLimit with the default text.
                                 BSubParaString tmp = new BSubParaString(subIdLoop, subParaName, Convert.ToInt32(fileLimit), dflt);
                                 tmp.Introduction = subParaIntroduction;
                                 para.Add(tmp);
                                 if (subIdLoop >= lastSubparai) break;
                                 subIdLoop++;
                              }
                              break;
                           case 9:
                              while (true)
                              {
                                 BSubParaString tmp = new BSubParaString(subIdLoop, subParaName, Convert.ToInt32(fileLimit), dflt);
                                 tmp.Introduction = subParaIntroduction;
                                 para.Add(tmp);
                                 if (subIdLoop >= lastSubparai) break;
                                 subIdLoop++;
                              }
                              break;
                           case 7:
                              while (true)
                              {
                                 // The float limits and the default are widened to double without
                                 // change.
                                 BSubParaFloat tmp = new BSubParaFloat(subIdLoop, subParaName,
                                    subParaUnit,
                                    Convert.ToDouble(minF), Convert.ToDouble(maxF), Convert.ToDouble(dfltF));
                                 tmp.Introduction = subParaIntroduction;
                                 para.Add(tmp);
                                 if (subIdLoop >= lastSubparai) break;
                                 subIdLoop++;
                              }
                              break;
                           case 5:
                              while (true)
                              {
                                 // Convert.ToInt16 and the other narrowing conversions throw
                                 // OverflowException when a limit does not fit the type. That
                                 // error is wrapped below as a SubParaIdentError.
                                 BSubParaInt16 tmp = new BSubParaInt16(subIdLoop, subParaName, showMode,
                                    subParaUnit,
                                    Convert.ToInt16(miS), Convert.ToInt16(maS), Convert.ToInt16(dfS));
                                 tmp.Introduction = subParaIntroduction;
                                 para.Add(tmp);
                                 if (subIdLoop >= lastSubparai) break;
                                 subIdLoop++;
                              }
                              break;
                           case 6:
                              while (true)
                              {
                                 BSubParaInt32 tmp = new BSubParaInt32(subIdLoop, subParaName, showMode,
                                    subParaUnit,
                                    Convert.ToInt32(miS), Convert.ToInt32(maS), Convert.ToInt32(dfS));
                                 tmp.Introduction = subParaIntroduction;
                                 para.Add(tmp);
                                 if (subIdLoop >= lastSubparai) break;
                                 subIdLoop++;
                              }
                              break;
                           case 4:
                              while (true)
                              {
                                 BSubParaInt8 tmp = new BSubParaInt8(subIdLoop, subParaName, showMode,
                                    subParaUnit,
                                    Convert.ToSByte(miS), Convert.ToSByte(maS), Convert.ToSByte(dfS));
                                 tmp.Introduction = subParaIntroduction;
                                 para.Add(tmp);
                                 if (subIdLoop >= lastSubparai) break;
                                 subIdLoop++;
                              }
                              break;
                           case 2:
                              while (true)
                              {
                                 BSubParaUInt16 tmp = new BSubParaUInt16(subIdLoop, subParaName, showMode,
                                    subParaUnit,
                                    Convert.ToUInt16(miU), Convert.ToUInt16(maU), Convert.ToUInt16(dfU));
                                 tmp.Introduction = subParaIntroduction;
                                 para.Add(tmp);
                                 if (subIdLoop >= lastSubparai) break;
                                 subIdLoop++;
                              }
                              break;
                           case 3:
                              while (true)
                              {
                                 BSubParaUInt32 tmp = new BSubParaUInt32(subIdLoop, subParaName, showMode,
                                    subParaUnit,
                                    Convert.ToUInt32(miU), Convert.ToUInt32(maU), Convert.ToUInt32(dfU));
                                 tmp.Introduction = subParaIntroduction;
                                 para.Add(tmp);
                                 if (subIdLoop >= lastSubparai) break;
                                 subIdLoop++;
                              }
                              break;
                           case 1:
                              while (true)
                              {
                                 BSubParaUInt8 tmp = new BSubParaUInt8(subIdLoop, subParaName, showMode,
                                    subParaUnit,
                                    Convert.ToByte(miU), Convert.ToByte(maU), Convert.ToByte(dfU));
                                 tmp.Introduction = subParaIntroduction;
                                 para.Add(tmp);
                                 if (subIdLoop >= lastSubparai) break;
                                 subIdLoop++;
                              }
                              break;
                           default:
                              BService.Instance.MessageCollection.AddWarning("Unkown data type \"" + dataTypeName + "\" ignored!", this.ToString(), para.ToString());
                              break;
                        }

                     }
                     catch (Exception ex)
                     {
                        // Any sub-parameter error becomes a SubParaIdentError naming both IDs, and
                        // the per-ID handler below catches it.
                        throw new belsaBexException(
                           UpgradeExceptionClassToCommError(ex), baseChannel.Errors.SubParaIdentError, this,
                           ex.Message + "\nid = " + idLoop.ToString() + ", sub id = " + subIdLoop.ToString());
                     }
                     finally
                     {
                        if (br2 != null)
                        {
                           br2.Close();
                           br2 = null;
                        }
                     }
                  }
                  // Only a parameter that got sub-parameters takes the channel's state and is
                  // updated. A failure is reported with the parameter itself as source.
                  if (para.ChildCount > 0)
                  {
                     try
                     {
                        para.Online = Online;
                        para.Update();
                     }
                     catch (Exception ex)
                     {
                        throw new belsaBexException(
                                          UpgradeExceptionClassToCommError(ex), baseChannel.Errors.ParaIdentError, para, ex.Message + "->" + (ex is IException ? (ex as IException).AdditionalInfo : ""));
                     }
                  }
               }
               catch (Exception e)
               {
                  // An optional ID only logs a warning, and the scan goes on with the next ID. Any
                  // other ID logs the error and throws with the ID in the text, and the outer
                  // catch then removes the device.
                  String Msg = string.Format("Error while determination information about parameter with ID {0}", idLoop);
                  if (optionalParIdList.Contains(idLoop))
                  {
                     BService.Instance.MessageCollection.AddWarning(Msg, e.Message, this);
                  }
                  else
                  {
                     BService.Instance.MessageCollection.AddWarning(e);
                     throw new Exception(Msg, e);
                  }
               }
            }

            // The file system is set up in the same order as in CheckFileSystem, but without the
            // lock, the online check, the fallback warning and the reordering. A failed fallback
            // only logs the error.
            IFS_System fs = null;
            if (dev is belsaBexDevice)
            {
               try
               {
                  if (xsFS_System.IsPresent(dev as belsaBexDevice))
                  {
                     fs = new xsFS_System();
                     (fs as ADmObject).AccessLevel = 3;
                     dev.Add(fs);
                     fs.Online = true;
                  }
               }
               catch (Exception ex)
               {
                  BService.Instance.MessageCollection.AddError(ex);
                  try
                  {
                     if (fs != null) (fs as ADmObject).Remove();
                  }
                  catch { }
                  fs = null;
               }
               if (fs == null)
               {
                  try
                  {
                     if (xFS_System.IsPresent(dev as belsaBexDevice))
                     {
                        fs = new xFS_System();
                        (fs as ADmObject).AccessLevel = 3;
                        dev.Add(fs);
                        fs.Online = true;
                     }
                  }
                  catch (Exception ex)
                  {
                     BService.Instance.MessageCollection.AddError(ex);
                  }
               }
            }

            try
            {
               // Finishing runs only after all parameters and the file system are in place. Its
               // finally closes the scan message even when it throws.
               CreateParaDeviceFinished(dev);
            }
            finally
            {
               if (msg != null)
               {
                  msg.Close();
                  msg = null;
               }
            }

            return dev;
         }
         catch
         {
            // The device is removed only if it is still a child of this channel. An error while
            // removing is ignored, and throw passes on the first exception with its stack trace.
            try { if (dev != null && dev.IsChildOf(this)) dev.Remove(); }
            catch { }
            throw;
         }
         finally
         {
            // This closes the message on every exit. After a normal return msg is already null.
            if (msg != null)
            {
               msg.Close();
               msg = null;
            }
         }
      }



      public override IDeviceIdentification DeviceIdentification_Online
      {
         get
         {
            Byte[] data = null;

            // Reads the ID from the device each time it is called, with the same read as the frame
            // scan, so it needs working communication.
            this.ReadParaStream(-1, 1, 0, 1, out data);
            BinaryReader reader = new BinaryReader(new MemoryStream(data));
            UInt32 guessedId = reader.ReadUInt32();
            reader.Close();
            return DeviceIdentification_Factory(guessedId);
         }
      }

      /// <summary>
      /// Each member's value is set explicitly, so adding or reordering members changes no ID.
      /// </summary>
      public enum BasicDeviceIdentParameter : uint
      {
         PN_DV_DeviceId = 1,
         PN_DV_DeviceName = 2,
         PN_DV_DeviceAliasName = 3,
         PN_DV_SwVersion = 4,
         PN_DV_DeviceFamilyName = 5,
         PN_DV_SwVersionId = 6,
         PN_DV_SwModulVersion = 7,
         PN_DV_VendorName = 8,
         PN_PARA_ActDataSet = 10,
         PN_PARA_SetCmd = 11,

         PN_DV_SerialNumber = 672,
         PN_DV_OEM_SerialNumber = 674,
         PN_DV_ArticleNumber = 676,

         PN_MON_ActValues = 701,
         PN_PST_NomCurr = 1008,
         PN_PST_VoltageDefault = 1080,
      }
   }
}
