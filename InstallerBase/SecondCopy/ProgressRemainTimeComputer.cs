using System;

namespace InstallerBase
{
    /// <summary>
    /// online restzeit berechnung. anzeige in label. nachträgliche pausen aus rechnung genommen.
    /// </summary>
    public class ProgressRemainTimeComputer
    {
        public bool ExcludeZeroPhases
        {
            get { return _excludeZeroPhases; }
            set { _excludeZeroPhases = value; }
        }
        private bool _excludeZeroPhases = true;

        /// <summary>
        /// Innerhalb dieses Zeitraums darf die Messung stehen bleiben ohne dass Wartezeit entdeckt wird.
        /// </summary>
        private TimeSpan _zeroInterval = new TimeSpan(0, 0, 40);

        /// <summary>
        /// Messung einzelne Punkte zur berechnung muss einen gewissen Mindestabstand besitzen.
        /// </summary>
        private TimeSpan _measureInterval = new TimeSpan(0, 0, 10);

        public TimeSpan MeasureInterval
        {
            get { return _measureInterval; }
            set { _measureInterval = value; }
        }

        /// <summary>
        /// Ab diesem Fortschritt wird die Berechnung abgebrochen und das Label auf Empty gesetzt.
        /// </summary>
        public int Trigger_EndProgress = 98;

        /// <summary>
        /// Wird die Zeit unterschritten wird die Berechnung abgebrochen und das Label auf Empty gesetzt.
        /// </summary>
        public int Trigger_EndSeconds = 5;

        /// <summary>
        /// Ab dieser Zeit wird die Anzeige aktualisiert.
        /// </summary>
        public TimeSpan Trigger_ForcedByTime = new TimeSpan(0, 0, 15);

        /// <summary>
        /// Ab diesem Fortschritt wird die Anzeige aktualisiert.
        /// </summary>
        public int Trigger_ForcedByProgress = 5; // 5%

        /// <summary>
        /// Gewichtung des Proportionalanteils.
        /// </summary>
        private int K_P = 1;

        /// <summary>
        /// Gewichtung des Differentialanteils.
        /// </summary>
        private int K_D = 1;

        /// <summary>
        /// Geglätter der mehrfach aufschlägt.
        /// </summary>
        private int _smoothingFactor = 1;

        public ProgressRemainTimeComputer()
        {
            label = "";
            Reset();
        }

        /// <summary>
        /// Only the current value of the string is copied. The text is reported through
        /// RemainTimeText and RemainTimeTextChanged, not written back to the caller's variable.
        /// </summary>
        public ProgressRemainTimeComputer(ref string RemainTimelabel)
            : this()
        {
            label = RemainTimelabel;
        }

        public event ProgressRemainTime_delegate RemainTimeTextChanged;

        /// <summary>
        /// Aktuelle Resttext.
        /// </summary>
        public string RemainTimeText
        {
            get { return label; }
        }
        private string label;

        private DateTime _zeroProgressStartDate = DateTime.MaxValue;
        private TimeSpan _zeroProgressTimeCumulated;
        /// <summary>
        /// Progress -1 means no stall is being timed.
        /// </summary>
        private Sample _lastZeroProgress = new Sample();


        /// <summary>
        /// Das Resultat wird nur selten geändert.
        /// </summary>
        private int MoreDistance = 24; // in percent eg. 24%

        private Sample _lastSample = new Sample();

        private Sample _penultimateSample = new Sample();

        #region steuerung

        public void Reset()
        {
            label = "";
            if (RemainTimeTextChanged != null)
            {
                RemainTimeTextChanged(this, label);
            }
            // Progress -1 marks a sample as empty, so LastSample and PenultimateSample return
            // null.
            _lastSample.Progress = -1;
            _penultimateSample.Progress = -1;
            this.lastCalcTime = DateTime.MaxValue;
            this.lastProgress = 0;
            this.lastRestTime = new TimeSpan(0);
            this.Ready = false;
            this._zeroProgressTimeCumulated = new TimeSpan(0, 0, 0);
        }

        public bool Ready;

        private DateTime calcTimeStart;

        private DateTime lastCalcTime;

        private int lastProgress;

        private TimeSpan lastRestTime;


        #endregion
        #region private Berechnungen

        private Sample LastSample
        {
            get
            {
                if (_lastSample.Progress < 0) return null;
                return _lastSample;
            }
        }

        private Sample PenultimateSample
        {
            get
            {
                if (_penultimateSample.Progress < 0) return null;
                return _penultimateSample;
            }
        }

