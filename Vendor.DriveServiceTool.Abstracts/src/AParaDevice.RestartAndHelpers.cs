using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;
using System.Diagnostics;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.IFrame;
using System.ComponentModel;

namespace Vendor.DriveServiceTool.Abstracts
{
	/// <summary>
	/// Basisklasse zur Verwaltung von Unterparameterobjekten
	/// </summary>
	public abstract partial class AParaDevice : ADmComObject, IxLoaderDevice, IAParaDevice
	{
		#region AParaDevice ausgelagerte Teilfunktionen

		public static TB_ParameterView.TB_SubParameterRow[] SearchSubParameterLinks(string key, TB_ParameterView view)
		{
			// Rows whose parent parameter row is missing, or whose access throws, are skipped as
			// invalid records.
			List<TB_ParameterView.TB_SubParameterRow> ret = new List<TB_ParameterView.TB_SubParameterRow>();

			foreach (TB_ParameterView.TB_SubParameterRow row in view.TB_SubParameter.Rows)
			{
				try
				{
					if (row.TB_ParameterRow == null)
						continue;
					// unzulässiger Datensatz
				}
				catch
				{
					continue;
				}
				if (row.ValueSubstitutionKey == key)
				{
					ret.Add(row);
				}
			}
			return ret.ToArray();
		}

		public static TB_ParameterView.TB_SubParameterRow[] SearchSubParameterBitTextLinks(string key, TB_ParameterView view)
		{
			List<TB_ParameterView.TB_SubParameterRow> ret = new List<TB_ParameterView.TB_SubParameterRow>();

			foreach (TB_ParameterView.TB_SubParameterRow row in view.TB_SubParameter.Rows)
			{
				try
				{
					if (row.TB_ParameterRow == null)
						continue;
					// unzulässiger DAtensatz
				}
				catch
				{
					continue;
				}
				// Rows with a null bit text key are skipped before comparing, since reading a null
				// typed column throws.
				if ((!row.IsBitTextKeyNull()) && row.BitTextKey.Equals(key))
				{
					ret.Add(row);
				}
			}
			return ret.ToArray();
		}

		#endregion


		#region Hardware Reset

		#region Async functions

		/// <summary>
		/// Asynchroner Anstoß eines Device Neustarts (nur im Online Modus möglich)
		/// </summary>
		public virtual void BeginRestartDevice()
		{
			// Restart ist nur im Online Modus möglich
			if (!com.Online)
				throw new Exception("Restart functionality is only available in online mode of the device");

			// A previous sequence blocks a new one only while it is within its timeout and one of
			// the two worker delegates is still running; otherwise the stale active flag is
			// cleared and the restart proceeds.
			if (BeginRestartDeviceActive || BeginRestartDevice_Sync_delegate_running)
			{
				if (DateTime.Now > BeginRestartDevice_TimeOut)
					BeginRestartDeviceActive = false;
				else if (!BeginRestartDevice_Sync_delegate_running && !EndRestartDevice_Sync_delegate_running)
					BeginRestartDeviceActive = false;
				else throw new Exception("There´s already a device restart sequence running. Nothing done");
			}

			// Reset per-sequence state once the call is accepted, so a sequence left over from an
			// earlier call cannot make EndRestartDevice skip the first wait slot or go offline at once.
			waitArrayIndex = 0;
			BeginRestartDevice_Sync_activated = false;
			BeginRestartDevice_Sync_exception = null;

			// Zustand für die EndRestartDevice-Funktion (Allgemeingültigkeitsfunktion für alle Geräte)setzen:
			BeginRestartDevice_Started = DateTime.Now;
			// The timeout covers the whole wait table, with the default table 7 + 18 x 4 = 79
			// seconds after this call.
			BeginRestartDevice_TimeOut = DateTime.Now + RestartDetectionWaitTime;

			// void - Funktion in der Thread gestartet wird
			BeginRestartDevice_Sync_delegate beginRestartDevice_Sync = new BeginRestartDevice_Sync_delegate(this.BeginRestartDevice_sync);

			// Set before BeginInvoke so that a poll of EndRestartDevice racing with thread start
			// already sees the worker as running and returns false.
			BeginRestartDevice_Sync_delegate_running = true;
			try
			{
				beginRestartDevice_Sync.BeginInvoke(null, null);
			}
			catch (Exception ex)
			{
				// The worker never started, so the running flag must be cleared here or every
				// later BeginRestartDevice would be refused until the timeout passes.
				BeginRestartDevice_Sync_delegate_running = false;
				throw new Exception("Cannot start delegate of \"BeginRestartDevice\"", ex);
			}

			// Marked active only after the worker was started; if BeginInvoke throws, the sequence
			// stays inactive.
			BeginRestartDeviceActive = true;

			((IBaseService)BService.Instance).MessageCollection.AddInformation("Request for begin of restarting device...", this);
		}

		/// <summary>
		/// Eigentlicher Thread des Neustart der Hardware
		/// </summary>
		private void BeginRestartDevice_sync()
		{
			try
			{
				// Restart ist nur im Online Modus möglich
				if (!com.Online)
					throw new Exception("Restart functionality is only available in online mode of the device");
				// The activated flag is set only after RestartDevice returned without throwing, so
				// EndRestartDevice takes the device offline only for a restart that was actually
				// issued.
				RestartDevice();
				BeginRestartDevice_Sync_activated = true;
				BeginRestartDeviceActive = true;

				// für die EndRestartDevice-Funktion (Allgemeingültigkeitsfunktion für alle Geräte)setzen:
				EndRestartDevice_TimeOut = DateTime.Now + RestartDetectionWaitTime;

				((IBaseService)BService.Instance).MessageCollection.AddInformation("Begin restarting device...", this);
			}
			catch (Exception ex)
			{
				// Kept for EndRestartDevice, which reports it once the worker has ended.
				BeginRestartDevice_Sync_exception = ex;
			}
			finally
			{
				// Cleared in finally so a throwing RestartDevice does not leave EndRestartDevice
				// waiting on a worker that has ended.
				BeginRestartDevice_Sync_delegate_running = false;
			}
		}

