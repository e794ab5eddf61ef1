/*
 * Holds a table of named identifier strings, each written as a lowercase, hyphenated GUID and
 * grouped as static fields of a nested class. Neither class keeps instance state: both
 * constructors are empty and every field is static, so callers read the values by type name. The
 * values are plain strings, so comparing one with a System.Guid needs a parse, or that Guid's
 * default ToString output, which uses the same lowercase, hyphenated layout.
 */
using System.Resources;

namespace Vendor.DriveServiceTool.SE.ZalleZa
{
  public class SmartEnergyRessources
  {
    /// <summary>
    /// All data lives in the nested class's static fields. These are initialized when that nested
    /// type is first used, not when this outer class is.
    /// </summary>
    public SmartEnergyRessources()
    {
    }

    /// <summary>
    /// Each field is a public static string without readonly. An assignment anywhere in the process
    /// changes the value that every later reader sees.
    /// </summary>
    public class GroupUniqueIdentification
    {
      public GroupUniqueIdentification()
      {
      }

      public static string MotoridentificationAS_PS = "431adf81-4685-4bc2-bbc6-e7610df95d18"; //$NON-NLS$
      public static string MotorIdentificationAsPsNonCalcForPs = "027c895c-c3a6-4f28-b65f-c42ead0b49a0"; //$NON-NLS$
      public static string MotorIdentificationAsPsNonCalcForAs = "d93585bf-3562-43f4-9292-b7683117ea16"; //$NON-NLS$

      public static string MotorElectricalPs = "d9c95c31-b2aa-4eea-8883-ee4306ea5d00"; //$NON-NLS$
      public static string MotorElectricalAs = "ad663555-368f-45e6-875e-a0601b3867c7"; //$NON-NLS$

      /// <summary>
      /// Holds the same text that the designer code assigns to IoStateDigitalInputs.Guid.
      /// InitializeComponent runs last among the Guid assignments in both constructors that call
      /// it, so a lookup by this field matches that view's final Guid.
      /// </summary>
      public static string IoStateDigitalOutputs = "9b3d95c2-f0c8-43e9-b777-439a06e9ee46"; //$NON-NLS$
      public static string DeviceIOConfiguration = "2817182c-7d44-4d06-84a1-38aa19653512"; //$NON-NLS$


      public static string SE_PowerStage = "ab1ba073-4954-4bae-a21a-050075218b18";            //$NON-NLS$
      public static string Proteced_PowerStageSettings = "acca52c1-8002-494a-bc3d-7403aa9c9436";            //$NON-NLS$
      public static string MotorProtection = "fb38c7fd-9c95-443d-8246-2abac1092483";            //$NON-NLS$

      public static string DeviceDescription = "100119d5-1ff7-4df9-be32-a128ba95094e"; //$NON-NLS$
      public static string ErrorHistory = "65e8136b-fb2e-4c14-bf28-073d7a06aad0"; //$NON-NLS$
      public static string Passwords = "3533a485-2bac-4e74-85d5-4eac3c64d2f2"; //$NON-NLS$

      public static string At_Control_Torque = "ff541fce-5a14-4f7d-99be-e2a1f02f229b"; //$NON-NLS$
      public static string At_Control_TestSignal = "2e61c3b4-b792-4c3c-8dca-5221c60b5979"; //$NON-NLS$
      public static string At_Control_Field = "c67f95a7-6002-46fd-ae8b-267e00980e77"; //$NON-NLS$
      public static string At_Control_Speed = "af30378d-e3b9-4124-8470-04491581ee94"; //$NON-NLS$
      public static string At_Control_Speed_Control = "fb0cba33-5000-4595-aa1f-fdf07a85fe08"; //$NON-NLS$
      public static string At_Control_SpeedObserver_StateSpace = "793d5c2d-7bcb-4f62-b0ae-cffa7009346b"; //$NON-NLS$
      public static string At_Control_Basic = "c0f7ef72-5c07-46c5-b86b-55b880742122"; //$NON-NLS$
      public static string At_Control_VF = "90858267-8cbb-40dd-bc01-7ca077ebe0ea"; //$NON-NLS$

