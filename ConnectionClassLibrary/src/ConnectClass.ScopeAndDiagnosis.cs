/*
 * Reads scope and diagnosis records from the connected device and turns each reply into a
 * ConnectionConfig structure. Each reader looks up a command code for the current DeviceId through
 * DynEnums.ValueOf and fetches a byte array with GetScopeData, GetScopeDataSCP, GetDiagData or
 * GetGAMDiagData. It copies those bytes into a temporary unmanaged buffer and marshals the buffer
 * into the caller's ref argument; when no bytes come back it returns false and leaves the argument
 * untouched. Several scope readers switch to an axis-2 command only when ConnectedDeviceType is
 * the Compact type. Get_AWL_Data uses Diag_AWL_SCP to fill the shared AWL_SCP and AWL_Trans_SCP
 * fields once, and skips the query while Device_State is Stop.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System;
using AlneZo;


namespace ConnectionClassLibrary
{
    public partial class ConnectClass : Connection, IConnectClass
    {
        /// <summary>
        /// Reads the SOMc scope record through GetScopeDataSCP rather than GetScopeData. On a null
        /// reply it returns false, and Data keeps whatever the caller passed in.
        /// </summary>
        public bool Scope_SOMc_SCP(ref ConnectionConfig.Scope_SOMc_Typ Data)
        {
            // The command code is looked up by name for the current DeviceId, so the same name can
            // map to different numbers on different devices.
            int Cmd = DynEnums.ValueOf("Command_Code.FL_SCOPE_KRS_SOMC", DeviceId);

            byte[] Scope = GetScopeDataSCP(Cmd);

            if (Scope != null)
            {
                // PtrToStructure works on unmanaged memory, so the managed byte array is first
                // copied into a block sized to the reply.
                IntPtr Point = Marshal.AllocHGlobal(Scope.Length);
                Marshal.Copy(Scope, 0, Point, Scope.Length);
                // The structure is built from the layout declared on Scope_SOMc_Typ, reading from
                // the start of the copied block.
                Data = (ConnectionConfig.Scope_SOMc_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.Scope_SOMc_Typ));   // 转换结构体
                // The block is needed only for the conversion and is released as soon as the
                // structure has been produced.
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;
            
        }

        /// <summary>
        /// Follows the same sequence as Scope_SOMc_SCP with the SCUc command and target structure,
        /// and also goes through GetScopeDataSCP.
        /// </summary>
        public bool Scope_SCUc_SCP(ref ConnectionConfig.Scope_SCUc_Typ Data)
        {
            int Cmd = DynEnums.ValueOf("Command_Code.FL_SCOPE_KRS_SCUC", DeviceId);

            byte[] Scope = GetScopeDataSCP(Cmd);

            if (Scope != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Scope.Length);
                Marshal.Copy(Scope, 0, Point, Scope.Length);
                Data = (ConnectionConfig.Scope_SCUc_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.Scope_SCUc_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;
            
        }
         
        /// <summary>
        /// Reads the encoder scope for one axis through GetScopeData. AchsNo matters only on a
        /// Compact device, where 2 selects the axis-2 command.
        /// </summary>
        public bool Scope_ScopeEncoder(ref ConnectionConfig.Scope_Encoder_Typ ScopeEncoder, byte AchsNo)
        {
            int Cmd = DynEnums.ValueOf("Command_Code.FL_SCOPEENCODER_ACHSE1", DeviceId);

            // Example: on a Compact device with AchsNo 2 the request uses FL_SCOPEENCODER_ACHSE2.
            // On an SCP device with AchsNo 2 it still uses FL_SCOPEENCODER_ACHSE1.
            if(ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                // Any AchsNo other than 2, such as 0 or 3, keeps the axis-1 command.
                if (AchsNo == 2) Cmd = DynEnums.ValueOf("Command_Code.FL_SCOPEENCODER_ACHSE2", DeviceId);
            }


            byte[] Scope = GetScopeData(Cmd);

            if (Scope != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Scope.Length);
                Marshal.Copy(Scope, 0, Point, Scope.Length);
                ScopeEncoder = (ConnectionConfig.Scope_Encoder_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.Scope_Encoder_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The command here depends on neither AchsNo nor the device type. The reply is marshalled
        /// into the SCP encoder layout instead of Scope_Encoder_Typ.
        /// </summary>
        public bool Scope_ScopeEncoderSCP(ref ConnectionConfig.Scope_EncoderSCP_Typ ScopeEncoder, byte AchsNo)
        {
            int Cmd = DynEnums.ValueOf("Command_Code.FL_SCOPEENCODER_ACHSE1", DeviceId);

            byte[] Scope = GetScopeData(Cmd);

            if (Scope != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Scope.Length);
                Marshal.Copy(Scope, 0, Point, Scope.Length);
                ScopeEncoder = (ConnectionConfig.Scope_EncoderSCP_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.Scope_EncoderSCP_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;
            
        }

        /// <summary>
        /// Reads the ELC scope with the same axis rule as Scope_ScopeEncoder: only a Compact device
        /// with AchsNo 2 switches to the axis-2 command.
        /// </summary>
        public bool Scope_ScopeELC(ref ConnectionConfig.Scope_ELC_Typ ScopeELC, byte AchsNo)
        {
            int Cmd = DynEnums.ValueOf("Command_Code.FL_SCOPE_ELC_ACHSE1", DeviceId);

            if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                if (AchsNo == 2) Cmd = DynEnums.ValueOf("Command_Code.FL_SCOPE_ELC_ACHSE2", DeviceId);
            }


            byte[] Scope = GetScopeData(Cmd);

            if (Scope != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Scope.Length);
                Marshal.Copy(Scope, 0, Point, Scope.Length);
                ScopeELC = (ConnectionConfig.Scope_ELC_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.Scope_ELC_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;
            
        }

        /// <summary>
        /// Reads one of four ESS scope channels. ESSNo picks the command family from 1 to 4, and
        /// AchsNo picks axis 2 only on a Compact device. For example, ESSNo 3 with AchsNo 2 gives
        /// FL_SCESS3_ACHSE2 on a Compact device and FL_SCESS3_ACHSE1 elsewhere.
        /// </summary>
        public bool Scope_ScopeESS(ref ConnectionConfig.Scope_ESS_Typ ScopeESS, byte ESSNo,byte AchsNo)
        {
            // Command_Code.NONE marks an unsupported ESSNo. It stays in Cmd when the switch falls
            // to the default branch.
            int Cmd = DynEnums.ValueOf("Command_Code.NONE", DeviceId);
            switch (ESSNo)
            {
                case 1:
                    Cmd = DynEnums.ValueOf("Command_Code.FL_SCESS1_ACHSE1", DeviceId);
                    if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                    {
                        if (AchsNo == 2) Cmd = DynEnums.ValueOf("Command_Code.FL_SCESS1_ACHSE2", DeviceId);
                    }
                    break;
                case 2:
                    Cmd = DynEnums.ValueOf("Command_Code.FL_SCESS2_ACHSE1", DeviceId);
                    if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                    {
                        if (AchsNo == 2) Cmd = DynEnums.ValueOf("Command_Code.FL_SCESS2_ACHSE2", DeviceId);
                    }
                    break;
                case 3:
                    Cmd = DynEnums.ValueOf("Command_Code.FL_SCESS3_ACHSE1", DeviceId);
                    if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                    {
                        if (AchsNo == 2) Cmd = DynEnums.ValueOf("Command_Code.FL_SCESS3_ACHSE2", DeviceId);
                    }
                    break;
                case 4:
                    Cmd = DynEnums.ValueOf("Command_Code.FL_SCESS4_ACHSE1", DeviceId);
                    if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
                    {
                        if (AchsNo == 2) Cmd = DynEnums.ValueOf("Command_Code.FL_SCESS4_ACHSE2", DeviceId);
                    }
                    break;
                default:
                    break;
            }

            // An ESSNo outside 1 to 4, such as 0 or 5, ends here with false, and no request is
            // sent to the device.
            if (Cmd == DynEnums.ValueOf("Command_Code.NONE", DeviceId))
                return false;

            byte[] Scope = GetScopeData(Cmd);

            if (Scope != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Scope.Length);
                Marshal.Copy(Scope, 0, Point, Scope.Length);
                ScopeESS = (ConnectionConfig.Scope_ESS_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.Scope_ESS_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;
            
        }

        /// <summary>
        /// Reads the MSC filter scope. The command changes to the axis-2 filter only for AchsNo 2
        /// on a Compact device.
        /// </summary>
        public bool Scope_ScopeMSCFilter(ref ConnectionConfig.Scope_Filter_Typ ScopeFilter, byte AchsNo)
        {
            int Cmd = DynEnums.ValueOf("Command_Code.FL_MSC1_ACHSE1FILTER", DeviceId);

            if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                if (AchsNo == 2) Cmd = DynEnums.ValueOf("Command_Code.FL_MSC1_ACHSE2FILTER", DeviceId);
            }

            byte[] Scope = GetScopeData(Cmd);

            if (Scope != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Scope.Length);
                Marshal.Copy(Scope, 0, Point, Scope.Length);
                ScopeFilter = (ConnectionConfig.Scope_Filter_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.Scope_Filter_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;
            
        }

        /// <summary>
        /// PSC counterpart of Scope_ScopeMSCFilter, with the same axis rule and the same
        /// Scope_Filter_Typ target but a different command pair.
        /// </summary>
        public bool Scope_ScopePSCFilter(ref ConnectionConfig.Scope_Filter_Typ ScopeFilter, byte AchsNo)
        {
            int Cmd = DynEnums.ValueOf("Command_Code.FL_PSC1_ACHSE1FILTER", DeviceId);

            if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
            {
                if (AchsNo == 2) Cmd = DynEnums.ValueOf("Command_Code.FL_PSC1_ACHSE2FILTER", DeviceId);
            }


            byte[] Scope = GetScopeData(Cmd);

            if (Scope != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Scope.Length);
                Marshal.Copy(Scope, 0, Point, Scope.Length);
                ScopeFilter = (ConnectionConfig.Scope_Filter_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.Scope_Filter_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;
            
        }

        /// <summary>
        /// The analog scope has a single command, with no axis or device-type choice.
        /// </summary>
        public bool Scope_ScopeAnalog(ref ConnectionConfig.Scope_Analog_Typ ScopeAnalog)
        {
            int Cmd = DynEnums.ValueOf("Command_Code.FL_SCOPE_ANALOG", DeviceId);

            byte[] Scope = GetScopeData(Cmd);

            if (Scope != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Scope.Length);
                Marshal.Copy(Scope, 0, Point, Scope.Length);
                ScopeAnalog = (ConnectionConfig.Scope_Analog_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.Scope_Analog_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Reads the pass-1 encoder scope with one fixed command. The AchsNo parameter, which
        /// defaults to 1, plays no part in choosing it.
        /// </summary>
        public bool Scope_EncoderPass1SCP(ref ConnectionConfig.Scope_EncoderPass1_SCP_Typ EncoderPass1,byte AchsNo = 1)
        {
            int Cmd = DynEnums.ValueOf("Command_Code.FL_SCOPE_ENCODER_PASS1", DeviceId);

            byte[] Scope = GetScopeData(Cmd);

            if (Scope != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Scope.Length);
                Marshal.Copy(Scope, 0, Point, Scope.Length);
                EncoderPass1 = (ConnectionConfig.Scope_EncoderPass1_SCP_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.Scope_EncoderPass1_SCP_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;
            
        }

        /// <summary>
        /// Sends the axis-1 encoder scope command without any device-type check and marshals the
        /// reply into the pass-1 encoder box layout.
        /// </summary>
        public bool Scope_EncoderPass1_EncoderBox(ref ConnectionConfig.Scope_EncoderPass1_EncoderBox_Typ DataeEncoderPass1_EncoderBox)
        {
            int Cmd = DynEnums.ValueOf("Command_Code.FL_SCOPEENCODER_ACHSE1", DeviceId);

            byte[] Scope = GetScopeData(Cmd);

            if (Scope != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Scope.Length);
                Marshal.Copy(Scope, 0, Point, Scope.Length);
                DataeEncoderPass1_EncoderBox = (ConnectionConfig.Scope_EncoderPass1_EncoderBox_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.Scope_EncoderPass1_EncoderBox_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;
            
        }

        /// <summary>
        /// Sends the axis-2 encoder scope command without checking the device type and marshals the
        /// reply into the pass-2 encoder box layout.
        /// </summary>
        public bool Scope_EncoderPass2_EncoderBox(ref ConnectionConfig.Scope_EncoderPass2_EncoderBox_Typ DataeEncoderPass1_EncoderBox)
        {
            int Cmd = DynEnums.ValueOf("Command_Code.FL_SCOPEENCODER_ACHSE2", DeviceId);

            byte[] Scope = GetScopeData(Cmd);

            if (Scope != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Scope.Length);
                Marshal.Copy(Scope, 0, Point, Scope.Length);
                DataeEncoderPass1_EncoderBox = (ConnectionConfig.Scope_EncoderPass2_EncoderBox_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.Scope_EncoderPass2_EncoderBox_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;
            
        }

        /// <summary>
        /// Fetches the SLA scope for the encoder box with the FL_SCSLA_EB command.
        /// </summary>
        public bool Scope_SLA_EncoderBox(ref ConnectionConfig.Scope_SLA_EncoderBox_Typ DataeSLA_EncoderBox)
        {
            int Cmd = DynEnums.ValueOf("Command_Code.FL_SCSLA_EB", DeviceId);

            byte[] Scope = GetScopeData(Cmd);

            if (Scope != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Scope.Length);
                Marshal.Copy(Scope, 0, Point, Scope.Length);
                DataeSLA_EncoderBox = (ConnectionConfig.Scope_SLA_EncoderBox_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.Scope_SLA_EncoderBox_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;
            
        }

        /// <summary>
        /// Reads the commanded position scope using a SYSIF command code instead of the FL_ family
        /// used by most readers here.
        /// </summary>
        public bool Scope_EVCPosition(ref ConnectionConfig.Scope_EVCPosition DataeEVCPosition)
        {
            int Cmd = DynEnums.ValueOf("Command_Code.SYSIF_CMD_SCOPE_COMMAND_POS", DeviceId);

            byte[] Scope = GetScopeData(Cmd);

            if (Scope != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Scope.Length);
                Marshal.Copy(Scope, 0, Point, Scope.Length);
                DataeEVCPosition = (ConnectionConfig.Scope_EVCPosition)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.Scope_EVCPosition));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;
            
        }

        /// <summary>
        /// Velocity counterpart of Scope_EVCPosition, using the SYSIF commanded-velocity scope
        /// code.
        /// </summary>
        public bool Scope_EVCSpeed(ref ConnectionConfig.Scope_EVCSpeed DataeEVCSpeed)
        {
            int Cmd = DynEnums.ValueOf("Command_Code.SYSIF_CMD_SCOPE_COMMAND_VEL", DeviceId);

            byte[] Scope = GetScopeData(Cmd);

            if (Scope != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Scope.Length);
                Marshal.Copy(Scope, 0, Point, Scope.Length);
                DataeEVCSpeed = (ConnectionConfig.Scope_EVCSpeed)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.Scope_EVCSpeed));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;
            
        }

        /// <summary>
        /// Fetches MPM scope data for the SCU through the DS_DNLDATABLOCK_CRC command code.
        /// CurrentAxis does not affect the request.
        /// </summary>
        public bool Scope_SCU_MPM1(ref ConnectionConfig.Scope_MPM_Typ DataeSCU_MPM, int CurrentAxis)
        {
            int Cmd = DynEnums.ValueOf("Command_Code.DS_DNLDATABLOCK_CRC", DeviceId);

            byte[] Scope = GetScopeData(Cmd);

            if (Scope != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Scope.Length);
                Marshal.Copy(Scope, 0, Point, Scope.Length);
                DataeSCU_MPM = (ConnectionConfig.Scope_MPM_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.Scope_MPM_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Differs from Scope_SCU_MPM1 only in sending DS_UPLDATABLOCK_INIT_CRC, and fills the same
        /// Scope_MPM_Typ.
        /// </summary>
        public bool Scope_SCU_MPM2(ref ConnectionConfig.Scope_MPM_Typ DataeSCU_MPM, int CurrentAxis)
        {
            int Cmd = DynEnums.ValueOf("Command_Code.DS_UPLDATABLOCK_INIT_CRC", DeviceId);

            byte[] Scope = GetScopeData(Cmd);

            if (Scope != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Scope.Length);
                Marshal.Copy(Scope, 0, Point, Scope.Length);
                DataeSCU_MPM = (ConnectionConfig.Scope_MPM_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.Scope_MPM_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Gets the alarm muting diagnosis from GetGAMDiagData, which takes no command code. The
        /// other diagnosis readers pass one to GetDiagData.
        /// </summary>
        public bool Diag_AlarmMuting(ref ConnectionConfig.GAMDiagnosis_Typ GAMData)
        {
            byte[] Diag = GetGAMDiagData();

            if (Diag != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Diag.Length);
                Marshal.Copy(Diag, 0, Point, Diag.Length);
                GAMData = (ConnectionConfig.GAMDiagnosis_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.GAMDiagnosis_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Reads the pass-1 PIC encoder diagnosis. GetDiagData receives the command code and 60 as
        /// its second argument.
        /// </summary>
        public bool Diag_PicEncoderPass1(ref ConnectionConfig.PicEncoderPass1s_Typ PicEncoderPass1)
        {
            byte[] Diag = GetDiagData(DynEnums.ValueOf("Command_Code.FL_PASS1_PICENCODER", DeviceId),60);

            if (Diag != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Diag.Length);
                Marshal.Copy(Diag, 0, Point, Diag.Length);
                PicEncoderPass1 = (ConnectionConfig.PicEncoderPass1s_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.PicEncoderPass1s_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;


        }

        /// <summary>
        /// Reads the Compact process image, passing 220 as the second GetDiagData argument.
        /// </summary>
        public bool Diag_ProcessData_Compact(ref ConnectionConfig.ProzessabbildA_Compact_Typ ProcessData_Compact)
        {
            byte[] Diag = GetDiagData(DynEnums.ValueOf("Command_Code.FL_PROZESSDATA", DeviceId),220);

            if (Diag != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Diag.Length);
                Marshal.Copy(Diag, 0, Point, Diag.Length);
                ProcessData_Compact = (ConnectionConfig.ProzessabbildA_Compact_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.ProzessabbildA_Compact_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Sends the same FL_PROZESSDATA command as Diag_ProcessData_Compact, but passes 230 and
        /// marshals the reply into the extended structure.
        /// </summary>
        public bool Diag_ProcessData_Compact_EX(ref ConnectionConfig.ProzessabbildA_Compact_Typ_EX ProcessData_Compact)
        {
            var Data = DynEnums.ValueOf("Command_Code.FL_PROZESSDATA", DeviceId);
            byte[] Diag = GetDiagData(Data,230);

            if (Diag != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Diag.Length);
                Marshal.Copy(Diag, 0, Point, Diag.Length);
                ProcessData_Compact = (ConnectionConfig.ProzessabbildA_Compact_Typ_EX)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.ProzessabbildA_Compact_Typ_EX));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Reads the Modular process image, sending the same command with 820 as the second
        /// argument.
        /// </summary>
        public bool Diag_ProcessData_Modular(ref ConnectionConfig.ProzessabbildA_Modular_Typ ProcessData_Modular)
        {
            byte[] Diag = GetDiagData(DynEnums.ValueOf("Command_Code.FL_PROZESSDATA", DeviceId),820);

            if (Diag != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Diag.Length);
                Marshal.Copy(Diag, 0, Point, Diag.Length);
                ProcessData_Modular = (ConnectionConfig.ProzessabbildA_Modular_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.ProzessabbildA_Modular_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Loads the two AWL tables on demand and keeps them in AWL_SCP and AWL_Trans_SCP. Once
        /// both are present, later calls return at once.
        /// </summary>
        public void Get_AWL_Data()
        {

            // Returning here also means the message form is never shown while no query can run.
            if (Device_State == DynEnums.ValueOf("Device_State.Stop",DeviceId))   // 如果Device处于Stop状态，则不查询
                return;

            // Only these two device types have AWL tables read here. For any other type the method
            // ends without a form or a request.
            if (ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId)
                    || ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId))
            {
                // When both tables are already cached there is nothing to read, and no form is
                // shown.
                if (AWL_SCP != null && AWL_Trans_SCP != null)
                    return;

                // The form is shown before the reads start and stays open across both of them.
                MessageForm frm = new MessageForm();
                frm.Show();
                try
                {
                    // Each table is read only while its field is null, so a table that loaded
                    // earlier is not fetched again when only the other one is missing.
                    if (AWL_SCP == null)
                    {
                        if (!Diag_AWL_SCP(ref AWL_SCP))
                        {
                            // On failure the field is set back to null, so the next Get_AWL_Data
                            // call tries this table again.
                            AWL_SCP = null;
                        }
                    }

                    if (AWL_Trans_SCP == null)
                    {
                        // Passing false makes Diag_AWL_SCP use access id 2, so this second read
                        // goes into AWL_Trans_SCP.
                        if (!Diag_AWL_SCP(ref AWL_Trans_SCP, false))
                            AWL_Trans_SCP = null;
                    }
                }
                finally
                {
                    // Closed and disposed once both reads are done, also when a read throws.
                    frm.Close();
                    frm.Dispose();
                }

                
            }
        }

        /// <summary>
        /// For the SCP process image, the second GetDiagData argument is not a literal. It is the
        /// Device_MAX_PROZESSDIAG2.Length value looked up for the current DeviceId.
        /// </summary>
        public bool Diag_ProcessData_SCP(ref ConnectionConfig.ProzessabbildA_SCP_Typ ProcessData_SCP)
        {
            byte[] Diag = GetDiagData(DynEnums.ValueOf("Command_Code.FL_PROZESSDATA", DeviceId),DynEnums.ValueOf("Device_MAX_PROZESSDIAG2.Length", DeviceId));

            if (Diag != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Diag.Length);
                Marshal.Copy(Diag, 0, Point, Diag.Length);
                ProcessData_SCP = (ConnectionConfig.ProzessabbildA_SCP_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.ProzessabbildA_SCP_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Reads the encoder box process image with the same command and the same 220 argument as
        /// Diag_ProcessData_Compact, but into a different target layout.
        /// </summary>
        public bool Diag_ProcessData_EncoderBox(ref ConnectionConfig.ProzessabbildA_EncoderBox_Typ PI_EncoderBox)
        {
            byte[] Diag = GetDiagData(DynEnums.ValueOf("Command_Code.FL_PROZESSDATA", DeviceId),220);

            if (Diag != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Diag.Length);
                Marshal.Copy(Diag, 0, Point, Diag.Length);
                PI_EncoderBox = (ConnectionConfig.ProzessabbildA_EncoderBox_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.ProzessabbildA_EncoderBox_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Reads one AWL table into AWL. Original true selects access id 1 and false selects access
        /// id 2 before the DL_PROZESSABBILD_TABLE request is sent.
        /// </summary>
        public bool Diag_AWL_SCP(ref ConnectionConfig.SMX100_PLC_TYP AWL, bool Original = true)
        {
            // Transmit_State switches to Diagnosis before the Stop check, so it changes even when
            // the method then returns false.
            Transmit_State = DynEnums.ValueOf("Transmit_State.Diagnosis", DeviceId);

            if (Device_State == DynEnums.ValueOf("Device_State.Stop", DeviceId))   // 如果Device处于Stop状态，则不查询
                return false;

            // The access id is set before GetDiagData. The request that follows is identical for
            // both tables, so this setting is the only thing in this method that differs between
            // them.
            if (Original)
            {
                SetAccessIDSCP(1);
            }
            else
            {
                SetAccessIDSCP(2);
            }

            // At 24008, this second argument is the largest fixed value passed to GetDiagData in
            // this file.
            byte[] Diag = GetDiagData(DynEnums.ValueOf("Command_Code.DL_PROZESSABBILD_TABLE", DeviceId),24008);

            if (Diag != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Diag.Length);
                Marshal.Copy(Diag, 0, Point, Diag.Length);
                AWL = (ConnectionConfig.SMX100_PLC_TYP)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.SMX100_PLC_TYP));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                // Wait(40) runs only after a successful conversion; a null reply returns false
                // without it.
                Wait(40);

                return true;

            }
            else
                return false;
        }

        /// <summary>
        /// Reads the logbook by sending FL_PASS1_PT with 60 as the second argument.
        /// </summary>
        public bool Diag_LogBookData_SCP(ref ConnectionConfig.LogBook_SCP_Typ LogBook_SCP)
        {
            byte[] Diag = GetDiagData(DynEnums.ValueOf("Command_Code.FL_PASS1_PT", DeviceId),60);

            if (Diag != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Diag.Length);
                Marshal.Copy(Diag, 0, Point, Diag.Length);
                LogBook_SCP = (ConnectionConfig.LogBook_SCP_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.LogBook_SCP_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;


        }

        /// <summary>
        /// Requests the fieldbus diagnosis with the DS_DATADNLOAD_FRAM command code and 60 as the
        /// second argument.
        /// </summary>
        public bool Diag_FBusData_SCP(ref ConnectionConfig.FBus_SCP_Typ FBus_SCP)
        {
            byte[] Diag = GetDiagData(DynEnums.ValueOf("Command_Code.DS_DATADNLOAD_FRAM", DeviceId),60);

            if (Diag != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Diag.Length);
                Marshal.Copy(Diag, 0, Point, Diag.Length);
                FBus_SCP = (ConnectionConfig.FBus_SCP_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.FBus_SCP_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Sends FL_DIAG_SDDC and marshals the reply into the modular SDDC layout.
        /// </summary>
        public bool Diag_SDDCData_Modular(ref ConnectionConfig.SDDC_Modular_Typ SDDC_Modular)
        {
            byte[] Diag = GetDiagData(DynEnums.ValueOf("Command_Code.FL_DIAG_SDDC", DeviceId),60);

            if (Diag != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Diag.Length);
                Marshal.Copy(Diag, 0, Point, Diag.Length);
                SDDC_Modular = (ConnectionConfig.SDDC_Modular_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.SDDC_Modular_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;

        }

        /// <summary>
        /// Sends the same FL_DIAG_SDDC request as Diag_SDDCData_Modular but reads the reply as
        /// T_SMMC_DIAG. Like Diag_AWL_SCP, it calls Wait(40) only after a successful conversion.
        /// </summary>
        public bool Diag_SMMCData(ref ConnectionConfig.T_SMMC_DIAG SMMC)
        {
            byte[] Diag = GetDiagData(DynEnums.ValueOf("Command_Code.FL_DIAG_SDDC", DeviceId),60);

            if (Diag != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Diag.Length);
                Marshal.Copy(Diag, 0, Point, Diag.Length);
                SMMC = (ConnectionConfig.T_SMMC_DIAG)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.T_SMMC_DIAG));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                Wait(40);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Reads the program CRC record with FL_PROG_CRC and 60, following the same
        /// copy-and-marshal steps as the diagnosis readers above.
        /// </summary>
        public bool Flash_PROG_CRC(ref ConnectionConfig.SP100ProgramCRC_Typ ProgramCRC)
        {
            byte[] Diag = GetDiagData(DynEnums.ValueOf("Command_Code.FL_PROG_CRC", DeviceId),60);

            if (Diag != null)
            {
                IntPtr Point = Marshal.AllocHGlobal(Diag.Length);
                Marshal.Copy(Diag, 0, Point, Diag.Length);
                ProgramCRC = (ConnectionConfig.SP100ProgramCRC_Typ)Marshal.PtrToStructure(Point, typeof(ConnectionConfig.SP100ProgramCRC_Typ));   // 转换结构体
                Marshal.FreeHGlobal(Point);
                return true;
            }
            else
                return false;
        }
    }
}