		/// <summary>
		/// Wenn noch offen (nach BeginRestartDevice()) EndRestartDevice ausführen. EndRestartDevice ist die asynchrone
		/// Operation, sie wird zyklisch innerhalb des Task Schedulers des Assistenten aufgerufen. 
		/// 
		/// EndRestartDevice_Sync() führt in den Zeitschlitzen von RestartDetectionWaitArray einen Pingtest durch.
		/// Erst wenn dieser Test erfolgreich war, wird die Schnittstelle wieder online geschaltet.
		/// </summary>
		/// <returns>Prüfstatus des Gerätes</returns>
		public virtual bool EndRestartDevice()
		{
			// Fallbackstelle wenn das BeginRestartDevice_sync() zu lange braucht
			if( BeginRestartDevice_Sync_delegate_running && DateTime.Now > BeginRestartDevice_TimeOut )
				throw new Exception("Delegate of function \"BeginRestartDevice_sync()\" didn´t finished asynchronous operation");

			if (!BeginRestartDevice_Sync_delegate_running && BeginRestartDevice_Sync_exception != null)
			{
				Exception ex = BeginRestartDevice_Sync_exception;
				BeginRestartDevice_Sync_exception = null;
				BeginRestartDeviceActive = false;
				throw new Exception("Delegate of function \"BeginRestartDevice_sync()\" failed", ex);
			}

			// Wenn BeginRestartDeviceDelegate dazu gezwungen hat, die Verbindung abzubrechen:
			if( BeginRestartDevice_Sync_activated )
			{
				// One-shot: this branch runs on exactly one poll after the restart was issued,
				// then later polls go on to the ping phase.
				BeginRestartDevice_Sync_activated = false;

				((IBaseService)BService.Instance).MessageCollection.AddInformation("Going offline after restart of device was activated successful", this);
				// The interface stays offline from here until a ping succeeds; only the pingOk
				// branch below switches it back online.
				com.Online = false;
				return false;
			}

			// Eigentliche Funktion
			if (EndRestartDevice_Sync_delegate_running || BeginRestartDevice_Sync_delegate_running) return false;
			else if (!BeginRestartDeviceActive)
			{
				try
				{
					// If the interface reports online but its first child does not, a toggle off
					// and on is used to bring both back into step; any failure here is ignored and
					// judged by the checks that follow.
					if (com.Online && !com.Child(0).Online)
					{
						com.Online = false;
						com.Online = true;
						((IBaseService)BService.Instance).MessageCollection.AddWarning("Broken restart of device operation detected and finished successfully", this);
					}
				}
				catch
				{
				}

				// Prüfung ob der I/O - Zugriff online funktioniert
				if (com.Online)
					((IBaseService)BService.Instance).MessageCollection.AddWarning("Device restart operation finished suspicious. May be, device wasn´t really restarted", this);
				else
					((IBaseService)BService.Instance).MessageCollection.AddWarning("Device restart operation interrupted, device is still offline", this);

				// Reached when no sequence is active, so the result only reflects the current
				// interface state, not a completed restart.
				return com.Online;
			}
			else if (pingOk)
			{
				// Reset before going online so the next sequence cannot reuse this ping result.
				pingOk = false;
				com.Online = true;			// erst hier wieder online !
				BeginRestartDeviceActive = false;

				((IBaseService)BService.Instance).MessageCollection.AddInformation("Restart of device finished successfully", this);

				return true;
			}
			else if (DateTime.Now > EndRestartDevice_TimeOut) // es sollte nie erreicht werden, anddernfalls ist hier ein Timeout aufgetreten
			{
				BeginRestartDeviceActive = false;
				throw new Exception("Waiting for device restart ready timed out");
			}
			else if (waitArrayIndex >= RestartDetectionWaitArray.Length ||
				DateTime.Now < (BeginRestartDevice_Started + RestartDetectionWaitUntil(waitArrayIndex)))
			{
				return false;
			}
			// Advanced before the ping is started, so a failed ping moves on to the next slot.
			// Past the table end no further ping is started and the end timeout above ends the wait.
			waitArrayIndex++;

			// Den Ping-Service in asynchr. Threads starten
			EndRestartDevice_Sync_delegate endRestartDevice_Sync = new EndRestartDevice_Sync_delegate(this.EndRestartDevice_Sync);
			// Set before BeginInvoke so that the next poll returns early instead of starting a
			// second concurrent ping.
			EndRestartDevice_Sync_delegate_running = true;
			try
			{
				endRestartDevice_Sync.BeginInvoke(null, null);
			}
			catch (Exception ex)
			{
				EndRestartDevice_Sync_delegate_running = false;
				throw new Exception("Cannot start delegate of \"EndRestartDevice\"", ex);
			}
			return false;
		}

