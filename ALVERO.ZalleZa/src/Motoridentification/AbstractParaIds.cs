namespace Vendor.DriveServiceTool.SE.ZalleZa.Motoridentification
{
    /// <summary>
    /// Udc Mapping to MOT-PARA.
    /// </summary>
    public enum AbstractParaIds
    {
        /// <summary>
        /// 0
        /// </summary>
        PN_MOT_Type,

        /// <summary>
        /// 1
        /// </summary>
        PN_MOT_Name,

        /// <summary>
        /// 2
        /// </summary>
        PN_MOT_VNom,

        /// <summary>
        /// 3
        /// </summary>
        PN_MOT_CNom,

        /// <summary>
        /// 4
        /// </summary>
        PN_MOT_SNom,

        /// <summary>
        /// 5
        /// </summary>
        PN_MOT_TNom,

        /// <summary>
        /// 6
        /// </summary>
        PN_MOT_PNom, 

        /// <summary>
        /// 7
        /// </summary>
        PN_MOT_FNom,

        /// <summary>
        /// 8
        /// </summary>
        PN_MOT_J, 

        /// <summary>
        /// 9
        /// </summary>
        PN_MOT_FluxNom,

        /// <summary>
        /// 10
        /// </summary>
        PN_MOT_CosPhi,

        /// <summary>
        /// 11
        /// </summary>
        PN_CON_FM_Psi,

        /// <summary>
        /// 12
        /// </summary>
        PN_MPRO_INPUT_STATE,

        /// <summary>
        /// 13 
        /// </summary>
        PN_MOT_UiTab_RefSpeed,

        /// <summary>
        /// 14
        /// </summary>
        PN_MOT_UiTab_ThetaMax,

        /// <summary>
        /// 15 
        /// </summary>
        PN_MOT_ShuntWindings,

        /// <summary>
        /// 16 
        /// </summary>
        PN_MOT_ShuntCtrlMode,

        /// <summary>
        /// 17
        /// </summary>
        PN_MOT_ShuntVMax, 

        /// <summary>
        /// 18
        /// </summary>
        PN_MOT_ShuntCMax, 

        /// <summary>
        /// 19
        /// </summary>
        PN_MOT_SerialWindings,

        /// <summary>
        /// 20
        /// </summary>
        PN_ADC_Current_Source_Sel,
        
        /// <summary>
        /// 21
        /// </summary>
        PN_MOT_UiTab,
        
        /// <summary>
        /// 22
        /// </summary>
        ELECOUNT_MOT_UiTab, 

        /// <summary>
        /// 23
        /// </summary>
        PN_CON_ICOM_Time,

        /// <summary>
        /// 24
        /// </summary>
        PN_CON_ICOM_Current,

        /// <summary>
        /// 25
        /// </summary>
        PN_CON_ICOM,

        /// <summary>
        /// 26
        /// </summary>
        PN_CONST_Kv,

        /// <summary>
        /// 27
        /// </summary>
        PN_CONST_Kt,

        /// <summary>
        /// 28
        /// </summary>
        PN_SCD_JSUM,
        /// <summary>
        /// Values are implicit from declaration order, as the numbered comments show, so this
        /// member is 29. Inserting a member anywhere above renumbers all later ones, and the
        /// numbers in the comments would then no longer match.
        /// </summary>
        PN_MOT_POLEPAIRS
    }
}
