using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using System.Collections.Generic;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.Abstracts;

namespace Vendor.DriveServiceTool.DataSet
{
	/// <summary>
	/// Contains a specific Archive of Settings 
	/// </summary>
	public class ASSet
	{
		private enum Errors
		{
			GeneralError,
		}

		public IParaDevice paraDevice;
		private string settingName;
		public const string ExpectedXmlVersion = "V1.0";
		private string intro;
		private string deviceName;
		private string aliasName;
		private string deviceVersion;

		private string axisName, axisAlias, axisIntroduction;

		/// <summary>
		/// Constructor for use in View2Setting (i-View)
		///  only datatsetmember, helper in iView method only  
		/// </summary>
		/// <param name="device"></param>
		public ASSet(IParaDevice device) :this (device, false, Filter.OnlyDataSetMember)
		{
		}

		private ArrayList paras = new ArrayList();

		/// <summary>
		/// Constructor for use in PartialDriveBackup
		/// helper in PdriveBackuphelper methods 
		/// </summary>
		/// <param name="device"></param>
		/// <param name="subParaList"></param>
		public ASSet(IParaDevice device, ISubPara[] subParaList)
		{
			this.paraDevice = device;
			intro = device.Introduction;
			aliasName = device.AliasName;

			deviceName = device.TextId;
			settingName = device.RootPath;
			deviceVersion = device.SwVersionString;

			//Generate List of parameters that subparameters are a member of
			List<IPara>paralist = new List<Interfaces.IPara>();
			foreach (ISubPara item in subParaList)
			{
				// Several subparameters can share one parent; this keeps each parent once, in
				// first-seen order, so each becomes exactly one ASPara.
				if (!paralist.Contains(item.Parent as IPara))
					paralist.Add(item.Parent as IPara);
			}


			foreach (IPara para in paralist)
			{
				ASPara aspara = new ASPara(para.Id, para.Id, para.TextId, para.HasSaveGroup, para.IsWriteable(), para.AccessLevel);
				// Only the listed subparameters of this parent are copied, not all of its
				// children, so the archive holds a partial parameter.
				foreach (ISubPara subpara in subParaList)
				{
					if (subpara.Parent == para)
					{
						ASSubPara assub = new ASSubPara(subpara.Id, subpara.AsNativeString, subpara.TextId);
						assub.subPara = subpara;
						aspara.Add(assub);
					}
				}
				aspara.para = para;
				this.Add(aspara);
			}
		}

		/// <summary>
		/// Constructor for generating a settings set from an existing pnu center parameter list 
		/// </summary>
		/// <param name="device"></param>
		/// <param name="paraList"></param>
		public ASSet(IParaDevice device, IPara[] paraList)
		{
			this.paraDevice = device;
			intro = device.Introduction;
			aliasName = device.AliasName;

			deviceName = device.TextId;
			settingName = device.RootPath;
			deviceVersion = device.SwVersionString;

			foreach (IPara para in paraList)
			{
				ASPara aspara = new ASPara(para.Id, para.Id, para.TextId, para.HasSaveGroup, para.IsWriteable(), para.AccessLevel);
				foreach (ISubPara subpara in para.Childs)
				{
					ASSubPara assub = new ASSubPara(subpara.Id, subpara.AsNativeString, subpara.TextId);
					assub.subPara = subpara;
					aspara.Add(assub);
				}
				aspara.para = para;
				this.Add(aspara);
			}
		}



		/// <summary>
		/// Builds an Id-to-parameter map from the device's view sets (index SetCount-1 down to 1);
		/// set 0 is never included. Returns null when the device has only set 0, so callers must
		/// null-check.
		/// </summary>
		private Dictionary<uint, IPara> CreateViewParaDictionary(IParaDevice device)
		{
			Dictionary<uint, IPara> viewParaDictionary = new Dictionary<uint, IPara>();
			if (device.SetCount <= 1)
				return null;
			// Walks from the highest set index downward and keeps the first entry per Id, so a
			// parameter in a higher set wins over the same Id in a lower one. With SetCount 3, set
			// 2 is read first, then set 1.
			for (uint index = device.SetCount - 1; index >= 1; index--)
			{
				foreach (IPara para in device[index].Parameters)
				{
					if (!viewParaDictionary.ContainsKey(para.Id))
					{
						// add by level, so that same IDs from sets below /default will not overwrite the current view value.
						viewParaDictionary.Add(para.Id, para);
					}
				}
			}
			return viewParaDictionary;
		}