		private bool EndRestartDevice_Sync()
		{
			try
			{
				// Cleared first so a failing ping can never leave a success from an earlier
				// attempt visible to EndRestartDevice.
				pingOk = false;
				com.Ping();
				pingOk = true;
				((IBaseService)BService.Instance).MessageCollection.AddInformation("End of restart device detected", this);
				return true;
			}
			catch (Exception ex)
			{
				// Failed pings are logged at most once every 5 seconds to avoid flooding the
				// message collection while the device is down.
				if (DateTime.Now > LastLog_EndRestartDevice_Sync + new TimeSpan(0, 0, 5))
				{
					LastLog_EndRestartDevice_Sync = DateTime.Now;
					((IBaseService)BService.Instance).MessageCollection.AddLog("Restart of device still active", ex.Message, RootPath, "C:\\SELDAREX\\Personalizer_DB\\DriveServiceTool\\1Kernel\\1System\\Abstracts\\AParaDevice.cs", 6577);
				}
			}
			finally
			{
				// Cleared in finally so that EndRestartDevice can start the next ping whether this
				// one succeeded or threw.
				EndRestartDevice_Sync_delegate_running = false;
			}
			return false;
		}

		/// <summary>
		/// Wurde BeginRestartDevice aufgerufen und anschließend EndRestartDevice bis zu diesem Zeitpunkt noch nicht aufgerufen,
		/// wird ein laufender Restart auf Anfrage der Applikation abgebrochen.
		/// Es wird ein ggf. offenes ICom - Element im Online Zustand verlassen.
		/// Nach AbortRestartDevice kann mit BeginRestartDevice sofort ein neuer Neustart begonnen werden.
		/// </summary>
		public virtual void AbortRestartDevice()
		{
			// Eigentliche Funktion
			try
			{
				if (BeginRestartDeviceActive)
				{
					// Leaves the interface online and clears the active flag; if setting Online
					// throws, the flag stays set and a warning is logged instead.
					com.Online = true;
					BeginRestartDeviceActive = false;
					((IBaseService)BService.Instance).MessageCollection.AddInformation("Restart device aborted", this);
				}
			}
			catch (Exception ex)
			{
				((IBaseService)BService.Instance).MessageCollection.AddInternalWarning("Abort of device restart sequence failed", ex.Message, this);
			}
		}
		#endregion

		#region WaitArray, DelegateRunning etc..
		private delegate void BeginRestartDevice_Sync_delegate();
		private delegate bool EndRestartDevice_Sync_delegate();

		private Exception BeginRestartDevice_Sync_exception;

		/// <summary>
		/// Time from the start of the sequence to the end of the given slot (sum of slots 0..index).
		/// </summary>
		private TimeSpan RestartDetectionWaitUntil(int index)
		{
			TimeSpan[] slots = RestartDetectionWaitArray;
			TimeSpan ret = TimeSpan.Zero;
			for (int i = 0; i <= index; i++)
				ret += slots[i];
			return ret;
		}

		/// <summary>
		/// TimeSpan - Definition: es sollen so lange gewartet werden (1. Hop 7 Sekunden, dann 18 Hops á 4 Sekunden), bis
		/// das Gerät wieder erreichbar ist. Dann ist das Gerät "wieder da".
		/// </summary>
		public virtual System.TimeSpan[] RestartDetectionWaitArray
		{
			get
			{
				// A new array is built on every get, so callers iterating it in a loop build it
				// once per access; overrides may return a different table, and all wait and
				// timeout logic follows it.
				return(new TimeSpan[] { 
                new TimeSpan(0, 0, 7), 
                new TimeSpan(0, 0, 4),
                 new TimeSpan(0, 0, 4),
                  new TimeSpan(0, 0, 4),
                   new TimeSpan(0, 0, 4),
                    new TimeSpan(0, 0, 4),
                     new TimeSpan(0, 0, 4),
                      new TimeSpan(0, 0, 4),
                       new TimeSpan(0, 0, 4),
                        new TimeSpan(0, 0, 4),
                         new TimeSpan(0, 0, 4),
                          new TimeSpan(0, 0, 4),
                           new TimeSpan(0, 0, 4),
                            new TimeSpan(0, 0, 4),
                             new TimeSpan(0, 0, 4),
                              new TimeSpan(0, 0, 4),
                               new TimeSpan(0, 0, 4),
                                new TimeSpan(0, 0, 4),
                                 new TimeSpan(0, 0, 4),
                }
				);
			}
		}

		public virtual TimeSpan RestartDetectionWaitTime
		{
			get
			{
				// Sum of all slots, used as the overall timeout; with the default table 7 + 18 x 4
				// = 79 seconds. An empty table throws here.
				TimeSpan ret = this.RestartDetectionWaitArray[0];
				for (int i = 1; i < RestartDetectionWaitArray.Length; i++)
				{
					ret += RestartDetectionWaitArray[i];
				}
				return ret;
			}
		}
		#endregion

