/*
 * Runs one sampling tick of a live scope. It first decides, from the connection, the Capturing and
 * Hold flags and the device state, whether to sample at all. It then reads one telegram of the
 * kind selected by CurrentSchemaValue and scales its raw integers into engineering values. These
 * go into LiveValues and, while capturing, into both the visible plot and the full-capture plot.
 * The X coordinate is wall-clock milliseconds since TimeSeed plus the banked RecordedMS, so paused
 * spans are left out. After a successful read the tick updates the output-bit plot, a status-bit
 * freeze trigger, the Y range and the X window. Each return path ends with SetScopeProperties.
 */
using ConnectionClassLibrary;
using Ixvotix.PlotLab;
using AlneZo;
using System;
using System.Windows.Forms;
using static ConnectionClassLibrary.ConnectionConfig;

namespace Scope
{
	public partial class ScopeControl : UserControl, IDisposable
	{
        /// <summary>
        /// Each call takes at most one sample. The leading branches settle TimeSeed, Transmit_State
        /// and LogIt, or return early. The switch fills LiveValues and the plots. The tail turns
        /// the success flag into output, trigger and axis updates. PFactor, VFactor and Einheit are
        /// fields that persist between calls. Cases that divide by them without refreshing them
        /// therefore use whatever an earlier sample, of this or another schema, left behind.
        /// </summary>
        void DeviceClockGen_Clock(object sender, EventArgs e)
        {
            // Start time of this tick. The tail subtracts it from the current time to set
            // Chronometer, the time this handler spent, but only while LogIt is false.
            DateTime Genstart = DateTime.Now;
            // Despite its name, this is a success flag. Each case flips it from false to true
            // once, and only inside the branch where its read succeeded, so it is true at the tail
            // exactly when a sample was taken. A schema value that matches no case leaves it
            // false, so the tail then clears the outputs instead of updating them.
            bool hold = false;
            // Bit mask of the device outputs reported with the sample, one bit per output. It
            // stays 0 for telegrams that carry no outputs, which the tail reads as all outputs
            // off. It is also compared against CurrentOutputs for the freeze trigger.
            short OutputSource = 0;
            // Set only when the device is connected and in a sampling state, the user is not
            // capturing, and Hold is off. The sample then refreshes LiveValues for the live
            // readout. Every plot append, the GetMinMax call, the output traces, the X window
            // update and the Chronometer are skipped.
            bool LogIt = false;

            // Handles three situations: no connection, capture stopped, or Hold on. In each of
            // them the X axis must stop advancing, so the span that has run since TimeSeed is
            // banked into RecordedMS first, before anything else is decided.
            if ((ConnectClass == null) || !Capturing || Hold)
            {
                //Hold enabled
                if (TimeSeed != new DateTime(0))
                {
                    // new DateTime(0) marks the clock as not running. Banking example: TimeSeed
                    // was set 3000 ms ago and RecordedMS was 5000, so RecordedMS becomes 8000 and
                    // TimeSeed returns to the marker. A later resume then continues the X axis
                    // from 8000 instead of restarting at zero. On the next paused tick the marker
                    // is already set, so nothing is added twice.
                    RecordedMS += (long)(DateTime.Now.Subtract(TimeSeed).TotalMilliseconds);
                    TimeSeed = new DateTime(0);
                }

                // With no connection or with Hold on, no telegram is read this tick. The transmit
                // state is released, properties are refreshed and the handler returns.
                if ((ConnectClass == null) || Hold)
                {
                    // Only the Scope transmit state, which this control sets before sampling, is
                    // handed back to Idle. A transmit state set by some other part of the program
                    // is left untouched, so a paused scope does not cancel another transfer.
                    if ((ConnectClass != null) && (ConnectClass.Transmit_State == DynEnums.ValueOf("Transmit_State.Scope", DeviceId)))
                    {
                        ConnectClass.Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                    }
                    // Keeps the displayed properties current even on a tick that takes no sample.
                    // The following Wait(8) gives an idle tick a pause like the one the no-sample
                    // path at the end uses.
                    SetScopeProperties();
                    ConnectClass.Wait(8);
                    return;
                }
                else
                {
                    // Reached when connected, Hold off and capture stopped. Only the Run,
                    // RunIntern, Alarm and BusInit device states are sampled. In any other state
                    // the tick refreshes properties, pauses, marks the transmit state Idle and
                    // returns without touching LiveValues.
                    if ((ConnectClass.Device_State != DynEnums.ValueOf("Device_State.Run", DeviceId))
                    && (ConnectClass.Device_State != DynEnums.ValueOf("Device_State.RunIntern", DeviceId))
                    && (ConnectClass.Device_State != DynEnums.ValueOf("Device_State.Alarm", DeviceId))
                    && (ConnectClass.Device_State != DynEnums.ValueOf("Device_State.BusInit", DeviceId)))
                    {
                        SetScopeProperties();
                        ConnectClass.Wait(8);
                        ConnectClass.Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                        return;
                    }
                    else
                    {
                        // Claims the transmit channel for scope telegrams before the read below. A
                        // later tick that finds Hold on or the connection gone hands it back to
                        // Idle.
                        ConnectClass.Transmit_State = DynEnums.ValueOf("Transmit_State.Scope", DeviceId);
                    }

                    // From here the tick samples into LiveValues only, with every plot append
                    // suppressed. TimeSeed stays at the not-running marker on this path.
                    LogIt = true;
                }
            }
            else
            {
                // Capturing branch. The same four device states allow sampling. In any other state
                // Capturing is cleared, so the next tick takes the stopped branch above and banks
                // the elapsed time into RecordedMS. The transmit state is set to Idle before
                // returning.
                if ((ConnectClass.Device_State != DynEnums.ValueOf("Device_State.Run", DeviceId))
                && (ConnectClass.Device_State != DynEnums.ValueOf("Device_State.RunIntern", DeviceId))
                && (ConnectClass.Device_State != DynEnums.ValueOf("Device_State.Alarm", DeviceId))
                && (ConnectClass.Device_State != DynEnums.ValueOf("Device_State.BusInit", DeviceId)))
                {
                    SetScopeProperties();
                    ConnectClass.Wait(8);
                    ConnectClass.Transmit_State = DynEnums.ValueOf("Transmit_State.Idle", DeviceId);
                    Capturing = false;
                    return;
                }
                else
                {
                    // Same claim of the transmit channel as in the live-only branch, made on every
                    // capturing tick before the read.
                    ConnectClass.Transmit_State = DynEnums.ValueOf("Transmit_State.Scope", DeviceId);
                }

                // The first capturing tick after a start or resume finds the not-running marker.
                // It restarts the clock now and sets FirstCapture, which makes the trigger check
                // at the tail skip one comparison against outputs recorded before the start.
                if (TimeSeed == new DateTime(0))
                {
                    FirstCapture = true;
                    TimeSeed = DateTime.Now;
                }
            }

            // X coordinate in milliseconds for every point appended this tick. Example: TimeSeed
            // 2500 ms ago and RecordedMS 5000 give TimePoint 7500. In the live-only path TimeSeed
            // is still the marker, so this value is large. Within this handler it is then only
            // used in places guarded by LogIt being false.
            TimePoint = (long)(DateTime.Now.Subtract(TimeSeed).TotalMilliseconds) + RecordedMS;

            // The whole decode runs under the LiveValues lock. Code that takes the same lock
            // therefore reads all channels from one sample, never a mix of two. The output flags
            // are updated later under their own lock.
            lock (LiveValues)
            {
                // Each case reads one telegram type through ConnectClass. A false return leaves
                // LiveValues, the plots and hold untouched. Channel indexes come from per-schema
                // enums, and each cursor-grid column sits one position to the right of its plot
                // channel.
                switch (CurrentSchemaValue)
                {
                    case ScopeType.eEncoderSCP:
                        {
                            // Called for this schema only, before the read, with the same relative
                            // SCP axis the read uses.
                            FillSCPFaktor(CurrentRelativeAxisSCP);

                            Scope_EncoderSCP_Typ scope = null;

                            // scope is filled through ref. It is only dereferenced when the call
                            // reports success, so a failed read cannot reach a null sample.
                            if (ConnectClass.Scope_ScopeEncoderSCP(ref scope, CurrentRelativeAxisSCP))
                            {
                                PFactor = scope.FaktorPos;
                                VFactor = scope.FaktorSpeed;

                                // A factor of 0 reported by the device is replaced by 1, so the
                                // divisions below yield raw counts instead of dividing by zero.
                                // These are fields, so the corrected factors also stay in place
                                // for later ticks of cases that divide by PFactor or VFactor
                                // without refreshing them.
                                if(PFactor == 0) { PFactor = 1; }
                                if (VFactor == 0) { VFactor = 1; }

                                // Raw counts are divided by the position factor, then messlen_min
                                // is added. Example: pos20 12345, PFactor 100, messlen_min 10 give
                                // 123.45 + 10 = 133.45. The same pos value goes to LiveValues and
                                // to both plots.
                                float pos = (float)(scope.pos20) / (float)PFactor + scope.messlen_min;

                                LiveValues[(int)ScopeEncoderSCPValues.eActualPosition] = pos;
                                LiveValues[(int)ScopeEncoderSCPValues.eActualSpeed] = (float)(scope.vel_system) / (float)VFactor;

                                // Outputs is cast to short to fit OutputSource. The tail tests its
                                // low bits, one per output.
                                OutputSource = (short)scope.Outputs;

                                // Unit index: 5 when the device reports 0, otherwise the reported
                                // code, with the codes 15 and 51 folded to 6 and 7. It is used
                                // 1-based into the Einheit_S, Einheit_V and Einheit_A tables, so
                                // it has to end up between 1 and the table length. Example:
                                // reported 51 becomes 7, which selects table slot 6.
                                Einheit = 5;
                                if (scope.Einheit != 0) { Einheit = scope.Einheit; }
                                if (Einheit == 15) Einheit = 6;
                                if (Einheit == 51) Einheit = 7;

                                // Plot channel names are rebuilt on every sample from the
                                // translated label and the translated unit text. A unit change on
                                // the device therefore shows up on the next successful tick
                                // without restarting the scope.
                                IxvotixScope.Channels[(int)ScopeEncoderSCPValues.eActualPosition].Name = FastTranslate.Translate("Position", CLanguageID) + " (" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeEncoderSCPValues.eActualSpeed].Name = FastTranslate.Translate("Speed", CLanguageID) + " (" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";

                                // The header updates are wrapped so that a grid with fewer columns
                                // than this schema has channels, or any other header error, is
                                // ignored. The sample itself is still plotted.
                                try
                                {
                                    CursordataGridView.Columns[(int)ScopeEncoderSCPValues.eActualPosition + 1].HeaderText = FastTranslate.Translate("Position", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScopeEncoderSCPValues.eActualSpeed + 1].HeaderText = FastTranslate.Translate("Speed", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                }
                                catch(Exception)
                                { }

                                // Marks a successful sample; see the declaration of hold.
                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    // Both plots receive the same point. IxvotixScope is the visible
                                    // window and Fullscope holds the whole capture.
                                    IxvotixScope.Channels[(int)ScopeEncoderSCPValues.eActualPosition].Data.AddXYPoint(TimePoint, pos);
                                    IxvotixScope.Channels[(int)ScopeEncoderSCPValues.eActualSpeed].Data.AddXYPoint(TimePoint, (double)(scope.vel_system) / (float)VFactor);

                                    Fullscope.Channels[(int)ScopeEncoderSCPValues.eActualPosition].Data.AddXYPoint(TimePoint, pos);
                                    Fullscope.Channels[(int)ScopeEncoderSCPValues.eActualSpeed].Data.AddXYPoint(TimePoint, (double)(scope.vel_system) / (float)VFactor);
                                }
                            }
                        } break;
                    // Speed-only encoder schema. The telegram supplies only a speed factor, so
                    // only VFactor is refreshed from the device. PFactor keeps whatever value it
                    // already had.
                    case ScopeType.eSpeedEncoderSCP:
                        {
                            Scope_SpeedEncoderSCP_Typ scope = null;

                            if (ConnectClass.Scope_SpeedEncoderSCP(ref scope, CurrentRelativeAxisSCP))
                            {
                                VFactor = scope.FaktorSpeed;

                                if (PFactor == 0) { PFactor = 1; }
                                if (VFactor == 0) { VFactor = 1; }

                                // Example: vel_system 1500 with VFactor 10 gives 150. The same
                                // expression feeds LiveValues and both plots.
                                LiveValues[(int)ScopeSpeedEncoderSCPValues.eActualSpeed] = (float)(scope.vel_system) / (float)VFactor;
                                // Unlike the encoder schema above, Outputs is assigned without a
                                // cast here.
                                OutputSource = scope.Outputs;

                                Einheit = 5;
                                if (scope.Einheit != 0) { Einheit = scope.Einheit; }
                                if (Einheit == 15) Einheit = 6;
                                if (Einheit == 51) Einheit = 7;

                                // Only the speed channel exists in this schema, so only its name
                                // and its grid header are rebuilt.
                                IxvotixScope.Channels[(int)ScopeSpeedEncoderSCPValues.eActualSpeed].Name = FastTranslate.Translate("Speed", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";

                                try
                                {
                                    CursordataGridView.Columns[(int)ScopeSpeedEncoderSCPValues.eActualSpeed + 1].HeaderText = FastTranslate.Translate("Speed", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                }
                                catch(Exception)
                                { }

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeSpeedEncoderSCPValues.eActualSpeed].Data.AddXYPoint(TimePoint, (float)(scope.vel_system) / (float)VFactor);

                                    Fullscope.Channels[(int)ScopeSpeedEncoderSCPValues.eActualSpeed].Data.AddXYPoint(TimePoint, (float)(scope.vel_system) / (float)VFactor);
                                }
                            }
                        } break;
                    // Pass-1 speed view. It reads the same telegram type and call as the position
                    // view below, but shows the two speed channels A and B. Both are scaled by the
                    // one VFactor.
                    case ScopeType.eEncoderSpeedPass1SCP:
                        {
                            Scope_EncoderPass1_SCP_Typ scope = null;

                            if (ConnectClass.Scope_EncoderPass1SCP(ref scope, CurrentRelativeAxisSCP))
                            {
                                PFactor = scope.FaktorPos;
                                VFactor = scope.FaktorSpeed;

                                if (PFactor == 0) { PFactor = 1; }
                                if (VFactor == 0) { VFactor = 1; }

                                // Example: SpeedA 2000 and SpeedB 1990 with VFactor 100 give 20
                                // and 19.9. The difference between the channels survives the
                                // scaling unchanged in proportion.
                                LiveValues[(int)ScopeEncoderPass1SCPValues.eSpeedA] = (float)(scope.SpeedA) / (float)VFactor;
                                LiveValues[(int)ScopeEncoderPass1SCPValues.eSpeedB] = (float)(scope.SpeedB) / (float)VFactor;

                                OutputSource = scope.Outputs;

                                Einheit = 5;
                                if (scope.Einheit != 0) { Einheit = scope.Einheit; }
                                if (Einheit == 15) Einheit = 6;
                                if (Einheit == 51) Einheit = 7;

                                IxvotixScope.Channels[(int)ScopeEncoderPass1SCPValues.eSpeedA].Name = FastTranslate.Translate("Speed A", CLanguageID) + " (" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeEncoderPass1SCPValues.eSpeedB].Name = FastTranslate.Translate("Speed B", CLanguageID) + " (" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";

                                try
                                {
                                    CursordataGridView.Columns[(int)ScopeEncoderPass1SCPValues.eSpeedA + 1].HeaderText = FastTranslate.Translate("Speed A", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScopeEncoderPass1SCPValues.eSpeedB + 1].HeaderText = FastTranslate.Translate("Speed B", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                }
                                catch(Exception)
                                { }

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeEncoderPass1SCPValues.eSpeedA].Data.AddXYPoint(TimePoint, (double)(scope.SpeedA) / (float)VFactor);
                                    IxvotixScope.Channels[(int)ScopeEncoderPass1SCPValues.eSpeedB].Data.AddXYPoint(TimePoint, (double)(scope.SpeedB) / (float)VFactor);

                                    Fullscope.Channels[(int)ScopeEncoderPass1SCPValues.eSpeedA].Data.AddXYPoint(TimePoint, (double)(scope.SpeedA) / (float)VFactor);
                                    Fullscope.Channels[(int)ScopeEncoderPass1SCPValues.eSpeedB].Data.AddXYPoint(TimePoint, (double)(scope.SpeedB) / (float)VFactor);
                                }
                            }
                        } break;
                    // Pass-1 position view. The A and B positions get the same factor and the same
                    // messlen_min offset as the single-encoder position, so both traces share one
                    // origin and can be compared directly.
                    case ScopeType.eEncoderPositionPass1SCP:
                        {
                            Scope_EncoderPass1_SCP_Typ scope = null;

                            if (ConnectClass.Scope_EncoderPass1SCP(ref scope, CurrentRelativeAxisSCP))
                            {
                                PFactor = scope.FaktorPos;
                                VFactor = scope.FaktorSpeed;

                                if (PFactor == 0) { PFactor = 1; }
                                if (VFactor == 0) { VFactor = 1; }

                                // Example: PositionA 5000, PositionB 5020, PFactor 10, messlen_min
                                // 0 give 500 and 502, a gap of 2 between A and B.
                                float PositionA = (float)(scope.PositionA) / (float)PFactor + scope.messlen_min;
                                float PositionB = (float)(scope.PositionB) / (float)PFactor + scope.messlen_min;

                                LiveValues[(int)ScopeEncoderPass1SCPValues.ePositionA] = PositionA;
                                LiveValues[(int)ScopeEncoderPass1SCPValues.ePositionB] = PositionB;

                                OutputSource = scope.Outputs;

                                Einheit = 5;
                                if (scope.Einheit != 0) { Einheit = scope.Einheit; }
                                if (Einheit == 15) Einheit = 6;
                                if (Einheit == 51) Einheit = 7;

                                IxvotixScope.Channels[(int)ScopeEncoderPass1SCPValues.ePositionA].Name = FastTranslate.Translate("Position A", CLanguageID) + " (" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeEncoderPass1SCPValues.ePositionB].Name = FastTranslate.Translate("Position B", CLanguageID) + " (" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";

                                try
                                {
                                    CursordataGridView.Columns[(int)ScopeEncoderPass1SCPValues.ePositionA + 1].HeaderText = FastTranslate.Translate("Position A", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScopeEncoderPass1SCPValues.ePositionB + 1].HeaderText = FastTranslate.Translate("Position B", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                }
                                catch(Exception)
                                { }

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeEncoderPass1SCPValues.ePositionA].Data.AddXYPoint(TimePoint, PositionA);
                                    IxvotixScope.Channels[(int)ScopeEncoderPass1SCPValues.ePositionB].Data.AddXYPoint(TimePoint, PositionB);

                                    Fullscope.Channels[(int)ScopeEncoderPass1SCPValues.ePositionA].Data.AddXYPoint(TimePoint, PositionA);
                                    Fullscope.Channels[(int)ScopeEncoderPass1SCPValues.ePositionB].Data.AddXYPoint(TimePoint, PositionB);
                                }
                            }

                        } break;
                    // SDI schema, addressed by CurrentAccessID rather than by an axis. Besides
                    // position and speed it carries a threshold whose unit depends on the
                    // configured mode, plus enable and state words that are stored and plotted
                    // raw.
                    case ScopeType.eSDI_SCP:
                        {
                            Scope_SDI_SCP_Typ scope = null;

                            if (ConnectClass.Scope_SDI_SCP(ref scope, CurrentAccessID))
                            {
                                PFactor = scope.FaktorPos;
                                VFactor = scope.FaktorSpeed;

                                if (PFactor == 0) { PFactor = 1; }
                                if (VFactor == 0) { VFactor = 1; }

                                // Same position rule as the encoder schema: divide by PFactor,
                                // then add messlen_min.
                                double pos = scope.pos20 / PFactor + scope.messlen_min;
                                double threshold = 0;

                                // In SpeedSp mode the threshold is a speed, so it is scaled by
                                // VFactor and labelled with a speed unit. Einheit is refreshed
                                // only further down in this case, so these labels take the unit
                                // left by the previous sample.
                                if (scope.mode == (ushort)Confmode.SpeedSp)
                                {
                                    threshold = scope.threshold / VFactor;
                                    IxvotixScope.Channels[(int)ScopeSDIValues.eThreshold].Name = FastTranslate.Translate("Threshold", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                    try { CursordataGridView.Columns[(int)ScopeSDIValues.eThreshold + 1].HeaderText = FastTranslate.Translate("Threshold", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")"; }
                                    catch(Exception)
                                    { }
                                }

                                // In PosWatch mode the threshold is a distance. It is scaled by
                                // PFactor, without the messlen_min offset, and labelled with a
                                // distance unit. In any other mode threshold stays 0 and the
                                // channel name keeps its previous text.
                                if (scope.mode == (ushort)Confmode.PosWatch)
                                {
                                    threshold = scope.threshold / PFactor;
                                    IxvotixScope.Channels[(int)ScopeSDIValues.eThreshold].Name = FastTranslate.Translate("Threshold", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                    try { CursordataGridView.Columns[(int)ScopeSDIValues.eThreshold + 1].HeaderText = FastTranslate.Translate("Threshold", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")"; }
                                    catch(Exception)
                                    { }
                                }

                                LiveValues[(int)ScopeSDIValues.ePosition] = pos;
                                LiveValues[(int)ScopeSDIValues.eThreshold] = threshold;
                                LiveValues[(int)ScopeSDIValues.eActualSpeed] = (double)scope.vel_system / VFactor;
                                // enable and state are stored unscaled, so their traces show the
                                // raw word values as steps.
                                LiveValues[(int)ScopeSDIValues.eEnable] = scope.enable;
                                LiveValues[(int)ScopeSDIValues.eState] = scope.state;

                                Einheit = 5;
                                if (scope.Einheit != 0) { Einheit = scope.Einheit; }
                                if (Einheit == 15) Einheit = 6;
                                if (Einheit == 51) Einheit = 7;

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeSDIValues.ePosition].Data.AddXYPoint(TimePoint, pos);
                                    IxvotixScope.Channels[(int)ScopeSDIValues.eThreshold].Data.AddXYPoint(TimePoint, threshold);
                                    IxvotixScope.Channels[(int)ScopeSDIValues.eActualSpeed].Data.AddXYPoint(TimePoint, (double)scope.vel_system / VFactor);
                                    IxvotixScope.Channels[(int)ScopeSDIValues.eEnable].Data.AddXYPoint(TimePoint, (double)scope.enable);
                                    IxvotixScope.Channels[(int)ScopeSDIValues.eState].Data.AddXYPoint(TimePoint, (double)scope.state);

                                    Fullscope.Channels[(int)ScopeSDIValues.ePosition].Data.AddXYPoint(TimePoint, pos);
                                    Fullscope.Channels[(int)ScopeSDIValues.eThreshold].Data.AddXYPoint(TimePoint, threshold);
                                    Fullscope.Channels[(int)ScopeSDIValues.eActualSpeed].Data.AddXYPoint(TimePoint, (double)scope.vel_system / VFactor);
                                    Fullscope.Channels[(int)ScopeSDIValues.eEnable].Data.AddXYPoint(TimePoint, (double)scope.enable);
                                    Fullscope.Channels[(int)ScopeSDIValues.eState].Data.AddXYPoint(TimePoint, (double)scope.state);
                                }
                            }
                        } break;
                    // Position-only view of the SDI telegram. The threshold is treated as a
                    // distance here whatever mode the device reports, and no channel names or grid
                    // headers are changed.
                    case ScopeType.eSDI_Pos:
                        {
                            Scope_SDI_SCP_Typ scope = null;

                            if (ConnectClass.Scope_SDI_SCP(ref scope, CurrentAccessID))
                            {
                                PFactor = scope.FaktorPos;
                                VFactor = scope.FaktorSpeed;

                                if (PFactor == 0) { PFactor = 1; }
                                if (VFactor == 0) { VFactor = 1; }

                                double pos = scope.pos20 / PFactor + scope.messlen_min;
                                double threshold = 0;

                                // Example: threshold 500 with PFactor 100 gives 5. No messlen_min
                                // offset is applied to the threshold.
                                threshold = scope.threshold / PFactor;

                                LiveValues[(int)ScopeSDIPosValues.ePosition] = pos;
                                LiveValues[(int)ScopeSDIPosValues.eThreshold] = threshold;
                                LiveValues[(int)ScopeSDIPosValues.eEnable] = scope.enable;
                                LiveValues[(int)ScopeSDIPosValues.eState] = scope.state;

                                Einheit = 5;

                                if (scope.Einheit != 0) { Einheit = scope.Einheit; }
                                if (Einheit == 15) Einheit = 6;
                                if (Einheit == 51) Einheit = 7;

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeSDIPosValues.ePosition].Data.AddXYPoint(TimePoint, pos);
                                    IxvotixScope.Channels[(int)ScopeSDIPosValues.eThreshold].Data.AddXYPoint(TimePoint, threshold);
                                    IxvotixScope.Channels[(int)ScopeSDIPosValues.eEnable].Data.AddXYPoint(TimePoint, (double)scope.enable);
                                    IxvotixScope.Channels[(int)ScopeSDIPosValues.eState].Data.AddXYPoint(TimePoint, (double)scope.state);

                                    Fullscope.Channels[(int)ScopeSDIPosValues.ePosition].Data.AddXYPoint(TimePoint, pos);
                                    Fullscope.Channels[(int)ScopeSDIPosValues.eThreshold].Data.AddXYPoint(TimePoint, threshold);
                                    Fullscope.Channels[(int)ScopeSDIPosValues.eEnable].Data.AddXYPoint(TimePoint, (double)scope.enable);
                                    Fullscope.Channels[(int)ScopeSDIPosValues.eState].Data.AddXYPoint(TimePoint, (double)scope.state);
                                }
                            }
                        } break;

                    // Speed-only view of the SDI telegram. The threshold is scaled by VFactor
                    // whatever the mode, and the position field is not read. PFactor is still
                    // refreshed from the device and stays for later ticks.
                    case ScopeType.eSDI_Speed:
                        {
                            Scope_SDI_SCP_Typ scope = null;

                            if (ConnectClass.Scope_SDI_SCP(ref scope, CurrentAccessID))
                            {
                                PFactor = scope.FaktorPos;
                                VFactor = scope.FaktorSpeed;

                                if (PFactor == 0) { PFactor = 1; }
                                if (VFactor == 0) { VFactor = 1; }

                                double threshold = 0;

                                // Example: threshold 3000 with VFactor 10 gives 300, on the same
                                // scale as the speed channel.
                                threshold = scope.threshold / VFactor;

                                LiveValues[(int)ScopeSDISpeedValues.eActualSpeed] = (double)scope.vel_system / VFactor;
                                LiveValues[(int)ScopeSDISpeedValues.eThreshold] = threshold;
                                LiveValues[(int)ScopeSDISpeedValues.eEnable] = scope.enable;
                                LiveValues[(int)ScopeSDISpeedValues.eState] = scope.state;

                                Einheit = 5;

                                if (scope.Einheit != 0) { Einheit = scope.Einheit; }

                                if (Einheit == 15) Einheit = 6;
                                if (Einheit == 51) Einheit = 7;

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeSDISpeedValues.eActualSpeed].Data.AddXYPoint(TimePoint, (double)scope.vel_system / VFactor);
                                    IxvotixScope.Channels[(int)ScopeSDISpeedValues.eThreshold].Data.AddXYPoint(TimePoint, threshold);
                                    IxvotixScope.Channels[(int)ScopeSDISpeedValues.eEnable].Data.AddXYPoint(TimePoint, (double)scope.enable);
                                    IxvotixScope.Channels[(int)ScopeSDISpeedValues.eState].Data.AddXYPoint(TimePoint, (double)scope.state);

                                    Fullscope.Channels[(int)ScopeSDISpeedValues.eActualSpeed].Data.AddXYPoint(TimePoint, (double)scope.vel_system / VFactor);
                                    Fullscope.Channels[(int)ScopeSDISpeedValues.eThreshold].Data.AddXYPoint(TimePoint, threshold);
                                    Fullscope.Channels[(int)ScopeSDISpeedValues.eEnable].Data.AddXYPoint(TimePoint, (double)scope.enable);
                                    Fullscope.Channels[(int)ScopeSDISpeedValues.eState].Data.AddXYPoint(TimePoint, (double)scope.state);
                                }
                            }
                        } break;
                    // SLI schema: a position plus two thresholds, all scaled by PFactor. Only the
                    // position is shifted by messlen_min. The two threshold channels share the
                    // distance unit label.
                    case ScopeType.eSLI_SCP:
                        {
                            Scope_SLI_SCP_Typ scope = null;

                            if (ConnectClass.Scope_SLI_SCP(ref scope, CurrentAccessID))
                            {
                                PFactor = scope.FaktorPos;
                                VFactor = scope.FaktorSpeed;

                                if (PFactor == 0) { PFactor = 1; }
                                if (VFactor == 0) { VFactor = 1; }

                                // Example: pos20 4000, PFactor 10, messlen_min 2 give 402. A
                                // threshold of 4000 with the same factor gives 400, with no offset
                                // added.
                                double pos = scope.pos20 / PFactor + scope.messlen_min;
                                double threshold = scope.threshold / PFactor;
                                double threshold_ccw = scope.threshold_ccw / PFactor;

                                LiveValues[(int)ScopeSLIValues.ePosition] = pos;
                                LiveValues[(int)ScopeSLIValues.eThreshold] = threshold;
                                LiveValues[(int)ScopeSLIValues.eThreshold_ccw] = threshold_ccw;
                                LiveValues[(int)ScopeSLIValues.eEnable] = scope.enable;
                                LiveValues[(int)ScopeSLIValues.eState] = scope.state;

                                Einheit = 5;
                                if (scope.Einheit != 0) { Einheit = scope.Einheit; }
                                if (Einheit == 15) Einheit = 6;
                                if (Einheit == 51) Einheit = 7;

                                IxvotixScope.Channels[(int)ScopeSLIValues.ePosition].Name = FastTranslate.Translate("Position", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeSLIValues.eThreshold].Name = FastTranslate.Translate("Threshold", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeSLIValues.eThreshold_ccw].Name = FastTranslate.Translate("Jog Step", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";

                                try
                                {
                                    CursordataGridView.Columns[(int)ScopeSLIValues.ePosition + 1].HeaderText = FastTranslate.Translate("Position", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScopeSLIValues.eThreshold + 1].HeaderText = FastTranslate.Translate("Threshold", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScopeSLIValues.eThreshold_ccw + 1].HeaderText = FastTranslate.Translate("Jog Step", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                }
                                catch(Exception)
                                { }

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeSLIValues.ePosition].Data.AddXYPoint(TimePoint, pos);
                                    IxvotixScope.Channels[(int)ScopeSLIValues.eThreshold].Data.AddXYPoint(TimePoint, threshold);
                                    IxvotixScope.Channels[(int)ScopeSLIValues.eThreshold_ccw].Data.AddXYPoint(TimePoint, threshold_ccw);
                                    IxvotixScope.Channels[(int)ScopeSLIValues.eEnable].Data.AddXYPoint(TimePoint, (double)scope.enable);
                                    IxvotixScope.Channels[(int)ScopeSLIValues.eState].Data.AddXYPoint(TimePoint, (double)scope.state);

                                    Fullscope.Channels[(int)ScopeSLIValues.ePosition].Data.AddXYPoint(TimePoint, pos);
                                    Fullscope.Channels[(int)ScopeSLIValues.eThreshold].Data.AddXYPoint(TimePoint, threshold);
                                    Fullscope.Channels[(int)ScopeSLIValues.eThreshold_ccw].Data.AddXYPoint(TimePoint, threshold_ccw);
                                    Fullscope.Channels[(int)ScopeSLIValues.eEnable].Data.AddXYPoint(TimePoint, (double)scope.enable);
                                    Fullscope.Channels[(int)ScopeSLIValues.eState].Data.AddXYPoint(TimePoint, (double)scope.state);
                                }
                            }
                        } break;
                    // SEL schema with six channels. Position is shifted by messlen_min. Brake
                    // position and stop distance are scaled by PFactor without that shift. Speed
                    // and acceleration share VFactor, and result is stored raw.
                    case ScopeType.eSEL_SCP:
                        {
                            Scope_SEL_SCP_Typ scope = null;

                            if (ConnectClass.Scope_SEL_SCP(ref scope, CurrentAccessID))
                            {
                                PFactor = scope.FaktorPos;
                                VFactor = scope.FaktorSpeed;

                                if (PFactor == 0) { PFactor = 1; }
                                if (VFactor == 0) { VFactor = 1; }

                                double pos = scope.pos20 / PFactor + scope.messlen_min;

                                LiveValues[(int)ScopeSELValues.ePosition] = pos;
                                // Example: pos_break 2500 with PFactor 100 gives 25, and
                                // stop_distance 150 gives 1.5.
                                LiveValues[(int)ScopeSELValues.ePosition_Brake] = (double)scope.pos_break / (double)PFactor;
                                LiveValues[(int)ScopeSELValues.eStopDistance] = (double)scope.stop_distance / (double)PFactor;
                                LiveValues[(int)ScopeSELValues.eActualSpeed] = (double)scope.vel_system / VFactor;
                                LiveValues[(int)ScopeSELValues.eActualAcceleration] = (double)scope.acc_system / VFactor;
                                LiveValues[(int)ScopeSELValues.eResult] = scope.result;

                                Einheit = 5;
                                if (scope.Einheit != 0) { Einheit = scope.Einheit; }
                                if (Einheit == 15) Einheit = 6;
                                if (Einheit == 51) Einheit = 7;

                                IxvotixScope.Channels[(int)ScopeSELValues.ePosition].Name = FastTranslate.Translate("Position", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeSELValues.ePosition_Brake].Name = FastTranslate.Translate("Position Brake", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeSELValues.eStopDistance].Name = FastTranslate.Translate("Stop Distance", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeSELValues.eActualSpeed].Name = FastTranslate.Translate("Speed", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                // Acceleration is labelled from the Einheit_A table, while
                                // distances use Einheit_S and speeds use Einheit_V, all with the
                                // same index.
                                IxvotixScope.Channels[(int)ScopeSELValues.eActualAcceleration].Name = FastTranslate.Translate("Acceleration", CLanguageID) + " (" + FastTranslate.Translate(ScopeClass.Einheit_A[Einheit - 1], CLanguageID) + ")";

                                try
                                {
                                    CursordataGridView.Columns[(int)ScopeSELValues.ePosition + 1].HeaderText = FastTranslate.Translate("Position", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScopeSELValues.ePosition_Brake + 1].HeaderText = FastTranslate.Translate("Position Brake", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScopeSELValues.eStopDistance + 1].HeaderText = FastTranslate.Translate("Stop Distance", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScopeSELValues.eActualSpeed + 1].HeaderText = FastTranslate.Translate("Speed", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScopeSELValues.eActualAcceleration + 1].HeaderText = FastTranslate.Translate("Acceleration", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_A[Einheit - 1], CLanguageID) + ")";
                                }
                                catch(Exception)
                                { }

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeSELValues.ePosition].Data.AddXYPoint(TimePoint, pos);
                                    IxvotixScope.Channels[(int)ScopeSELValues.ePosition_Brake].Data.AddXYPoint(TimePoint, (double)scope.pos_break / (double)PFactor);
                                    IxvotixScope.Channels[(int)ScopeSELValues.eStopDistance].Data.AddXYPoint(TimePoint, (double)scope.stop_distance / (double)PFactor);
                                    IxvotixScope.Channels[(int)ScopeSELValues.eActualSpeed].Data.AddXYPoint(TimePoint, (double)scope.vel_system / VFactor);
                                    IxvotixScope.Channels[(int)ScopeSELValues.eActualAcceleration].Data.AddXYPoint(TimePoint, (double)scope.acc_system / VFactor);
                                    IxvotixScope.Channels[(int)ScopeSELValues.eResult].Data.AddXYPoint(TimePoint, (double)scope.result);

                                    Fullscope.Channels[(int)ScopeSELValues.ePosition].Data.AddXYPoint(TimePoint, pos);
                                    Fullscope.Channels[(int)ScopeSELValues.ePosition_Brake].Data.AddXYPoint(TimePoint, (double)scope.pos_break / (double)PFactor);
                                    Fullscope.Channels[(int)ScopeSELValues.eStopDistance].Data.AddXYPoint(TimePoint, (double)scope.stop_distance / (double)PFactor);
                                    Fullscope.Channels[(int)ScopeSELValues.eActualSpeed].Data.AddXYPoint(TimePoint, (double)scope.vel_system / VFactor);
                                    Fullscope.Channels[(int)ScopeSELValues.eActualAcceleration].Data.AddXYPoint(TimePoint, (double)scope.acc_system / VFactor);
                                    Fullscope.Channels[(int)ScopeSELValues.eResult].Data.AddXYPoint(TimePoint, (double)scope.result);
                                }
                            }
                        } break;
                    // SSX schema. Speed, the active speed limit and acceleration share VFactor.
                    // The diagnosis and result words are passed through unscaled. PFactor is
                    // refreshed but not used in this case.
                    case ScopeType.eSSX_SCP:
                        {
                            Scope_SSX_SCP_Typ scope = null;

                            if (ConnectClass.Scope_SSX_SCP(ref scope, CurrentAccessID))
                            {
                                PFactor = scope.FaktorPos;
                                VFactor = scope.FaktorSpeed;

                                if (PFactor == 0) { PFactor = 1; }
                                if (VFactor == 0) { VFactor = 1; }

                                // Example: vel_system 2800 and vel_limit_act 3000 with VFactor 10
                                // give 280 and 300, so the speed trace sits just under the limit
                                // trace.
                                LiveValues[(int)ScopeSSXValues.eActualSpeed] = (double)scope.vel_system / VFactor;
                                LiveValues[(int)ScopeSSXValues.eSpeedLimit] = (double)scope.vel_limit_act / VFactor;
                                LiveValues[(int)ScopeSSXValues.eActualAcceleration] = (double)scope.acc_system / VFactor;
                                LiveValues[(int)ScopeSSXValues.eStateDiagnosis] = scope.state_diagnosis;
                                LiveValues[(int)ScopeSSXValues.eResult] = scope.result;

                                Einheit = 5;
                                if (scope.Einheit != 0) { Einheit = scope.Einheit; }
                                if (Einheit == 15) Einheit = 6;
                                if (Einheit == 51) Einheit = 7;

                                IxvotixScope.Channels[(int)ScopeSSXValues.eActualSpeed].Name = FastTranslate.Translate("Speed", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeSSXValues.eSpeedLimit].Name = FastTranslate.Translate("Speed Limit", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeSSXValues.eActualAcceleration].Name = FastTranslate.Translate("Acceleration", CLanguageID) + " (" + FastTranslate.Translate(ScopeClass.Einheit_A[Einheit - 1], CLanguageID) + ")";

                                try
                                {
                                    CursordataGridView.Columns[(int)ScopeSSXValues.eActualSpeed + 1].HeaderText = FastTranslate.Translate("Speed", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScopeSSXValues.eSpeedLimit + 1].HeaderText = FastTranslate.Translate("Speed Limit", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScopeSSXValues.eActualAcceleration + 1].HeaderText = FastTranslate.Translate("Acceleration", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_A[Einheit - 1], CLanguageID) + ")";
                                }
                                catch(Exception)
                                { }

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeSSXValues.eActualSpeed].Data.AddXYPoint(TimePoint, (double)scope.vel_system / VFactor);
                                    IxvotixScope.Channels[(int)ScopeSSXValues.eSpeedLimit].Data.AddXYPoint(TimePoint, (double)scope.vel_limit_act / VFactor);
                                    IxvotixScope.Channels[(int)ScopeSSXValues.eActualAcceleration].Data.AddXYPoint(TimePoint, (double)scope.acc_system / VFactor);
                                    IxvotixScope.Channels[(int)ScopeSSXValues.eStateDiagnosis].Data.AddXYPoint(TimePoint, (double)scope.state_diagnosis);
                                    IxvotixScope.Channels[(int)ScopeSSXValues.eResult].Data.AddXYPoint(TimePoint, (double)scope.result);

                                    Fullscope.Channels[(int)ScopeSSXValues.eActualSpeed].Data.AddXYPoint(TimePoint, (double)scope.vel_system / VFactor);
                                    Fullscope.Channels[(int)ScopeSSXValues.eSpeedLimit].Data.AddXYPoint(TimePoint, (double)scope.vel_limit_act / VFactor);
                                    Fullscope.Channels[(int)ScopeSSXValues.eActualAcceleration].Data.AddXYPoint(TimePoint, (double)scope.acc_system / VFactor);
                                    Fullscope.Channels[(int)ScopeSSXValues.eStateDiagnosis].Data.AddXYPoint(TimePoint, (double)scope.state_diagnosis);
                                    Fullscope.Channels[(int)ScopeSSXValues.eResult].Data.AddXYPoint(TimePoint, (double)scope.result);
                                }
                            }
                        } break;
                    // SLP schema. Both the actual and the configured position get PFactor scaling
                    // and the messlen_min offset, so the two traces lie on the same absolute
                    // scale.
                    case ScopeType.eSLP_SCP:
                        {
                            Scope_SLP_SCP_Typ scope = null;

                            if (ConnectClass.Scope_SLP_SCP(ref scope, CurrentAccessID))
                            {
                                PFactor = scope.FaktorPos;
                                VFactor = scope.FaktorSpeed;

                                if (PFactor == 0) { PFactor = 1; }
                                if (VFactor == 0) { VFactor = 1; }

                                double pos = scope.pos20 / PFactor + scope.messlen_min;
                                // Example: pos_conf 8000, PFactor 100, messlen_min 5 give 85.
                                double posconf = scope.pos_conf / PFactor + scope.messlen_min;

                                LiveValues[(int)ScopeSLPValues.ePosition] = pos;
                                LiveValues[(int)ScopeSLPValues.ePositionConfig] = posconf;
                                LiveValues[(int)ScopeSLPValues.eActualSpeed] = (double)scope.vel_system / VFactor;
                                LiveValues[(int)ScopeSLPValues.eResult] = scope.result;

                                Einheit = 5;
                                if (scope.Einheit != 0) { Einheit = scope.Einheit; }
                                if (Einheit == 15) Einheit = 6;
                                if (Einheit == 51) Einheit = 7;

                                IxvotixScope.Channels[(int)ScopeSLPValues.ePosition].Name = FastTranslate.Translate("Position", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeSLPValues.ePositionConfig].Name = FastTranslate.Translate("Position Config", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeSLPValues.eActualSpeed].Name = FastTranslate.Translate("Speed", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";

                                try
                                {
                                    CursordataGridView.Columns[(int)ScopeSLPValues.ePosition + 1].HeaderText = FastTranslate.Translate("Position", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScopeSLPValues.ePositionConfig + 1].HeaderText = FastTranslate.Translate("Position Config", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScopeSLPValues.eActualSpeed + 1].HeaderText = FastTranslate.Translate("Speed", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                }
                                catch(Exception)
                                { }

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeSLPValues.ePosition].Data.AddXYPoint(TimePoint, pos);
                                    IxvotixScope.Channels[(int)ScopeSLPValues.ePositionConfig].Data.AddXYPoint(TimePoint, posconf);
                                    IxvotixScope.Channels[(int)ScopeSLPValues.eActualSpeed].Data.AddXYPoint(TimePoint, (double)scope.vel_system / VFactor);
                                    IxvotixScope.Channels[(int)ScopeSLPValues.eResult].Data.AddXYPoint(TimePoint, (double)scope.result);

                                    Fullscope.Channels[(int)ScopeSLPValues.ePosition].Data.AddXYPoint(TimePoint, pos);
                                    Fullscope.Channels[(int)ScopeSLPValues.ePositionConfig].Data.AddXYPoint(TimePoint, posconf);
                                    Fullscope.Channels[(int)ScopeSLPValues.eActualSpeed].Data.AddXYPoint(TimePoint, (double)scope.vel_system / VFactor);
                                    Fullscope.Channels[(int)ScopeSLPValues.eResult].Data.AddXYPoint(TimePoint, (double)scope.result);
                                }
                            }
                        } break;
                    // SLS schema: speed and its threshold in speed units, and the fault distance
                    // scaled by PFactor as a distance. The telegram type is shared with SCA below,
                    // which fills the same fields through a different read call. The enum name
                    // here is spelled ScoreSLSValues.
                    case ScopeType.eSLS_SCP:
                        {
                            Scope_SLS_SCA_SCP_Typ scope = null;

                            if (ConnectClass.Scope_SLS_SCP(ref scope, CurrentAccessID))
                            {
                                PFactor = scope.FaktorPos;
                                VFactor = scope.FaktorSpeed;

                                if (PFactor == 0) { PFactor = 1; }
                                if (VFactor == 0) { VFactor = 1; }

                                LiveValues[(int)ScoreSLSValues.eActualSpeed] = (double)scope.vel_system / VFactor;
                                LiveValues[(int)ScoreSLSValues.eSpeedThreshold] = (double)scope.vel_threshold / VFactor;
                                // Example: fault_distance 750 with PFactor 100 gives 7.5, labelled
                                // with a distance unit.
                                LiveValues[(int)ScoreSLSValues.eFaultDistance] = (double)scope.fault_distance / PFactor;
                                LiveValues[(int)ScoreSLSValues.eResult] = scope.result;

                                Einheit = 5;
                                if (scope.Einheit != 0) { Einheit = scope.Einheit; }
                                if (Einheit == 15) Einheit = 6;
                                if (Einheit == 51) Einheit = 7;

                                IxvotixScope.Channels[(int)ScoreSLSValues.eActualSpeed].Name = FastTranslate.Translate("Speed", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScoreSLSValues.eSpeedThreshold].Name = FastTranslate.Translate("Threshold", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScoreSLSValues.eFaultDistance].Name = FastTranslate.Translate("Fault Distance", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";

                                try
                                {
                                    CursordataGridView.Columns[(int)ScoreSLSValues.eActualSpeed + 1].HeaderText = FastTranslate.Translate("Speed", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScoreSLSValues.eSpeedThreshold + 1].HeaderText = FastTranslate.Translate("Threshold", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScoreSLSValues.eFaultDistance + 1].HeaderText = FastTranslate.Translate("Fault Distance", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                }
                                catch(Exception)
                                { }

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScoreSLSValues.eActualSpeed].Data.AddXYPoint(TimePoint, (double)scope.vel_system / VFactor);
                                    IxvotixScope.Channels[(int)ScoreSLSValues.eSpeedThreshold].Data.AddXYPoint(TimePoint, (double)scope.vel_threshold / VFactor);
                                    IxvotixScope.Channels[(int)ScoreSLSValues.eFaultDistance].Data.AddXYPoint(TimePoint, (double)scope.fault_distance / PFactor);
                                    IxvotixScope.Channels[(int)ScoreSLSValues.eResult].Data.AddXYPoint(TimePoint, (double)scope.result);

                                    Fullscope.Channels[(int)ScoreSLSValues.eActualSpeed].Data.AddXYPoint(TimePoint, (double)scope.vel_system / VFactor);
                                    Fullscope.Channels[(int)ScoreSLSValues.eSpeedThreshold].Data.AddXYPoint(TimePoint, (double)scope.vel_threshold / VFactor);
                                    Fullscope.Channels[(int)ScoreSLSValues.eFaultDistance].Data.AddXYPoint(TimePoint, (double)scope.fault_distance / PFactor);
                                    Fullscope.Channels[(int)ScoreSLSValues.eResult].Data.AddXYPoint(TimePoint, (double)scope.result);
                                }
                            }
                        } break;
                    // SCA schema: the same telegram layout and scaling as SLS, but read through
                    // its own call and indexed by its own channel enum.
                    case ScopeType.eSCA_SCP:
                        {
                            Scope_SLS_SCA_SCP_Typ scope = null;

                            if (ConnectClass.Scope_SCA_SCP(ref scope, CurrentAccessID))
                            {
                                PFactor = scope.FaktorPos;
                                VFactor = scope.FaktorSpeed;

                                if (PFactor == 0) { PFactor = 1; }
                                if (VFactor == 0) { VFactor = 1; }

                                LiveValues[(int)ScopeSCAValues.eActualSpeed] = (double)scope.vel_system / VFactor;
                                LiveValues[(int)ScopeSCAValues.eSpeedThreshold] = (double)scope.vel_threshold / VFactor;
                                LiveValues[(int)ScopeSCAValues.eFaultDistance] = (double)scope.fault_distance / PFactor;
                                LiveValues[(int)ScopeSCAValues.eResult] = scope.result;

                                Einheit = 5;
                                if (scope.Einheit != 0) { Einheit = scope.Einheit; }
                                if (Einheit == 15) Einheit = 6;
                                if (Einheit == 51) Einheit = 7;

                                IxvotixScope.Channels[(int)ScopeSCAValues.eActualSpeed].Name = FastTranslate.Translate("Speed", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeSCAValues.eSpeedThreshold].Name = FastTranslate.Translate("Threshold", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeSCAValues.eFaultDistance].Name = FastTranslate.Translate("Fault Distance", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";

                                try
                                {
                                    CursordataGridView.Columns[(int)ScopeSCAValues.eActualSpeed + 1].HeaderText = FastTranslate.Translate("Speed", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScopeSCAValues.eSpeedThreshold + 1].HeaderText = FastTranslate.Translate("Threshold", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScopeSCAValues.eFaultDistance + 1].HeaderText = FastTranslate.Translate("Fault Distance", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                }
                                catch(Exception)
                                { }

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeSCAValues.eActualSpeed].Data.AddXYPoint(TimePoint, (double)scope.vel_system / VFactor);
                                    IxvotixScope.Channels[(int)ScopeSCAValues.eSpeedThreshold].Data.AddXYPoint(TimePoint, (double)scope.vel_threshold / VFactor);
                                    IxvotixScope.Channels[(int)ScopeSCAValues.eFaultDistance].Data.AddXYPoint(TimePoint, (double)scope.fault_distance / PFactor);
                                    IxvotixScope.Channels[(int)ScopeSCAValues.eResult].Data.AddXYPoint(TimePoint, (double)scope.result);

                                    Fullscope.Channels[(int)ScopeSCAValues.eActualSpeed].Data.AddXYPoint(TimePoint, (double)scope.vel_system / VFactor);
                                    Fullscope.Channels[(int)ScopeSCAValues.eSpeedThreshold].Data.AddXYPoint(TimePoint, (double)scope.vel_threshold / VFactor);
                                    Fullscope.Channels[(int)ScopeSCAValues.eFaultDistance].Data.AddXYPoint(TimePoint, (double)scope.fault_distance / PFactor);
                                    Fullscope.Channels[(int)ScopeSCAValues.eResult].Data.AddXYPoint(TimePoint, (double)scope.result);
                                }
                            }
                        } break;
                    // SCA position schema. The position and both thresholds are absolute
                    // positions, each scaled by PFactor and shifted by messlen_min. Einheit is
                    // refreshed here before the labels, so the labels match this sample's unit.
                    case ScopeType.eSCA_Position:
                        {
                            Scope_SCAPos_SCP_Typ scope = null;

                            if (ConnectClass.Scope_SCA_Position_SCP(ref scope, CurrentAccessID))
                            {
                                PFactor = scope.FaktorPos;
                                VFactor = scope.FaktorSpeed;

                                if (PFactor == 0) { PFactor = 1; }
                                if (VFactor == 0) { VFactor = 1; }

                                double pos = scope.pos20 / PFactor + scope.messlen_min;
                                // Example: pos20_threshold1 20000, PFactor 100, messlen_min 0 give
                                // 200. With messlen_min 10 the result would be 210, the same shift
                                // the position receives.
                                double post = scope.pos20_threshold1 / PFactor + scope.messlen_min;
                                double post2 = scope.pos20_threshold2 / PFactor + scope.messlen_min;

                                Einheit = 5;
                                if (scope.Einheit != 0) { Einheit = scope.Einheit; }
                                if (Einheit == 15) Einheit = 6;
                                if (Einheit == 51) Einheit = 7;

                                LiveValues[(int)ScopeSCAPosValues.ePosition] = pos;
                                LiveValues[(int)ScopeSCAPosValues.eThreshold1] = post;
                                LiveValues[(int)ScopeSCAPosValues.eThreshold2] = post2;
                                LiveValues[(int)ScopeSCAPosValues.eResult] = scope.result;

                                IxvotixScope.Channels[(int)ScopeSCAPosValues.ePosition].Name = FastTranslate.Translate("Position", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeSCAPosValues.eThreshold1].Name = FastTranslate.Translate("Threshold 1", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeSCAPosValues.eThreshold2].Name = FastTranslate.Translate("Threshold 2", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";

                                try
                                {
                                    CursordataGridView.Columns[(int)ScopeSCAPosValues.ePosition + 1].HeaderText = FastTranslate.Translate("Position", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScopeSCAPosValues.eThreshold1 + 1].HeaderText = FastTranslate.Translate("Threshold 1", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScopeSCAPosValues.eThreshold2 + 1].HeaderText = FastTranslate.Translate("Threshold 2", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                }
                                catch(Exception)
                                { }

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeSCAPosValues.ePosition].Data.AddXYPoint(TimePoint, pos);
                                    IxvotixScope.Channels[(int)ScopeSCAPosValues.eThreshold1].Data.AddXYPoint(TimePoint, post);
                                    IxvotixScope.Channels[(int)ScopeSCAPosValues.eThreshold2].Data.AddXYPoint(TimePoint, post2);
                                    IxvotixScope.Channels[(int)ScopeSCAPosValues.eResult].Data.AddXYPoint(TimePoint, (double)scope.result);

                                    Fullscope.Channels[(int)ScopeSCAPosValues.ePosition].Data.AddXYPoint(TimePoint, pos);
                                    Fullscope.Channels[(int)ScopeSCAPosValues.eThreshold1].Data.AddXYPoint(TimePoint, post);
                                    Fullscope.Channels[(int)ScopeSCAPosValues.eThreshold2].Data.AddXYPoint(TimePoint, post2);
                                    Fullscope.Channels[(int)ScopeSCAPosValues.eResult].Data.AddXYPoint(TimePoint, (double)scope.result);
                                }
                            }
                        } break;
                    // SOS schema: the threshold's unit depends on mode, as in SDI. Here Einheit is
                    // refreshed before the mode branches, so their labels use this sample's unit.
                    case ScopeType.eSOS_SCP:
                        {
                            Scope_SOS_SCP_Typ scope = null;

                            if (ConnectClass.Scope_SOS_SCP(ref scope, CurrentAccessID))
                            {
                                PFactor = scope.FaktorPos;
                                VFactor = scope.FaktorSpeed;

                                if (PFactor == 0) { PFactor = 1; }
                                if (VFactor == 0) { VFactor = 1; }

                                double pos = scope.pos20 / PFactor + scope.messlen_min;
                                // vel is computed once and reused for LiveValues and both plots.
                                double vel = scope.vel_system / VFactor;
                                double threshold = 0;

                                Einheit = 5;
                                if (scope.Einheit != 0) { Einheit = scope.Einheit; }
                                if (Einheit == 15) Einheit = 6;
                                if (Einheit == 51) Einheit = 7;

                                // SpeedSp mode: the threshold is a speed, scaled by VFactor and
                                // labelled from Einheit_V.
                                if (scope.mode == (ushort)Confmode.SpeedSp)
                                {
                                    threshold = scope.threshold / VFactor;
                                    IxvotixScope.Channels[(int)ScopeSOSValues.eThreshold].Name = FastTranslate.Translate("Threshold", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                    try { CursordataGridView.Columns[(int)ScopeSOSValues.eThreshold + 1].HeaderText = FastTranslate.Translate("Threshold", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")"; }
                                    catch(Exception)
                                    { }
                                }

                                // When mode equals 4 the threshold is scaled by PFactor and
                                // labelled with a distance unit. For any other mode value, SpeedSp
                                // aside, threshold stays 0.
                                if (scope.mode == 4)
                                {
                                    threshold = scope.threshold / PFactor;
                                    IxvotixScope.Channels[(int)ScopeSOSValues.eThreshold].Name = FastTranslate.Translate("Threshold", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                    try { CursordataGridView.Columns[(int)ScopeSOSValues.eThreshold + 1].HeaderText = FastTranslate.Translate("Threshold", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")"; }
                                    catch(Exception)
                                    { }
                                }

                                // Position and speed names are rebuilt on every sample,
                                // independent of mode.
                                IxvotixScope.Channels[(int)ScopeSOSValues.ePosition].Name = FastTranslate.Translate("Position", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeSOSValues.eActualSpeed].Name = FastTranslate.Translate("Speed", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";

                                CursordataGridView.Columns[(int)ScopeSOSValues.ePosition + 1].HeaderText = FastTranslate.Translate("Position", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                CursordataGridView.Columns[(int)ScopeSOSValues.eActualSpeed + 1].HeaderText = FastTranslate.Translate("Speed", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";

                                LiveValues[(int)ScopeSOSValues.ePosition] = pos;
                                LiveValues[(int)ScopeSOSValues.eThreshold] = threshold;
                                LiveValues[(int)ScopeSOSValues.eActualSpeed] = vel;
                                LiveValues[(int)ScopeSOSValues.eEnable] = scope.enable;
                                LiveValues[(int)ScopeSOSValues.eState] = scope.state;

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeSOSValues.ePosition].Data.AddXYPoint(TimePoint, pos);
                                    IxvotixScope.Channels[(int)ScopeSOSValues.eThreshold].Data.AddXYPoint(TimePoint, threshold);
                                    IxvotixScope.Channels[(int)ScopeSOSValues.eActualSpeed].Data.AddXYPoint(TimePoint, vel);
                                    IxvotixScope.Channels[(int)ScopeSOSValues.eEnable].Data.AddXYPoint(TimePoint, (double)scope.enable);
                                    IxvotixScope.Channels[(int)ScopeSOSValues.eState].Data.AddXYPoint(TimePoint, (double)scope.state);

                                    Fullscope.Channels[(int)ScopeSOSValues.ePosition].Data.AddXYPoint(TimePoint, pos);
                                    Fullscope.Channels[(int)ScopeSOSValues.eThreshold].Data.AddXYPoint(TimePoint, threshold);
                                    Fullscope.Channels[(int)ScopeSOSValues.eActualSpeed].Data.AddXYPoint(TimePoint, vel);
                                    Fullscope.Channels[(int)ScopeSOSValues.eEnable].Data.AddXYPoint(TimePoint, (double)scope.enable);
                                    Fullscope.Channels[(int)ScopeSOSValues.eState].Data.AddXYPoint(TimePoint, (double)scope.state);
                                }
                            }
                        } break;
                    // Position-only SOS view. The threshold is scaled by PFactor whatever the
                    // mode, and no names or headers are changed.
                    case ScopeType.eSOS_Pos:
                        {
                            Scope_SOS_SCP_Typ scope = null;

                            if (ConnectClass.Scope_SOS_SCP(ref scope, CurrentAccessID))
                            {
                                PFactor = scope.FaktorPos;
                                VFactor = scope.FaktorSpeed;

                                if (PFactor == 0) { PFactor = 1; }
                                if (VFactor == 0) { VFactor = 1; }

                                double pos = scope.pos20 / PFactor + scope.messlen_min;
                                double threshold = 0;

                                Einheit = 5;
                                if (scope.Einheit != 0) { Einheit = scope.Einheit; }
                                if (Einheit == 15) Einheit = 6;
                                if (Einheit == 51) Einheit = 7;

                                threshold = scope.threshold / PFactor;

                                LiveValues[(int)ScopeSOSPosValues.ePosition] = pos;
                                LiveValues[(int)ScopeSOSPosValues.eThreshold] = threshold;
                                LiveValues[(int)ScopeSOSPosValues.eEnable] = scope.enable;
                                LiveValues[(int)ScopeSOSPosValues.eState] = scope.state;

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeSOSPosValues.ePosition].Data.AddXYPoint(TimePoint, pos);
                                    IxvotixScope.Channels[(int)ScopeSOSPosValues.eThreshold].Data.AddXYPoint(TimePoint, threshold);
                                    IxvotixScope.Channels[(int)ScopeSOSPosValues.eEnable].Data.AddXYPoint(TimePoint, (double)scope.enable);
                                    IxvotixScope.Channels[(int)ScopeSOSPosValues.eState].Data.AddXYPoint(TimePoint, (double)scope.state);

                                    Fullscope.Channels[(int)ScopeSOSPosValues.ePosition].Data.AddXYPoint(TimePoint, pos);
                                    Fullscope.Channels[(int)ScopeSOSPosValues.eThreshold].Data.AddXYPoint(TimePoint, threshold);
                                    Fullscope.Channels[(int)ScopeSOSPosValues.eEnable].Data.AddXYPoint(TimePoint, (double)scope.enable);
                                    Fullscope.Channels[(int)ScopeSOSPosValues.eState].Data.AddXYPoint(TimePoint, (double)scope.state);
                                }
                            }
                        } break;

                    // Speed-only SOS view. The threshold is scaled by VFactor whatever the mode,
                    // and no names or headers are changed.
                    case ScopeType.eSOS_Speed:
                        {
                            Scope_SOS_SCP_Typ scope = null;

                            if (ConnectClass.Scope_SOS_SCP(ref scope, CurrentAccessID))
                            {
                                PFactor = scope.FaktorPos;
                                VFactor = scope.FaktorSpeed;

                                if (PFactor == 0) { PFactor = 1; }
                                if (VFactor == 0) { VFactor = 1; }

                                double vel = scope.vel_system / VFactor;
                                double threshold = 0;

                                Einheit = 5;

                                if (scope.Einheit != 0) { Einheit = scope.Einheit; }
                                if (Einheit == 15) Einheit = 6;
                                if (Einheit == 51) Einheit = 7;

                                threshold = scope.threshold / VFactor;

                                LiveValues[(int)ScopeSOSSpeedValues.eActualSpeed] = vel;
                                LiveValues[(int)ScopeSOSSpeedValues.eThreshold] = threshold;
                                LiveValues[(int)ScopeSOSSpeedValues.eEnable] = scope.enable;
                                LiveValues[(int)ScopeSOSSpeedValues.eState] = scope.state;

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeSOSSpeedValues.eActualSpeed].Data.AddXYPoint(TimePoint, vel);
                                    IxvotixScope.Channels[(int)ScopeSOSSpeedValues.eThreshold].Data.AddXYPoint(TimePoint, threshold);
                                    IxvotixScope.Channels[(int)ScopeSOSSpeedValues.eEnable].Data.AddXYPoint(TimePoint, (double)scope.enable);
                                    IxvotixScope.Channels[(int)ScopeSOSSpeedValues.eState].Data.AddXYPoint(TimePoint, (double)scope.state);

                                    Fullscope.Channels[(int)ScopeSOSSpeedValues.eActualSpeed].Data.AddXYPoint(TimePoint, vel);
                                    Fullscope.Channels[(int)ScopeSOSSpeedValues.eThreshold].Data.AddXYPoint(TimePoint, threshold);
                                    Fullscope.Channels[(int)ScopeSOSSpeedValues.eEnable].Data.AddXYPoint(TimePoint, (double)scope.enable);
                                    Fullscope.Channels[(int)ScopeSOSSpeedValues.eState].Data.AddXYPoint(TimePoint, (double)scope.state);
                                }
                            }
                        } break;
                    // Robot-axis schema, read without an axis or access id. Values are rounded to
                    // two decimals, and the unit codes 15 and 51 map to slots 2 and 1, not to 6
                    // and 7 as in the other cases. The factors come straight from the telegram, so
                    // this case leaves PFactor and VFactor unchanged.
                    case ScopeType.eRobotAxis:
                        {
                            Scope_RobotAxis_Typ scope = null;

                            if (ConnectClass.Scope_RobotAxis_SCP(ref scope))
                            {
                                // Example: pos 12345, FaktorPos 100, messlen_min 0 give 123.45.
                                // vel 1001 with FaktorSpeed 3 gives 333.666…, rounded to 333.67.
                                double pos = Math.Round((((float)(scope.pos) / (float)(scope.FaktorPos)) + scope.messlen_min) , 2);
                                double vel = Math.Round((((float)(scope.vel) / (float)(scope.FaktorSpeed))) , 2);

                                Einheit = 5;
                                if (scope.Einheit != 0) { Einheit = scope.Einheit; }
                                if (Einheit == 15) Einheit = 2;
                                if (Einheit == 51) Einheit = 1;

                                LiveValues[(int)ScopeRobotAxisValues.ePosition] = pos;
                                LiveValues[(int)ScopeRobotAxisValues.eSpeed] = vel;
                                // state is stored raw and plotted as a step trace.
                                LiveValues[(int)ScopeRobotAxisValues.eState] = scope.state;

                                IxvotixScope.Channels[(int)ScopeRobotAxisValues.ePosition].Name = FastTranslate.Translate("Position", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeRobotAxisValues.eSpeed].Name = FastTranslate.Translate("Speed", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";

                                try
                                {
                                    CursordataGridView.Columns[(int)ScopeRobotAxisValues.ePosition + 1].HeaderText = FastTranslate.Translate("Position", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                    CursordataGridView.Columns[(int)ScopeRobotAxisValues.eSpeed + 1].HeaderText = FastTranslate.Translate("Speed", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                }
                                catch(Exception)
                                { }

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeRobotAxisValues.ePosition].Data.AddXYPoint(TimePoint, pos);
                                    IxvotixScope.Channels[(int)ScopeRobotAxisValues.eSpeed].Data.AddXYPoint(TimePoint, vel);
                                    IxvotixScope.Channels[(int)ScopeRobotAxisValues.eState].Data.AddXYPoint(TimePoint, (double)scope.state);

                                    Fullscope.Channels[(int)ScopeRobotAxisValues.ePosition].Data.AddXYPoint(TimePoint, pos);
                                    Fullscope.Channels[(int)ScopeRobotAxisValues.eSpeed].Data.AddXYPoint(TimePoint, vel);
                                    Fullscope.Channels[(int)ScopeRobotAxisValues.eState].Data.AddXYPoint(TimePoint, (double)scope.state);
                                }
                            }
                        } break;
                    // TCP position schema: three coordinates, a path speed and the guard state. No
                    // scale factors or unit labels are involved.
                    case ScopeType.eTcpPosition:
                        {
                            Scope_TcpPosition_Typ scope = null;

                            if (ConnectClass.Scope_TcpPosition_SCP(ref scope))
                            {
                                // Each coordinate is shifted by 2000000 and then divided by 10.
                                // Example: VectorX 2000150 gives 15.0.
                                double vecX = (double)(scope.VectorX - 2000000) / 10;
                                double vecY = (double)(scope.VectorY - 2000000) / 10;
                                double vecZ = (double)(scope.VectorZ - 2000000) / 10;
                                // The speed is the square root of the squared path speed after
                                // Reversefloat. Example: 2.25 gives 1.5.
                                double speed = Math.Sqrt((Reversefloat(scope.PathSpeedSqr)));

                                LiveValues[(int)ScopeTCPPosValues.eVectorX] = vecX;
                                LiveValues[(int)ScopeTCPPosValues.eVectorY] = vecY;
                                LiveValues[(int)ScopeTCPPosValues.eVectorZ] = vecZ;
                                LiveValues[(int)ScopeTCPPosValues.eSpeed] = speed;
                                LiveValues[(int)ScopeTCPPosValues.eState] = scope.GuardState;

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeTCPPosValues.eVectorX].Data.AddXYPoint(TimePoint, vecX);
                                    IxvotixScope.Channels[(int)ScopeTCPPosValues.eVectorY].Data.AddXYPoint(TimePoint, vecY);
                                    IxvotixScope.Channels[(int)ScopeTCPPosValues.eVectorZ].Data.AddXYPoint(TimePoint, vecZ);
                                    IxvotixScope.Channels[(int)ScopeTCPPosValues.eSpeed].Data.AddXYPoint(TimePoint, speed);
                                    IxvotixScope.Channels[(int)ScopeTCPPosValues.eState].Data.AddXYPoint(TimePoint, (double)scope.GuardState);

                                    Fullscope.Channels[(int)ScopeTCPPosValues.eVectorX].Data.AddXYPoint(TimePoint, vecX);
                                    Fullscope.Channels[(int)ScopeTCPPosValues.eVectorY].Data.AddXYPoint(TimePoint, vecY);
                                    Fullscope.Channels[(int)ScopeTCPPosValues.eVectorZ].Data.AddXYPoint(TimePoint, vecZ);
                                    Fullscope.Channels[(int)ScopeTCPPosValues.eSpeed].Data.AddXYPoint(TimePoint, speed);
                                    Fullscope.Channels[(int)ScopeTCPPosValues.eState].Data.AddXYPoint(TimePoint, (double)scope.GuardState);
                                }
                            }
                        } break;
                    // TCP orientation schema: converts the 3×3 orientation matrix into three
                    // angles. FrameType selects one of two rotation orders. For any other
                    // FrameType the angles keep their initial value of 1 radian, which the
                    // conversion below turns into 57.296.
                    case ScopeType.eTcpOrientation:
                        {
                            Scope_TcpOrientation_Typ scope = null;

                            if (ConnectClass.Scope_TcpOrientation_SCP(ref scope))
                            {
                                double sintheta = 1;
                                double costheta = 1;

                                double beta = 1;
                                double alpha = 1;
                                double theta = 1;

                                // M11 to M33 are the matrix elements by row (X, Y, Z) and column.
                                // The YZ element is not read, because neither formula needs it.
                                double M11 = Reversefloat(scope.OriVectorXX);
                                double M12 = Reversefloat(scope.OriVectorXY);
                                double M13 = Reversefloat(scope.OriVectorXZ);

                                double M21 = Reversefloat(scope.OriVectorYX);
                                double M22 = Reversefloat(scope.OriVectorYY);

                                double M31 = Reversefloat(scope.OriVectorZX);
                                double M32 = Reversefloat(scope.OriVectorZY);
                                double M33 = Reversefloat(scope.OriVectorZZ);

                                if(scope.FrameType == 15) //FRAME_STLP
                                {
                                    // Rx * Ry * Rz
                                    if((Math.Abs(Reversefloat(scope.OriVectorZX)) < 1.3E-06) && (Math.Abs(Reversefloat(scope.OriVectorZY)) < 1.3E-06))
                                    {
                                        // Near-degenerate case: ZX and ZY are both within 1.3E-06
                                        // of zero, so atan2(M32, M31) has no well-defined
                                        // direction. Theta is fixed at 0, beta comes from M12 and
                                        // M22, and alpha is 0 or π depending on the sign of M33.
                                        // Example, identity matrix: M12 0, M22 1, M33 1 give beta
                                        // 0, alpha 0, theta 0.
                                        if (M33 > 0.0)
                                        {
                                            beta = Math.Atan2(M12, M22);
                                            alpha = 0.0;
                                        }
                                        else
                                        {
                                            beta = -Math.Atan2(M12, M22);
                                            alpha = 3.1415926;
                                        }
                                        theta = 0.0;
                                    }
                                    else
                                    {
                                        // General case. Beta is the direction of the Z row's X and
                                        // Y parts, and sintheta and costheta hold sin and cos of
                                        // beta in this branch. Alpha is the tilt between that
                                        // projected length and M33. Theta follows from the first
                                        // two rows rotated by beta.
                                        beta = Math.Atan2(M32, M31);
                                        sintheta = Math.Sin(beta);
                                        costheta = Math.Cos(beta);
                                        alpha = Math.Atan2(costheta * M31 + sintheta * M32, M33);
                                        theta = Math.Atan2(-sintheta * M11 + costheta * M12, -sintheta * M21 + costheta * M22);
                                    }
                                }

                                if (scope.FrameType == 51) //FRAME_UTLP
                                {
                                    // Rz * Ry * Rx
                                    if ((Math.Abs(Reversefloat(scope.OriVectorXX)) < 1.3E-06) && (Math.Abs(Reversefloat(scope.OriVectorXY)) < 1.3E-06))
                                    {
                                        // If XX and XY are both near zero, theta is fixed at 0;
                                        // otherwise theta is atan2(M12, M11). Example, identity
                                        // matrix: theta is atan2(0, 1) = 0.
                                        theta = 0.0;
                                    }
                                    else
                                    {
                                        theta = Math.Atan2(M12, M11);
                                    }
                                    // From here sintheta and costheta are sin and cos of theta.
                                    // Alpha and beta are derived from them. Example, identity
                                    // matrix: alpha is atan2(0, 1) = 0 and beta is atan2(0, 1) =
                                    // 0.
                                    sintheta = Math.Sin(theta);
                                    costheta = Math.Cos(theta);
                                    alpha = Math.Atan2(-M13, costheta * M11 + sintheta * M12);
                                    beta = Math.Atan2(sintheta * M31 - costheta * M32, costheta * M22 - sintheta * M21);
                                }

                                // 57.29578 is 180/π, so the angles are converted from radians to
                                // degrees and rounded to three decimals. Example: 0.785398 rad
                                // gives 45.0.
                                double resRoll = Math.Round(beta * 57.29578, 3);
                                double resYaw = Math.Round(alpha * 57.29578, 3);
                                double resPitch = Math.Round(theta * 57.29578, 3);

                                // Mapping used for storage and plots: roll from beta, yaw from
                                // alpha, pitch from theta.
                                LiveValues[(int)ScopeTCPOriValues.eRollX] = resRoll;
                                LiveValues[(int)ScopeTCPOriValues.eYawY] = resYaw;
                                LiveValues[(int)ScopeTCPOriValues.ePitchZ] = resPitch;
                                LiveValues[(int)ScopeTCPOriValues.eState] = scope.GuardState;

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeTCPOriValues.eRollX].Data.AddXYPoint(TimePoint, resRoll);
                                    IxvotixScope.Channels[(int)ScopeTCPOriValues.eYawY].Data.AddXYPoint(TimePoint, resYaw);
                                    IxvotixScope.Channels[(int)ScopeTCPOriValues.ePitchZ].Data.AddXYPoint(TimePoint, resPitch);
                                    IxvotixScope.Channels[(int)ScopeTCPOriValues.eState].Data.AddXYPoint(TimePoint, (double)scope.GuardState);

                                    Fullscope.Channels[(int)ScopeTCPOriValues.eRollX].Data.AddXYPoint(TimePoint, resRoll);
                                    Fullscope.Channels[(int)ScopeTCPOriValues.eYawY].Data.AddXYPoint(TimePoint, resYaw);
                                    Fullscope.Channels[(int)ScopeTCPOriValues.ePitchZ].Data.AddXYPoint(TimePoint, resPitch);
                                    Fullscope.Channels[(int)ScopeTCPOriValues.eState].Data.AddXYPoint(TimePoint, (double)scope.GuardState);
                                }
                            }
                        } break;
                    // Guard schema: a position vector and a path speed. Each is passed through
                    // Reversefloat and rounded to two decimals, with no scale factors.
                    case ScopeType.eGuard:
                        {
                            Scope_Guard_Typ scope = null;

                            if (ConnectClass.Scope_Guard_SCP(ref scope))
                            {
                                double posX = Math.Round((double)(Reversefloat(scope.PosVectorX)), 2);
                                double posY = Math.Round((double)(Reversefloat(scope.PosVectorY)), 2);
                                double posZ = Math.Round((double)(Reversefloat(scope.PosVectorZ)), 2);
                                // Example: a squared speed of 6.25 gives 2.5. Rounding happens
                                // after the square root.
                                double speed = Math.Round(Math.Sqrt((double)(Reversefloat(scope.PathSpeedSqr))), 2);

                                LiveValues[(int)ScopeGuardValues.ePosX] = posX;
                                LiveValues[(int)ScopeGuardValues.ePosY] = posY;
                                LiveValues[(int)ScopeGuardValues.ePosZ] = posZ;
                                LiveValues[(int)ScopeGuardValues.eSpeed] = speed;

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeGuardValues.ePosX].Data.AddXYPoint(TimePoint, posX);
                                    IxvotixScope.Channels[(int)ScopeGuardValues.ePosY].Data.AddXYPoint(TimePoint, posY);
                                    IxvotixScope.Channels[(int)ScopeGuardValues.ePosZ].Data.AddXYPoint(TimePoint, posZ);
                                    IxvotixScope.Channels[(int)ScopeGuardValues.eSpeed].Data.AddXYPoint(TimePoint, speed);

                                    Fullscope.Channels[(int)ScopeGuardValues.ePosX].Data.AddXYPoint(TimePoint, posX);
                                    Fullscope.Channels[(int)ScopeGuardValues.ePosY].Data.AddXYPoint(TimePoint, posY);
                                    Fullscope.Channels[(int)ScopeGuardValues.ePosZ].Data.AddXYPoint(TimePoint, posZ);
                                    Fullscope.Channels[(int)ScopeGuardValues.eSpeed].Data.AddXYPoint(TimePoint, speed);
                                }
                            }
                        } break;
                    // SLSc schema: release, violated guard id and diagnosis code, all stored and
                    // plotted unscaled.
                    case ScopeType.eSLSc:
                        {
                            Scope_SLSc_Typ scope = null;

                            if (ConnectClass.Scope_SLSc_SCP(ref scope))
                            {
                                LiveValues[(int)ScopeSLScValues.eRelease] = scope.Release;
                                LiveValues[(int)ScopeSLScValues.eViolatedGuard] = scope.ViolatedGuardID;
                                LiveValues[(int)ScopeSLScValues.eDiagCode] = scope.DiagCode;

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeSLScValues.eRelease].Data.AddXYPoint(TimePoint, scope.Release);
                                    IxvotixScope.Channels[(int)ScopeSLScValues.eViolatedGuard].Data.AddXYPoint(TimePoint, scope.ViolatedGuardID);
                                    IxvotixScope.Channels[(int)ScopeSLScValues.eDiagCode].Data.AddXYPoint(TimePoint, scope.DiagCode);

                                    Fullscope.Channels[(int)ScopeSLScValues.eRelease].Data.AddXYPoint(TimePoint, scope.Release);
                                    Fullscope.Channels[(int)ScopeSLScValues.eViolatedGuard].Data.AddXYPoint(TimePoint, scope.ViolatedGuardID);
                                    Fullscope.Channels[(int)ScopeSLScValues.eDiagCode].Data.AddXYPoint(TimePoint, scope.DiagCode);
                                }
                            }
                        } break;
                    // SZMc schema: like SLSc plus the violated basic zone id, all unscaled.
                    case ScopeType.eSZMc:
                        {
                            Scope_SZMc_Typ scope = null;

                            if (ConnectClass.Scope_SZMc_SCP(ref scope))
                            {
                                LiveValues[(int)ScopeSZMcValues.eRelease] = scope.Release;
                                LiveValues[(int)ScopeSZMcValues.eViolatedGuard] = scope.ViolatedGuardID;
                                LiveValues[(int)ScopeSZMcValues.eViolatedBasicZone] = scope.ViolatedBasicZoneID;
                                LiveValues[(int)ScopeSZMcValues.eDiagCode] = scope.DiagCode;

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeSZMcValues.eRelease].Data.AddXYPoint(TimePoint, scope.Release);
                                    IxvotixScope.Channels[(int)ScopeSZMcValues.eViolatedGuard].Data.AddXYPoint(TimePoint, scope.ViolatedGuardID);
                                    IxvotixScope.Channels[(int)ScopeSZMcValues.eViolatedBasicZone].Data.AddXYPoint(TimePoint, scope.ViolatedBasicZoneID);
                                    IxvotixScope.Channels[(int)ScopeSZMcValues.eDiagCode].Data.AddXYPoint(TimePoint, scope.DiagCode);

                                    Fullscope.Channels[(int)ScopeSZMcValues.eRelease].Data.AddXYPoint(TimePoint, scope.Release);
                                    Fullscope.Channels[(int)ScopeSZMcValues.eViolatedGuard].Data.AddXYPoint(TimePoint, scope.ViolatedGuardID);
                                    Fullscope.Channels[(int)ScopeSZMcValues.eViolatedBasicZone].Data.AddXYPoint(TimePoint, scope.ViolatedBasicZoneID);
                                    Fullscope.Channels[(int)ScopeSZMcValues.eDiagCode].Data.AddXYPoint(TimePoint, scope.DiagCode);
                                }
                            }
                        } break;
                    // SOMc schema. Four angles, each the arc cosine of a Reversefloat value,
                    // converted to degrees and rounded to two decimals. Example: 0.5 gives acos
                    // 1.0472 rad, which is 60.00. Math.Acos returns NaN outside [-1, 1], and such
                    // a NaN would be stored and plotted as is.
                    case ScopeType.eSOMc:
                        {
                            Scope_SOMc_Typ scope = null;

                            if (ConnectClass.Scope_SOMc_SCP(ref scope))
                            {
                                double betaAngle = Math.Round(Math.Acos(Reversefloat(scope.CosBetaCur)) * 180 / Math.PI, 2);
                                double betaAngle2 = Math.Round(Math.Acos(Reversefloat(scope.CosTolAngleZ)) * 180 / Math.PI, 2);
                                double alphaAngle = Math.Round(Math.Acos(Reversefloat(scope.CosAlphaCur)) * 180 / Math.PI, 2);
                                double alphaAngle2 = Math.Round(Math.Acos(Reversefloat(scope.CosTolAngleX)) * 180 / Math.PI, 2);

                                // Release and DiagCode are passed through unscaled alongside the
                                // four angles.
                                LiveValues[(int)ScopeSOMcValues.eRelease] = scope.Release;
                                LiveValues[(int)ScopeSOMcValues.eAlphaAngle] = alphaAngle;
                                LiveValues[(int)ScopeSOMcValues.eBetaAngle] = betaAngle2;
                                LiveValues[(int)ScopeSOMcValues.eAlphaAngle2] = betaAngle;
                                LiveValues[(int)ScopeSOMcValues.eBetaAngle2] = alphaAngle2;
                                LiveValues[(int)ScopeSOMcValues.eDiagCode] = scope.DiagCode;

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeSOMcValues.eRelease].Data.AddXYPoint(TimePoint, scope.Release);
                                    IxvotixScope.Channels[(int)ScopeSOMcValues.eAlphaAngle].Data.AddXYPoint(TimePoint, alphaAngle);
                                    IxvotixScope.Channels[(int)ScopeSOMcValues.eBetaAngle].Data.AddXYPoint(TimePoint, betaAngle2);
                                    IxvotixScope.Channels[(int)ScopeSOMcValues.eAlphaAngle2].Data.AddXYPoint(TimePoint, betaAngle);
                                    IxvotixScope.Channels[(int)ScopeSOMcValues.eBetaAngle2].Data.AddXYPoint(TimePoint, alphaAngle2);
                                    IxvotixScope.Channels[(int)ScopeSOMcValues.eDiagCode].Data.AddXYPoint(TimePoint, scope.DiagCode);

                                    Fullscope.Channels[(int)ScopeSOMcValues.eRelease].Data.AddXYPoint(TimePoint, scope.Release);
                                    Fullscope.Channels[(int)ScopeSOMcValues.eAlphaAngle].Data.AddXYPoint(TimePoint, alphaAngle);
                                    Fullscope.Channels[(int)ScopeSOMcValues.eBetaAngle].Data.AddXYPoint(TimePoint, betaAngle2);
                                    Fullscope.Channels[(int)ScopeSOMcValues.eAlphaAngle2].Data.AddXYPoint(TimePoint, betaAngle);
                                    Fullscope.Channels[(int)ScopeSOMcValues.eBetaAngle2].Data.AddXYPoint(TimePoint, alphaAngle2);
                                    Fullscope.Channels[(int)ScopeSOMcValues.eDiagCode].Data.AddXYPoint(TimePoint, scope.DiagCode);
                                }
                            }
                        } break;
                    // SCUc schema: release, active robot tool id and diagnosis code, all unscaled.
                    case ScopeType.eSCUc:
                        {
                            Scope_SCUc_Typ scope = null;

                            if (ConnectClass.Scope_SCUc_SCP(ref scope))
                            {
                                LiveValues[(int)ScopeSCUcValues.eRelease] = scope.Release;
                                LiveValues[(int)ScopeSCUcValues.eActToolID] = scope.ActRobotToolID;
                                LiveValues[(int)ScopeSCUcValues.eDiagCode] = scope.DiagCode;

                                hold = !hold;

                                // Online Datenspeicherung
                                if (!LogIt)
                                {
                                    IxvotixScope.Channels[(int)ScopeSCUcValues.eRelease].Data.AddXYPoint(TimePoint, scope.Release);
                                    IxvotixScope.Channels[(int)ScopeSCUcValues.eActToolID].Data.AddXYPoint(TimePoint, scope.ActRobotToolID);
                                    IxvotixScope.Channels[(int)ScopeSCUcValues.eDiagCode].Data.AddXYPoint(TimePoint, scope.DiagCode);

                                    Fullscope.Channels[(int)ScopeSCUcValues.eRelease].Data.AddXYPoint(TimePoint, scope.Release);
                                    Fullscope.Channels[(int)ScopeSCUcValues.eActToolID].Data.AddXYPoint(TimePoint, scope.ActRobotToolID);
                                    Fullscope.Channels[(int)ScopeSCUcValues.eDiagCode].Data.AddXYPoint(TimePoint, scope.DiagCode);
                                }
                            }
                        } break;
					// Axis-based encoder schema. PFactor and VFactor are not refreshed here, so
					// the divisions use the values currently held in those fields. Acceleration is
					// divided by VFactor, just like the speed.
					case ScopeType.eEncoder:
						{
							Scope_Encoder_Typ sample = null;

							if(ConnectClass.Scope_ScopeEncoder(ref sample, CurrentAxis))
							{
								// Example: acc_system 500 with VFactor 10 gives 50, and
								// position20A 12000 with PFactor 100 gives 120.
								LiveValues[(int)ScopeEncoderValues.ActualAcceleration] = (float)(sample.acc_system) / (float)VFactor;
								LiveValues[(int)ScopeEncoderValues.PositionEncoderA] = (float)(sample.position20A) / (float)PFactor;
								LiveValues[(int)ScopeEncoderValues.PositionEncoderB] = (float)(sample.position20B) / (float)PFactor;
								LiveValues[(int)ScopeEncoderValues.Speed] = (float)(sample.vsystemA) / (float)VFactor;
                                OutputSource = sample.Outputs;

								hold = !hold;

								// Online Datenspeicherung
								if(!LogIt)
								{
									IxvotixScope.Channels[(int)ScopeEncoderValues.ActualAcceleration].Data.AddXYPoint( TimePoint, (float)(sample.acc_system) / (float)VFactor );
									IxvotixScope.Channels[(int)ScopeEncoderValues.PositionEncoderA].Data.AddXYPoint( TimePoint, (float)(sample.position20A) / (float)PFactor );
									IxvotixScope.Channels[(int)ScopeEncoderValues.PositionEncoderB].Data.AddXYPoint( TimePoint, (float)(sample.position20B) / (float)PFactor );
									IxvotixScope.Channels[(int)ScopeEncoderValues.Speed].Data.AddXYPoint( TimePoint, (float)(sample.vsystemA) / (float)VFactor );

                                    Fullscope.Channels[(int)ScopeEncoderValues.ActualAcceleration].Data.AddXYPoint(TimePoint, (float)(sample.acc_system) / (float)VFactor);
                                    Fullscope.Channels[(int)ScopeEncoderValues.PositionEncoderA].Data.AddXYPoint(TimePoint, (float)(sample.position20A) / (float)PFactor);
                                    Fullscope.Channels[(int)ScopeEncoderValues.PositionEncoderB].Data.AddXYPoint(TimePoint, (float)(sample.position20B) / (float)PFactor);
                                    Fullscope.Channels[(int)ScopeEncoderValues.Speed].Data.AddXYPoint(TimePoint, (float)(sample.vsystemA) / (float)VFactor);
                                }
							}
						}break;
					// Speed-encoder schema: speeds A and B and their difference vdiff, which feeds
					// the Speed channel. All are divided by the current VFactor, which this case
					// does not refresh.
					case ScopeType.eSpeedEncoder:
						{
							Scope_SpeedEncoder_Typ sample = null;

							if( ConnectClass.Scope_SpeedEncoder( ref sample, CurrentAxis) )
							{
								LiveValues[(int)ScopeSpeedEncoderValues.SpeedEncoderA] = (double)(sample.vsystemA) / VFactor;
								LiveValues[(int)ScopeSpeedEncoderValues.SpeedEncoderB] = (double)(sample.vsystemB) / VFactor;
								LiveValues[(int)ScopeSpeedEncoderValues.Speed] = (double)(sample.vdiff) / VFactor;
                                OutputSource = sample.Outputs;

								hold = !hold;

								// Online Datenspeicherung
								if( !LogIt )
								{
									IxvotixScope.Channels[(int)ScopeSpeedEncoderValues.SpeedEncoderA].Data.AddXYPoint( TimePoint, (double)(sample.vsystemA) / VFactor );
									IxvotixScope.Channels[(int)ScopeSpeedEncoderValues.SpeedEncoderB].Data.AddXYPoint( TimePoint, (double)(sample.vsystemB) / VFactor );
									IxvotixScope.Channels[(int)ScopeSpeedEncoderValues.Speed].Data.AddXYPoint( TimePoint, (double)(sample.vdiff) / VFactor );

                                    Fullscope.Channels[(int)ScopeSpeedEncoderValues.SpeedEncoderA].Data.AddXYPoint(TimePoint, (double)(sample.vsystemA) / VFactor);
                                    Fullscope.Channels[(int)ScopeSpeedEncoderValues.SpeedEncoderB].Data.AddXYPoint(TimePoint, (double)(sample.vsystemB) / VFactor);
                                    Fullscope.Channels[(int)ScopeSpeedEncoderValues.Speed].Data.AddXYPoint(TimePoint, (double)(sample.vdiff) / VFactor);
                                }
							}
						}break;
					// SLA schema. ExtendedPI is passed to the read together with the axis. Actual,
					// forecast, difference and limit speeds are all divided by the current
					// VFactor.
					case ScopeType.eSLA:
						{
							Scope_SLA_Typ sample = null;

							if(ConnectClass.Scope_SLA(ref sample,CurrentAxis, ExtendedPI))
							{
								LiveValues[(int)ScopeSLAValues.ActualValue] = (double)(sample.SpeedAct) / VFactor;
								LiveValues[(int)ScopeSLAValues.ForecastSpeed] = (double)(sample.SpeedFc) / VFactor;
								LiveValues[(int)ScopeSLAValues.Difference] = (double)(sample.SpeedDiff) / VFactor;
								LiveValues[(int)ScopeSLAValues.SpeedLimit] = (double)(sample.SpeedLimit) / VFactor;
                                OutputSource = sample.Outputs;

								hold = !hold;

								// Online Datenspeicherung
								if(!LogIt)
								{
									IxvotixScope.Channels[(int)ScopeSLAValues.ActualValue].Data.AddXYPoint( TimePoint, (double)(sample.SpeedAct) / VFactor );
									IxvotixScope.Channels[(int)ScopeSLAValues.ForecastSpeed].Data.AddXYPoint( TimePoint, (double)(sample.SpeedFc) / VFactor );
									IxvotixScope.Channels[(int)ScopeSLAValues.Difference].Data.AddXYPoint( TimePoint, (double)(sample.SpeedDiff) / VFactor );
									IxvotixScope.Channels[(int)ScopeSLAValues.SpeedLimit].Data.AddXYPoint( TimePoint, (double)(sample.SpeedLimit) / VFactor );

                                    Fullscope.Channels[(int)ScopeSLAValues.ActualValue].Data.AddXYPoint(TimePoint, (double)(sample.SpeedAct) / VFactor);
                                    Fullscope.Channels[(int)ScopeSLAValues.ForecastSpeed].Data.AddXYPoint(TimePoint, (double)(sample.SpeedFc) / VFactor);
                                    Fullscope.Channels[(int)ScopeSLAValues.Difference].Data.AddXYPoint(TimePoint, (double)(sample.SpeedDiff) / VFactor);
                                    Fullscope.Channels[(int)ScopeSLAValues.SpeedLimit].Data.AddXYPoint(TimePoint, (double)(sample.SpeedLimit) / VFactor);
                                }
							}
						}break;
					// Four schema values share this block. essNumber, from 1 to 4, tells the read
					// which ESS channel to report, and the inner switch below picks the matching
					// status bit.
					case ScopeType.eESS1:
					case ScopeType.eESS2:
					case ScopeType.eESS3:
					case ScopeType.eESS4:						
						{
							Scope_ESS_Typ sample = null;

							byte essNumber=0;
							// Bestimmen der ESS Kanales
							if(CurrentSchemaValue == ScopeType.eESS1)
								essNumber = 1;
							if(CurrentSchemaValue == ScopeType.eESS2)
								essNumber = 2;
							if(CurrentSchemaValue == ScopeType.eESS3)
								essNumber = 3;
							if(CurrentSchemaValue == ScopeType.eESS4)
								essNumber = 4;

							if(ConnectClass.Scope_ScopeESS(ref sample, essNumber, CurrentAxis))
							{
								// Online Datenspeicherung
								if(!LogIt)
								{
									// This case plots by fixed channel indexes 0 to 3 rather than
									// by an enum. It also plots each value before storing it in
									// LiveValues.
									IxvotixScope.Channels[0].Data.AddXYPoint(TimePoint, (double)(sample.acc_akt) /(double)VFactor);
                                    Fullscope.Channels[0].Data.AddXYPoint(TimePoint, (double)(sample.acc_akt) / (double)VFactor);
                                }

								double DataChannel2 = 0.0;
								// Channel 1 is the one status bit that belongs to the selected
								// ESS, shifted down to 0 or 1. Example: statusdiagnose 0x0A gives
								// ESS1 0, ESS2 1, ESS3 0, ESS4 1.
								switch (CurrentSchemaValue)
								{
									case ScopeType.eESS1: DataChannel2 = (double)(sample.statusdiagnose & 0x01); break;
									case ScopeType.eESS2: DataChannel2 = (double)((sample.statusdiagnose & 0x02) / 2); break;
									case ScopeType.eESS3: DataChannel2 = (double)((sample.statusdiagnose & 0x04) / 4); break;
									case ScopeType.eESS4: DataChannel2 = (double)((sample.statusdiagnose & 0x08) / 8); break;
								}
								// Online Datenspeicherung
								if(!LogIt)
								{
									IxvotixScope.Channels[1].Data.AddXYPoint(TimePoint, DataChannel2);
									IxvotixScope.Channels[2].Data.AddXYPoint(TimePoint, (double)(sample.v_grenze_akt) / (double)VFactor);
									IxvotixScope.Channels[3].Data.AddXYPoint(TimePoint, (double)(sample.vsystem) / (double)VFactor);

                                    Fullscope.Channels[1].Data.AddXYPoint(TimePoint, DataChannel2);
                                    Fullscope.Channels[2].Data.AddXYPoint(TimePoint, (double)(sample.v_grenze_akt) / (double)VFactor);
                                    Fullscope.Channels[3].Data.AddXYPoint(TimePoint, (double)(sample.vsystem) / (double)VFactor);
                                }

								// LiveValues slots 0 to 3 mirror plot channels 0 to 3 with the
								// same expressions.
								LiveValues[0] = (double)(sample.acc_akt) / (double)VFactor;
								LiveValues[1] = DataChannel2;
								LiveValues[2] = (double)(sample.v_grenze_akt) / (double)VFactor;
								LiveValues[3] = (double)(sample.vsystem) / (double)VFactor;
                                OutputSource = sample.Outputs;

								// hold is set only after LiveValues is written, so the tail sees a
								// complete set.
								hold = !hold;
							}
						}break;
					// ELC2 schema with fixed indexes 0 to 3. Position and brake position use
					// PFactor; speed and acceleration use VFactor. Neither factor is refreshed
					// here.
					case ScopeType.eELC2:
						{
							Scope_ELC_Typ sample = null;

							if(ConnectClass.Scope_ScopeELC(ref sample, CurrentAxis))
							{
								// Online Datenspeicherung
								if(!LogIt)
								{
									IxvotixScope.Channels[0].Data.AddXYPoint(TimePoint, (double)(sample.position20A) / (double)PFactor);
									IxvotixScope.Channels[1].Data.AddXYPoint(TimePoint, (double)(sample.vsystemA) / (double)VFactor);
									IxvotixScope.Channels[2].Data.AddXYPoint(TimePoint, (double)(sample.acc_system) / (double)VFactor);
									IxvotixScope.Channels[3].Data.AddXYPoint(TimePoint, (double)(sample.bremspositionA) / (double)PFactor);

                                    Fullscope.Channels[0].Data.AddXYPoint(TimePoint, (double)(sample.position20A) / (double)PFactor);
                                    Fullscope.Channels[1].Data.AddXYPoint(TimePoint, (double)(sample.vsystemA) / (double)VFactor);
                                    Fullscope.Channels[2].Data.AddXYPoint(TimePoint, (double)(sample.acc_system) / (double)VFactor);
                                    Fullscope.Channels[3].Data.AddXYPoint(TimePoint, (double)(sample.bremspositionA) / (double)PFactor);
                                }

								LiveValues[0] = (double)(sample.position20A) / (double)PFactor;
								LiveValues[1] = (double)(sample.vsystemA) / (double)VFactor;
								LiveValues[2] = (double)(sample.acc_system) / (double)VFactor;
								LiveValues[3] = (double)(sample.bremspositionA) / (double)PFactor;
                                OutputSource = sample.Outputs;

								hold = !hold;
							}
						}break;
					// MSC filter schema. Channel 2 is the integral divided by 125, then by 60 when
					// Einheit is 5 (see the inline note), then by VFactor. Einheit is not
					// refreshed in this case, so it is the unit from the last sample that set it.
					// Example: integral 250, Einheit 5, VFactor 1 give 2, then 0.0333.
					case ScopeType.eMsc1Filter:
						{
							Scope_Filter_Typ sample = null;

							if(ConnectClass.Scope_ScopeMSCFilter(ref sample, CurrentAxis))
							{
								double DataChannel3 = (double)(sample.integral / 125.0);
								if(Einheit == 5) //Wenn Einheit Minuten ist, muss auch integral von us auf min umgerechnet werden
									DataChannel3 = (DataChannel3 / 60.0);

								// Online Datenspeicherung
								if(!LogIt)
								{
									IxvotixScope.Channels[0].Data.AddXYPoint(TimePoint, (double)(sample.vsystem) / (double)VFactor );
									IxvotixScope.Channels[1].Data.AddXYPoint(TimePoint, (double)(sample.v_limit) / (double)VFactor );
									IxvotixScope.Channels[2].Data.AddXYPoint(TimePoint, DataChannel3 / VFactor );
									IxvotixScope.Channels[3].Data.AddXYPoint(TimePoint, (double)(sample.status));

                                    Fullscope.Channels[0].Data.AddXYPoint(TimePoint, (double)(sample.vsystem) / (double)VFactor);
                                    Fullscope.Channels[1].Data.AddXYPoint(TimePoint, (double)(sample.v_limit) / (double)VFactor);
                                    Fullscope.Channels[2].Data.AddXYPoint(TimePoint, DataChannel3 / VFactor);
                                    Fullscope.Channels[3].Data.AddXYPoint(TimePoint, (double)(sample.status));
                                }

								LiveValues[0] = (double)(sample.vsystem) / (double)VFactor;
								LiveValues[1] = (double)(sample.v_limit) / (double)VFactor;
								LiveValues[2] = DataChannel3 / VFactor;
								// status is stored raw; the plot channel 3 gets the same value.
								LiveValues[3] = sample.status;
                                OutputSource = sample.Outputs;

                                hold = !hold;
							}
						}break;
					// PSC filter schema: the same integral handling as the MSC filter, through its
					// own read call.
					case ScopeType.ePsc1Filter:
						{
							Scope_Filter_Typ sample = null;

							if(ConnectClass.Scope_ScopePSCFilter(ref sample, CurrentAxis))
							{
								double DataChannel3 = (double)(sample.integral / 125.0);
								if(Einheit == 5) //Wenn Einheit Minuten ist, muss auch integral von us auf min umgerechnet werden
									DataChannel3 = (DataChannel3 / 60.0);

								// Online Datenspeicherung
								if(!LogIt)
								{
									IxvotixScope.Channels[0].Data.AddXYPoint(TimePoint, (double)(sample.vsystem) / VFactor );
									IxvotixScope.Channels[1].Data.AddXYPoint(TimePoint, (double)(sample.v_limit) / VFactor );
									IxvotixScope.Channels[2].Data.AddXYPoint(TimePoint, DataChannel3 / VFactor );
									IxvotixScope.Channels[3].Data.AddXYPoint(TimePoint, (double)(sample.status));

                                    Fullscope.Channels[0].Data.AddXYPoint(TimePoint, (double)(sample.vsystem) / VFactor);
                                    Fullscope.Channels[1].Data.AddXYPoint(TimePoint, (double)(sample.v_limit) / VFactor);
                                    Fullscope.Channels[2].Data.AddXYPoint(TimePoint, DataChannel3 / VFactor);
                                    Fullscope.Channels[3].Data.AddXYPoint(TimePoint, (double)(sample.status));
                                }

								LiveValues[0] = (double)(sample.vsystem) / (double)VFactor;
								LiveValues[1] = (double)(sample.v_limit) / (double)VFactor;
								LiveValues[2] = DataChannel3 / VFactor;
								LiveValues[3] = sample.status;
                                OutputSource = sample.Outputs;

                                hold = !hold;
							}
						}break;
					// Three schema values share one diagnostic read. The inner switch picks which
					// fields of the A and B subsystem records to show. Values are stored first,
					// and the plots read them back from LiveValues.
					case ScopeType.eSensorPass:
					case ScopeType.eAnalogFilter:
					case ScopeType.eAnalogAdder:
						{
							PicEncoderPass1s_Typ sample = null;
							if(ConnectClass.Diag_PicEncoderPass1( ref sample))
							{
								switch(CurrentSchemaValue)
								{
									// Pass view: the first and second pass values of subsystems A
									// and B, four channels, unscaled.
									case ScopeType.eSensorPass:
									{
										LiveValues[(int)ScopeSensorPassValues.AnalogPassSysA] = sample.PicEncoderPass1SysA.AnalogPass1;
										LiveValues[(int)ScopeSensorPassValues.AnalogPassSysB] = sample.PicEncoderPass1SysB.AnalogPass1;
										LiveValues[(int)ScopeSensorPassValues.AnalogPass2SysA] = sample.PicEncoderPass1SysA.AnalogPass2;
										LiveValues[(int)ScopeSensorPassValues.AnalogPass2SysB] = sample.PicEncoderPass1SysB.AnalogPass2;

										// Online Datenspeicherung
										if(!LogIt)
										{
											IxvotixScope.Channels[(int)ScopeSensorPassValues.AnalogPassSysA].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeSensorPassValues.AnalogPassSysA]);
											IxvotixScope.Channels[(int)ScopeSensorPassValues.AnalogPassSysB].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeSensorPassValues.AnalogPassSysB]);
											IxvotixScope.Channels[(int)ScopeSensorPassValues.AnalogPass2SysA].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeSensorPassValues.AnalogPass2SysA]);
											IxvotixScope.Channels[(int)ScopeSensorPassValues.AnalogPass2SysB].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeSensorPassValues.AnalogPass2SysB]);

                                            Fullscope.Channels[(int)ScopeSensorPassValues.AnalogPassSysA].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeSensorPassValues.AnalogPassSysA]);
                                            Fullscope.Channels[(int)ScopeSensorPassValues.AnalogPassSysB].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeSensorPassValues.AnalogPassSysB]);
                                            Fullscope.Channels[(int)ScopeSensorPassValues.AnalogPass2SysA].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeSensorPassValues.AnalogPass2SysA]);
                                            Fullscope.Channels[(int)ScopeSensorPassValues.AnalogPass2SysB].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeSensorPassValues.AnalogPass2SysB]);
                                        }
                                    }break;
									// Filter view: the first and second filter values of A and B,
									// four channels, unscaled.
									case ScopeType.eAnalogFilter:
									{
										LiveValues[(int)ScopeAnalogFilterValues.AnalogFilterSysA] = sample.PicEncoderPass1SysA.AnalogFilter1;
										LiveValues[(int)ScopeAnalogFilterValues.AnalogFilterSysB] = sample.PicEncoderPass1SysB.AnalogFilter1;
										LiveValues[(int)ScopeAnalogFilterValues.AnalogFilter2SysA] = sample.PicEncoderPass1SysA.AnalogFilter2;
										LiveValues[(int)ScopeAnalogFilterValues.AnalogFilter2SysB] = sample.PicEncoderPass1SysB.AnalogFilter2;

										// Online Datenspeicherung
										if(!LogIt)
										{
											IxvotixScope.Channels[(int)ScopeAnalogFilterValues.AnalogFilterSysA].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogFilterValues.AnalogFilterSysA]);
											IxvotixScope.Channels[(int)ScopeAnalogFilterValues.AnalogFilterSysB].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogFilterValues.AnalogFilterSysB]);
											IxvotixScope.Channels[(int)ScopeAnalogFilterValues.AnalogFilter2SysA].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogFilterValues.AnalogFilter2SysA]);
											IxvotixScope.Channels[(int)ScopeAnalogFilterValues.AnalogFilter2SysB].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogFilterValues.AnalogFilter2SysB]);

                                            Fullscope.Channels[(int)ScopeAnalogFilterValues.AnalogFilterSysA].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogFilterValues.AnalogFilterSysA]);
                                            Fullscope.Channels[(int)ScopeAnalogFilterValues.AnalogFilterSysB].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogFilterValues.AnalogFilterSysB]);
                                            Fullscope.Channels[(int)ScopeAnalogFilterValues.AnalogFilter2SysA].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogFilterValues.AnalogFilter2SysA]);
                                            Fullscope.Channels[(int)ScopeAnalogFilterValues.AnalogFilter2SysB].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogFilterValues.AnalogFilter2SysB]);
                                        }
									}break;
									// Adder view: only two channels, one adder value per
									// subsystem.
									case ScopeType.eAnalogAdder:
									{
										LiveValues[(int)ScopeAnalogAdderValues.AnalogAdderSysA] = sample.PicEncoderPass1SysA.AnalogAddierer;
										LiveValues[(int)ScopeAnalogAdderValues.AnalogAdderSysB] = sample.PicEncoderPass1SysB.AnalogAddierer;

										// Online Datenspeicherung
										if(!LogIt)
										{
											IxvotixScope.Channels[(int)ScopeAnalogAdderValues.AnalogAdderSysA].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogAdderValues.AnalogAdderSysA]);
											IxvotixScope.Channels[(int)ScopeAnalogAdderValues.AnalogAdderSysB].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogAdderValues.AnalogAdderSysB]);

                                            Fullscope.Channels[(int)ScopeAnalogAdderValues.AnalogAdderSysA].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogAdderValues.AnalogAdderSysA]);
                                            Fullscope.Channels[(int)ScopeAnalogAdderValues.AnalogAdderSysB].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogAdderValues.AnalogAdderSysB]);
                                        }
									}break;
								}
									
								// One toggle covers all three schema values, after the inner
								// switch has written its channels.
								hold = !hold;
							}
						}break;
					case ScopeType.eEncoderPosition:
						{
							Scope_SpeedEncoder_Typ sample = null;
							// The speed-encoder telegram is only requested for the compact,
							// modular, Modular200 and SCP unit types. For other types sample
							// stays null and no sample is taken.
							if(ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Compact", DeviceId))
							{
								// A failed read resets sample to null, so the check below treats
								// it as no sample and hold stays false.
								if(!ConnectClass.Scope_SpeedEncoder(ref sample, CurrentAxis)) sample = null;
							}
							if(ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular", DeviceId) || 
								ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.Modular200", DeviceId) ||
								ConnectClass.ConnectedDeviceType == DynEnums.ValueOf("Connected_Device_Type.SCP", DeviceId))
							{
								if(!ConnectClass.Scope_SpeedEncoder(ref sample, CurrentAxis)) sample = null;
							}
							// Positions are taken from the positionOrg fields and stored unscaled.
							// The plots read them back from LiveValues.
							if(sample != null)
							{
								LiveValues[(int)ScopeEncoderPositionValues.PositionEncoderA] = sample.positionOrgA;
								LiveValues[(int)ScopeEncoderPositionValues.PositionEncoderB] = sample.positionOrgB;

								// Online Datenspeicherung
								if(!LogIt)
								{
									IxvotixScope.Channels[(int)ScopeEncoderPositionValues.PositionEncoderA].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeEncoderPositionValues.PositionEncoderA]);
									IxvotixScope.Channels[(int)ScopeEncoderPositionValues.PositionEncoderB].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeEncoderPositionValues.PositionEncoderB]);

                                    Fullscope.Channels[(int)ScopeEncoderPositionValues.PositionEncoderA].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeEncoderPositionValues.PositionEncoderA]);
                                    Fullscope.Channels[(int)ScopeEncoderPositionValues.PositionEncoderB].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeEncoderPositionValues.PositionEncoderB]);
                                }

								hold = !hold;
							}
						}break;
					// Analog schema. Both the success flag and a non-null sample are required
					// before anything is stored. The four analog values are stored unscaled.
					case ScopeType.eAnalog:
						{
							Scope_Analog_Typ sample = null;

							if(ConnectClass.Scope_ScopeAnalog(ref sample))
							{
								if(sample != null)
								{
									LiveValues[(int)ScopeAnalogValues.AnalogSignalA] = sample.analogA;
									LiveValues[(int)ScopeAnalogValues.AnalogSignalB] = sample.analogB;
									LiveValues[(int)ScopeAnalogValues.ActualAnalogValue] = sample.analogDiff;
									LiveValues[(int)ScopeAnalogValues.FilteredAnalogValue] = sample.ausgangGefiltert;

									// Online Datenspeicherung
									if(!LogIt)
									{
										IxvotixScope.Channels[(int)ScopeAnalogValues.AnalogSignalA].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogValues.AnalogSignalA]);
										IxvotixScope.Channels[(int)ScopeAnalogValues.AnalogSignalB].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogValues.AnalogSignalB]);
										IxvotixScope.Channels[(int)ScopeAnalogValues.ActualAnalogValue].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogValues.ActualAnalogValue]);
										IxvotixScope.Channels[(int)ScopeAnalogValues.FilteredAnalogValue].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogValues.FilteredAnalogValue]);

                                        Fullscope.Channels[(int)ScopeAnalogValues.AnalogSignalA].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogValues.AnalogSignalA]);
                                        Fullscope.Channels[(int)ScopeAnalogValues.AnalogSignalB].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogValues.AnalogSignalB]);
                                        Fullscope.Channels[(int)ScopeAnalogValues.ActualAnalogValue].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogValues.ActualAnalogValue]);
                                        Fullscope.Channels[(int)ScopeAnalogValues.FilteredAnalogValue].Data.AddXYPoint(TimePoint, LiveValues[(int)ScopeAnalogValues.FilteredAnalogValue]);
                                    }

									hold = !hold;
								}
							}
						}break;
					// Encoder-box pass 1. The telegram gives decimal exponents, not divisors, so
					// PFactor is 10 to the power FaktorPos. Example: FaktorPos 3 gives 1000, and
					// PositionA 25000 then gives 25.
					case ScopeType.eEncoderPass1_EncoderBox:
						{
							Scope_EncoderPass1_EncoderBox_Typ sample = null;

							if(ConnectClass.Scope_EncoderPass1_EncoderBox(ref sample))
							{
								PFactor = (long)Math.Pow(10, (double)sample.FaktorPos);
								VFactor = (long)Math.Pow(10, (double)sample.FaktorSpeed);
								// The same unit folding as the other cases, although this case
								// sets no names that use it. The value stays for later ticks.
								Einheit = 5;
								if(sample.Einheit != 0) { Einheit = sample.Einheit; }
								if(Einheit == 15) Einheit = 6;
								if(Einheit == 51) Einheit = 7;

								LiveValues[(int)ScopeEncoder1BoxValues.PositionA] = (double)sample.PositionA / PFactor;
								LiveValues[(int)ScopeEncoder1BoxValues.PositionB] = (double)sample.PositionB / PFactor;
								LiveValues[(int)ScopeEncoder1BoxValues.SpeedA] = (double)sample.SpeedA / VFactor;
								LiveValues[(int)ScopeEncoder1BoxValues.SpeedB] = (double)sample.SpeedB / VFactor;
								OutputSource = sample.Outputs;

								hold = !hold;

								// Online Datenspeicherung
								if(!LogIt)
								{
									IxvotixScope.Channels[(int)ScopeEncoder1BoxValues.PositionA].Data.AddXYPoint( TimePoint, (double)sample.PositionA / PFactor );
									IxvotixScope.Channels[(int)ScopeEncoder1BoxValues.PositionB].Data.AddXYPoint( TimePoint, (double)sample.PositionB / PFactor );
									IxvotixScope.Channels[(int)ScopeEncoder1BoxValues.SpeedA].Data.AddXYPoint( TimePoint , (double)sample.SpeedA / VFactor );
									IxvotixScope.Channels[(int)ScopeEncoder1BoxValues.SpeedB].Data.AddXYPoint( TimePoint , (double)sample.SpeedB / VFactor );

                                    Fullscope.Channels[(int)ScopeEncoder1BoxValues.PositionA].Data.AddXYPoint(TimePoint, (double)sample.PositionA / PFactor);
                                    Fullscope.Channels[(int)ScopeEncoder1BoxValues.PositionB].Data.AddXYPoint(TimePoint, (double)sample.PositionB / PFactor);
                                    Fullscope.Channels[(int)ScopeEncoder1BoxValues.SpeedA].Data.AddXYPoint(TimePoint, (double)sample.SpeedA / VFactor);
                                    Fullscope.Channels[(int)ScopeEncoder1BoxValues.SpeedB].Data.AddXYPoint(TimePoint, (double)sample.SpeedB / VFactor);
                                }
							}
						}break;
					// Encoder-box pass 2: one position and one speed, using the same exponent rule
					// for the factors.
					case ScopeType.eEncoderPass2_EncoderBox:
						{
							Scope_EncoderPass2_EncoderBox_Typ sample = null;

							if(ConnectClass.Scope_EncoderPass2_EncoderBox(ref sample))
							{
								PFactor = (long)Math.Pow(10, (double)sample.FaktorPos);
								VFactor = (long)Math.Pow(10, (double)sample.FaktorSpeed);
								Einheit = 5;
								if (sample.Einheit != 0) { Einheit = sample.Einheit; }
								if (Einheit == 15) Einheit = 6;
								if (Einheit == 51) Einheit = 7;

								LiveValues[(int)ScopeEncoder2BoxValues.Position] = (double)sample.Position / PFactor;
								LiveValues[(int)ScopeEncoder2BoxValues.Speed] = (double)sample.Speed / VFactor;
								OutputSource = sample.Outputs;

								hold = !hold;

								// Online Datenspeicherung
								if(!LogIt)
								{
									IxvotixScope.Channels[(int)ScopeEncoder2BoxValues.Position].Data.AddXYPoint( TimePoint, (double)sample.Position / PFactor );
									IxvotixScope.Channels[(int)ScopeEncoder2BoxValues.Speed].Data.AddXYPoint( TimePoint , (double)sample.Speed / VFactor );

                                    Fullscope.Channels[(int)ScopeEncoder2BoxValues.Position].Data.AddXYPoint(TimePoint, (double)sample.Position / PFactor);
                                    Fullscope.Channels[(int)ScopeEncoder2BoxValues.Speed].Data.AddXYPoint(TimePoint, (double)sample.Speed / VFactor);
                                }
							}
						}break;

					// SLA on the encoder box. A negative exponent makes 10^n smaller than 1, which
					// the cast to long truncates to 0; the guards turn that into 1. Example:
					// FaktorSpeed -1 gives 0.1, then 0, then 1.
					case ScopeType.eSLA_EncoderBox:
						{
							Scope_SLA_EncoderBox_Typ sample = null;

							if(ConnectClass.Scope_SLA_EncoderBox(ref sample))
							{
								PFactor = (long)Math.Pow(10, (double)sample.FaktorPos);
								VFactor = (long)Math.Pow(10, (double)sample.FaktorSpeed);
								if (PFactor == 0) { PFactor = 1; }
								if (VFactor == 0) { VFactor = 1; }
								Einheit = 5;
								if (sample.Einheit != 0) { Einheit = sample.Einheit; }
								if (Einheit == 15) Einheit = 6;
								if (Einheit == 51) Einheit = 7;

								LiveValues[(int)ScopeSLA_EncoderBoxValues.ActualSpeed] = (double)sample.Speed / VFactor;
								LiveValues[(int)ScopeSLA_EncoderBoxValues.ForecastSpeed] = (double)sample.SpeedFc / VFactor;
								LiveValues[(int)ScopeSLA_EncoderBoxValues.SpeedDifference] = (double)sample.SpeedDiff / VFactor;
								LiveValues[(int)ScopeSLA_EncoderBoxValues.Threshold] = (double)sample.Threshold / VFactor;
								OutputSource = sample.Outputs;

                                // All four channels are speeds, so every label uses the Einheit_V
                                // table.
                                IxvotixScope.Channels[(int)ScopeSLA_EncoderBoxValues.ActualSpeed].Name = FastTranslate.Translate("Speed", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeSLA_EncoderBoxValues.ForecastSpeed].Name = FastTranslate.Translate("Speed Forecast", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeSLA_EncoderBoxValues.SpeedDifference].Name = FastTranslate.Translate("Speed Difference", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeSLA_EncoderBoxValues.Threshold].Name = FastTranslate.Translate("Threshold", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";

                                CursordataGridView.Columns[(int)ScopeSLA_EncoderBoxValues.ActualSpeed + 1].HeaderText = FastTranslate.Translate("Speed", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                CursordataGridView.Columns[(int)ScopeSLA_EncoderBoxValues.ForecastSpeed + 1].HeaderText = FastTranslate.Translate("Speed Forecast", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                CursordataGridView.Columns[(int)ScopeSLA_EncoderBoxValues.SpeedDifference + 1].HeaderText = FastTranslate.Translate("Speed Difference", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";
                                CursordataGridView.Columns[(int)ScopeSLA_EncoderBoxValues.Threshold + 1].HeaderText = FastTranslate.Translate("Threshold", CLanguageID) + "\n(" + FastTranslate.Translate(ScopeClass.Einheit_V[Einheit - 1], CLanguageID) + ")";

                                hold = !hold;

								// Online Datenspeicherung
								if(!LogIt)
								{
									IxvotixScope.Channels[(int)ScopeSLA_EncoderBoxValues.ActualSpeed].Data.AddXYPoint( TimePoint, (double)sample.Speed / VFactor );
									IxvotixScope.Channels[(int)ScopeSLA_EncoderBoxValues.ForecastSpeed].Data.AddXYPoint( TimePoint, (double)sample.SpeedFc / VFactor );
									IxvotixScope.Channels[(int)ScopeSLA_EncoderBoxValues.SpeedDifference].Data.AddXYPoint( TimePoint, (double)sample.SpeedDiff / VFactor );
									IxvotixScope.Channels[(int)ScopeSLA_EncoderBoxValues.Threshold].Data.AddXYPoint( TimePoint, (double)sample.Threshold / VFactor );

                                    Fullscope.Channels[(int)ScopeSLA_EncoderBoxValues.ActualSpeed].Data.AddXYPoint(TimePoint, (double)sample.Speed / VFactor);
                                    Fullscope.Channels[(int)ScopeSLA_EncoderBoxValues.ForecastSpeed].Data.AddXYPoint(TimePoint, (double)sample.SpeedFc / VFactor);
                                    Fullscope.Channels[(int)ScopeSLA_EncoderBoxValues.SpeedDifference].Data.AddXYPoint(TimePoint, (double)sample.SpeedDiff / VFactor);
                                    Fullscope.Channels[(int)ScopeSLA_EncoderBoxValues.Threshold].Data.AddXYPoint(TimePoint, (double)sample.Threshold / VFactor);
                                }
							}
						}break;
					// EVC position schema. Values are stored and plotted raw, and the labels carry
					// "(i)" instead of a unit. PFactor, VFactor and Einheit are still refreshed
					// from the telegram, so later cases that reuse those fields pick up these
					// values.
					case ScopeType.eEVCPosition:
						{
							Scope_EVCPosition sample = null;

							if(ConnectClass.Scope_EVCPosition(ref sample))
							{
								PFactor = (long)Math.Pow(10, (double)sample.FaktorPos);
								VFactor = (long)Math.Pow(10, (double)sample.FaktorSpeed);
								if (PFactor == 0) { PFactor = 1; }
								if (VFactor == 0) { VFactor = 1; }
								Einheit = 5;
								if (sample.Einheit != 0) { Einheit = sample.Einheit; }
								if (Einheit == 15) Einheit = 6;
								if (Einheit == 51) Einheit = 7;

								LiveValues[(int)ScopeEVCPosValues.ulPosCommand] = sample.ulPosCommand;
								LiveValues[(int)ScopeEVCPosValues.ulPosActual] = sample.ulPosActual;
								LiveValues[(int)ScopeEVCPosValues.ulPosMin] = sample.ulPosMin;
								LiveValues[(int)ScopeEVCPosValues.ulPosMax] = sample.ulPosMax;
								OutputSource = sample.Outputs;

                                IxvotixScope.Channels[(int)ScopeEVCPosValues.ulPosCommand].Name = FastTranslate.Translate("Command", CLanguageID) + "(i)";
                                IxvotixScope.Channels[(int)ScopeEVCPosValues.ulPosActual].Name = FastTranslate.Translate("Actual Position", CLanguageID) + "(i)";
                                IxvotixScope.Channels[(int)ScopeEVCPosValues.ulPosMin].Name = FastTranslate.Translate("Minimum", CLanguageID) + "(i)";
                                IxvotixScope.Channels[(int)ScopeEVCPosValues.ulPosMax].Name = FastTranslate.Translate("Maximum", CLanguageID) + "(i)";

                                CursordataGridView.Columns[(int)ScopeEVCPosValues.ulPosCommand + 1].HeaderText = FastTranslate.Translate("Command", CLanguageID) + "\n(i)";
                                CursordataGridView.Columns[(int)ScopeEVCPosValues.ulPosActual + 1].HeaderText = FastTranslate.Translate("Actual Position", CLanguageID) + "\n(i)";
                                CursordataGridView.Columns[(int)ScopeEVCPosValues.ulPosMin + 1].HeaderText = FastTranslate.Translate("Minimum", CLanguageID) + "\n(i)";
                                CursordataGridView.Columns[(int)ScopeEVCPosValues.ulPosMax + 1].HeaderText = FastTranslate.Translate("Maximum", CLanguageID) + "\n(i)";

                                hold = !hold;

								// Online Datenspeicherung
								if(!LogIt)
								{
									IxvotixScope.Channels[(int)ScopeEVCPosValues.ulPosCommand].Data.AddXYPoint( TimePoint, (double)sample.ulPosCommand );
									IxvotixScope.Channels[(int)ScopeEVCPosValues.ulPosActual].Data.AddXYPoint( TimePoint, (double)sample.ulPosActual );
									IxvotixScope.Channels[(int)ScopeEVCPosValues.ulPosMin].Data.AddXYPoint( TimePoint, (double)sample.ulPosMin );
									IxvotixScope.Channels[(int)ScopeEVCPosValues.ulPosMax].Data.AddXYPoint( TimePoint, (double)sample.ulPosMax );

                                    Fullscope.Channels[(int)ScopeEVCPosValues.ulPosCommand].Data.AddXYPoint(TimePoint, (double)sample.ulPosCommand);
                                    Fullscope.Channels[(int)ScopeEVCPosValues.ulPosActual].Data.AddXYPoint(TimePoint, (double)sample.ulPosActual);
                                    Fullscope.Channels[(int)ScopeEVCPosValues.ulPosMin].Data.AddXYPoint(TimePoint, (double)sample.ulPosMin);
                                    Fullscope.Channels[(int)ScopeEVCPosValues.ulPosMax].Data.AddXYPoint(TimePoint, (double)sample.ulPosMax);
                                }
							}
						}break;
					// EVC speed schema: the same handling as EVC position, with the speed command,
					// actual, minimum and maximum values.
					case ScopeType.eEVCSpeed:
						{
							Scope_EVCSpeed sample = null;

							if(ConnectClass.Scope_EVCSpeed(ref sample))
							{
								PFactor = (long)Math.Pow(10, (double)sample.FaktorPos);
								VFactor = (long)Math.Pow(10, (double)sample.FaktorSpeed);
								if (PFactor == 0) { PFactor = 1; }
								if (VFactor == 0) { VFactor = 1; }
								Einheit = 5;
								if (sample.Einheit != 0) { Einheit = sample.Einheit; }
								if (Einheit == 15) Einheit = 6;
								if (Einheit == 51) Einheit = 7;

								LiveValues[(int)ScopeEVCSpeedValues.ulSpeedCommand] = sample.ulSpeedCommand;
								LiveValues[(int)ScopeEVCSpeedValues.ulSpeedActual] = sample.ulSpeedActual;
								LiveValues[(int)ScopeEVCSpeedValues.ulSpeedMin] = sample.ulSpeedMin;
								LiveValues[(int)ScopeEVCSpeedValues.ulSpeedMax] = sample.ulSpeedMax;
								OutputSource = sample.Outputs;

                                IxvotixScope.Channels[(int)ScopeEVCSpeedValues.ulSpeedCommand].Name = FastTranslate.Translate("Command", CLanguageID) + "(i)";
                                IxvotixScope.Channels[(int)ScopeEVCSpeedValues.ulSpeedActual].Name = FastTranslate.Translate("Actual Speed", CLanguageID) + "(i)";
                                IxvotixScope.Channels[(int)ScopeEVCSpeedValues.ulSpeedMin].Name = FastTranslate.Translate("Minimum", CLanguageID) + "(i)";
                                IxvotixScope.Channels[(int)ScopeEVCSpeedValues.ulSpeedMax].Name = FastTranslate.Translate("Maximum", CLanguageID) + "(i)";

                                CursordataGridView.Columns[(int)ScopeEVCSpeedValues.ulSpeedCommand + 1].HeaderText = FastTranslate.Translate("Command", CLanguageID) + "\n(i)";
                                CursordataGridView.Columns[(int)ScopeEVCSpeedValues.ulSpeedActual + 1].HeaderText = FastTranslate.Translate("Actual Speed", CLanguageID) + "\n(i)";
                                CursordataGridView.Columns[(int)ScopeEVCSpeedValues.ulSpeedMin + 1].HeaderText = FastTranslate.Translate("Minimum", CLanguageID) + "\n(i)";
                                CursordataGridView.Columns[(int)ScopeEVCSpeedValues.ulSpeedMax + 1].HeaderText = FastTranslate.Translate("Maximum", CLanguageID) + "\n(i)";

                                hold = !hold;

								// Online Datenspeicherung
								if(!LogIt)
								{
									IxvotixScope.Channels[(int)ScopeEVCSpeedValues.ulSpeedCommand].Data.AddXYPoint( TimePoint, (double)sample.ulSpeedCommand );
									IxvotixScope.Channels[(int)ScopeEVCSpeedValues.ulSpeedActual].Data.AddXYPoint( TimePoint, (double)sample.ulSpeedActual );
									IxvotixScope.Channels[(int)ScopeEVCSpeedValues.ulSpeedMin].Data.AddXYPoint( TimePoint, (double)sample.ulSpeedMin );
									IxvotixScope.Channels[(int)ScopeEVCSpeedValues.ulSpeedMax].Data.AddXYPoint( TimePoint, (double)sample.ulSpeedMax );

                                    Fullscope.Channels[(int)ScopeEVCSpeedValues.ulSpeedCommand].Data.AddXYPoint(TimePoint, (double)sample.ulSpeedCommand);
                                    Fullscope.Channels[(int)ScopeEVCSpeedValues.ulSpeedActual].Data.AddXYPoint(TimePoint, (double)sample.ulSpeedActual);
                                    Fullscope.Channels[(int)ScopeEVCSpeedValues.ulSpeedMin].Data.AddXYPoint(TimePoint, (double)sample.ulSpeedMin);
                                    Fullscope.Channels[(int)ScopeEVCSpeedValues.ulSpeedMax].Data.AddXYPoint(TimePoint, (double)sample.ulSpeedMax);
                                }
							}
						}break;
					// Two schema values select between two read calls that fill the same telegram
					// type. CurrentAxis is passed as int.
					case ScopeType.eSCU_MPM1:
					case ScopeType.eSCU_MPM2:
						{
							Scope_MPM_Typ sample = null;
							bool result = false;

							if(CurrentSchemaValue == ScopeType.eSCU_MPM1) { result = ConnectClass.Scope_SCU_MPM1(ref sample, (int)CurrentAxis); }
							else { result = ConnectClass.Scope_SCU_MPM2(ref sample, (int)CurrentAxis); }

							if(result)
							{
								// Only the position factor is used here. VFactor is left as it
								// was.
								PFactor = sample.FaktorPos;
								if (PFactor == 0) { PFactor = 1; }
								Einheit = 5;
								if (sample.Einheit != 0) { Einheit = sample.Einheit; }
								if (Einheit == 15) Einheit = 6;
								if (Einheit == 51) Einheit = 7;

								// The master and calculated slave positions have messlen_min
								// subtracted before scaling, where the other position cases add it
								// after. Example: MasterPostion 15000, messlen_min 5000, PFactor
								// 100 give 100.
								double MasterPos = ((double)sample.MasterPostion - (double)sample.messlen_min) / PFactor;
								double SlavePos = ((double)sample.SlavePostion_calc - (double)sample.messlen_min) / PFactor;
								// The tolerance is only scaled, so it reads as a width on the same
								// scale as the two positions.
								double tol = (double)sample.Tolerance / PFactor;

								LiveValues[(int)ScopeMPMValues.eMasterPosition] = MasterPos;
								LiveValues[(int)ScopeMPMValues.eSlavePosition] = SlavePos;
								LiveValues[(int)ScopeMPMValues.eTolerance] = tol;
								LiveValues[(int)ScopeMPMValues.eState] = sample.state;

                                IxvotixScope.Channels[(int)ScopeMPMValues.eMasterPosition].Name = FastTranslate.Translate("Master Postion", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeMPMValues.eSlavePosition].Name = FastTranslate.Translate("Slave Postion calc", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                IxvotixScope.Channels[(int)ScopeMPMValues.eTolerance].Name = FastTranslate.Translate("Tolerance", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                // State has no unit, so its label is the translated text alone.
                                IxvotixScope.Channels[(int)ScopeMPMValues.eState].Name = FastTranslate.Translate("State", CLanguageID);

                                CursordataGridView.Columns[(int)ScopeMPMValues.eMasterPosition + 1].HeaderText = FastTranslate.Translate("Master Postion", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                CursordataGridView.Columns[(int)ScopeMPMValues.eSlavePosition + 1].HeaderText = FastTranslate.Translate("Slave Postion calc", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                CursordataGridView.Columns[(int)ScopeMPMValues.eTolerance + 1].HeaderText = FastTranslate.Translate("Tolerance", CLanguageID) + "(" + FastTranslate.Translate(ScopeClass.Einheit_S[Einheit - 1], CLanguageID) + ")";
                                CursordataGridView.Columns[(int)ScopeMPMValues.eState + 1].HeaderText = FastTranslate.Translate("State", CLanguageID);

                                hold = !hold;

								// Online Datenspeicherung
								if(!LogIt)
								{
									IxvotixScope.Channels[(int)ScopeMPMValues.eMasterPosition].Data.AddXYPoint( TimePoint, (double)MasterPos );
									IxvotixScope.Channels[(int)ScopeMPMValues.eSlavePosition].Data.AddXYPoint( TimePoint, (double)SlavePos );
									IxvotixScope.Channels[(int)ScopeMPMValues.eTolerance].Data.AddXYPoint( TimePoint, (double)tol );
									IxvotixScope.Channels[(int)ScopeMPMValues.eState].Data.AddXYPoint( TimePoint, (double)sample.state );

                                    Fullscope.Channels[(int)ScopeMPMValues.eMasterPosition].Data.AddXYPoint(TimePoint, (double)MasterPos);
                                    Fullscope.Channels[(int)ScopeMPMValues.eSlavePosition].Data.AddXYPoint(TimePoint, (double)SlavePos);
                                    Fullscope.Channels[(int)ScopeMPMValues.eTolerance].Data.AddXYPoint(TimePoint, (double)tol);
                                    Fullscope.Channels[(int)ScopeMPMValues.eState].Data.AddXYPoint(TimePoint, (double)sample.state);
                                }
							}
						} break;
				}
			}
			// Post-processing runs only when this tick produced a sample. Otherwise the else
			// branch clears the output flags and pauses.
			if(hold)
			{
				if( !LogIt )
				{
					// GetMinMax is given the new time point only while capturing.
					GetMinMax(TimePoint);
				}

                // For schemas with outputs, each of the first GetOutputCount(Device_Type) bits of
                // OutputSource becomes one LiveOutputs flag and one step trace. A set bit is
                // plotted at height count − i, so output 0 is the top trace. Example with 4
                // outputs and OutputSource 0b0101: heights 4, 0, 2, 0.
                if (IsScopeHaveOutputs(CurrentSchemaValue))
                {
                    // LiveOutputs is locked while all flags are rewritten, so code that takes the
                    // same lock sees one consistent set.
                    lock (LiveOutputs)
                    {
                        for (int i = 0; i < GetOutputCount(Device_Type); i++)
                        {
                            if ((OutputSource & (1 << i)) != 0)
                            {
                                LiveOutputs[i] = true;

                                if (!LogIt)
                                {
                                    Outputsscope.Channels[i].Data.AddXYPoint(TimePoint, (double)(GetOutputCount(Device_Type) - i));
                                }
                            }
                            else
                            {
                                LiveOutputs[i] = false;

                                if (!LogIt)
                                {
                                    Outputsscope.Channels[i].Data.AddXYPoint(TimePoint, 0);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Schemas without outputs clear every flag, so the output display shows all
                    // off for them.
                    for (int i = 0; i < GetOutputCount(Device_Type); i++)
                    {
                        LiveOutputs[i] = false;
                    }
                }

                // Freezes the visible plot when any output bit selected by Statustrigger changes
                // between two consecutive samples. Example: Statustrigger 0x04, previous 0x01, new
                // 0x05 compare as 0x00 against 0x04, so the plot freezes. On the first sample of a
                // capture CurrentOutputs predates the start, so the comparison is skipped once and
                // FirstCapture is cleared.
                if (!FirstCapture)
                {
                    if (((int)CurrentOutputs & Statustrigger) != ((int)OutputSource & Statustrigger))
                    {
                        //Hold low
                        IxvotixScope.Hold = true; //Eingefrohren
                    }
                }
                else
                {
                    FirstCapture = !FirstCapture;
                }

                // Stored for the next tick's comparison, whether or not the trigger fired this
                // time.
                CurrentOutputs = OutputSource;

                // Grows MaxYAxis and MaxYAxis_Ori to the largest magnitude seen in LiveValues;
                // they never shrink in this handler. Example: MaxYAxis 10 and a value of -12 give
                // 12.
                for (int i = 0; i < LiveValues.Length - 1; i++)
                {

                    if (LiveValues[i] > MaxYAxis)
                    {
                        this.MaxYAxis = LiveValues[i];
                    }
                    if (LiveValues[i] < -MaxYAxis)
                    {
                        this.MaxYAxis = -LiveValues[i];
                    }

                    if (LiveValues[i] > MaxYAxis_Ori)
                    {
                        MaxYAxis_Ori = LiveValues[i];
                    }
                    if (LiveValues[i] < -MaxYAxis_Ori)
                    {
                        MaxYAxis_Ori = -LiveValues[i];
                    }
                }

            }
            else
            {
                // No sample this tick, so every output flag is cleared.
                for (int i = 0; i < GetOutputCount(Device_Type); i++)
                {
                    LiveOutputs[i] = false;
                }
                //auch im Hold muss der VS die Zeit abwarten.
                ConnectClass.Wait(8);
            }

            // The window and timing updates happen only while capturing.
            if (!LogIt)
            {
                //Finden der Groeßte Zeit
                if ((TimePoint != 0) && ((XDistance) < MinXDistance))
                {
                    // XDistance, the visible X width, is set once capture has begun. While
                    // TimePoint is under 1000 it follows TimePoint; after that it jumps to
                    // MinXDistance. Example: XDistance 0 and TimePoint 400 give 400; later,
                    // TimePoint 1200 gives MinXDistance. Once XDistance has reached MinXDistance
                    // this block no longer runs.
                    if (TimePoint < 1000)
                        XDistance = ((int)(TimePoint));
                    else
                        XDistance = MinXDistance;
                }

                // While the visible plot is not frozen, the window trails the newest point.
                // Example: TimePoint 7500 and XDistance 5000 give a window from 2500 to 7500. A
                // frozen plot, whether frozen by the user or by the trigger above, keeps its
                // window.
                if (!IxvotixScope.Hold)
                {
                    CurrentXMax = (long)(TimePoint);
                    CurrentXMin = (long)(CurrentXMax - XDistance);
                }

                // Elapsed Time
                Chronometer = (long)(DateTime.Now.Subtract(Genstart).TotalMilliseconds);
            }
            // Passes a smaller value to Wait than the no-sample path, then finishes with the
            // property refresh.
            ConnectClass.Wait(1);

            // Runs last, so the properties reflect this tick's channel names, factors, window and
            // freeze state. Each early return above calls it as well.
            SetScopeProperties();
        }
    }
}
