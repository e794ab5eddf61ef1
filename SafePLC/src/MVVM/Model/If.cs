/*
 * Runs a conditional node parsed from XML. The test comes either from the Left, Oper and Right
 * attributes or from the first child element. The next child is the true block. Any following
 * children must be ElseIf nodes, plus an optional ElseCode or ElseReturn that has to come last.
 * Evaluate runs the test and returns the true block's result when it is true. Otherwise it tries
 * each ElseIf in document order and stops at the first one that returns a value or reports a
 * break. Failing that, it runs the else code. A test that yields null or a non-bool only adds an
 * error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using SafePLC.Core;
using SafePLC.Core.Xml;

namespace SafePLC.MVVM.Model
{
    /// <summary>
    /// Performs conditional code. Can contain ElseIf and ElseCode nodes below it.
    /// </summary>
    class If : BaseCode
    {
        /// <summary>
        /// Set either from the attributes or from the first child; never null after a successful
        /// Parse.
        /// </summary>
        BaseCode _testCode;
        BaseCode _ifCode;
        /// <summary>
        /// Stays null when no ElseIf child parsed successfully, which Evaluate checks before
        /// looping.
        /// </summary>
        List<ElseIf> _elseIfs;
        /// <summary>
        /// Holds the ElseCode or ElseReturn child; Parse assigns it at most once because only the
        /// last child may set it.
        /// </summary>
        BaseCode _elseCode;

        public override object Evaluate(Dictionary<string, object> inputs, ref string error)
        {
            // The test must produce a boxed bool; any other result, including null, is reported
            // and the node yields null.
            object result = _testCode.Evaluate(inputs, ref error);

            if (result is bool)
            {
                if ((bool)result)
                {
                    // The true block's value is passed straight up, so a return value inside it
                    // ends the enclosing evaluation.
                    return _ifCode.Evaluate(inputs, ref error);                    
                }
                else
                {
                    //Elseifs
                    if (_elseIfs != null)
                    {
                        bool @break;
                        foreach (var elseIf in _elseIfs)
                        {
                            // Each ElseIf reports through @break whether its own test matched,
                            // separately from the value it returned.
                            var ret = elseIf.EvaluateElseIf(inputs, ref error, out @break);
                            if (ret != null) return ret; //else if return executed
                            // A matching ElseIf without a return value still ends the chain, so
                            // later ElseIfs and the else block are not run.
                            if (@break) return null; //else if test true but missing return statement
                        }
                    }

                    //Else
                    if (_elseCode != null) 
                        return _elseCode.Evaluate(inputs, ref error);
                }
            }
            else
            {
                if (result == null)
                {
                    AddErrorLine(ref error, "Test part of if code return null result.");
                }
                else
                {
                    AddErrorLine(ref error, "Test part of if code return not bool result. Returned type: " + result.GetType().ToString() + ".");
                }
            }

            return null;
        }

        public static BaseCode Parse(XElement parentNode, Dictionary<string, object> inputs, ref string error)
        {
            If code = new If();

            code.NodeLocationInfo = parentNode.GetLocationInfo();

            //Is last (it is output). Must be filled now (it is the only node, that uses Left attr.)
            if (parentNode.Attribute("Left") != null && parentNode.Attribute("Oper") != null && parentNode.Attribute("Right") != null)
            {
                // Passing Operators.None makes IfCondition build the test from this node's own
                // Left, Oper and Right attributes.
                code._testCode = IfCondition.Parse(parentNode, inputs, Operators.None, ref error);
                //error
                if (code._testCode == null)
                {
                    code.AddErrorLine(ref error, "Missing test code in If attributes for If node.");
                    return null;
                }
            }
            else
            {
                // A partial attribute test is rejected outright rather than falling back to a
                // child-element test.
                if (parentNode.Attribute("Left") != null)
                {
                    code.AddErrorLine(ref error, "Found Left in If, but missing the rest attributes Oper and/or Right.");
                    return null;
                }
                if (parentNode.Attribute("Oper") != null)
                {
                    code.AddErrorLine(ref error, "Found Oper in If, but missing the rest attributes Left and/or Right.");
                    return null;
                }
                if (parentNode.Attribute("Right") != null)
                {
                    code.AddErrorLine(ref error, "Found Right in If, but missing the rest attributes Left and/or Oper.");
                    return null;
                }
            }

            //Other nodes.
            var childElements = parentNode.Elements().ToArray();

            //error
            if (!childElements.Any())
            {
                code.AddErrorLine(ref error, "If node has to have at least one child node. This node doesn't have child node.");
                return null;
            }

            // With an attribute test one child suffices as the true block; without it, at least
            // the test child and the true-block child are needed.
            if (childElements.Count() == 1 && code._testCode == null)
            {
                code.AddErrorLine(ref error, "If node has to have at least 2 child nodes. This has only one: " + childElements.ElementAt(0).Name.LocalName + ".");
                return null;                
            }

            // Position of the next unread child; it becomes 1 after a child test, so the true
            // block is always the child right after the test.
            int index = 0;
            if (code._testCode == null)
            {
                //If code condition (test). It is child node.
                code._testCode = BaseCode.Parse(childElements.ElementAt(0), inputs, ref error, code);
                //error
                if (code._testCode == null)
                {
                    code.AddErrorLine(ref error, "Missing test code for If node.");
                    return null;
                }
                index++;
            }

            XElement ifCodeElement = childElements.ElementAt(index);
            code._ifCode = BaseCode.Parse(ifCodeElement, inputs, ref error, code);

            //error
            if (code._ifCode == null)
            {
                code.AddErrorLine(ref error, "Missing if code node (true block) for If node.");
                return null;
            }
            index++;

            // Remaining children are optional branches; problems here are reported but do not stop
            // parsing.
            for (; index < childElements.Count(); index++)
            {
                XElement ifElem = childElements.ElementAt(index);
                if (ifElem.Name.LocalName == "ElseIf")
                {
                    // An ElseIf that fails to parse is simply left out of the chain; parsing
                    // continues with the next sibling.
                    ElseIf elseif = ElseIf.ParseElseIf(ifElem, inputs, ref error);
                    if (elseif != null)
                    {
                        if (code._elseIfs == null) code._elseIfs = new List<ElseIf>();
                        code._elseIfs.Add(elseif);
                    }
                }
                else if (ifElem.Name.LocalName == "ElseCode" || ifElem.Name.LocalName == "ElseReturn")
                {
                    // Only the final child may be the else block; an earlier one is reported and
                    // skipped, and later siblings are still parsed.
                    if(index == childElements.Count() - 1)
                    {
                        code._elseCode = BaseCode.Parse(ifElem, inputs, ref error, code);
                    }
                    else
                    {
                        code.AddErrorLine(ref error, ifElem.Name.LocalName + " node is not the last xml element in If xml element. The element is skipped.");
                    }
                }
                else
                {
                    code.AddErrorLine(ref error, "Found unknown xml element during parsing If element. Allowed child is one from: ElseIf, ElseCode or ElseReturn. The element name is: " + ifElem.Name.LocalName);
                }
            }


            // The node is returned even if non-fatal branch errors were added to the error text.
            return code;
        }
    }
}