		/// <summary>
		/// Wartet nach einem Neustart, bis die Schnittstelle zum Gerät wieder online geschaltet werden kann.
		/// RestartDetectionWaitArray ist dabei das Zeitfenster der Gesamtaktion.
		/// </summary>
		public virtual void WaitForDeviceRestartReady()
		{
			ICom com = SearchBackward(typeof(ICom)) as ICom;

			// make sure that the device is offline
			try
			{
				// Forced offline first, so the online switch further on is a real reconnect
				// attempt; a failure here is ignored.
				com.Online = false;
			}
			catch
			{
			}

			// Die Wiedererkennung des Gerätes erfolgt in ZeitSLOTS LAUT TABELLE:
			DateTime timeout = DateTime.Now + RestartDetectionWaitTime;
			Exception e = null;
			int i = 0;
			for (i = 0; i < RestartDetectionWaitArray.Length; i++)
			{
				DateTime waitTimeout = DateTime.Now + RestartDetectionWaitArray[i];
				while (waitTimeout > DateTime.Now)
				{
					// The overall timeout wins over the slot: the last recorded connect error is
					// rethrown, if there is one, so the caller sees the real cause.
					if (DateTime.Now > timeout)
					{
						if (e != null) throw e;
						else throw new Exception("Time out while waiting for device restart ready!");
					}
					((IBaseService)BService.Instance).Sleep(300);
					((IBaseService)BService.Instance).DoDefault();
				}

				try
				{
					// Toggling off and waiting two 300 ms ticks before going online again gives
					// each attempt a fresh connection; a throwing online switch marks the slot as
					// failed.
					com.Online = false;
					for (int r = 0; r < 2; r++)
					{
						((IBaseService)BService.Instance).Sleep(300);
						((IBaseService)BService.Instance).DoDefault();
					}
					com.Online = true;
				}
				catch (Exception ex)
				{
					e = ex;
					continue;
				}
				break;
			}
			// Reached only when every slot failed; e then holds the last connect error.
			if (i >= RestartDetectionWaitArray.Length)
			{
				throw e;
			}
			return;
		}

		/// <summary>
		/// Tells the implicit WaitForDeviceRestartReadyAsync to terminate
		/// </summary>
		public bool RestartDeviceAndWaitAsync_Stop
		{
			get
			{
				return WaitForDeviceRestartReadyAsync_Stop;
			}
			set
			{
				WaitForDeviceRestartReadyAsync_Stop = value;
			}
		}

		/// <summary>
		/// Waits with ping requests till the device answers again
		/// </summary>
		public virtual void WaitForDeviceRestartReadyAsync()
		{
			ICom com = SearchBackward(typeof(ICom)) as ICom;

			// make sure that the device is offline
			try
			{
				com.Online = false;
			}
			catch
			{
			}

			// Die Wiedererkennung des Gerätes erfolgt in ZeitSLOTS LAUT TABELLE:
			DateTime timeout = DateTime.Now + RestartDetectionWaitTime;
			int i = 0;
			Exception e = null;
			for (i = 0; i < RestartDetectionWaitArray.Length; i++)
			{
				// Blocks the calling thread for the full slot; the stop flag is checked only after
				// the sleep, so a stop request can take up to one slot (7 s by default) to take
				// effect.
				System.Threading.Thread.Sleep(Convert.ToInt32(RestartDetectionWaitArray[i].TotalMilliseconds));
				try
				{
					if (WaitForDeviceRestartReadyAsync_Stop)
						return;

					com.Ping();
					// After a successful ping a further 2 s pass before returning, to give the
					// device time after it first answers.
					System.Threading.Thread.Sleep(2000);
				}
				catch (Exception ex)
				{
					e = ex;

					// Past the overall timeout the last ping error is rethrown at once instead of
					// waiting out the remaining slots.
					if (DateTime.Now >= timeout)
						throw e;
					else continue;
				}
				break;
			}
			// Reached only when every slot failed, with e holding the last ping error.
			if (i >= RestartDetectionWaitArray.Length)
			{
				throw e;
			}
			return;
		}

		/// <summary>
		/// make a Device-Restart request and wait asynchronous till device goes online again
		/// default waiting array is 7+18x4=79seconds
		/// </summary>
		public virtual void RestartDeviceAndWaitAsync()
		{
			// make a device restart request:
			try
			{
				// A failing restart request is ignored here; the wait that follows then reports
				// failure by timing out if the device never answers.
				RestartDevice();
			}
			catch
			{
			}

			// Wait for device restart:
			WaitForDeviceRestartReadyAsync_Stop = false;
			WaitForDeviceRestartReadyAsync();
		}

		/// <summary>
		/// make a Device-Restart request and wait till device goes online again
		/// </summary>
		public virtual void RestartDeviceAndWait()
		{
			// make a device restart request:
			try
			{
				RestartDevice();
			}
			catch
			{
			}

			// Wait for device restart:
			WaitForDeviceRestartReady();
		}

		public delegate void RestartDeviceAndWaitSync_delegate();

		/// <summary>
		/// Force Dialogs to hist Help per Notation-Id
		/// </summary>
		public override string HelpId
		{
			set
			{
				helpId = value;
			}
			get
			{
				// The value "0" means no help topic; it is turned into an empty string only when
				// the device has no help books, otherwise "0" is passed on.
				if (helpId == "0" &&
					BService.Instance.Directories.DeviceHelpBooks(DeviceIdentification).Length == 0)
					return "";
				else
					return helpId;
			}
		}


		/// <summary>
		/// Holds the path to the help files (individual for device config, determined from directory repository)
		/// overrides base class member to convert it to get/set property
		/// </summary>
		[XmlIgnore]
		public override string[] HelpFilePath
		{
			get
			{
				// The help paths are looked up once and cached; setting the property replaces the
				// cache, after which the lookup is no longer made.
				if (dirs == null)
				{
					dirs = new List<string>(BService.Instance.Directories.DeviceHelpFilePath(DeviceIdentification, true, true, null).Values);
				}
				return dirs.ToArray();
			}
			set
			{
				dirs = new List<string>(value);
			}
		}

