using System;
using System.Collections.Generic;
using System.IO;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.PlugInManager;

namespace Vendor.DriveServiceTool.PAMLIB
{
	public class PAMLib : IPamLibrary
	{

		#region Events

		/// <summary>
		/// Tritt ein, wenn ein Plug-In schon installiert ist.
		/// Nach dem Erhalt dieses Ereignisse wird keine Installation fortgesetzt.
		/// </summary>
		public
		event PlugInDelegate Event_AlreadyInstalled;

		/// <summary>
		/// Tritt ein, wenn eine Installation beginnt
		/// </summary>
		public
		event PackageDelegate Event_BeginInstallation;

		/// <summary>
		/// Tritt ein, wenn eine Uninstallation beginnt
		/// </summary>
		public
		event PackageDelegate Event_BeginUnInstallation;

		/// <summary>
		/// Tritt ein, wenn eine Installation beendet ist
		/// </summary>
		public
		event PlugInDelegate Event_EndInstallation;

		/// <summary>
		/// Tritt ein, wenn eine Uninstallation normal beendet ist
		/// </summary>
		public
		event PackageDelegate Event_EndUnInstallation;

		/// <summary>
		/// Tritt ein, wenn eine Installation bezüglich des angegebenen Einstellungspaket fehlgeschlagen ist.
		/// </summary>
		public
		event PackageExceptionDelegate Event_InstallationFailed;

		/// <summary>
		/// Tritt ein, wenn eine Uninstallation bezüglich des angegebenen Plug-In fehlgeschlagen ist.
		/// </summary>
		public
		event PackageExceptionDelegate Event_UnInstallationFailed;

		/// <summary>
		/// Tritt ein, sobald die Deinstallation aller Plug-In eines Verzeichnissen beendet wurde.
		/// </summary>
		public
		event PackageDelegate Event_EndUnInstallAny;

		#endregion Events

		/// <summary>
		/// Each PAMLib instance owns its own PackageManager, and every operation here runs through
		/// this one instance.
		/// </summary>
		PackageManager packageMan = new PackageManager();

		public PAMLib()
		{
		}

		#region Methods
		#region Install

		/// <summary>
		///  installiert das angegebene Plug-In.
		/// </summary>
		/// <param name="PackagePath">Der Soll-Ordner</param>
		/// <exception cref="Exception">Generischer Ausnahmefehler.</exception>
		/// <exception cref="ArgumentException">Ein Argument ist ungültig.</exception>
		public
		void Install(String PackagePath)
		{
			if (!install(PackagePath, false, false))
			{
				throw new Exception("Installation failed");
			}
		}

		/// <summary>
		/// installiert das angegebene Plug-In.
		/// </summary>
		/// <param name="PackagePath">Das Einstellungspaket.</param>
		public
		Boolean TryInstall(String PackagePath)
		{
			return install(PackagePath, false, true);
		}

		/// <summary>
		/// Installiert das angegebene Plug-In.
		/// Wenn das Plug-In schon installiert, wird dieses trotzdem erneut installiert
		/// </summary>
		/// <param name="PackagePath">Der Soll-Ordner</param>
		/// <exception cref="Exception">Generischer Ausnahmefehler.</exception>
		/// <exception cref="ArgumentException">Ein Argument ist ungültig.</exception>
		public
		void ForceInstall(String PackagePath)
		{
			if (!install(PackagePath, true, false))
			{
				throw new Exception("Installation failed");
			}
		}

		/// <summary>
		/// Installiert das angegebene Plug-In.
		/// Wenn das Plug-In schon installiert, wird dieses trotzdem erneut installiert
		/// </summary>
		/// <param name="PackagePath">Der Soll-Ordner</param>
		public
		Boolean TryForceInstall(String PackagePath)
		{
			return install(PackagePath, true, true);
		}

		/// <summary>
		/// This method is shared by all single-file install variants. force skips the installed
		/// check, and tryIt turns exceptions into Event_InstallationFailed and a false result.
		/// </summary>
		private bool install(String PackagePath, bool force, bool tryIt)
		{
			try
			{
				FileInfo packageFileInfo = new FileInfo(PackagePath);

				if (!packageFileInfo.Exists)
				{
					throw new Exception(String.Format("File \"{0}\" doesn´t exist", PackagePath));
				}

				// The installed check runs whenever force is not set, whether or not a handler
				// is subscribed to Event_AlreadyInstalled.
				if (!force)
				{
					if (packageMan.IsPackageInstalled(packageFileInfo))
					{
						var pluginDef = packageMan.LookupPackageFile(packageFileInfo);

						if (Event_AlreadyInstalled != null)
							Event_AlreadyInstalled(pluginDef);

						if (!force)
						{
							// An package that is already installed counts as success, so the
							// Install and Try variants report true without reinstalling it.
							return true;
						}
					}
				}

				if (Event_BeginInstallation != null)
				{
					Event_BeginInstallation(packageFileInfo.FullName);
				}

				// The repository is saved only after Install returns. If Install throws,
				// SaveRepository is not reached and the failure goes to the catch block.
				IPlugInDefinition pluginPackage = packageMan.Install(packageFileInfo);
				packageMan.SaveRepository();

				if (Event_EndInstallation != null)
				{
					Event_EndInstallation(pluginPackage);
				}

				return true;
			}
			catch (Exception exp)
			{
				/*
				 * Nur, wenn tryIt true, ergeht keine Ausnahme.
				 * Nur dann wird das Ereignis gefeuert.
				 */
				if (tryIt)
				{
					if (Event_InstallationFailed != null)
						Event_InstallationFailed(PackagePath, exp);
				}
				else
					throw;
			}

			return false;
		}

