/*
 * Represents one device type of the belsabex family. Its constructors set the introduction text
 * for the current UI culture. Identification, error and active-state queries read entries of
 * parameter group 0, and falling back to the base class is done only by the identification
 * getters. Writes that reset faults or trigger blinking turn the connection's change detection off
 * and back on around the write. The static DeviceIdentification_Online reads identification
 * parameters one stream at a time from a connection and builds a BDeviceIdentification from them.
 */
using System;
using System.Collections.Generic;

using System.Threading;
using System.Globalization;
using System.IO;
using System.Text;


namespace Vendor.DriveServiceTool.belsabex
{
	public class LeviLineDevice : belsaBexBaseDevice
	{
		private System.Resources.ResourceManager res = null;
		private System.Resources.ResourceManager resourceManager
		{
			get {
				if (res == null)
				res = new System.Resources.ResourceManager("Vendor.DriveServiceTool.belsabex.LeviResources", this.GetType().Assembly);
				return res;
			}
		}

		public const int CaldeVelDeviceType = 20007;


		#region Construction

		public LeviLineDevice() { SetIntroOf (Id); }

		public LeviLineDevice(Vendor.DriveServiceTool.Abstracts.ACom detectCom) : base(detectCom) { SetIntroOf (Id); }

		public LeviLineDevice(Interfaces.IDeviceIdentification ident) : base(ident) { SetIntroOf(ident.DeviceID); }
		public LeviLineDevice(uint level, Interfaces.IDeviceIdentification ident) : base(level, ident) { SetIntroOf(ident.DeviceID); }

		/// <summary>
		/// One lock shared by all instances, because SetIntroOf briefly switches the shared
		/// Resource1.Culture to invariant. Without it, another thread could read a text in the
		/// wrong language.
		/// </summary>
		private static object syncCul = new object();

		private void SetIntroOf(uint DeviceID)
		{
			SetIntroOf(DeviceID, false);
		}

		/// <summary>
		/// Any culture counts as English when it is the invariant culture, a specific culture whose
		/// parent is "en", or neutral "en" itself. In that case only introduction is set, to the
		/// invariant text. Otherwise introduction gets the invariant text and
		/// translatedIntroduction gets the current-culture text. InvariantOnly true skips
		/// translatedIntroduction.
		/// </summary>
		private void SetIntroOf(uint DeviceID, bool InvariantOnly)
		{
			Monitor.Enter(syncCul);
			try
			{
				CultureInfo myUC = Abstracts.BService.Instance.UiCulture;
				// Example: en-GB is not neutral and its parent is en, so it counts as English.
				// de-DE has parent de, so it does not.
				bool uiCultureIsEnglish = myUC.LCID == CultureInfo.InvariantCulture.LCID ||
																	!myUC.IsNeutralCulture && myUC.Parent.LCID == new CultureInfo("en").LCID ||
																	myUC.IsNeutralCulture && myUC.LCID == new CultureInfo("en").LCID;

				string translatedString = null;
				string invariantString = null;

				Convert.ToInt32(DeviceID);
				translatedString = Resource1.DeviceIntro_CaldeVel;

				if (uiCultureIsEnglish)
				{
					invariantString = translatedString;
					translatedString = null;
				}
				else
				{
					// The previous culture is restored in finally, so a failing resource lookup
					// cannot leave the shared resources set to invariant.
					CultureInfo x = Resource1.Culture;
					Resource1.Culture = CultureInfo.InvariantCulture;
					try
					{
						Convert.ToInt32(DeviceID);
						invariantString = Resource1.DeviceIntro_CaldeVel;
					}
					finally { Resource1.Culture = x; }
				}

				if (uiCultureIsEnglish || InvariantOnly)
				{
					if (invariantString != null) introduction = invariantString;
				}
				else
				{
					if (invariantString != null) introduction = invariantString;
					// The translated text is kept only when it differs from the invariant one. A
					// resource with no translation yields the invariant text and so adds no second
					// copy.
					if (translatedString != null && !translatedString.Equals(invariantString)) translatedIntroduction = translatedString;
				}
			}
			finally
			{
				Monitor.Exit(syncCul);
			}
		}