		/// <summary>
		/// Defines wheater HTML based HTMLHelp (CCHM - Files) or SingleFileHTML
		/// Microsoft Formats MHTOLE or CHM shoud be handled as normal SingleFILE-HTML
		/// </summary>
		[System.ComponentModel.DefaultValue((HelpFormat)0)]
		public override HelpFormat HelpFileFormat
		{
			get
			{
				// Any help path forces the CCHM format; the stored format is used only when no
				// path is known.
				if (HelpFilePath.Length > 0)
					return HelpFormat.CCHM;
				else return base.HelpFileFormat;
			}
			set
			{
				helpFormat = value;
			}
		}

		/// <summary>
		/// Name of the help start file
		/// </summary>
		[System.ComponentModel.DefaultValue("toc.htm")]
		public virtual string HelpFileName
		{
			get
			{
				return helpFileName;
			}
			set
			{
				// Once helpFileName is the empty string it can never be set again.
				if (helpFileName != "")
					helpFileName = value;
			}
		}

		#region Konvertierhilfsfunktionen

		/// <summary>
		/// Bildet einen Verstärkerdateinamen aus der Hardwaretypnummer und der Artikelnummer
		/// der Hauptfirmware.
		/// </summary>
		/// <param name="ident">Geräteidentität</param>
		/// <returns>Hauptdateiname ohne Dateierweiterung</returns>
		public static string BuildDeviceFileMainName(IDeviceIdentification ident)
		{
			// A negative axis count is treated as one axis; an axis count of zero omits the axis
			// part in the name.
			return BuildDeviceFileMainName(ident.DeviceID,ident.ArticleNumber, ident.PowerStage, ident.MainVoltage, ident.SwVersionString, ident.AxisCount<0?1:Convert.ToUInt32(ident.AxisCount),ident.Variant);
		}

		/// <summary>
		/// Bildet einen Verstärkerdateinamen aus der Hardwaretypnummer und der Artikelnummer
		/// der Hauptfirmware.
		/// </summary>
		/// <param name="deviceType">Hardware-Typnummer des Verstärkers</param>
		/// <param name="articleNumber">Artikelnummer der Haupt-Firmware</param>
		/// <returns></returns>
		public static string BuildDeviceFileMainName(uint deviceType, string articleNumber, string powerStage, string mainVoltage, 
			string firmware, uint axisCount, string variantId)
		{
			// Empty or null parts are skipped with their separator, e.g. type 12, article "A1", no
			// stage or voltage, firmware "2.0", 2 axes gives "12_A1_2.0_2Axis" before file name
			// conversion.
			string name = deviceType.ToString();
			if (articleNumber != null && articleNumber != "")
			{
				name += "_" + articleNumber;
			}
			if (powerStage != null && powerStage != "")
			{
				name += "_" + powerStage;
			}
			if (mainVoltage != null && mainVoltage != "")
			{
				name += "_" + mainVoltage;
			}
			if (firmware != null && firmware != "" )
			{
				name += "_" + firmware;
			}
			if (axisCount != 0)
			{
				name += "_" + axisCount.ToString() + "Axis";
			}
			if (variantId != null && variantId != "" )
			{
				name += "_" + variantId;
			}

			// The raw name is passed through the directory service's file name conversion, so the
			// returned string can differ from the joined parts.
			return BService.Instance.Directories.ConvertToFileName(name);

		}

		/// <summary>
		/// Baut den vollständigen Pfad der Cachefile im Standard-Repository auf.
		/// </summary>
		public virtual FileInfo BuildCacheFilePath()
		{
			// The cache file lies in the default repository directory of the cache manager; the
			// file need not exist.
			return new FileInfo(System.IO.Path.Combine(BService.Instance.DeviceCacheManager.DefaultRespositoryDirectoryFullName,this.BuildCacheFileName()));
		}

		/// <summary>
		/// Standard-Cachefile ohne .de, .en, etc. Die Endung muss wegfallen, weil es sonst kaum reproduzierbar ist, BuildCacheFilePath()
		/// zuzugreifen. Bei der Ermittlung, in welchem Confiuration-Modus der Verstärker lief, muss hier die allgemeine Information verwertet sein
		/// </summary>
		/// <returns></returns>
		[XmlIgnore]
		public virtual FileInfo[] CacheFiles
		{
			get 
			{ 
				return new FileInfo[] { BuildCacheFilePath() }; 
			}
		}

		/// <summary>
		/// Impizite Cachefile ist die Familien-Filedef, deren Alias
		/// nachträglich aufgelöst wird. Die Modelldefinitionen sind nicht vorhanden!
		/// </summary>
		[XmlIgnore]
		public virtual FileInfo[] ImplicitCacheFiles
		{
			get 
			{ 
				return new FileInfo[] { BuildImplicitCacheFilePath() }; 
			}
		}

		/// <summary>
		/// Diese Funktion liefert die vollqualifizierende Cachedateinamenssyntax
		/// des Gerätes für seine DeviceTypeFiles (die Alias-Datei).
		/// </summary>
		/// <returns>Voll qualifizierender Cachedateiname</returns>
		public virtual FileInfo BuildImplicitCacheFilePath()
		{
			return new FileInfo(System.IO.Path.Combine(BService.Instance.DeviceCacheManager.DefaultRespositoryDirectoryFullName, this.BuildImplicitCacheFileName()));
		}

		public virtual string BuildImplicitCacheFileName()
		{
			// Same name rule as BuildCacheFileName, but from the implicit form of the cache
			// signature.
			return AParaDevice.BuildCacheFileName(CacheSignature().ConvertToImplicitSignature());
		}

