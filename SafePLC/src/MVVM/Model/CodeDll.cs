/*
 * Defines three pieces of the model's code and wiring logic. For is a counted loop element parsed
 * from XML; it runs its child code once per integer between its From and To values and writes the
 * counter into the shared inputs dictionary. CRCFunction is a DllFunction parsed from XML that
 * puts configuration bytes and a byte range, or a TOC entry's data, into the inputs before
 * delegating to the base call. LoopHarmonizerRule finds cycles in a connection, enumerates branch
 * paths from a reference branch, and deletes the segments of longer duplicate paths that share
 * both end points with a kept path.
 */
using SafePLC.MVVM.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using SafePLC.Core.Configuration;
using SafePLC.Core.Utilities;
using SafePLC.Core.Xml;

namespace SafePLC.MVVM.Model
{
    #region For

    internal class For : Code
    {
        private string _index;
        private string _from;
        private string _to;

        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            object retVal = null;

            var fromVal = EvaluateInputAsDouble(_from, inputs, ref error);
            if (!fromVal.HasValue)
            {
                AddErrorLine(ref error, "Cannot evaluated From attribute of For element, cannot evaludate: " + _from);
                return null;
            }

            var toVal = EvaluateInputAsDouble(_to, inputs, ref error);

            if (!toVal.HasValue)
            {
                AddErrorLine(ref error, "Cannot evaluated From attribute of For element, cannot evaludate: " + _to);
                return null;
            }

            // Both bounds are truncated toward zero by the int cast, so 2.9 runs as 2.
            int from = (int)fromVal.Value;
            int to = (int)toVal.Value;
            // The loop counts in whichever direction reaches To and includes both bounds: From 3
            // and To 1 give i = 3, 2, 1, and the loop stops when i reaches 0.
            int incDec = (from > to) ? -1 : 1;

            for (int i = from; i != (to + incDec); i += incDec)
            {
                // The counter is written under the Index name so the body's expressions can read
                // it, and it stays in the dictionary after the loop ends.
                inputs[_index] = i;
                retVal = base.Evaluate(inputs, ref error);

                // Break ends the loop with a null result and Continue is cleared so the next pass
                // runs. Any other non-null result is returned at once, which ends the loop.
                if (retVal is Break)
                {
                    retVal = null;
                    break;
                }
                else if (retVal is Continue)
                {
                    retVal = null;
                }
                else if (retVal != null)
                {
                    return retVal;
                }
            }

            // Reaching here always returns null, since any other value was already returned inside
            // the loop.
            return retVal;
        }

        /// <summary>
        /// Rejects the element with an error line and a null result when it has no child elements
        /// or lacks Index, From or To. Children that fail to parse are skipped, while their errors
        /// stay in error.
        /// </summary>
        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            For loop = new For();

            loop.NodeLocationInfo = parentNode.GetLocationInfo();

            if (!parentNode.HasElements)
            {
                loop.AddErrorLine(ref error, "No code in For element.");
                return null;
            }

            if (parentNode.Attribute("Index") == null)
            {
                loop.AddErrorLine(ref error, "Missing Index attribute in <For> node.");
                return null;
            }

            loop._index = parentNode.Attribute("Index").Value;

            if (parentNode.Attribute("From") == null)
            {
                loop.AddErrorLine(ref error, "Missing From attribute in <For> node.");
                return null;
            }
            loop._from = parentNode.Attribute("From").Value;
            // From and To are kept as expression text and evaluated on every run of Evaluate; here
            // they are also passed to BaseCode.FillInputs together with the shared inputs.
            BaseCode.FillInputs(loop._from, inputs, ref error, loop);

            if (parentNode.Attribute("To") == null)
            {
                loop.AddErrorLine(ref error, "Missing To attribute in <For> node.");
                return null;
            }
            loop._to = parentNode.Attribute("To").Value;
            BaseCode.FillInputs(loop._to, inputs, ref error, loop);

            foreach (var node in parentNode.Elements())
            {
                // Each child is parsed with this loop passed as the parent argument.
                BaseCode codeOut = BaseCode.Parse(node, inputs, ref error, loop);

                if (codeOut != null)
                {
                    loop.Codes.Add(codeOut);
                }
            }