		/// <summary>
		/// Upgrades exception class to CommError if the given exception is ALVEROException (ie. allows exceptions to set their own class, but default class if not)
		/// </summary>
		/// <param name="ex"></param>
		/// <returns></returns>
		public static ExceptionClassification UpgradeExceptionClassToCommError(System.Exception ex)
		{
			return UpgradeExceptionClass(ex, ExceptionClassification.CommError);
		}

		/// <summary>
		/// Upgrades exception class to give value if the given exception is ALVEROException (ie. allows exceptions to set their own class, but default class if not)
		/// </summary>
		/// <param name="ex"></param>
		/// <returns></returns>
		public static ExceptionClassification UpgradeExceptionClass(System.Exception ex, ExceptionClassification defaultClass)
		{
			ExceptionClassification classification = defaultClass;
			if (ex is IException && ((IException)ex).ErrorType != ExceptionClassification.Unknown)
			{
				classification = ((IException)ex).ErrorType;
			}
			return classification;
		}


		/// <summary>
		/// Creates new AS Setting from paramters of selected device.
		/// </summary>
		/// <param name="device"></param>
		/// <param name="useFactoryDefaults"></param>
		/// <param name="filter"></param>
		public ASSet(IParaDevice device, bool useFactoryDefaults, Filter filter)
			: this(device, null, useFactoryDefaults, filter)
		{
		}
		/// <summary>
		/// Creates new AS Setting from parameters of selected axis.
		/// </summary>
		/// <param name="device"></param>
		/// <param name="axis">axis that is representative for the desired axis type </param>
		/// <param name="useFactoryDefaults"></param>
		/// <param name="filter"></param>
		public ASSet(IParaDevice device, IParaAxis axis, bool useFactoryDefaults, Filter filter)
		{
			paraDevice = device;

			IParaAxis referenceAxis = null;
			bool isPureDeviceSetting = true;
			if (axis != null)
			{
				isPureDeviceSetting = false;

				// if an axis is given, retrieve properties from this axis, as well as the properties of the axis type
				axisAlias = axis.Alias;
				axisName = axis.TextId;
				axisIntroduction = axis.Introduction;
				// get reference to axis object with same Id from device tree
				referenceAxis = device[0].SearchBranch<IParaAxis>()[(int)axis.Id];
				settingName = axis.RootPath;
			}
			else
			{
				// else, use only calculated axis base properties
				settingName = device.RootPath;
			}

			intro = device.Introduction;
			aliasName = device.AliasName;

			if (useFactoryDefaults)
			{
				deviceName = device.TextId;
			}
			else
			{
				deviceName = device.TextId;
			}
			deviceVersion = device.SwVersionString;

			IPara tempSubPara;
			Dictionary<uint, IPara> viewParaDictionary = CreateViewParaDictionary(device);
			IPara[] paraList;
			if (isPureDeviceSetting)
			{
				paraList = device[0].Parameters;

			}
			else
			{
				paraList = referenceAxis.SearchBranch<IPara>();
			}
			foreach (IPara para in paraList)
			{
				try
				{
					// Filter Paras above the current user level
					if (para.AccessLevel > BService.Instance.GlobalUserLevel)
						continue;

					//Filter for only Parameters available in the offline cockpit.
					if (filter == Filter.OnlyDataSetMember && !para.HasSaveGroup)
					{
						continue;
					}
					// filter for writable only (No write permission required)
					if (filter == Filter.OnlyWriteable && !para.IsWriteable(BService.Instance.GlobalUserLevel))
					{
						continue;
					}

					// Get parameter Id of current object 
					// if not pure device setting, we might need to change the Id to match the axis setting!
					uint id = para.Id;
					// Axis parameters of a non-zero axis are stored under the basic Id from
					// GetBasicParaID, so settings from different axes of one type share Ids. The
					// original Id is still kept as the second ASPara argument.
					if (!isPureDeviceSetting
						&& axis.Id != 0
						&& para.SearchBackward(typeof(IParaAxis)) != null)
					{
						id = axis.GetBasicParaID(para.Id);
					}

					tempSubPara = null;

					if (viewParaDictionary != null)
						viewParaDictionary.TryGetValue(para.Id, out tempSubPara);

					// update current parameter object if base setting is not facory default
					if (!useFactoryDefaults)
						para.Update();

					// add current parameter to settings file
					ASPara aspara = new ASPara(id, para.Id, para.TextId, para.HasSaveGroup, para.IsWriteable(), para.AccessLevel);
					foreach (ISubPara subpara in para.Childs)
					{
						try
						{
							ISubPara viewSubPara = null;
							// A lookup failure on the view parameter only means no view
							// subparameter; the live value is still stored.
							try
							{
								if (tempSubPara != null)
									viewSubPara = tempSubPara[subpara.Id];
							}
							catch
							{
							}

							string cellValue;
							if (useFactoryDefaults)
							{
								cellValue = subpara.ObjectToNativeString(subpara.ODefault);
							}
							else
							{
								cellValue = subpara.AsNativeString;
							}
							if (viewSubPara != null)
							{
								try
								{
									cellValue = viewSubPara.ObjectToNativeString(cellValue);
								}
								catch
								{
								}
							}
							ASSubPara assub = new ASSubPara(subpara.Id, cellValue, subpara.TextId, aspara, subpara.DataTypeName);
							assub.subPara = subpara;
							aspara.Add(assub);
						}
						catch (System.Exception ex)
						{
							if (!(ex is IException))
							{
								throw new AException(ExceptionClassification.Unknown, Errors.GeneralError, subpara, ex);
							}
							BService.Instance.MessageCollection.AddWarning(
								string.Format("Reading sub parameter failed. --> {0}", ex.Message)
								, subpara.TextId
								, subpara.RootPath);
						}
					}
					aspara.para = para;
					this.Add(aspara);
				}
				catch (System.Exception ex)
				{
					if (!(ex is IException))
					{
						throw new AException(ExceptionClassification.Unknown, Errors.GeneralError, para, ex);
					}
					BService.Instance.MessageCollection.AddWarning(
						string.Format("Reading parameter failed. --> {0}", ex.Message)
						, para.TextId
						, settingName);
				}
			}
		}

