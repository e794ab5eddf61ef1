using System;

namespace Vendor.DriveServiceTool.Abstracts {
    public class MathTools {
        public static readonly int DefaultRoundDigits = 7;
        
        /// <summary>
        /// Allow to reduce last digits of high precision value
        /// </summary>
        /// <param name="value">Value to reduce</param>
        /// <returns>Reduced value</returns>
        public static double LogRound(double value) {
            return LogRound(value, DefaultRoundDigits, RoundMethod.Automatic);
        }

        /// <summary>
        /// Allow to reduce last digits of high precision value
        /// </summary>
        /// <param name="value">Value to reduce</param>
        /// <param name="digits">Number of digits to use</param>
        /// <returns>Reduced value</returns>
        public static double LogRound(double value, int digits) {
            return LogRound(value, digits, RoundMethod.Automatic);
        }

        /// <summary>
        /// Allow to reduce last digits of high precision value
        /// </summary>
        /// <param name="value">Value to reduce</param>
        /// <param name="round">Round method</param>
        /// <returns>Reduced value</returns>
        public static double LogRound(double value, RoundMethod round) {
            return LogRound(value, DefaultRoundDigits, round);
        }

        /// <summary>
        /// Allow to reduce last digits of high precision value
        /// </summary>
        /// <param name="value">Value to reduce</param>
        /// <param name="digits">Number of digits to use</param>
        /// <param name="round">Round method</param>
        /// <returns>Reduced value</returns>
        public static double LogRound(double value, int digits, RoundMethod round) {
            try
            {
                double dd, ret = value;

                if (ret == 0) {
                    return 0.0;
                }

                string str = value.ToString();
                // Values whose text already fits in digits plus one character, such as a sign or
                // decimal point, are returned unchanged.
                if (str.Length <= digits + 1) {
                    return value;
                }

                // Values with no fractional part are returned unchanged, since rounding could only
                // alter integer digits.
                if (value <= long.MaxValue && value >= long.MinValue && (value - Convert.ToInt64(value)) == 0) {
                    return value;
                }

                // Step size of the last kept significant digit. Example: value 123.456789, digits
                // 3 gives Log10 2, so dd = 10^(2-2) = 1.
                dd = Math.Pow(10.0, ((int)Math.Floor(Math.Log10(Math.Abs(ret))) - (digits - 1)));
                var r = ret / dd;

                // Nearest multiple of dd: take the ceiling, and fall back to the floor when the
                // ceiling is more than half a step away.
                var ir = Math.Ceiling(r);
                if ((ir - r) > 0.5) {
                    ir = Math.Floor(r);
                }

                try {
                    var xm = dd < 1;
                    long m;
                    // When dd is below 1, divide by the integer 1/dd instead of multiplying by dd,
                    // so the result does not carry dd's own binary fraction error.
                    if (xm) {
                        var dm = (1 / dd);
                        if (dm > long.MaxValue) {
                            return value;
                        }
                        m = Convert.ToInt64(dm);
                    } else {
                        if (dd > long.MaxValue) {
                            return value;
                        }

                        m = Convert.ToInt64(dd);
                    }
                    
                    if(xm) {
                        ret = ir / m;
                    } else {
                        ret = ir * m;
                    }
                } catch {
                    ret = (ir * dd);
                }

                // Up and Down move the result one step when the nearest-step rounding landed on
                // the wrong side of the input.
                if(round == RoundMethod.Up) {
                    if ((value - ret) > 0) {
                        ret += dd;
                    }
                } else if(round == RoundMethod.Down) {
                    if ((ret - value) > 0) {
                        ret -= dd;
                    }
                } else if(round == RoundMethod.Automatic) {
                    if ((value - ret) > (dd / 2)) {
                        ret += dd;
                    }
                }

                // If the rounded text is not shorter than the input text, nothing was gained, so
                // the input is returned.
                if(ret.ToString().Length >= str.Length) {
                    return value;
                }

                return ret;
            } catch {
                return value;
            }
        }
        public enum RoundMethod { Automatic, Up, Down }
    }

    public class TimeOutSpan {
        /// <summary>
        /// Create new time out sequence
        /// </summary>
        /// <param name="msTimespan">Amount of time in ms</param>
        public TimeOutSpan(int msTimespan) {
            this.Now = DateTime.Now;
            this.msTimespan = msTimespan;
        }

        /// <summary>
        /// Create new time out sequence
        /// </summary>
        /// <param name="timeSpan">Amount of time</param>
        public TimeOutSpan(TimeSpan timeSpan) {
            this.Now = DateTime.Now;
            // Converting spans beyond the int range of milliseconds throws.
            this.msTimespan = Convert.ToInt32(timeSpan.TotalMilliseconds);
        }

        /// <summary>
        /// Start of session
        /// </summary>
        private DateTime Now;

        /// <summary>
        /// Session duration in ms
        /// </summary>
        private int msTimespan;

        public bool Elapsed {
            get {
                // Local wall-clock time is used, so a clock change moves the result.
                var val = DateTime.Now.Subtract(this.Now);
                return val.TotalMilliseconds >= this.msTimespan;
            }
        }
    }

}