            return loop;
        }
    }

    #endregion For

    #region CRCFunction

    internal class CRCFunction : DllFunction
    {
        private int _index;
        private int _dataStart = -1;
        private int _dataEnd = -1;
        private string _structName = "";

        /// <summary>
        /// Copy-constructs from a parsed DllFunction, so Parse can reuse the base parsing and then
        /// add the CRC attributes.
        /// </summary>
        private CRCFunction(DllFunction src) : base(src) { }

        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            object configObj = null;
            // Requires the configuration object under the ConfigurationMapping key; without it,
            // nothing is evaluated.
            if (!inputs.TryGetValue("ConfigurationMapping", out configObj) || !(configObj is ConfigurationMapping))
            {
                AddErrorLine(ref error, "CRCFunction evaluate error: Configuration object missing.");
                return null;
            }

            // Exact type comparisons pick the branch: a ConfigurationMappingToc takes the TOC path
            // and a plain ConfigurationMapping takes the byte range. Any other derived type goes
            // straight to the base call with the inputs unchanged.
            if (configObj.GetType() == typeof(ConfigurationMappingToc))
            {
                byte[] tocData = null;
                // The TOC array must compile first; a failure returns null with whatever the
                // compile step wrote to error.
                if (!((ConfigurationMappingToc)configObj).CompileTocArray(out tocData, ref error)) return null;

                var tocEntry = ((ConfigurationMappingToc)configObj).GetTocEntry(_structName, _index);
                // A missing entry for this structure name and index returns null without adding an
                // error line.
                if (tocEntry == null)
                {
                    return null;
                }

                inputs["Configuration.Data"] = tocEntry.GetData;
            }

            if (configObj.GetType() == typeof(ConfigurationMapping))
            {
                object dataObj = null;
                if (!inputs.TryGetValue("ConfigurationData", out dataObj) || !(dataObj is byte[]))
                {
                    AddErrorLine(ref error, "CRCFunction evaluate error: Data object missing.");
                    return null;
                }

                byte[] cfgData = (byte[])dataObj;
                // Only the upper bound is checked here, because Parse already ensured 0 <=
                // DataStart < DataEnd. With 64 bytes, DataEnd 64 passes and 65 fails.
                if (_dataEnd > cfgData.Length)
                {
                    AddErrorLine(ref error, "CRCFunction evaluate error: DataEnd out of Configuration.Data range.");
                    return null;
                }

                // These keys hand the data and its range to the base DllFunction evaluation that
                // follows.
                inputs["Configuration.Data"] = cfgData;
                inputs["DataStart"] = _dataStart;
                inputs["DataEnd"] = _dataEnd;
            }

            return base.Evaluate(inputs, ref error);
        }

        public static new BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            // Base attributes are parsed first, with null inputs, and a base failure ends parsing.
            var funcBase = (DllFunction)DllFunction.Parse(parentNode, null, ref error);
            if (funcBase == null) return null;

            var func = new CRCFunction(funcBase);

            if (parentNode.Attribute("Function") == null)
            {
                func.AddErrorLine(ref error, "CRCFunction parsing error: Funtion attribute missing.");
                return null;
            }

            // A Function name containing CreateCRC_TOCSTRUCT selects TOC mode, which needs index
            // and structName and leaves DataStart and DataEnd at -1. Any other name needs the byte
            // range instead.
            if (parentNode.Attribute("Function").Value.Contains("CreateCRC_TOCSTRUCT"))
            {
                if (parentNode.Attribute("index") == null || !MathUtils.TryParseIntegerOrHexNumber(parentNode.Attribute("index").Value, out func._index))
                {
                    func.AddErrorLine(ref error, "CRCFunction parsing error: index attribute missing.");
                    return null;
                }

                if (parentNode.Attribute("structName") == null)
                {
                    func.AddErrorLine(ref error, "CRCFunction parsing error: structName attribute missing.");
                    return null;
                }
                func._structName = parentNode.Attribute("structName").Value;
            }
            else
            {
                // Both bounds accept decimal or 0x hex, so DataStart 0x10 and DataEnd 0x20 give 16
                // and 32.
                if (parentNode.Attribute("DataStart") == null || !MathUtils.TryParseIntegerOrHexNumber(parentNode.Attribute("DataStart").Value, out func._dataStart))
                {
                    func.AddErrorLine(ref error, "CRCFunction parsing error: DataStart attribute missing or not a number.");
                    return null;
                }

                if (parentNode.Attribute("DataEnd") == null || !MathUtils.TryParseIntegerOrHexNumber(parentNode.Attribute("DataEnd").Value, out func._dataEnd))
                {
                    func.AddErrorLine(ref error, "CRCFunction parsing error: DataEnd attribute missing or not a number.");
                    return null;
                }

                // The range must satisfy 0 <= DataStart < DataEnd, so 16 and 16 is rejected.
                if (func._dataStart < 0)
                {
                    func.AddErrorLine(ref error, "CRCFunction parsing error: DataStart < 0.");
                    return null;
                }

                if (func._dataStart >= func._dataEnd)
                {
                    func.AddErrorLine(ref error, "CRCFunction parsing error: DataStart >= DataEnd.");
                    return null;
                }
            }

            return func;
        }
    }

    #endregion CRCFunction

    #region LoopHarmonizerRule

    internal class LoopHarmonizerRule : HarmonizerRule
    {
        protected BranchCollector _collector = null;

        /// <summary>
        /// Returns true only when segments were deleted. The collector must run before
        /// CollectPaths, which reads it, and it is released afterwards.
        /// </summary>
        public override bool Harmonize(ConnectionM connection)
        {
            _collector = new BranchCollector(connection);
            _collector.Collect();

            // Without a cycle there are no alternative paths to prune.
            if (!_collector.HasCycle)
            {
                _collector = null;
                return false;
            }

            // Fills _paths with every branch path that starts at the reference branch's first
            // connection point.
            CollectPaths(_collector.ReferenceBranch.ConPoint1, _collector.ReferenceBranch, new List<Branch>());
            _collector = null;

            List<Branch> toDelete = new List<Branch>();

            for (int i = 0; i < _paths.Count; i++)
            {
                List<Branch> refPath = _paths[i];

                IConPoint refStart = refPath.First().ConPoint1;
                // A path ends at the second point of its only branch, or otherwise at the first
                // point of its last branch. Two paths compete only when both of their ends match.
                IConPoint refEnd = (refPath.Count == 1) ? refPath.First().ConPoint2 : refPath.Last().ConPoint1;

                for (int j = i + 1; j < _paths.Count; j++)
                {
                    List<Branch> path = _paths[j];

                    IConPoint tstStart = path.First().ConPoint1;
                    IConPoint tstEnd = (path.Count == 1) ? path.First().ConPoint2 : path.Last().ConPoint1;

                    //If common connection points:
                    if (refStart == tstStart && refEnd == tstEnd)
                    {
                        // CompareBranches returns true when the reference path wins. If the tested
                        // path wins, it takes slot i and becomes the reference for later
                        // comparisons, and the old reference becomes the loser.
                        bool cmpRes = CompareBranches(refPath, path);
                        if (!cmpRes)
                        {
                            _paths[i] = path;
                            path = refPath;
                            refPath = _paths[i];
                        }

                        //Only keep exclusive branches from the shortest path:
                        toDelete = toDelete.Union(path.Except(refPath)).ToList();
                        // The loser's exclusive branches are now queued for deletion. Removing the
                        // loser from _paths and stepping j back keeps the next path from being
                        // skipped.
                        _paths.RemoveAt(j);
                        j--;
                    }
                }
            }

            // A branch still used by any surviving path is never deleted, even if a lost
            // comparison queued it.
            foreach (var v in _paths)
            {
                toDelete = toDelete.Except(v).ToList();
            }
            // Clearing _paths leaves the rule ready for the next Harmonize call.
            _paths.Clear();

            foreach (var v in toDelete)
            {
                // Deletion happens one segment at a time for each queued branch.
                v.Segments.ForEach(obj => obj.Delete());
            }

            return toDelete.Count != 0;
        }

        /// <summary>
        /// Returns true when refPath wins. Each step is used only when the earlier ones tie: total
        /// length, then branch count, then the length and count of the branches exclusive to each
        /// path, then how many ends of each exclusive part continue straight through a connection
        /// point. A full tie favours refPath. Example: lengths 10 and 10 with 3 and 4 branches make
        /// refPath win at step 2.
        /// </summary>
        protected bool CompareBranches(List<Branch> refPath, List<Branch> path)
        {
            //1. Shortest length-wise path wins:
            double lngRef = 0;
            refPath.ForEach(obj => lngRef += obj.Length);

            double lng = 0;
            path.ForEach(obj => lng += obj.Length);

            if (lngRef < lng) return true;
            if (lngRef > lng) return false;

            //2. Less branches wins:
            if (refPath.Count < path.Count) return true;
            if (refPath.Count > path.Count) return false;

            var refExc = refPath.Except(path).ToList();
            var blkExc = path.Except(refPath).ToList();

            //3. Especially < and > junction branches have higher priority:
            lngRef = 0;
            refExc.ForEach(obj => lngRef += obj.Length);

            lng = 0;
            blkExc.ForEach(obj => lng += obj.Length);

            if (lngRef < lng) return true;
            if (lngRef > lng) return false;

            //4. Shortest branch wins:
            if (refExc.Count < blkExc.Count) return true;
            if (refExc.Count > blkExc.Count) return false;

            //5. Straight start:
            if (refExc.Count == 0 || blkExc.Count == 0)
            {
                //Empty branches can't have junctions:
                return true;
            }

            // Each end of an exclusive part scores one point when another segment at that point,
            // outside the other path's exclusive branches, runs parallel to the end segment.
            int refStrCnt = 0;

            var branch = refExc.First();
            var con = branch.ConPoint1;
            if (HasStraightConnection(con, branch.Segment1, blkExc)) refStrCnt++;

            branch = refExc.Last();
            // The ending point follows the same single-branch rule as in Harmonize.
            con = (refExc.Count == 1) ? branch.ConPoint2 : branch.ConPoint1;
            if (HasStraightConnection(con, branch.Segment2, blkExc)) refStrCnt++;

            int blkStrCnt = 0;

            branch = blkExc.First();
            con = branch.ConPoint1;
            if (HasStraightConnection(con, branch.Segment1, refExc)) blkStrCnt++;

            branch = blkExc.Last();
            con = (blkExc.Count == 1) ? branch.ConPoint2 : branch.ConPoint1;
            if (HasStraightConnection(con, branch.Segment2, refExc)) blkStrCnt++;

            if (refStrCnt > blkStrCnt) return true;
            if (refStrCnt < blkStrCnt) return false;

            //6. First branch wins:
            return true;
        }

        /// <summary>
        /// True when any other segment at conPnt that is not part of ignorePath's branches runs
        /// parallel to refSegment within a tolerance of 1e-05.
        /// </summary>
        protected bool HasStraightConnection(IConPoint conPnt, ConSegmentM refSegment, List<Branch> ignorePath)
        {
            for (int i = 0; i < conPnt.SegmentsCount; i++)
            {
                ConSegmentM segment = conPnt.GetSegmentAt(i);
                if (segment == refSegment) continue;

                if (ignorePath.Any(obj => obj.Segments.Contains(segment))) continue;

                if (!refSegment.IsParallelTo(segment, 1e-05)) continue;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Depth-first walk over branches. A branch already on the current path ends that walk
        /// without recording anything, which keeps cycles from recursing forever. A path is
        /// recorded only when its far point leads to no other branch.
        /// </summary>
        protected void CollectPaths(IConPoint curPnt, Branch refBranch, List<Branch> curPath)
        {
            if (curPath.Contains(refBranch)) return;

            // Each call extends its own copy of the path so sibling branches do not share one
            // list.
            var tmpCurPath = new List<Branch>();
            tmpCurPath.AddRange(curPath);
            tmpCurPath.Add(refBranch);

            var nextPoint = refBranch.NextPoint(curPnt);
            var branches = _collector.NextBranches(nextPoint, refBranch);

            if (branches.Count == 0)
            {
                _paths.Add(tmpCurPath);
                return;
            }

            foreach (var b in branches)
            {
                CollectPaths(nextPoint, b, tmpCurPath);
            }
        }

        /// <summary>
        /// Filled by CollectPaths during Harmonize and emptied before Harmonize returns.
        /// </summary>
        protected List<List<Branch>> _paths = new List<List<Branch>>();

        #region BranchCollector

        /// <summary>
        /// Walks the segments of one connection through the base iterator and groups consecutive
        /// segments into Branch objects, starting a new group whenever the iterator reports a new
        /// branch.
        /// </summary>
        internal class BranchCollector : ConItemIterator
        {
            public BranchCollector(ConnectionM connection)
                : base(connection, obj => obj is ConSegmentM, null, false)
            {
                HasCycle = false;
                Branches = new List<Branch>();
            }

            public bool HasCycle { get; protected set; }

            public Branch ReferenceBranch { get; protected set; }

            public List<Branch> Branches { get; protected set; }

            /// <summary>
            /// Each visited segment joins the current group; the final NextBranch call turns the
            /// group still open at the end of the walk into a branch.
            /// </summary>
            public void Collect()
            {
                while (!IsDone)
                {
                    _curSegments.Add((ConSegmentM)Current);
                    Next();
                }

                NextBranch();
            }

            public List<Branch> NextBranches(IConPoint conPnt, Branch refBranch)
            {
                // Returns the branches that touch conPnt, other than refBranch itself.
                return Branches.Where(obj => obj.HasPoint(conPnt) && obj != refBranch).ToList();
            }

            protected void NextBranch()
            {
                // An empty group creates no branch.
                if (_curSegments.Count == 0)
                {
                    _curSegments.Clear();
                    return;
                }

                var branch = Branch.CreateFrom(_curSegments);

                // The first branch built becomes the reference branch from which paths are
                // enumerated.
                if (ReferenceBranch == null)
                {
                    ReferenceBranch = branch;
                }

                Branches.Add(branch);
                _curSegments.Clear();
            }

            protected override void OnNextBranch(IConPoint startPnt, ConSegmentM branchDir)
            {
                NextBranch();
            }

            /// <summary>
            /// Any cycle reported by the base iterator marks the connection as needing pruning.
            /// </summary>
            protected override void OnCycle(IConItem cycleItem)
            {
                HasCycle = true;
            }

            protected List<ConSegmentM> _curSegments = new List<ConSegmentM>();
        }

        #endregion BranchCollector
    }

    #endregion LoopHarmonizerRule
}
