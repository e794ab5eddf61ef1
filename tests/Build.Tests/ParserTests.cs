/*
 * Checks ExprParser's evaluation: operator precedence, parentheses, functions, hex literals and
 * variables written between marks, whose values come from the UserVariableEvent handler. Parse
 * returns a double and throws ArithmeticException on a malformed expression. ExtractVariables only
 * lists the names it meets, and its result depends on IgnoreLastUnknownToken.
 */
using System;
using System.Collections.Generic;
using Parser;
using Xunit;

namespace Build.Tests
{
    /// <summary>The expression parser as the safety-PLC editor's BaseCode uses it.</summary>
    public class ParserTests
    {
        /// <summary>
        /// Builds a parser that resolves each "{...}" name through the inputs dictionary; a name
        /// missing from it makes the handler throw KeyNotFoundException.
        /// </summary>
        static ExprParser NewParser(Dictionary<string, double> inputs)
        {
            var parser = new ExprParser();
            parser.AddVariableMarks("{", "}");
            parser.UserVariableEvent += name => inputs[name];
            return parser;
        }

        [Fact]
        public void Parse_EvaluatesOperatorsFunctionsAndMarkedVariables()
        {
            var parser = NewParser(new Dictionary<string, double> { { "Speed Max", 4 } });
            // Multiplication binds first: 3*4 is 12, plus 2 gives 14. The space inside the marks
            // is part of the name "Speed Max".
            Assert.Equal(14.0, parser.Parse("2+3*{Speed Max}"));
            Assert.Equal(20.0, parser.Parse("(2+3)*{Speed Max}"));
            Assert.Equal(3.0, parser.Parse("max(1, 3)"));
            Assert.Equal(17.0, parser.Parse("0x10 + 1"));
        }

        [Fact]
        public void Parse_RunsSubtractionAndAdditionLeftToRight()
        {
            var parser = NewParser(new Dictionary<string, double>());
            // Left to right, 10-2 is 8 and 8+3 is 11; right to left would give 10-5, which is 5.
            Assert.Equal(11.0, parser.Parse("10-2+3"));
            // The leading minus applies to 5 only, so the result is -5+2, which is -3.
            Assert.Equal(-3.0, parser.Parse("-5+2"));
        }

        [Fact]
        public void Parse_WithoutVariableMarks_ReadsNumbersAndSpaces()
        {
            Assert.Equal(15.0, new ExprParser().Parse("12 + 3"));
        }

        [Fact]
        public void Parse_RejectsBadExpressions()
        {
            var parser = NewParser(new Dictionary<string, double>());
            Assert.Throws<ArithmeticException>(() => parser.Parse("(1+2"));
            Assert.Throws<ArithmeticException>(() => parser.Parse("2+"));
            Assert.Throws<ArithmeticException>(() => parser.Parse("sqrt(1,2)"));

            // With IgnoreLastUnknownToken off and no handler attached, the marked name cannot be
            // resolved and Parse throws.
            var noHandler = new ExprParser { IgnoreLastUnknownToken = false };
            noHandler.AddVariableMarks("{", "}");
            Assert.Throws<ArithmeticException>(() => noHandler.Parse("{unknown}+1"));
        }

        [Fact]
        public void Parse_RejectsTwoOperatorsInARowInsteadOfHanging()
        {
            var parser = NewParser(new Dictionary<string, double>());
            // Parse runs on a task that is given at most ten seconds, so a parse that never ends
            // fails this test instead of blocking the whole run.
            var parse = System.Threading.Tasks.Task.Run(() => Assert.Throws<ArithmeticException>(() => parser.Parse("2*-3")));
            Assert.True(parse.Wait(10000), "the parser does not end");
        }

        [Fact]
        public void ExtractVariables_ListsNamesWithoutEvaluating()
        {
            var parser = new ExprParser();
            parser.AddVariableMarks("{", "}");
            parser.IgnoreLastUnknownToken = false;
            // PI is listed with the marked names, in the order they appear in the text.
            Assert.Equal(new List<string> { "PI", "a", "b" }, parser.ExtractVariables("PI*{a}/{b}"));
        }

        [Fact]
        public void ExtractVariables_ListsTheLastUnknownNameWithTheDefaultIgnoreSetting()
        {
            var parser = new ExprParser();
            parser.AddVariableMarks("{", "}");
            // With IgnoreLastUnknownToken at its default, the last name, b, is still listed.
            Assert.Equal(new List<string> { "a", "b" }, parser.ExtractVariables("{a}+{b}"));
        }
    }
}