		#endregion

		/// <summary>
		/// Copies the base list in order and replaces every 672 with 3127. All other values,
		/// duplicates included, pass through unchanged, so [1, 672, 5] becomes [1, 3127, 5].
		/// </summary>
		public override UInt32[] FrameParameterList
		{
			get
			{
				List<uint> lst = new List<uint>();
				foreach (uint p in base.FrameParameterList)
				{
					if (p == 672)
					{
						lst.Add(3127);
						continue;
					}
					lst.Add(p);
				}
				return lst.ToArray();
			}
		}

		#region Identification

		/// <summary>
		/// The OEM serial number is the same value as ID_SerialNumber.
		/// </summary>
		public override string ID_OEM_SerialNumber { get { return ID_SerialNumber; } }

		/// <summary>
		/// Each identification getter reads sub-index 0 of its parameter in group 0 directly as a
		/// string. On any exception it returns the base class value instead.
		/// </summary>
		public override string ID_SerialNumber {
			get { try { return ((Interfaces.IParaGroup)this[0]).Parameter((uint)DeviceIdentParameter.SerialNumber)[0].DirectAsString; } catch {return base.ID_SerialNumber; }}
		}

		public override string ID_ArticleNumber {
			get { try { return ((Interfaces.IParaGroup)this[0]).Parameter((uint)DeviceIdentParameter.ArticleNumber)[0].DirectAsString; } catch {return base.ID_ArticleNumber; }}
		}
		public override string ID_FamilyName {
			get { try { return ((Interfaces.IParaGroup)this[0]).Parameter((uint)DeviceIdentParameter.FamilyName)[0].DirectAsString; } catch {return base.ID_FamilyName; }}
		}
		public override string ID_ProductName {
			get { try { return ((Interfaces.IParaGroup)this[0]).Parameter((uint)DeviceIdentParameter.ProductName)[0].DirectAsString; } catch {return base.ID_ProductName; }}
		}
		public override string ID_VendorName {
			get { try { return ((Interfaces.IParaGroup)this[0]).Parameter((uint)DeviceIdentParameter.VendorName)[0].DirectAsString; } catch {return base.ID_VendorName; }}
		}

		#endregion

		/// <summary>
		/// True when bit 0 (Fault) or bit 1 (Warning) of parameter 3403 is set. A value of 2 gives
		/// true, and 16 (only Active) gives false. Setting false writes 1 to parameter 3074.
		/// Setting true does nothing, and nothing happens either when no connection is found.
		/// </summary>
		public override bool ErrorState {
			get {
				Interfaces.ISubPara p = ((Interfaces.IParaGroup)this[0]).Parameter((uint)Parameter.StateBits)[0];
				uint bits = (uint)p.DirectAsUnsigned;
				return Bit(bits, (int)StateBits.Fault) || Bit(bits, (int)StateBits.Warning);
			}
			set { if (!value) {
				Interfaces.ICom c = SearchBackward(typeof(Interfaces.ICom), this) as Interfaces.ICom;
				if (c == null) return;
					c.ParameterChangesDetectionEnabled = false;
					try {((Interfaces.IParaGroup)this[0]).Parameter((uint)Parameter.FaultReset)[0].DirectAsDouble = 1; }
					finally { (SearchBackward(typeof(Interfaces.ICom), this) as Interfaces.ICom).ParameterChangesDetectionEnabled = true; }
				}}
		}

		/// <summary>
		/// Uses AsUnsigned instead of DirectAsUnsigned, so it reflects the value fetched by the
		/// last ErrorState_UpdateCache, which calls Update on the same sub-parameter.
		/// </summary>
		public override bool ErrorState_Cached {
			
			get {
				Interfaces.ISubPara p = ((Interfaces.IParaGroup)this[0]).Parameter((uint)Parameter.StateBits)[0];
				uint bits = (uint)p.AsUnsigned;
				return Bit(bits, (int)StateBits.Fault) || Bit(bits, (int)StateBits.Warning);
			}
		}

