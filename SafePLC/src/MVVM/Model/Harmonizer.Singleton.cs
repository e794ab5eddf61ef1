/*
 * Holds one lazily created Harmonizer whose ordered rule list tidies a connection. Harmonize runs
 * every rule in turn and repeats the whole pass as long as any rule reports a change, with updates
 * of the connection's owner suspended meanwhile. While a HarmonizerSuspender is alive, Harmonize
 * does nothing and returns false.
 */
using System.Collections.Generic;
using SafePLC.MVVM.ViewModel.Document;
using SafePLC.MVVM.ViewModel.Document.Base;
using SafePLC.MVVM.ViewModel.Document.Wiring;

namespace SafePLC.MVVM.Model
{
    internal class Harmonizer
    {
        protected static Harmonizer _singleton; 

        protected List<HarmonizerRule> _rules = new List<HarmonizerRule>();

        /// <summary>
        /// Rule order is kept as listed: validation runs first with true and again last with false,
        /// and the other rules run between them on every pass.
        /// </summary>
        protected Harmonizer()
        {
            _rules.Add(new SegmentValidatorHarmonizerRule(true));
            _rules.Add(new InvalidOffsetPointHarmonizerRule());
            _rules.Add(new ZeroLengthHarmonizerRule());
            _rules.Add(new RedundantJunctionHarmonizerRule());
            _rules.Add(new OverlappingSegmentHarmonizerRule());
            _rules.Add(new BlindSegmentHarmonizerRule());
            _rules.Add(new LoopHarmonizerRule());
            _rules.Add(new SegmentValidatorHarmonizerRule(false));
        }

        public static Harmonizer Singleton
        {
            get
            {
                // The instance is created on first access and reused afterwards.
                if (_singleton == null)
                    _singleton = new Harmonizer();

                return _singleton;
            }
        }

        // returns true if consumed
        public bool Harmonize(ConnectionM connection)
        {
            if (HarmonizerSuspender.IsSuspended)
                return false;

            bool res = false;

            bool done = true;
            // in the case that a harmonize rule does something, it restarts the harmonization process
            using (new ConnectionUpdtSuspender(connection.Owner))
            {
                // A pass counts as a change if any rule returns true. The method's result is true
                // if any pass changed something and false when the first pass changed nothing.
                while (done)
                {
                    done = false;
                    foreach (HarmonizerRule rule in _rules)
                    {
                        done |= rule.Harmonize(connection);
                    }
                    res |= done;
                }
            }

            return res;
        }
    }
}