		/// <summary>
		/// Voll qualifizierender Cachedateiname
		/// </summary>
		/// <returns>kann null sein</returns>
		public virtual string BuildCacheFileName()
		{
			return AParaDevice.BuildCacheFileName(CacheSignature());
		}

		#region overloaded methods
		public static string BuildCacheFileName(ACom detectCom)
		{
			return AParaDevice.BuildCacheFileName(detectCom.DeviceIdentification, detectCom.InterfaceHardware);
		}

		public static string BuildCacheFileName(IDeviceIdentification ident, InterfaceType ihw)
		{
			return BuildCacheFileName(ident.DeviceID, 
				ident.ArticleNumber, ident.PowerStage, ident.MainVoltage,
				ident.SwVersionString,
				ident.AxisCount < 0 ? 1 : Convert.ToUInt32(ident.AxisCount),
				ident.Variant,
				ihw);
		}

		/// <summary>
		/// Cachefile für die Zugriff auf die Aliasinformation bildet sich aus dem Cachesignature-Object des Devices
		/// </summary>
		/// <param name="sig">Signatur eine Deviceinformation für das Dateicaching</param>
		/// <returns>Cachedatei des relevanten Gerätes interfacespezifisch</returns>
		public static string BuildCacheFileName(ICachedDeviceTypeSignature sig)
		{
			return BuildCacheFileName(
				sig.DeviceTypeID,
				sig.ArticleNumber, sig.PowerStage, sig.MainVoltage,
				sig.Firmware,
				sig.AxisCount,
				sig.Variant,
				sig.ComHardware);
		}

		/// <summary>
		/// Cachefilename (the binary file, no collection of localisation strings beyond DE) for a certain DeviceTypeSignature
		/// </summary>
		/// <param name="sig"></param>
		/// <returns></returns>
		public static string BuildCacheFileMainName(ICachedDeviceTypeSignature sig)
		{
			return BuildCacheFileMainName(sig.DeviceTypeID, sig.ArticleNumber, sig.PowerStage, sig.MainVoltage, sig.Firmware,
				sig.AxisCount, sig.Variant, sig.ComHardware);
		}

		public static string BuildCacheFileMainName(uint deviceType, string articleNumber, string powerStage, string mainVoltage,
			string firmware, uint axisCount, string variantId, InterfaceType ihw)
		{
			string name = deviceType.ToString();
			if (articleNumber != null && articleNumber != "")
			{
				name += "_" + articleNumber;
			}
			if (powerStage != null && powerStage != "")
			{
				name += "_" + powerStage;
			}
			if (mainVoltage != null && mainVoltage != "")
			{
				name += "_" + mainVoltage;
			}
			if (firmware != null && firmware != "")
			{
				name += "_" + firmware;
			}
			if (axisCount != 0)
			{
				name += "_" + axisCount.ToString() + "Axis";
			}
			if (variantId != null && variantId != "")
			{
				name += "_" + variantId;
			}
			// Unlike the device file name, the cache name always ends with the interface type, so
			// the same device over two interfaces gets two cache files.
			name += "_" + ihw.ToString();

			return BService.Instance.Directories.ConvertToFileName(name);
		}

		/// <summary>
		/// Vollqualifizierender Dateiname (wird i.d.R. von der C#-Gerätelinbrary
		/// des jeweiligen Gerätie überladen
		/// </summary>
		/// <param name="deviceType">HW-Type-Code im System (AG, GS, HO, IP, vll. RA)</param>
		/// <param name="articleNumber">Artikelnummer</param>
		/// <param name="powerStage">Leistungsklasse</param>
		/// <param name="mainVoltage">Nennspannung</param>
		/// <param name="firmware">Firmwareversionsnummer</param>
		/// <param name="axisCount">Achsanzahl</param>
		/// <param name="variantId">ab ACU P V2.0</param>
		/// <param name="ihw">die Kommunikationshardware, die besteht</param>
		/// <returns>Cachefileginformation</returns>
		public static string BuildCacheFileName(uint deviceType, string articleNumber, string powerStage, string mainVoltage, 
			string firmware, uint axisCount, string variantId, InterfaceType ihw)
		{
			// The extension ".PACF" is added through the directory service to the converted main
			// name.
			return BService.Instance.Directories.AddExtensionToFileName(
				AParaDevice.BuildCacheFileMainName(deviceType, articleNumber, powerStage, mainVoltage, firmware, axisCount, variantId, ihw), ".PACF");
		}

		#endregion Cachefiletteillung

		#endregion Konvertierhilfsfunktionen

		#region Object IDs

		/// <summary>
		/// Enumeration of all ObjectIds in this device.
		/// </summary>
		[XmlIgnore]
		public virtual string[] ObjectIdEnumeration
		{
			get
			{
				return new string[0];
			}
		}

		/// <summary>
		/// Looks for a certain Object Id Enumeration by it´s Type Name
		/// </summary>
		/// <param name="EnumerationType"></param>
		/// <returns></returns>
		public virtual int GetObjectIdEnumerationIndex(string EnumerationType)
		{
			throw new Exception(String.Format("Device '{0}' has no object ID converter available!", this.ID_ProductName));
		}

		/// <summary>
		/// Return an Object Id on ParameterId + SubId
		/// </summary>
		/// <param name="ParaId"></param>
		/// <param name="SubId"></param>
		/// <returns></returns>
		public virtual string ObjectId(uint ID, uint SubID, int ObjectIdEnumerationIndex, out string ObjectSubId)
		{
			throw new Exception(String.Format("Device '{0}' has no object ID converter available!", this.ID_ProductName));
		}