		#endregion Install

		#region InstallAll

		/// <summary>
		/// Installiert ALLE Daten einen bestimmten Ordner.
		/// </summary>
		/// <param name="PackagePath">Der Soll-Ordner</param>
		/// <exception cref="Exception">Generischer Ausnahmefehler.</exception>
		/// <exception cref="ArgumentException">Ein Argument ist ungültig.</exception>
		public
		void InstallAny(String PackagePath)
		{
			if (!installAny(PackagePath, false, false))
			{
				throw new Exception("Installation failed");
			}
		}

		/// <summary>
		/// Installiert ALLE Daten einen bestimmten Ordner.
		/// </summary>
		/// <param name="PackagePath">Der Soll-Ordner</param>
		/// <exception cref="Exception">Generischer Ausnahmefehler.</exception>
		/// <exception cref="ArgumentException">Ein Argument ist ungültig.</exception>
		public
		Boolean TryInstallAny(String PackagePath)
		{
			return installAny(PackagePath, false, true);
		}

		/// <summary>
		/// Installiert das angegebene Plug-In.
		/// Wenn das Plug-In schon installiert, wird dieses trotzdem erneut installiert
		/// </summary>
		/// <param name="PackagePath">Der Soll-Ordner</param>
		/// <exception cref="Exception">Generischer Ausnahmefehler.</exception>
		/// <exception cref="ArgumentException">Ein Argument ist ungültig.</exception>
		public
		void ForceInstallAny(String PackagePath)
		{
			if (!installAny(PackagePath, true, false))
			{
				throw new Exception("Installation failed");
			}
		}

		/// <summary>
		/// Installiert das angegebene Plug-In.
		/// Wenn das Plug-In schon installiert, wird dieses trotzdem erneut installiert
		/// </summary>
		/// <param name="PackagePath">Der Soll-Ordner</param>
		/// <exception cref="Exception">Generischer Ausnahmefehler.</exception>
		/// <exception cref="ArgumentException">Ein Argument ist ungültig.</exception>
		public
		Boolean TryForceInstallAny(String PackagePath)
		{
			return installAny(PackagePath, true, true);
		}

		/// <summary>
		/// This method is shared by the folder install variants. It calls install once per
		/// *.dstpackage file, passing force and tryIt unchanged.
		/// </summary>
		private bool installAny(String PackageParentDirectory, bool force, bool tryIt)
		{
			bool retval = true;
			// Reading the folder is outside any try block, so a missing or unreadable folder
			// propagates as an exception even when tryIt is true.
			DirectoryInfo dirInfo = new DirectoryInfo(PackageParentDirectory);

			// Only files directly in the folder that match the extension are processed. Subfolders
			// are not searched, and an empty folder yields true.
			foreach (FileInfo pkgInfo in dirInfo.GetFiles("*.dstpackage"))
			{
				// The non-short-circuit &= makes every package in the folder get its own attempt.
				// For example, with three packages where the second fails in try mode, the third
				// is still installed and the result is false.
				retval &= install(pkgInfo.FullName, force, tryIt);
			}

			return retval;
		}
		#endregion InstallAll

		#region UnInstall

		/// <summary>
		/// Deinstalliert das angegebene Plug-In
		/// </summary>
		/// <param name="PackagePath">Der Soll-Ordner</param>
		/// <exception cref="Exception">Generischer Ausnahmefehler.</exception>
		/// <exception cref="ArgumentException">Ein Argument ist ungültig.</exception>
		public
		void UnInstall(String PackagePath)
		{
			if (!uinInstall(PackagePath, false))
			{
				throw new Exception("Uninstallation failed");
			}
		}

		/// <summary>
		/// Deinstalliert das angegebene Plug-In
		/// </summary>
		/// <param name="PackagePath">Der Soll-Ordner</param>
		public
		Boolean TryUnInstall(String PackagePath)
		{
			return uinInstall(PackagePath, true);
		}

		/// <summary>
		/// This method is shared by UnInstall and TryUnInstall, and also by uinInstallAny for each
		/// file in the folder.
		/// </summary>
		private bool uinInstall(String PackagePath, bool tryIt)
		{
			try
			{
				// The begin event fires before the path is checked. No existence check is made
				// here, so whatever UnInstallPackage does with a missing file decides the outcome.
				if (Event_BeginUnInstallation != null)
				{
					Event_BeginUnInstallation(PackagePath);
				}

				packageMan.UnInstallPackage(new FileInfo(PackagePath));
				packageMan.SaveRepository();

				if (Event_EndUnInstallation != null)
				{
					Event_EndUnInstallation(PackagePath);
				}

				return true;
			}
			catch (Exception exp)
			{
				/*
				 * Nur, wenn tryIt true, ergeht keine Ausnahme.
				 * Nur dann wird das Ereignis gefeuert.
				 */
				if (tryIt)
				{
					if (Event_UnInstallationFailed != null)
						Event_UnInstallationFailed(PackagePath, exp);
				}
				else
					throw;
			}

			return false;

		}
		#endregion UnInstall

