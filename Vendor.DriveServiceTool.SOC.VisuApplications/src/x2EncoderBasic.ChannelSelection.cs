/*
 * Shows, for the encoder channel being configured, the one settings panel that matches the index
 * picked in that channel's combo box. It also polls a drive encoder-initialization request, checks
 * that the stored encoder channel parameters form an accepted combination, and enables or disables
 * the encoder buttons from online and lock state. The SetChannelNEncoderCombination methods share
 * one layout slot: DeterminePanelPosition stores it in selectedPanelLocation from panel10, and the
 * chosen panel is moved there. Each of those methods calls GetParaSet and looks up the axis before
 * touching the layout. Exceptions are recorded as warnings in BService.Instance.MessageCollection
 * rather than thrown. The initialization path runs as a click that writes the request and starts
 * encoderInitTimer, then timer ticks that read the parameter back until it reaches a final value.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.DigitalScope;
using Vendor.DriveServiceTool.GeneralRessources;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.MathScopeInterface;
using Vendor.DriveServiceTool.ParaApplications;
using Vendor.DriveServiceTool.ParaControlLibrary;
using Vendor.DriveServiceTool.ParaControlBasics;
using Vendor.DriveServiceTool.Controls;
using Vendor.DriveServiceTool.SOCTools;
using Vendor.DriveServiceTool.Tools;

namespace Vendor.DriveServiceTool.SOC.VisuApplications
{
    public partial class x2EncoderBasic : SignedAppli
    {
        #region event handler
		
		/// <summary>
		/// Handles a selection change in the third combo box and passes the new index to
		/// SetChannel3EncoderCombination. The sender must be a SubParaComboBoxCallback: for any
		/// other sender the as cast yields null, and reading SelectedIndex then throws, with no try
		/// block in this handler.
		/// </summary>
		private void SubParaComboBoxCallback3_SelectedIndexChanged(Object obj, EventArgs ea)
		{
			int SelectedIndex = (obj as SubParaComboBoxCallback).SelectedIndex;
            SetChannel3EncoderCombination(SelectedIndex);
        }

        /// <summary>
        /// Handles a selection change in combo box 5, which drives channel 4, not channel 5. The
        /// same sender precondition applies as for the combo box 3 handler.
        /// </summary>
        private void SubParaComboBoxCallback5_SelectedIndexChanged(Object obj, EventArgs ea)
        {
            int SelectedIndex = (obj as SubParaComboBoxCallback).SelectedIndex;
            SetChannel4EncoderCombination(SelectedIndex);
        }

        /// <summary>
        /// Computes the shared slot where the selected encoder panel is placed: same X as panel10,
        /// 10 pixels below its bottom edge. For example, panel10 at (12, 40) with height 100 gives
        /// (12, 150). If panel10 is null, selectedPanelLocation keeps whatever value it held
        /// before.
        /// </summary>
        private void DeterminePanelPosition()
        {
            if (panel10 == null)
                return;
            selectedPanelLocation = panel10.Location;
            // Point is a value type, so selectedPanelLocation is a copy and changing its Y does
            // not move panel10.
            selectedPanelLocation.Y += panel10.Size.Height + 10;
         }
        
        /// <summary>sets the selected encoders combination</summary>
        /// <param name="selectedIndex">type of encoder selected type.</param>
        /// -----------------------------------------------------------------------------------
		private void SetChannel1EncoderCombination(int selectedIndex)
        {
            // Casting to object forces a plain reference comparison, bypassing any == overload on
            // the combo box type. When the box does not exist, the method returns before any panel
            // is touched.
            if ((object)subParaComboBoxCallback1 == null)
                return;
            // GetParaSet and the axis lookup run before any layout change. If either throws, the
            // catch records a warning and all panel visibilities stay as they were.
            try
            {
                GetParaSet();
                LinkObject.SearchBackward(typeof(IParaAxis));

                // Must run before the switch, because every case reads selectedPanelLocation when
                // it places its panel.
                DeterminePanelPosition();
                // Every branch sets all sixteen panels' Visible flags, so exactly one of them is
                // visible afterwards. Only the panel being shown is moved to the shared slot;
                // hidden panels keep their old locations.
                switch (selectedIndex)
                {
                    // Index 0 and the default branch do the same thing: they show none_panel in
                    // the slot.
                    case 0: //Not Specified
                        none_panel.Location = selectedPanelLocation;

                        none_panel.Visible = true;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
						kalman_panel.Visible = false;
						tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                    case 1:
                        ttl_panel.Location = selectedPanelLocation;

                        none_panel.Visible = false;
                        ttl_panel.Visible = true;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
						kalman_panel.Visible = false;
						tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                    // Besides showing sincos_panel, this branch re-runs the combo box 4 handler on
                    // subParaComboBoxCallback4. That repositions the buttons and SinCosSSI_panel
                    // inside the sincos layout to match that box's current selection.
                    case 2:
                        sincos_panel.Location = selectedPanelLocation;

                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
						ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = true;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
						kalman_panel.Visible = false;
						tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
						
                        // This is a direct call, not a raised event. subParaComboBoxCallback4 must
                        // exist here, or the handler's cast result is null and the exception lands
                        // in this method's catch.
                        SubParaComboBoxCallback4_SelectedIndexChanged(subParaComboBoxCallback4, new EventArgs());
						
                        break;
                    case 3:
                        resolver_panel.Location = selectedPanelLocation;
                                              
                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;

                        resolver_panel.Visible = true;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
						kalman_panel.Visible = false;
						tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                    case 4:
                        endat_panel.Location = selectedPanelLocation;
                       
                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = true;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
						kalman_panel.Visible = false;
						tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                    case 5:
                        ssi_panel.Location = selectedPanelLocation;
 
                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = true;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
						kalman_panel.Visible = false;
						tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                    // Indices 6, 7 and 9 to 12 have no case for channel 1, so they fall through to
                    // the default branch and show none_panel.
                    case 8:
                        sd_panel.Location = selectedPanelLocation;
                        
                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = true;
						kalman_panel.Visible = false;
						tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                    case 13:
                        tmgw_panel.Location = selectedPanelLocation;

                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = true;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                    case 14:
                        panasonic_panel.Location = selectedPanelLocation;

                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = true;
                        biss_panel.Visible = false;
                        break;
                    case 15:
                        biss_panel.Location = selectedPanelLocation;

                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = true;
                        break;
                    // Any index not listed above, such as 6 or 11, ends here and shows none_panel.
                    default:
                        none_panel.Location = selectedPanelLocation;

                        none_panel.Visible = true;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                }

                // Runs only when the switch finished without an exception. It is called only in
                // the channel 1 path; the other channel methods do not call it.
                InitRotativeLinearRadioButtons();
            }
            catch (Exception exc)
            {
                // Catching here means a failure partway through the switch leaves whatever
                // visibility flags were already set. The exception is reported as a warning and
                // not rethrown.
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

		/// <summary>
		/// Channel 2 variant of the panel switch. It handles indices 0 to 3: 1 shows
		/// ttl_channel2_panel, 2 shows sincos_channel2_panel and 3 shows resolverChannel2_panel.
		/// Any other index shows none_panel. Unlike channel 1, it does not call
		/// InitRotativeLinearRadioButtons afterwards.
		/// </summary>
		private void SetChannel2EncoderCombination(int selectedIndex)
        {
            if ((object)subParaComboBoxCallback2 == null)
                return;
            // The guard above uses subParaComboBoxCallback2. After it, the same parameter set and
            // axis lookup, and then DeterminePanelPosition, run in the same order as for channel
            // 1.
            try
             {
                GetParaSet();
                LinkObject.SearchBackward(typeof(IParaAxis));
                DeterminePanelPosition();
                switch (selectedIndex)
                {
                    case (int)0:
                        none_panel.Location = selectedPanelLocation;

                        none_panel.Visible = true;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                    case (int)1:
                        ttl_channel2_panel.Location = selectedPanelLocation;

                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = true;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                    case (int)2:
                        sincos_channel2_panel.Location = selectedPanelLocation;

                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = true;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;

                        // callParaAppli_Button10 is placed at fixed coordinates rather than
                        // relative to selectedPanelLocation.
                        // encoderOffsetDetection_sincos_channel2_button is hidden in this branch.
                        callParaAppli_Button10.Location = new Point(338, 144);
                        callParaAppli_Button10.Visible = true;
                        encoderOffsetDetection_sincos_channel2_button.Visible = false;
                        break;
                    case (int)3:
                        resolverChannel2_panel.Location = selectedPanelLocation;

                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = true;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                    default:
                        none_panel.Location = selectedPanelLocation;

                        none_panel.Visible = true;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                }
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

        /// <summary>
        /// Channel 3 variant of the panel switch. Only index 6 shows a dedicated panel
        /// (hdsl_panel); index 0 and every other index show none_panel. The early return checks
        /// subParaComboBoxCallback1.
        /// </summary>
        private void SetChannel3EncoderCombination(int selectedIndex)
        {
            if ((object)subParaComboBoxCallback1 == null)
                return;
            try
            {
                GetParaSet();
                LinkObject.SearchBackward(typeof(IParaAxis));
                DeterminePanelPosition();
                switch (selectedIndex)
                {
                    case (int)0:
                        none_panel.Location = selectedPanelLocation;

                        none_panel.Visible = true;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                    // hdsl_panel is the same control that channel 4 shows for index 9. Whichever
                    // channel method ran last decides its location and visibility.
                    case (int)6:
                        hdsl_panel.Location = selectedPanelLocation;

                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = true;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                    default:
                        none_panel.Location = selectedPanelLocation;

                        none_panel.Visible = true;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                }
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

        /// <summary>
        /// Channel 4 variant, guarded by subParaComboBoxCallback5, the box whose handler calls it.
        /// Index 9 shows hdsl_panel and 10 shows kalman_panel; 0 and every other index show
        /// none_panel.
        /// </summary>
        private void SetChannel4EncoderCombination(int selectedIndex)
        {
            if ((object)subParaComboBoxCallback5 == null)
                return;
            try
            {
                GetParaSet();
                LinkObject.SearchBackward(typeof(IParaAxis));
                DeterminePanelPosition();
                switch (selectedIndex)
                {
                    case (int)0:
                        none_panel.Location = selectedPanelLocation;

                        none_panel.Visible = true;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                    // For channel 4, hdsl_panel sits at index 9, while channel 3 uses index 6 for
                    // the same panel. Each channel's combo box numbers its choices in its own way.
                    case (int)9:
                        hdsl_panel.Location = selectedPanelLocation;
                        
                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = true;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                    case (int)10:
                        kalman_panel.Location = selectedPanelLocation;
 
                        none_panel.Visible = false;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = true;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                    default:
                        none_panel.Location = selectedPanelLocation;

                        none_panel.Visible = true;
                        ttl_panel.Visible = false;
                        ttl_channel2_panel.Visible = false;
                        sincos_panel.Visible = false;
                        sincos_channel2_panel.Visible = false;
                        resolver_panel.Visible = false;
                        resolverChannel2_panel.Visible = false;
                        endat_panel.Visible = false;
                        ssi_panel.Visible = false;
                        hdsl_panel.Visible = false;
                        user_panel.Visible = false;
                        sd_panel.Visible = false;
                        kalman_panel.Visible = false;
                        tmgw_panel.Visible = false;
                        panasonic_panel.Visible = false;
                        biss_panel.Visible = false;
                        break;
                }
            }
            catch (Exception exc)
            {
                // Same reporting as the other channel methods: the warning is recorded and the
                // method returns with the visibility flags set so far.
                BService.Instance.MessageCollection.AddWarning(exc);
            }
            }

        /// <summary>
        /// Returns true only when the stored encoder channel parameters form one of the accepted
        /// combinations. Otherwise it returns false, including when no IParaAxis is found. It reads
        /// the parameters through ParaView.ParaSet after GetParaSet, so it reflects the values
        /// currently held in the parameter set.
        /// </summary>
        private bool CheckValidEncoderSelections()
        {
            bool validSelection = false;
            GetParaSet();
            var axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
            if (axis != null)
            {
                uint id1 =axis.AxisParaID((uint)ParameterList.ENC_CH_Set);
                // ENC_CH_Set is read as an array: elements 0, 1 and 2 are compared with each other
                // in the condition below. Each channel settings parameter is read only at element
                // 0.
                long encoder_HW_Channel = ParaView.ParaSet.Parameter(id1)[0].DirectAsInt;
                long encoder_HW_Channel2 = ParaView.ParaSet.Parameter(id1)[1].DirectAsInt;
                long encoder_HW_Channel3 = ParaView.ParaSet.Parameter(id1)[2].DirectAsInt;

                uint id2 = axis.AxisParaID((uint)ParameterList.ENC_CH1_Settings);
                long encoder_Channel1_type = ParaView.ParaSet.Parameter(id2)[0].DirectAsInt;

                uint id3 = axis.AxisParaID((uint)ParameterList.ENC_CH2_Settings);
                long encoder_Channel2_type = ParaView.ParaSet.Parameter(id3)[0].DirectAsInt;

                uint id4 = axis.AxisParaID((uint)ParameterList.ENC_CH3_Settings);
                long encoder_Channel3_type = ParaView.ParaSet.Parameter(id4)[0].DirectAsInt;

                uint id5 = axis.AxisParaID((uint)ParameterList.ENC_CH4_Settings);
                long encoder_Channel4_type = ParaView.ParaSet.Parameter(id5)[0].DirectAsInt;

                // First, all three ENC_CH_Set elements must equal the same value v from 0 to 6.
                // For v = 0, 1, 2 or 6, three channel types must also be 0: all but channel 1, 2,
                // 3 or 4 respectively. For v = 3, 4 or 5, the types are not checked, and &&
                // binding tighter than || keeps each of those lines one conjunction. Example:
                // (1,1,1) with types (0,5,0,0) is true, but (1,1,1) with channel 1 type 3 is
                // false.
                if (((encoder_HW_Channel == 0) && (encoder_HW_Channel2 == 0) && (encoder_HW_Channel3 == 0) && (encoder_Channel2_type == 0) && (encoder_Channel3_type == 0) && (encoder_Channel4_type == 0)) ||
                    ((encoder_HW_Channel == 1) && (encoder_HW_Channel2 == 1) && (encoder_HW_Channel3 == 1) && (encoder_Channel1_type == 0) && (encoder_Channel3_type == 0) && (encoder_Channel4_type == 0)) ||
                    ((encoder_HW_Channel == 2) && (encoder_HW_Channel2 == 2) && (encoder_HW_Channel3 == 2) && (encoder_Channel1_type == 0) && (encoder_Channel2_type == 0) && (encoder_Channel4_type == 0)) ||
                     (encoder_HW_Channel == 3) && (encoder_HW_Channel2 == 3) && (encoder_HW_Channel3 == 3) ||
                     (encoder_HW_Channel == 4) && (encoder_HW_Channel2 == 4) && (encoder_HW_Channel3 == 4) ||
                     (encoder_HW_Channel == 5) && (encoder_HW_Channel2 == 5) && (encoder_HW_Channel3 == 5) ||
                    ((encoder_HW_Channel == 6) && (encoder_HW_Channel2 == 6) && (encoder_HW_Channel3 == 6) && (encoder_Channel1_type == 0) && (encoder_Channel2_type == 0) && (encoder_Channel3_type == 0)))
                {
                    validSelection = true;
                }

            }
            // Stays false when the axis lookup fails, so a missing axis counts as an invalid
            // selection.
            return validSelection;
        }

        /// <summary>
        /// Lets the user pick a stored axis data set file and then opens CopyAxisDataFromFile for
        /// the current axis with that file. Exceptions are shown to the user through
        /// BService.Instance.ShowException, not added to the warning collection as in the layout
        /// methods.
        /// </summary>
        private void selectEncoder_button_Click(Object sender, EventArgs e)
        {
            try
            {
                Form_DataSetSelector datasetWindow = new Form_DataSetSelector();
                datasetWindow._FileExtension = "DmAxDataSet";
                // The directory list comes from the device found by SearchBackward<IParaDevice>.
                // If no device is found, accessing Id throws and the exception is shown by the
                // catch below.
                datasetWindow._Directories = BService.Instance.Directories.DirEncoderData(LinkObject.SearchBackward<IParaDevice>().Id);
                datasetWindow.DataType = Form_DataSetSelector.DataSetDataType.OnlyAxisDataSets;
                // The list is filled by Scan before the dialog is shown, using the file extension,
                // directories and data type set just above.
                datasetWindow.Scan();

                // The dialog is owned by the containing form. Any result other than OK ends the
                // method without opening the copy dialog.
                if (datasetWindow.ShowDialog(this.FindForm()) != DialogResult.OK)
                    return;

                CopyAxisDataFromFile copyform = new CopyAxisDataFromFile(datasetWindow._SelectedDataSet, this.LinkObject.SearchBackward<IParaAxis>());
                copyform.ShowDialog(this);
            }
            catch (Exception exc)
            {
                BService.Instance.ShowException(exc, this);
            }
        }
        /// <summary>
        /// Starts an encoder initialization by writing 2 to the first element of MPRO_DRVCOM_Init.
        /// It then disables its own button and starts encoderInitTimer, whose ticks poll that same
        /// parameter. If no IParaAxis is found, nothing is written and the button stays enabled.
        /// </summary>
        private void encoderInitializationStart_button_Click(Object sender, EventArgs e)
        {
            try
            {
                GetParaSet();
                var axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (axis != null)
                {
                    uint id1 = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    ParaView.ParaSet.Parameter(id1)[0].DirectAsDouble = 2d;
                    encoderInitializationStart_button.Enabled = false;
                    // Polling continues in encoderInitTimer_Tick. The button is re-enabled there
                    // only once the parameter reads 0 or 1.
                    encoderInitTimer.Start();
                }
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

        /// <summary>
        /// One polling step for the initialization request. The timer is stopped first and
        /// restarted only when the state is still neither 0 nor 1. For example, while the parameter
        /// still reads the 2 written by the click, the timer is started again. A reading of 0 calls
        /// SuccessEvent and 1 calls FailEvent; both re-enable the start button and leave the timer
        /// stopped.
        /// </summary>
        private void encoderInitTimer_Tick(Object sender, EventArgs e)
        {
            try
            {
                if (encoderInitTimer != null)
                    encoderInitTimer.Stop();

                // If the axis lookup fails, or an exception is caught below, the timer is already
                // stopped and is not restarted. The start button then stays disabled until
                // something else enables it.
                var axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                if (axis != null)
                {
                    uint id1 = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_Init);
                    // The value written with DirectAsDouble at the start is read back here with
                    // DirectAsInt.
                    long state = ParaView.ParaSet.Parameter(id1)[0].DirectAsInt;

                    if (state == 0)
                    {
                        SuccessEvent(sender, new EventArgs());
                        encoderInitializationStart_button.Enabled = true;
                    }
                    else if (state == 1)
                    {
                        FailEvent(sender, new EventArgs());
                        encoderInitializationStart_button.Enabled = true;
                    }
                    else if (encoderInitTimer != null)
                    {
                        encoderInitTimer.Start();
                    }
                }
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }

        /// <summary>
        /// Sets the Enabled state of the encoder buttons from three inputs: the project and device
        /// online flags, the menu lock flags, and two bits of MPRO_DRVCOM_ControlWord. Bit value 16
        /// sets isSincosEnDatValid and bit value 1 sets hardwareFault. For example, a word of 17
        /// sets both, so hardwareFault turns off start_DetectOrderEnabled and every button that
        /// depends on it. A word of 16 enables offset detection when online and unlocked.
        /// </summary>
        private void CheckEncoderInitializationButtonEnabled()
        {
            try
            {
                GetParaSet();
                var axis = LinkObject.SearchBackward(typeof(IParaAxis)) as IParaAxis;
                Boolean isSincosEnDatValid = false;
                Boolean hardwareFault = false;
                if (axis != null)
                {
                    uint id1 = axis.AxisParaID((uint)ParameterList.MPRO_DRVCOM_ControlWord);
                    long supportedOptions = (ParaView.ParaSet.Parameter(id1)[0].DirectAsInt);
                    isSincosEnDatValid = ((supportedOptions & 16) != 0);
                    hardwareFault = ((supportedOptions & 1) != 0);
                }
                Boolean online = BService.Instance.Project.Online;
                // start_DetectOrderEnabled requires the project online, the device online, neither
                // the device nor the axis control menu locked, and no hardware fault bit.
                Boolean start_DetectOrderEnabled = online && device.Online && !device.ControlMenuLocked && !axis.ControlMenuLocked && !hardwareFault;
                Boolean encoderOffsetDetectionEnabled = start_DetectOrderEnabled && isSincosEnDatValid;

                // The initialization start button needs only the project and device to be online;
                // it ignores the lock and fault flags used for the other buttons.
                encoderInitializationStart_button.Enabled = online && device.Online;
                // Every offset detection button also needs bit value 16 of the control word, on
                // top of start_DetectOrderEnabled.
                encoderOffsetDetection_sincos_button.Enabled = encoderOffsetDetectionEnabled;
                encoderOffsetDetection_resolver_button.Enabled = encoderOffsetDetectionEnabled;
                encoderOffsetDetection_sincos_channel2_button.Enabled = encoderOffsetDetectionEnabled;
                encoderOffsetDetection_hdsl_button.Enabled = encoderOffsetDetectionEnabled;
                encoderOffsetDetection_EtherCat_button.Enabled = encoderOffsetDetectionEnabled;
                encoderOffsetDetection_sd_button.Enabled = encoderOffsetDetectionEnabled;
                encoderOffsetDetection_endat_button.Enabled = encoderOffsetDetectionEnabled;
                encoderOffsetDetection_ssi_button.Enabled = encoderOffsetDetectionEnabled;
                // These three buttons follow start_DetectOrderEnabled only and do not depend on
                // bit value 16.
                loadElectronicNameplate_button.Enabled = start_DetectOrderEnabled;
                button1.Enabled = start_DetectOrderEnabled;
                selectEncoder_button.Enabled = start_DetectOrderEnabled;
            }
            catch (Exception exc)
            {
                BService.Instance.MessageCollection.AddWarning(exc);
            }
        }
        /// <summary>
        /// Shows a modal OKCancelDialog built from GeneralRessources.Text strings and the Info
        /// image, owned by the containing form, and takes no other action.
        /// </summary>
        private void datasetSelection_button_Click(Object sender, EventArgs e)
        {
            OKCancelDialog NotCurrentlyImplemented = new OKCancelDialog(Vendor.DriveServiceTool.GeneralRessources.Text.Caption_Warning, Vendor.DriveServiceTool.GeneralRessources.Text.CurrentlyNotImplemented, Vendor.DriveServiceTool.GeneralRessources.Text.OK, true, "", false, Images.Info32x32);
            NotCurrentlyImplemented.ShowDialog(this.FindForm());

        }

        /// <summary>
        /// These three buttons share one action: each calls ShowListView with no arguments.
        /// </summary>
        private void ssi_button_Click(Object sender, EventArgs e) { ShowListView(); }

        private void loadEncoder_button_Click(Object sender, EventArgs e) { ShowListView(); }

        private void sincosOptions_button_Click(Object sender, EventArgs e) { ShowListView(); }
		#endregion event handler
		/// <summary>
		/// Positions the controls inside the sincos layout relative to lineCount_panel, based on
		/// combo box 4's index. callParaAppli_Button2 and encoderOffsetDetection_sincos_button use
		/// the same spot (X + 350, Y + 10): index 0 shows the former, and every other index shows
		/// the latter. For example, lineCount_panel at (20, 30) puts the visible button at (370,
		/// 40). This method sets Visible only; Enabled is set by
		/// CheckEncoderInitializationButtonEnabled.
		/// </summary>
		private void SubParaComboBoxCallback4_SelectedIndexChanged(Object obj, EventArgs ea)
		{
			int SelectedIndex = (obj as SubParaComboBoxCallback).SelectedIndex;
			switch (SelectedIndex)
			{
				case 0:
					callParaAppli_Button2.Location = new Point(lineCount_panel.Location.X + 350, lineCount_panel.Location.Y + 10);
					callParaAppli_Button2.Visible = true;
					encoderOffsetDetection_sincos_button.Visible = false;
					loadElectronicNameplate_button.Visible = false;
                    SinCosSSI_panel.Visible = false;
					break;
				case 1:
					// With index 1, SinCosSSI_panel is placed 112 pixels below lineCount_panel's
					// top at the same X, for example (20, 142) for a lineCount_panel at (20, 30).
					// Index 1 is the only case that shows it.
					SinCosSSI_panel.Location = new Point(lineCount_panel.Location.X, lineCount_panel.Location.Y + 112);
					SinCosSSI_panel.Visible = true;
					encoderOffsetDetection_sincos_button.Location = new Point(lineCount_panel.Location.X + 350, lineCount_panel.Location.Y + 10);
			        encoderOffsetDetection_sincos_button.Visible = true;
			        callParaAppli_Button2.Visible = false;
			        loadElectronicNameplate_button.Visible = false;
			        break;
			    case 2:
					encoderOffsetDetection_sincos_button.Location = new Point(lineCount_panel.Location.X + 350, lineCount_panel.Location.Y + 10);
					encoderOffsetDetection_sincos_button.Visible = true;
					callParaAppli_Button2.Visible = false;
					loadElectronicNameplate_button.Visible = false;
					SinCosSSI_panel.Visible = false;
					SinCosSSI_panel.Visible = false;
					break;
				// Index 3 is the only case that shows loadElectronicNameplate_button; every other
				// case hides it.
				case 3:
					encoderOffsetDetection_sincos_button.Location = new Point(lineCount_panel.Location.X + 350, lineCount_panel.Location.Y + 10);
					encoderOffsetDetection_sincos_button.Visible = true;
					callParaAppli_Button2.Visible = false;
					loadElectronicNameplate_button.Visible = true;
					SinCosSSI_panel.Visible = false;
					break;
			   	// Any index other than 0 to 3 gets the same layout as index 2: only the offset
			   	// detection button is shown.
			   	default:
					encoderOffsetDetection_sincos_button.Location = new Point(lineCount_panel.Location.X + 350, lineCount_panel.Location.Y + 10);
					encoderOffsetDetection_sincos_button.Visible = true;
					callParaAppli_Button2.Visible = false;
					loadElectronicNameplate_button.Visible = false;
					SinCosSSI_panel.Visible = false;
					break;
        }
      }
   }
}