		/// <summary>
		/// Return the ParaId on an Object Id
		/// </summary>
		/// <param name="ObjectId"></param>
		/// <param name="ObjectSubId"></param>
		/// <param name="ObjectIdEnumerationIndex"></param>
		/// <param name="ParaId"></param>
		/// <param name="SubId"></param>
		/// <returns>null or ParaId</returns>
		public virtual uint ParaIdOfObjectID(string ObjectId, string ObjectSubId, int ObjectIdEnumerationIndex, out uint SubId)
		{
			throw new Exception(String.Format("Device '{0}' has no object ID converter available!", this.ID_ProductName));
		}

		/// <summary>
		/// Enumeration of all Icons for an Object ID
		/// </summary>
		public virtual System.Drawing.Image[] ObjectIdEnumerationIcons
		{
			get
			{
				return new System.Drawing.Image[0];
			}
		}
		#endregion

		#region IxLoaderDevice Members

		/// <summary>
		/// Achsidentifizierung für den xLoader (hier immer 0).
		/// </summary>
		public uint AxisId
		{
			get { return 0; }
		}

		/// <summary>
		/// Returns an readable description of device´s state
		/// </summary>
		public string AxisState
		{
			get { return DeviceState; }
		}

		/// <summary>
		/// Returns a readable description of device´s cached state
		/// </summary>
		public string AxisState_Cached
		{
			get { return DeviceState_Cached; }
		}

		/// <summary>
		///	An alias name may be freely entered for any individually selected device.
		///	The device drive name is mainly based on the power stage (e.g. IP247),
		/// for multi-axis amplifiers there should be an additional logical name assignable to the
		/// axis (e.g. "X Axis")
		/// </summary>
		[XmlIgnore]
		public string Alias
		{
			get
			{
				return AliasName;
			}
			set
			{
				AliasName = value;
			}
		}
		/// <summary>
		/// This method does the same as Alias, but sets the offline-changed-flag to NoOfflineChangeFlag so that this
		/// parameter isto be downloaded
		/// </summary>
		/// <param name="name"></param>
		/// <param name="NoOfflineChangeFlag"></param>
		public virtual void SetAliasNameOffline(string name, bool NoOfflineChangeFlag)
		{
			Alias = name;
			if (NoOfflineChangeFlag)
				((IBaseService)BService.Instance).MessageCollection.AddWarning("No way to hide offline-changed-flag for alias change", this);
		}

		/// <summary>
		/// Alias for DeviceState_UpdateAnytime();
		/// </summary>
		public void AxisState_UpdateAnyTime()
		{
			DeviceState_UpdateAnyTime();
		}

		/// <summary>
		/// Kompatibilitätsalias für DeviceActive
		/// </summary>
		public bool AxisActive
		{
			get
			{
				return DeviceActive;
			}
		}

		/// <summary>
		/// Kompatibilitätsalias für DeviceActive_Cached
		/// </summary>
		public bool AxisActive_Cached
		{
			get
			{
				return DeviceActive_Cached;
			}
		}


		/// <summary>
		/// Alias for DeviceActive_UpdateAnyTime()
		/// </summary>
		public void AxisActive_UpdateAnyTime()
		{
			DeviceActive_UpdateAnyTime();
		}
		#endregion

		#region IVirtualDevice Members

		/// <summary>
		/// Ist diese Selbst-referenz.
		/// </summary>
		[XmlIgnore]
		public virtual IParaDevice ParentDevice
		{
			get
			{
				return this as IParaDevice;
			}
		}

		/// <summary>
		/// Virtual Device interface references to the parameters of this AParaDevice class
		/// XML-Serialization excluded
		/// </summary>
		[XmlIgnore]
		public IPara[] Parameters
		{
			// Parameters and both Parameter lookups always use parameter set 0; they throw if no
			// parameter set exists.
			get { return ParaSets[0].Parameters; }
		}

		/// <summary>
		/// Virtual Device interface references to the referenced parameter by this AParaDevice class
		/// </summary>
		/// <param name="id">Device-lokale Parameternummer</param>
		public IPara Parameter(uint id)
		{
			return ((IParaGroup)this.ParaSets[0]).Parameter(id);
		}

		/// <summary>
		/// Virtual Device interface references to the referenced parameter by this AParaDevice class
		/// </summary>
		/// <param name="txtId">Containstsparameternamen</param>
		public IPara Parameter(string txtId)
		{
			return ((IParaGroup)this.ParaSets[0]).Parameter(txtId);
		}
		#endregion

		#region Virtual Device Interface Properties


		/// <summary>
		/// Virtual Device interface implementation
		/// </summary>
		[XmlIgnore]
		public virtual IVirtualParaAxis[] VirtualAxis
		{
			get
			{
				return new IVirtualParaAxis[] { this };
			}
		}

		/// <summary>
		/// Virtual Device interface implementation
		/// </summary>
		[XmlIgnore]
		public virtual IVirtualDevice[] VirtualDevices
		{
			get
			{
				return new IVirtualDevice[] { this };
			}
		}

		/// <summary>
		/// Is this a Bootloader-Device?
		/// </summary>
		[XmlIgnore]
		public virtual bool IsBiosMode
		{
			get
			{
				return false;
			}
		}


		#endregion

		#region the 5 different ParaSet types

		/// <summary>
		/// Fehlercodes des Gerätes
		/// </summary>
		public enum Errors
		{
			CannotActivateNonExistingParaSet = 0,
			FunctionActuallyLocked = 1,