		public override void ErrorState_UpdateCache()
		{
			((Interfaces.IParaGroup)this[0]).Parameter((uint)Parameter.StateBits)[0].Update();
		}

		/// <summary>
		/// Tests bit 4 of a direct read of the state parameter. A value of 16 means active.
		/// </summary>
		public override bool DeviceActive {
			get {
				Interfaces.ISubPara p = ((Interfaces.IParaGroup)this[0]).Parameter((uint)Parameter.StateBits)[0];
				ulong bits = (ulong)p.DirectAsUnsigned;
				return Bit(bits, (int)StateBits.Active);
			}
		}

		/// <summary>
		/// Writes 1 to parameter 42 of the first parameter set. Change detection is turned back on
		/// in finally, even if the write throws.
		/// </summary>
		public override void Blink()
		{
			Interfaces.ICom c = SearchBackward(typeof(Interfaces.ICom), this) as Interfaces.ICom;
			if (c == null) return;
			c.ParameterChangesDetectionEnabled = false;
			try {
				((Interfaces.IParaGroup)ParaSets[0]).Parameter(42)[0].DirectAsDouble = 1;
			}
			finally { (SearchBackward(typeof(Interfaces.ICom), this) as Interfaces.ICom).ParameterChangesDetectionEnabled = true; }
		}

		/// <summary>
		/// Returns false when parameter 42 has Id 0 or when the lookup throws. The one exception
		/// passed on is an IException classified ParActionNotSupported.
		/// </summary>
		public override bool HasBlinkFunction
		{
			get
			{
				try {
					if (((Interfaces.IDmObject)((Interfaces.IParaGroup)ParaSets[0]).Parameter(42)).Id == 0) return false;
					return true;
				} catch (System.Exception ex) {
					if (ex is Interfaces.IException && ((Interfaces.IException)ex).ErrorType == Interfaces.ExceptionClassification.ParActionNotSupported) throw ex;
					return false;
				}
			}
		}