		/// <summary>
		/// Represents an xml file
		/// Creates an ASSet object from an xml file with the DeviceSetting DataSet
		/// The caller is responsible to pass the proper device
		/// </summary>
		/// <param name="fileName"></param>
		/// <param name="device"></param>
		public ASSet(string fileName, IParaDevice Ref)
		{
			paraDevice = Ref;
			settingName = fileName;

			//Load Old version file .. V0.1
			DeviceSetting Setting = new DeviceSetting();

			//Read the first row, to check for a "Version" Column
			Setting.TB_SettingDescription.ReadXml(fileName);
			DeviceSetting.TB_SettingDescriptionRow row = Setting.TB_SettingDescription[0];

			// A missing Version marks a V0.1 file, which is reread with the V0 schema and
			// converted in two steps, V0 to V1 then V1 to V2.
			if (row.IsVersionNull())
			{
				DeviceSettingV0 Set = new DeviceSettingV0();
				// if the file was created with the old v0.1 version, there will be no Version field in the file.
				Set.ReadXml(fileName);
				BService.Instance.MessageCollection.AddWarning("Attempt to load older version of device setting! Converter V0.1 to V2.0 activated.",
					  fileName, String.Format("Actual version = {0}; file version = {1}", "V2.0", "V0.1"));
				Setting = DeviceSettingV1ToV2.ToV2(DeviceSettingV0ToV1.ToV1(Set));
			}
			else
			{
				Setting.ReadXml(fileName);

				// A file whose version matches ExpectedXmlVersion case-insensitively is converted
				// V1 to V2; any other non-null version is used as read.
				if (row.Version.ToUpper(CultureInfo.InvariantCulture).Equals(ExpectedXmlVersion))
				{
					Setting = DeviceSettingV1ToV2.ToV2(Setting);
				}
			}

			Init(Setting, Ref);
		}

		public ASSet(DeviceSetting Setting, IParaDevice Ref)
		{
			paraDevice = Ref;
			settingName = Setting.DataSetName;
			Init(Setting, Ref);
		}