			CannotDetectUsersUnit = 2,
			cantWriteDeviceAdjustmentWhileLocked = 3
		}

		#endregion

		#region DeviceMessageParameter
		/// <summary>
		/// 
		/// </summary>
		[XmlIgnore]
		public virtual ISubPara DeviceMessageParameter
		{
			get
			{
				try
				{
					if (com != null)
					{
						uint[] parameterID = com.DeviceMessageParameterID;
						// The device message parameter is given as exactly two IDs, parameter and
						// sub-parameter; any other length, a missing parameter or any exception
						// yields null.
						if (parameterID != null && parameterID.Length == 2 && ((IParaGroup)this[0]).Parameter(parameterID[0]) != null)
						{
							return ((IParaGroup)this[0]).Parameter(parameterID[0])[parameterID[1]];
						}
						return null;
					}
				}
				catch
				{
				}
				return null;
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// Convenient macro for static device state strings
		/// </summary>
		public static string[] ZaltaRenStates = new string[]{
														 "Start",
														 "Not ready to switch on",
														 "Switch on disabled",
														 "Ready to switch on",
														 "Switched on",
														 "Operation enabled",
														 "Quick stop",
														 "Fault reaction active",
														 "Fault"
                                                         };
		#endregion

		#region Voltage detection attenuation (Spannungsherabsetzung)
		/// <summary>
		/// Helper class for unit attenuattion
		/// </summary>
		class subParaUnit
		{
			// Holds the user´s unit
			string usersUnit;
			DateTime bestBeforeDate;

			/// <summary>
			/// Set / get units and update bestBeforeDate
			/// </summary>
			public string UsersUnit
			{
				get { return usersUnit; }
				set { usersUnit = value; setTimeStamp(); }
			}

			/// <summary>
			/// Set bestBeforeDate to now + 5 seconds (corrected by BService.Instance.CylicUpdateFactor)
			/// </summary>
			void setTimeStamp()
			{
				// Validity is 5 seconds divided by the cyclic update factor and truncated to whole
				// seconds, e.g. factor 2 gives 2 s; a factor above 5 gives 0 s, so a value is
				// already out of date when set.
				bestBeforeDate = DateTime.Now + new TimeSpan(0, 0, (int)(5 / BService.Instance.CylicUpdateFactor));
			}

			/// <summary>
			/// Normal constructor (no value)
			/// </summary>
			public subParaUnit()
			{
				usersUnit = "";
				// MinValue makes a new empty unit count as out of date until a unit is set.
				bestBeforeDate = DateTime.MinValue;
			}

			/// <summary>
			/// Constructor with given unit
			/// </summary>
			/// <param name="unit"></param>
			public subParaUnit(string unit)
			{
				usersUnit = unit;
				setTimeStamp();
			}

			/// <summary>
			/// Returns if the value is still valid
			/// </summary>
			public bool IsUpToDate
			{
				get
				{
					return (bestBeforeDate > DateTime.Now);
				}
			}
		}

		#endregion Voltage detection attenuation (Spannungsherabsetzung)

		#endregion


		#region ISubParaUpdateInformation.IxInt aus Gründen der Kommunikationseffizienz
#if APARADEVICE_SECOND_DECLARATIONS // AParaDevice.StateNameAndUnits.cs declares these delegates too
		private delegate void determineUserUnits(string baseUnit);
		private delegate void updateUserUnit(ref subParaUnit unit, string baseUnit);
#endif
		private delegate void deviceUpdater();
		#endregion

		#region IGuiParaDevice

		/// <summary>
		/// Hilfsmethode, prüft ein Bit in einem 64-Bit-Wort.
		/// </summary>
		/// <param name="flagword">Das Datumswort</param>
		/// <param name="BitPos">die Bitposition des zu überprüfenden Bits</param>
		/// <returns>true, wenn das Bit gesetzt ist</returns>
		public static bool Bit(ulong flagword, int BitPos)
		{
			// BitPos must lie in 0..63; the shift count of a ulong is masked to six bits, so 64
			// tests bit 0 again.
			return (0 != (flagword & (((ulong)1) << BitPos)));
		}

		/// <summary>
		/// Used to unify Dialog-GUID´s (must not be omitted to be used), do not download a lang-non-specific dialog
		/// </summary>
		[XmlIgnore]
		public string DialogGuid
		{
			get { return ""; }
		}

		#endregion

		#region IxLoaderDevice

		public virtual bool Can_FoE_BuildArchive { get { return false; } }

		public virtual Form Dialog_FoE_BuildArchive() { return null; }

		#endregion

	}

	/// <summary>
	/// Desktop presetting for the help display: minimum horizontal resolution, help file and introduction topic.
	/// </summary>
	public struct DesktopPresetting : IDesktopPresetting
	{
		int horizontalDiplayResolution;
		/// <summary>
		/// Horizontal display resoluton pixels minimum
		/// </summary>
		public int HorizontalDiplayResolution
		{
			get { return horizontalDiplayResolution; }
			set { horizontalDiplayResolution = value; }
		}

		string file;
		/// <summary>
		/// File name for the chm-help-availablility (database-id)
		/// </summary>
		public string File
		{
			get { return file; }
			set { file = value; }
		}

		string introduction;
		/// <summary>
		/// Introduction - CHM - Help File Topic
		/// </summary>
		public string Introduction
		{
			get { return introduction; }
			set { introduction = value; }
		}
	}
}