      public static string AnalogOutputs = "6bc1a77b-0632-4a08-8250-e57a50eaf0f5"; //$NON-NLS$
      public static string DigitalInputs = "cedc9d6b-7d66-4756-b0b9-35742b6b98e0"; //$NON-NLS$
      public static string At_Digital_Filter = "54c3a843-12ba-4d9f-b768-5179a17af3d4"; //$NON-NLS$
      public static string Commisioning = "ac1208e1-4782-464f-aea8-7488a9e97d3a"; //$NON-NLS$
      public static string DigitalOutputs = "2a7abf0a-4b37-47e5-bb06-62d84b5b4f73"; //$NON-NLS$

      public static string AnalogInputs = "6d37c74a-47f3-4f4b-b179-126cf7cacd14"; //$NON-NLS$
      public static string MotorEncoder = "654227e2-d3d3-4947-89bc-f2641691f044"; //$NON-NLS$
      public static string RealTimeClock = "00a6eaff-ddc4-4aeb-9c81-3892822a44b5"; //$NON-NLS$

      public static string Ethernet = "006a5270-bf2c-4732-ba4d-1e9850ff1862"; //$NON-NLS$
      public static string EncoderSelection = "0ffad441-00e5-454f-b6fd-8637fecb719d"; //$NON-NLS$
      public static string InterCom = "aa9ca10b-1e99-4247-a1be-55c750e732bd"; //$NON-NLS$
      public static string EdsExport = "52269ac6-aede-4bf6-accb-8f665061fe8f"; //$NON-NLS$
      public static string NaProtection = "fe4bea6a-0c1b-4835-a5f8-61c0e4974b2a"; //$NON-NLS$

      public static string Grid_TestConditions = "3f5d2414-205d-471d-897d-67c375b751a1"; //$NON-NLS$
      public static string Motor_Set_Data = "ae97236b-5ce7-480d-b472-2f026e9093b8"; //$NON-NLS$
      public static string Motor_Limits = "16330bb2-830c-426b-b288-4db3d7c97fff"; //$NON-NLS$
      public static string Motor_OptimizeMotorCurrentControl = "68f16a1e-4595-40a0-a5ec-17d70030a9ff"; //$NON-NLS$

      public static string Grid_Filter = "4e1acf2e-7c7c-4049-b584-e61c98e3f641"; //$NON-NLS$
      public static string Grid_Conditions = "3ae8a368-8ddd-4019-a360-d532ef32fa03"; //$NON-NLS$
      public static string Grid_Frequency = "6730d61f-3320-48f8-89c3-898f2400dd0e"; //$NON-NLS$
      public static string Grid_LVRT = "1360aa73-4caa-4c9d-8cd7-49a32613e462"; //$NON-NLS$
      public static string Grid_Voltage = "44df0fb6-4727-4b54-8c99-8211a0ee6852"; //$NON-NLS$
      public static string Grid_Stabilization = "3a3e6a12-af5e-4888-b5e6-2b822ea10e4a"; //$NON-NLS$
      public static string Grid_Monitoring = "d9097a3d-75af-4206-88b9-8ddd5e9f656d"; //$NON-NLS$
      public static string Grid_PowerLimit = "048f43e1-f01d-4d37-a7dc-724c53d9ebb1"; //$NON-NLS$
      public static string Grid_ReferenceSettings = "0d270082-a9df-48ee-a0e0-77133739ce83"; //$NON-NLS$
      public static string Motor_ReferenceSettings = "7a465eb8-3b66-4820-9208-3acda94b4f65"; //$NON-NLS$


      public static string Device_Equipment_ExternalCurrentMeasurement = "64facf1b-ba96-4941-baf2-d4fdc944ba2d"; //$NON-NLS$

      /// <summary>
      /// Grid_Control and Current_Control hold identical text, so code that maps a value back to a
      /// field name cannot tell them apart. Each field is assigned separately, so changing one
      /// leaves the other as it was.
      /// </summary>
      public static string Grid_Control = "f5fa2ff7-a3bb-4076-97b9-1c64976cfa1c";
      public static string Current_Control = "f5fa2ff7-a3bb-4076-97b9-1c64976cfa1c";
      public static string Voltage_Control = "1458c71e-d4d7-4f8b-bc53-62b68826b887";
      public static string Power_Control = "22f8fb9f-ea85-466e-b253-d776781d4ff3";
    }
  }

}