		/// <summary>Generates a device identification from the <paramref name="com"/>.</summary>
		/// <exception cref="Abstracts.AException">
		///   Exception of type <see cref="Vendor.DriveServiceTool.Abstracts.AException"/> with error type <see cref="Vendor.DriveServiceTool.Interfaces.ExceptionClassification.Internal"/>.
		///   <para>Thrown if the identification cannot be read and the <paramref name="com"/> already holds a device with a different device id.</para>
		/// </exception>
		public new static Interfaces.IDeviceIdentification DeviceIdentification_Online(Abstracts.IACom com)
		{
			UInt16 index = 0;
			byte[] record = null;

			// Parameter 1 is read outside the try, so a failure here goes straight to the caller.
			// Its first four bytes are read as a little-endian UInt32.
			com.ReadParaStream(-1, 1u, index, 1, ref record);
			UInt32 DeviceId = (new BinaryReader(new MemoryStream(record))).ReadUInt32();

			// Only matters if a later read fails. The failure is then reported as
			// IncompatibleDeviceChange when the connection's first child is a parameter device
			// with another Id.
			bool checkIdMismatch = false;
			if (com.ChildCount != 0 && com.Childs[0] is Interfaces.IParaDevice)
			{
				checkIdMismatch = (com.Childs[0].Id != DeviceId);
			}

			string SerialNumber, ProductName, FamilyName;
			string VendorName = "belsabex";
			double soft;
			int hard = -1;
			string ArticleNumber, Name, OemSerialNumber, OemPartNumber;
			string IDCName = null;
			string ADCName = null;

			try
			{
				com.ReadParaStream(-1, 4u, index, 1, ref record);
				// Strings are decoded as ASCII, with 32 passed to ReadString as the length.
				SerialNumber = com.ReadString(new BinaryReader(new MemoryStream(record), Encoding.ASCII), 32);

				com.ReadParaStream(-1, 3u, index, 1, ref record);
				ArticleNumber = com.ReadString(new BinaryReader(new MemoryStream(record), Encoding.ASCII), 32);

				com.ReadParaStream(-1, 2u, index, 1, ref record);
				ProductName = com.ReadString(new BinaryReader(new MemoryStream(record), Encoding.ASCII), 32);

				try {
					com.ReadParaStream(-1, 5u, index, 1, ref record);
					FamilyName = com.ReadString(new BinaryReader(new MemoryStream(record), Encoding.ASCII), 32);
				} catch (Exception ex) {
					Exception ctxEx = new System.Exception (string.Format("Cannot identify family name (parameter {0}[{1}]) of device \"{2}\" connected via \"{3}\"", 5u, 0, ProductName, com.RootPath), ex);
					Vendor.DriveServiceTool.Abstracts.BService.Instance.MessageCollection.AddError(ctxEx);
					// When the family name cannot be read, the error is logged and "CaldeVel" is
					// used, so identification continues.
					FamilyName = "CaldeVel";
				}

				com.ReadParaStream(-1, 6u, index, 1, ref record);
				soft = new BinaryReader(new MemoryStream(record)).ReadUInt32();

				// Every earlier failure leaves through the catch, so any returned identification
				// carries 1 here.
				hard = 1;

				com.ReadParaStream(-1, 8u, index, 1, ref record);
				Name = com.ReadString(new BinaryReader(new MemoryStream(record), Encoding.ASCII), 32);

				com.ReadParaStream(-1, 3127u, index, 1, ref record);
				OemSerialNumber = com.ReadString(new BinaryReader(new MemoryStream(record), Encoding.ASCII), 32);

				// Optional reads. A missing 674 reuses the OEM serial number. Parameter 1008 is
				// read twice: once as a string for IDCName and once as a float with "A" appended,
				// so 2.5 becomes "2.5A", or "2,5A" under a comma-decimal culture. A failed read
				// leaves the value null.
				try
				{
					com.ReadParaStream(-1, 674u, index, 1, ref record);
					OemPartNumber = com.ReadString(new BinaryReader(new MemoryStream(record), Encoding.ASCII), 32);
				}
				catch { OemPartNumber = OemSerialNumber; }

				try
				{
					com.ReadParaStream(-1, 1008u, index, 1, ref record);
					IDCName = com.ReadString(new BinaryReader(new MemoryStream(record), Encoding.ASCII), 32);
				}
				catch { }

				try
				{
					com.ReadParaStream(-1, 1008u, index, 1, ref record);
					ADCName = (new BinaryReader(new MemoryStream(record))).ReadSingle().ToString() + "A";
				}
				catch { }

			}
			catch (Exception ex)
			{
				if (checkIdMismatch) throw new Abstracts.AException(Interfaces.ExceptionClassification.Internal, belsaBexBaseDevice.Errors.IncompatibleDeviceChange, com, ex);
				throw ex;
			}

			return new Abstracts.BDeviceIdentification(DeviceId,soft,SerialNumber,ArticleNumber,ProductName,VendorName,FamilyName, OemSerialNumber, OemPartNumber, Name, IDCName, ADCName, Convert.ToInt32(hard));
		}


		/// <summary>
		/// Parameter numbers addressed in group 0 by the state and fault members above.
		/// </summary>
		private enum Parameter : uint
		{
			StateBits = 3403,
			StateText = 152,
			FaultReset = 3074,
			Err1 = 3095,
			Err2 = 3096,
			Err3 = 3097,
			Err4 = 3098,
		}
		/// <summary>
		/// Bit positions inside the value of parameter 3403, tested with Bit.
		/// </summary>
		private enum StateBits : int
		{
			Fault = 0,      Warning = 1,
			TargetReached = 2,	Bit3 = 3,
			Active = 4,
			StandStill = 5, QuickStop = 6,
			ReadyToSwitchOn = 7,
			Bit8 = 8,
			MovementRight = 9, MovementLeft = 10,
			RideThroughMode = 11,
		}

		/// <summary>
		/// Parameter numbers read by the ID_ getters. They differ in part from the numbers
		/// DeviceIdentification_Online reads, which are 3 for the article number and 8 for Name.
		/// </summary>
		public enum DeviceIdentParameter : uint
		{
			SerialNumber = 3127,
			ProductName = 2,
			FamilyName = 5,
			VendorName = 8,
			ArticleNumber = 3135,
		}
	}
}