		/// <summary>
		/// Expects row 0 in the description tables and in TB_Set; only the parameters of the first
		/// set are loaded.
		/// </summary>
		private void Init(DeviceSetting Setting, IParaDevice Ref)
		{
			intro = Setting.TB_SettingDescription[0].Description;
			deviceName = Setting.TB_DeviceDescription[0].Name;
			aliasName = Setting.TB_DeviceDescription[0].Alias;
			deviceVersion = Setting.TB_DeviceDescription[0].Version;

			Dictionary<uint, IPara> viewParaDictionary = null;
			if (Ref != null)
			{
				viewParaDictionary = CreateViewParaDictionary(Ref);
			}
			foreach (DeviceSetting.TB_ParameterRow deviceSettingsRow in Setting.TB_Set[0].GetTB_ParameterRows())
			{
				IPara temppara = null;
				if (viewParaDictionary != null)
					viewParaDictionary.TryGetValue(deviceSettingsRow.Id, out temppara);

				// Falls back to set 0 when no view set holds the Id; a parameter absent from the
				// device keeps temppara null and the file value is stored unformatted.
				if (temppara == null)
					try
					{
						// Ref is dereferenced here without a null check, so a null Ref reaches
						// this line whenever the lookup above found nothing.
						temppara = ((IParaGroup)Ref[0]).Parameter(deviceSettingsRow.Id);
					}
					catch
					{
					} // try - catch: parameter not in list, not found                     

				// save state querying
				bool saveState = false; // by default it is not saveable
				foreach (DeviceSetting.TB_SaveGroupStateRow saveStateRow in deviceSettingsRow.GetTB_SaveGroupStateRows())
					saveState = saveState || saveStateRow.Checked;

				ASPara temppar = new ASPara(deviceSettingsRow.Id, deviceSettingsRow.Id, deviceSettingsRow.Name, saveState);
				foreach (DeviceSetting.TB_SubparameterRow deviceSubSettingsRow in deviceSettingsRow.GetTB_SubparameterRows())
				{
					ISubPara tempsubpara = null;
					if (temppara != null)
					{
						try
						{
							tempsubpara = temppara[deviceSubSettingsRow.Id];
						}
						catch
						{
						}
					}

					string cellValue = deviceSubSettingsRow.Value;
					if (tempsubpara != null)
					{
						try
						{
							// generate nice formatted value strings
							if (tempsubpara.IsList)
							{
								cellValue = tempsubpara.ObjectToNativeString(tempsubpara.Parse(deviceSubSettingsRow.Value));
							}
							else
							{
								cellValue = tempsubpara.ObjectToNativeString(deviceSubSettingsRow.Value);
							}
						}
						catch (System.Exception ex)
						{
							BService.Instance.MessageCollection.AddWarning(
								string.Format("Changing value string to sub parameters formatting failed. --> {0}", ex.Message)
								, cellValue
								, tempsubpara.RootPath);
						}
					}
					ASSubPara tempsubpar = new ASSubPara(deviceSubSettingsRow.Id, cellValue, deviceSubSettingsRow.Name);
					tempsubpar.Parent = temppar;
					tempsubpar.subPara = tempsubpara;
					temppar.Add(tempsubpar);
				}
				temppar.para = temppara;
				this.Add(temppar);
			}
		}

		public virtual string Introduction
		{
			get { return intro; }
		}

		public virtual string DeviceName
		{
			get { return deviceName; }
		}

		public virtual string DeviceAliasName
		{
			get { return aliasName; }
		}

		public virtual string SettingName
		{
			get { return settingName; }
		}

		public virtual string DeviceVersion
		{
			get { return deviceVersion; }
		}

		/// <summary>
		/// Returns a new array on each call; changing it does not alter the stored list.
		/// </summary>
		public virtual ASPara[] Para
		{
			get { return ((ASPara[])paras.ToArray(typeof(ASPara))); }
		}

		public virtual string AxisName
		{
			get { return axisName; }
		}

		public virtual string AxisAlias
		{
			get { return axisAlias; }
		}

		public virtual string AxisIntroduction
		{
			get { return axisIntroduction; }
		}

		/// <summary>
		/// The only way entries enter the list; virtual so subclasses can intercept every added
		/// parameter.
		/// </summary>
		protected virtual void Add(ASPara para)
		{
			paras.Add(para);
		}


		public enum Filter
		{
			All = 0,
			OnlyWriteable = 1,
			OnlyDataSetMember = 2
		}

	}
}