        private TimeSpan Calc_D(Sample snew, Sample sold)
        {
            // MaxValue means progress did not rise between the samples, which Compute treats as a
            // stall.
            if (snew.Progress <= sold.Progress) return TimeSpan.MaxValue;
            if (snew.Progress >= 100) return new TimeSpan(0, 0, 0);
            // Seconds per percent between the two samples, in whole numbers, times the percent
            // left. For example, 20 s from 30% to 34% gives 20 / 4 = 5, and 5 * 66 = 330 s.
            return new TimeSpan(0, 0, ((int)(snew.Date - sold.Date).TotalSeconds / (snew.Progress - sold.Progress) * (100 - snew.Progress)));
        }
        #endregion
        #region messung

        private void NewSample(int progress)
        {
            // The previous last sample becomes the penultimate one.
            _penultimateSample = _lastSample;
            _lastSample = new Sample(DateTime.Now, progress);
        }
        #endregion

        public void End()
        {
            if ((Ready) || (label == null)) return;
            label = "";
            if (RemainTimeTextChanged != null)
            {
                RemainTimeTextChanged(this, label);
            }
        }

        public void Start()
        {
            if ((Ready) || (label == null)) return;
            Reset();
            // Must run before Compute, because calcTimeStart is the origin of the elapsed time
            // used there.
            lastCalcTime = calcTimeStart = DateTime.Now;
            label = "";
        }

        private class Sample
        {
            public DateTime Date;
            public int Progress = -1;

            public Sample()
            {
                this.Date = DateTime.MinValue;
                this.Progress = -1;
            }

            public Sample(DateTime date, int progress)
            {
                this.Date = date;
                this.Progress = progress;
            }
        }