		#region UnInstallAll

		/// <summary>
		/// Deinstalliert ALLE Plug-In eines bestimmten Ordners
		/// </summary>
		/// <param name="PackageFolder">Der Soll-Ordner</param>
		/// <exception cref="Exception">Generischer Ausnahmefehler.</exception>
		/// <exception cref="ArgumentException">Ein Argument ist ungültig.</exception>
		public
		void UnInstallAny(String PackageFolder)
		{
			if (!uinInstallAny(PackageFolder, false))
			{
				throw new Exception("Uninstallation failed");
			}
		}

		/// <summary>
		/// Deinstalliert ALLE Plug-In eines bestimmten Ordners
		/// </summary>
		/// <param name="PackageFolder">Der Soll-Ordner</param>
		/// <exception cref="Exception">Generischer Ausnahmefehler.</exception>
		/// <exception cref="ArgumentException">Ein Argument ist ungültig.</exception>
		public
		Boolean TryUnInstallAny(String PackageFolder)
		{
			return uinInstallAny(PackageFolder, true);
		}

		private bool uinInstallAny(String PackageFolder, bool tryIt)
		{
			try
			{
				bool retval = true;
				DirectoryInfo dirInfo = new DirectoryInfo(PackageFolder);

				foreach (FileInfo pkgInfo in dirInfo.GetFiles("*.dstpackage"))
				{
					// As in installAny, each package is attempted regardless of earlier failures.
					// With tryIt false, the first failure rethrows and stops the loop.
					retval &= uinInstall(pkgInfo.FullName, tryIt);
				}

				return retval;
			}
			finally
			{
				if (Event_EndUnInstallAny != null)
					Event_EndUnInstallAny(PackageFolder);
			}
		}
		#endregion UnInstallAll

		#region UnInstallAll
		/// <summary>
		/// Uninstalliert alle Plugins
		/// </summary>
		public
		void UnInstallAll()
		{
			if (!uinInstallAll(false))
			{
				throw new Exception("Uninstallation of all plug-in failed");
			}
		}

		/// <summary>
		/// Uninstalliert alle Plugins
		/// </summary>
		public
		Boolean TryUnInstallAll()
		{
			return uinInstallAll(true);
		}

		/// <summary>
		/// This removes every installed plug-in through PackageManager, whatever folder the
		/// packages came from, and then saves the repository.
		/// </summary>
		private bool uinInstallAll(bool tryIt)
		{
			try
			{
				if (Event_BeginUnInstallation != null)
				{
					// "*.*" stands in for a package path in the events, so handlers shared with
					// single uninstalls see this text instead of a file name.
					Event_BeginUnInstallation("*.*");
				}

				packageMan.UnInstallAll();
				packageMan.SaveRepository();

				if (Event_EndUnInstallation != null)
				{
					Event_EndUnInstallation("*.*");
				}

				return true;
			}
			catch (Exception exp)
			{
				/*
				 * Nur, wenn tryIt true, ergeht keine Ausnahme.
				 * Nur dann wird das Ereignis gefeuert.
				 */
				if (tryIt)
				{
					if (Event_UnInstallationFailed != null)
						Event_UnInstallationFailed("*.*", exp);
				}
				else
					throw;
			}

			return false;
		}

		#endregion UnInstallAll

		#region AreAllInstalled

		/// <summary>
		/// Prüft, ob ALLE Plug-In eines Ordner installiert sind
		/// </summary>
		/// <param name="PackageFolder">Der Soll-Ordner</param>
		/// <param name="NotInstalledPackages">Diesen String[] enthält alle nicht installierten Dateien</param>
		/// <returns>True wenn ALLE installiert sind. False wenn mindestens ein Paket nicht installiert ist.</returns>
		public
		bool AreAllInstalled(String PackageFolder, out String[] NotInstalledPackages)
		{
			// This list collects the packages that are not installed, and it becomes the out
			// array.
			var RetVal = new List<String>();
			DirectoryInfo dirInfo = new DirectoryInfo(PackageFolder);
			bool isAllInstalled = true;

			foreach (FileInfo pkgInfo in dirInfo.GetFiles("*.dstpackage"))
			{
				if (!packageMan.IsPackageInstalled(pkgInfo))
				{
					// Only the file name is collected, not the full path. An empty folder gives an
					// empty array and true.
					RetVal.Add(pkgInfo.Name);
					isAllInstalled = false;
				}
			}

			NotInstalledPackages = RetVal.ToArray();
			return isAllInstalled;
		}
		#endregion AreAllInstalled
        
		public string GetKernelVersion()
		{
			return BService.KernelVersion.ToString();
		}

		#endregion Methods
	}
}
