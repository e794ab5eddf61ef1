/*
 * Carries progress data for a signal event: a total sample count and a current sample position,
 * both long values set once by the constructor and exposed as read-only properties.
 */
namespace Ixvotix.SignalLab {
    public class SignalProgressEventArgs : System.EventArgs {
        private long _m_CountSamples;
        private long _m_CurrentSample;
        public long CountSamples {
            get {
                return _m_CountSamples;
            }
        }
        public long CurrentSample {
            get {
                return _m_CurrentSample;
            }
        }
        public SignalProgressEventArgs(long _a_CountSamples, long _a_CurrentSample) {
            _m_CountSamples = _a_CountSamples;
            _m_CurrentSample = _a_CurrentSample;
        }
    }
}