        /// <summary>
        /// PID-Algorithmus. Änderung nur, wenn mehr als 24% Unterschied oder mehr als Texttrigger_s
        /// </summary>
        /// <param name="progressInPercent"></param>
        public void Compute(int progressInPercent)
        {
            if ((Ready) || (label == null)) return;

            #region letzte minuten?
            // Above Trigger_EndProgress the text is cleared instead of showing an estimate.
            if (progressInPercent > Trigger_EndProgress)
            {
                End();
                return;
            }
            #endregion
            // Zero or negative progress is ignored. This also keeps the division by
            // progressInPercent below from dividing by zero.
            if (progressInPercent <= 0) return;
            try
            {
                #region Messung
                if (LastSample == null)
                {
                    NewSample(progressInPercent); // erste Messung.
                }

                // Messung im Mindestabstand
                else if (DateTime.Now - LastSample.Date >= _measureInterval)
                {
                    NewSample(progressInPercent);
                }
                #endregion
                #region erste minute?
                if (progressInPercent < Trigger_ForcedByProgress) // soll trigger_ForcedByProgress=5% dauern. ist ohne bedeutung nachdem nicht eingeschaltet wird.
                {
                    return;
                }
                #endregion
                #region berechnungsteil
                TimeSpan BIntegral = DateTime.Now - this.calcTimeStart;
                if (ExcludeZeroPhases)
                {
                    // Removing the stalled time keeps waits from inflating the per-percent time.
                    BIntegral -= _zeroProgressTimeCumulated;
                }
                #region PID aktuellen Integral-Teil.
                // Elapsed time per percent, then times the percent left. For example, 120 s at 20%
                // gives 6 s, and 6 * 80 = 480 s.
                TimeSpan BI = new TimeSpan(BIntegral.Ticks / progressInPercent);   // Erwartungszeit gesamtes Projekt
                TimeSpan B_P = new TimeSpan(BI.Ticks * (100 - progressInPercent));   // Erwartung P-Anteil
                TimeSpan B_D = B_P; // Erwartung D-Anteil
                TimeSpan B = B_P; //Gesamterwartung
                #endregion
                #region PID letzten Differential-Teil. nach zero-Interval, d.h. wenn super schnelle zeit drin war alles weiterlaufen lassen mit Annäherung
                // der NewSample-Prozess darf nur einen Messwert füllen.
                if (LastSample != null && PenultimateSample != null)
                {
                    TimeSpan LD = Calc_D(LastSample, PenultimateSample);
                    if (LD != TimeSpan.MaxValue)
                    {
                        B_D = LD; // fließender Übergang
                        // Progress is moving again, so stall timing restarts.
                        _lastZeroProgress.Progress = -1;
                    }
                    else if (_lastZeroProgress.Progress < 0)
                    {
                        _lastZeroProgress.Date = DateTime.Now;
                        _lastZeroProgress.Progress = progressInPercent;
                    }
                    else if (DateTime.Now - _lastZeroProgress.Date > this._zeroInterval)
                    {
                        // A stall longer than _zeroInterval counts in full from its first
                        // detection. Shorter stalls are not subtracted.
                        _zeroProgressTimeCumulated += (DateTime.Now - _lastZeroProgress.Date);
                        _lastZeroProgress.Progress = -1;
                    }
                    // else: nahtloser übergang, vorsichtshalber zuverlässigen Integral-Anteil nehmen.
                }
                #endregion

                #region Ausgabe Berechnung?
                bool Change = false;
                // The text is recomputed only after Trigger_ForcedByTime or a rise of more than
                // Trigger_ForcedByProgress points since the last update.
                if (DateTime.Now - this.lastCalcTime >= Trigger_ForcedByTime) { Change = true; }    // Messung min. alle 15 Sekunden.
                if (progressInPercent > this.lastProgress + Trigger_ForcedByProgress) { Change = true; }  // messung min jeder 5% und nicht in den letzten 0-5%
                if (!Change) return;
                #endregion

                TimeSpan A = new TimeSpan(this.K_P * B_P.Ticks) + new TimeSpan(this.K_D * B_D.Ticks);    // Proportionalanteil + Differenzialanteil
                // Weighted mean of the proportional and differential estimates. With both weights
                // at 1, 480 s and 330 s give 405 s.
                B = new TimeSpan(A.Ticks / (K_P + K_D));
                #region Text setzen? Verbindlichte Endzeit zulässig. (keine unkontinuerlichen Sprünge)
                if (B.TotalSeconds < this.Trigger_EndSeconds)
                {
                    this.End();
                    return;
                }
                #region kontinuerlich
                TimeSpan seitLetzterAusgabe = DateTime.Now - this.lastCalcTime;
                this.lastCalcTime = DateTime.Now;
                // These are updated even when a small rise is suppressed below, so the next forced
                // update is timed from now.
                this.lastProgress = progressInPercent;
                if (this.lastRestTime.Ticks > 0)                    // nachdem Timer erstmals läuft gibt es keinen letzten Restzeitz unterdrückung, ausser fortlaufenden Threads, die ihre Endzeit verhindern.
                {
                    // A rise of less than MoreDistance percent of the new estimate keeps the old
                    // text. Going from 100 s to 120 s gives 20 * 100 / 120 = 16, which is ignored.
                    // Going to 140 s gives 28, which is shown. Falls are never suppressed here.
                    if (this.lastRestTime < B)                      // Ticks aktuell kleiner als Ticks bisher (LongTimeSpan Übergang)!
                        if (((B.Ticks - this.lastRestTime.Ticks) * 100) / B.Ticks < this.MoreDistance)   // unterschied.
                        {
                            return;                         // diskrepanz zu gering.
                        }

                    // darf geglättet werden, wenn 24% unterschied oder kleinere positive Ergebnisse. (ruckweise Erhöhung)
                    TimeSpan zeit = this.lastRestTime - seitLetzterAusgabe;
                    if (zeit.Ticks < 0) zeit = new TimeSpan(0);
                    // With _smoothingFactor 1, this is the mean of the new estimate and zeit. For
                    // example, 100 s and 200 s give 150 s.
                    B = new TimeSpan((B.Ticks + this._smoothingFactor * zeit.Ticks) / (1 + this._smoothingFactor));
                }
                this.lastRestTime = B;
                #endregion
                #endregion

                // Seconds rounded down to tens, so 2 min 37 s shows 30.
                int z1 = (B.Seconds / 10) * 10; // 0 zwischenergebnis

                if (B.Hours != 0)
                    label = String.Format(InstallerBase.Properties.Resources.Text_RoughlyTimeWithHours, B.Hours, B.Minutes);
                else if (B.Minutes != 0)
                {
                    // Above 3 minutes, or when the seconds round to 0, only minutes are shown.
                    if ((B.Minutes > 3) || (z1 == 0))
                        if (B.Minutes == 1) label = String.Format(InstallerBase.Properties.Resources.Text_RoughlyTimeMinuteWithoutSeconds, B.Minutes);
                        else label = String.Format(InstallerBase.Properties.Resources.Text_RoughlyTimeMinutesWithoutSeconds, B.Minutes);
                    else
                        if (B.Minutes == 1) label = String.Format(InstallerBase.Properties.Resources.Text_RoughlyTimeMinuteWithSeconds, B.Minutes, z1);
                        else label = String.Format(InstallerBase.Properties.Resources.Text_RoughlyTimeMinutesWithSeconds, B.Minutes, z1);
                }
                else label = String.Format(InstallerBase.Properties.Resources.Text_RoughlyTimeSeconds, (B.Seconds / 5) * 5);

                if (RemainTimeTextChanged != null)
                {
                    RemainTimeTextChanged(this, label);
                }
                #endregion
            }
            catch
            {
            }
        }
    }
}
