using System;

namespace SafePLC.Core.Utilities.Licensing
{
  /// <summary>
  /// Encapsulates the hardlock/dongle used for SafePLC
  /// </summary>
  internal class Hardlock
  {
    /// <summary>
    /// Position of the dongle's information crucial to SafePlc
    /// </summary>
    private enum DataOffsets
    {
      /// <summary>
      /// Indices into the block read by ReadData. MaxData is the block length, so valid offsets are
      /// 0 to 14.
      /// </summary>
      VendorPos = 0,
      VersID,
      VersTyp,
      SalesTyp,
      UserLevel,

      MaxData = 15
    }

    /// <summary>
    /// The value at VendorPos is cast to this enum, so each member's number must match what is
    /// stored on the dongle. NO (0) means no vendor.
    /// </summary>
    private enum Vendor
    {
      NO = 0,
      DORNEZA,
      SEW,
      OBDETIX,
      CYVONEX,
      CT,
      SIEMENS,
      SELDELIO,
      VELDEVIA,
      ZALLEVIA,
      DRASARA,
      Talbebex,
      Talteto,
      Alleza,
      Solnolia,
      TELVEFEN
    }

    /// <summary>
    /// All failures are negative; CheckLock returns 1 on success. NoLockError is also returned on a
    /// branding mismatch.
    /// </summary>
    private enum LockError
    {
      NoLockError = -1,
      DataReadError = -2,
      NoVendorError = -3,
      NoVersionIdError = -4,
      WrongVersion = -5
    }

    /// <summary>
    /// A for the dongle fixed User id, any changes here will NOT work with existing dongles
    /// </summary>
    private const Int32 UserID = 0;

    /// <summary>
    /// The target version id string
    /// </summary>
    private readonly string VersionKey = "0_1_19";

    /// <summary>
    /// Inialize the hardlock's API, needs to be called before any other call is made
    /// </summary>
    public bool Init()
    {
      // The API reports success as 0.
      short err = Matrix.Init_MatrixAPI();
      return err == 0;
    }

    /// <summary>
    /// Checks if any dongle is connected to the system.
    /// </summary>
    /// <returns>Returns 1 if OK, otherwise a negative error code</returns>
    public int CheckLock()
    {
      // Without BrandingKey, no dongle is checked and 1 is always returned.
      if (Core.Settings.MainSettings.BrandingKey)
      {
        if (Matrix.Dongle_Find() <= 0)
          return (int)LockError.NoLockError;

        Vendor vendor;
        if (!GetVendor(out vendor))
          return (int)LockError.DataReadError;
        if (vendor == Vendor.NO)
          return (int)LockError.NoVendorError;

        // Developer dongles and an empty branding name skip the vendor match. The branding name is
        // compared with the enum member name, ignoring case.
        if(!IsDeveloper() && !string.IsNullOrWhiteSpace(AppInfo.BrandingName) && !AppInfo.BrandingName.Equals(vendor.ToString(), System.StringComparison.OrdinalIgnoreCase))
          return (int)LockError.NoLockError;

        string versionKey;
        if (!GetVersionKey(out versionKey))
          return (int)LockError.NoVersionIdError;
        // Ordinal, exact match against VersionKey.
        if (!versionKey.Equals(VersionKey))
          return (int)LockError.WrongVersion;
      }
      return 1;
    }

    /// <summary>
    /// Gets a value indicating whether this instance is developer.
    /// </summary>
    /// <returns>Boolean</returns>
    public bool IsDeveloper()
    {
      int userLevel;
      if (!CheckUserLevel(out userLevel))
        return false;
      // Bit value 4 marks a developer. Example: level 5 is a developer, level 3 is not.
      return (userLevel & 4) > 0;
    }

    /// <summary>
    /// Fetches the CC-Dongl serial number into an integer
    /// </summary>
    /// <returns>The lockID</returns>
    public bool GetLockID(out int lockID)
    {
      lockID = 0;
      short anz = Matrix.Dongle_Find();
      if (anz <= 0)
        return false;
      short ind = Matrix.Dongle_Count(anz);
      int sn = Matrix.Dongle_ReadSerNr(UserID, ind, anz);
      // A serial number of zero or below counts as no lock.
      if (sn <= 0)
        return false;
      lockID = sn;
      return true;
    }

    /// <summary>
    /// Gets the version key.
    /// </summary>
    /// <returns>Returns the version key</returns>
    private bool GetVersionKey(out string versionKey)
    {
      versionKey = string.Empty;
      int versionID;
      if (!GetVersionID(out versionID))
        return false;
      // Digits fill the placeholders from the right, with underscores as literals and a trailing
      // point with no digits. Example: 119 gives "0_1_19" and 1119 gives "1_1_19".
      versionKey = string.Format("{0:0_#_##.}", versionID);
      return true;
    }

    /// <summary>
    /// Gets the version for SafePLC which this dongl is intended for
    /// </summary>
    /// <returns>Returns the version id for SafePLC</returns>
    private bool GetVersionID(out int versionID)
    {
      versionID = 0;
      int[] data;
      if (!ReadData(out data))
        return false;
      // Every getter rereads the whole block, so CheckLock can read the dongle several times.
      versionID = data[(int)DataOffsets.VersID];
      return true;
    }

    /// <summary>
    /// Reads from the dongle which vendor it is for
    /// </summary>
    /// <returns>True if the data could be read</returns>
    private bool GetVendor(out Vendor vendor)
    {
      vendor = Vendor.NO;
      int[] data;
      if (!ReadData(out data))
        return false;
      vendor = (Vendor)data[(int)DataOffsets.VendorPos];
      return true;
    }

    /// <summary>
    /// Reads the required userlevel from the dongle
    /// </summary>
    /// <param name="userLevel">The Required userlevel for this SafePLC version, 1 = User, 2 = Advanced User</param>
    /// <returns>True if the data could be read</returns>
    private bool CheckUserLevel(out int userLevel)
    {
      userLevel = 0;
      int[] data;
      if (!ReadData(out data))
        return false;
      userLevel = data[(int)DataOffsets.UserLevel];
      return true;
    }

    /// <summary>
    /// Reads... data from the dongle, this fetches the vital information for this SafePLC version
    /// </summary>
    /// <param name="data">The read data</param>
    /// <returns>Can we have success?</returns>
    private bool ReadData(out int[] data)
    {
      // data[0] is passed by ref together with the count MaxData, so the array must hold at least
      // MaxData entries. On failure it stays all zero.
      data = new int[(int)DataOffsets.MaxData];
      short anz = Matrix.Dongle_Find();
      if (anz <= 0)
        return false;
      short ind = Matrix.Dongle_Count(anz);
      short err = Matrix.Dongle_ReadData(UserID, ref data[0], (int)DataOffsets.MaxData, ind, anz);
      if (err <= 0)
        return false;
      return true;
    }
  }
}
