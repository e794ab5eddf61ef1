using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Parser
{
	/// <summary>
	/// Holds one registered operator; the binary function always exists, and the unary one only
	/// when the four-argument constructor was used.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("{_oper}, Priority = {_priority}")]
	class ExprOperator
	{
		string _oper;
		Func<double, double, double> _func;
		Func<double, double> _funcUnary;
		int _priority;

		public ExprOperator(String oper, Func<double, double, double> func, int priority)
		{
			_oper		= oper;
			_func		= func;
			_funcUnary	= null;
			_priority	= priority;
		}

		public ExprOperator(String oper, Func<double, double, double> func, Func<double, double> funcUnary, int priority)
		{
			_oper		= oper;
			_func		= func;
			_funcUnary	= funcUnary;
			_priority	= priority;
		}

		public int Priority
		{
			get
			{
				return _priority;
			}
		}

		/// <summary>
		/// Both tokens are read through Value, so text tokens get parsed as numbers at this point.
		/// </summary>
		public ExprToken Execute(ExprToken arg1, ExprToken arg2)
		{
			return new ExprToken(_func(arg1.Value, arg2.Value));
		}

		/// <summary>
		/// Only called when an operator comes before any argument. It needs the unary function;
		/// operators registered without one have none.
		/// </summary>
		public ExprToken ExecuteUnary(ExprToken arg1)
		{
			return new ExprToken(_funcUnary(arg1.Value));
		}
	}

	/// <summary>
	/// A token is either raw text still to be read as a number or a name, or a computed value with
	/// no text.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("{_token}, {_value}")]
	public class ExprToken
	{
		string	_token;
		bool	_evaluated;
		double	_value;

		public ExprToken(String token)
		{
			_value		= 0.0;
			_token		= token;
			_evaluated	= false;
		}

		public ExprToken(double value)
		{
			_token		= null;
			_evaluated	= true;
			_value		= value;
		}

		public String Token
		{
			get
			{
				return _token;
			}
		}

		/// <summary>
		/// The first read tries to parse the text. The result is kept, so a failed parse is retried
		/// on every read.
		/// </summary>
		public bool IsValue
		{
			get
			{
				if (!_evaluated)
					Parse ();
				return _evaluated;
			}
		}

		public Double Value
		{
			get
			{
				if (!_evaluated)
					Parse();
				return _value;
			}
		}

		/// <summary>
		/// Order matters: a decimal integer first, then "0x"/"0X" hex, then a plain decimal. The
		/// last step allows only a decimal point, so no sign, exponent or thousands separator;
		/// "1.5" parses, "1e3" does not.
		/// </summary>
		protected void Parse()
		{
			if (TryParseIntegerNumber(_token, ref _value))
				_evaluated = true;
			else if (TryParseHexNumber(_token, ref _value))
				_evaluated = true;
			else if (double.TryParse (_token, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out _value))
				_evaluated = true;
		}

		/// <summary>
		/// Text tokens compare by text and value tokens by value, never a mix. This lets
		/// LastIndexOf/IndexOf(new ExprToken("(")) find bracket and comma tokens.
		/// </summary>
		public override bool Equals(object obj)
		{
			var tok = obj as ExprToken;
			if (tok == null)
				return false;
			if (_token == null && tok._token == null)
				return _value == tok._value;
			if (_token != null && tok._token != null)
				return _token == tok._token;
			return false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		public static bool TryParseIntegerNumber(String input, ref Double output)
		{
			int value;
			// Invariant culture, with a leading sign and surrounding white space allowed; values
			// outside the int range fall through to the later parsers.
			if (int.TryParse(input, NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
			{
				output = (double)value;
				return true;
			}
			else
			{
				return false;
			}
		}

		public static bool TryParseHexNumber(String input, ref Double output)
		{
			if (input.IndexOf("0x") == 0 || input.IndexOf("0X") == 0)
			{
				uint value;
				// Parsed as uint, so "0xFFFFFFFF" gives 4294967295.0, never -1. A bare "0x" is
				// rejected by the length check.
				if (input.Length > 2 && uint.TryParse(input.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
				{
					output = (double)value;
					return true;
				}
			}
			return false;
		}
	}

	/// <summary>
	/// Expression parser.
	/// </summary>
	public class ExprParser
	{
		/// <summary>
		/// Called for any name that is neither a known variable, an operator nor a number. Its
		/// return becomes that token's value, and it is called during ExtractVariables too.
		/// </summary>
		public delegate double UserVariableHandlerDelegate (String name);
		public event UserVariableHandlerDelegate UserVariableEvent;

		Dictionary<String, ExprOperator>		_mapOperators	= new Dictionary<String, ExprOperator>();
		Dictionary<String, Double>				_mapVariables	= new Dictionary<String, Double>();
		Dictionary<String, Func<Double[],Double>>	_mapFunctions	= new Dictionary<String, Func<Double[],Double>>();
		String									_tokenizerPattern = string.Empty;
		List<String>							_ignoreTokens	= new List<String>();
		bool									_ignoreLastUnknownToken = true;
		String[]								_variableMarks	= new String[] { "", "" };
		/// <summary>
		/// Counter for automatic priorities. Each operator added without an explicit priority takes
		/// the next number, so registration order sets precedence.
		/// </summary>
		int										_nextPriority	= 0;
		ExprToken								m_result;

		/// <summary>
		/// Just to kickstart unit tests.
		/// </summary>
		public static void UnitTest ()
		{
			var parser = new ExprParser ();
			parser.AddVariable ("X", 5.0);
			parser.AddVariable ("Y23", 3.0);
			parser.AddVariable ("2Z3", 2.0);
		}

		/// <summary>
		/// Setups this instance.
		/// </summary>
		void Setup()
		{
			// All of these take automatic priorities in this order, except "-", which shares the
			// priority of "+" so that "a-b+c" runs left to right. During evaluation the smaller
			// number runs first, so "%" binds tightest and the bitwise words bind loosest.
			AddOperator ("%", (arg1,arg2) => arg1 % arg2, -1);
			AddOperator ("^", (arg1,arg2) => Math.Pow (arg1, arg2), -1);
			AddOperator (":", (arg1,arg2) => arg1 / arg2, -1);
			AddOperator ("/", (arg1,arg2) => arg1 / arg2, -1);
			AddOperator ("*", (arg1,arg2) => arg1 * arg2, -1);
			AddOperator ("+", (arg1,arg2) => arg1 + arg2, (arg1) => arg1, -1);
			AddOperator ("-", (arg1,arg2) => arg1 - arg2, (arg1) => -arg1, _mapOperators["+"].Priority);
			// Comparisons yield 1 or 0, which "if" treats as true or false.
			AddOperator (">", (arg1,arg2) => (arg1 > arg2) ? 1 : 0, -1);
			AddOperator ("<", (arg1,arg2) => (arg1 < arg2) ? 1 : 0, -1);
			AddOperator ("=", (arg1,arg2) => (arg1 == arg2) ? 1 : 0, -1);
			AddOperator (">=",(arg1,arg2) => (arg1 >= arg2) ? 1 : 0, -1);
			AddOperator ("<=",(arg1,arg2) => (arg1 <= arg2) ? 1 : 0, -1);
			// The operands are truncated to long before combining; the shifts below truncate to
			// int instead.
			AddOperator ("|", (arg1,arg2) => (long)arg1 | (long)arg2, -1);
			AddOperator ("BIT_OR", (arg1,arg2) => (long)arg1 | (long)arg2, -1); 
			AddOperator ("BIT_AND", (arg1,arg2) => (long)arg1 & (long)arg2, -1); 
			AddOperator ("BIT_SHL", (arg1,arg2) => (int)arg1 << (int)arg2, -1);
			AddOperator ("BIT_SHR", (arg1,arg2) => (int)arg1 >> (int)arg2, -1);

			AddFunction ("sqrt", (args) => { if (args.Length != 1) throw new ArithmeticException ("Invalid number of arguments");
				return Math.Sqrt(args[0]); } );
			AddFunction ("abs",  (args) => { if (args.Length != 1) throw new ArithmeticException ("Invalid number of arguments");
				return Math.Abs(args[0]); } );
			AddFunction ("rem",  (args) => { if (args.Length != 2) throw new ArithmeticException ("Invalid number of arguments");
				return Math.IEEERemainder(args[0], args[1]); } );
			AddFunction ("round",(args) => { if (args.Length != 1) throw new ArithmeticException ("Invalid number of arguments");
				return Math.Round(args[0]); } );
			AddFunction ("min",  (args) => { if (args.Length != 2) throw new ArithmeticException ("Invalid number of arguments");
				return Math.Min(args[0], args[1]); } );
			AddFunction ("max",  (args) => { if (args.Length != 2) throw new ArithmeticException ("Invalid number of arguments");
				return Math.Max(args[0], args[1]); } );
			AddFunction ("sin",  (args) => { if (args.Length != 1) throw new ArithmeticException ("Invalid number of arguments");
				return Math.Sin(args[0]); } );
			AddFunction ("arcsin",  (args) => { if (args.Length != 1) throw new ArithmeticException ("Invalid number of arguments");
				return Math.Asin(args[0]); } );
			AddFunction ("cos",  (args) => { if (args.Length != 1) throw new ArithmeticException ("Invalid number of arguments");
				return Math.Cos(args[0]); } );
			AddFunction ("arccos",  (args) => { if (args.Length != 1) throw new ArithmeticException ("Invalid number of arguments");
				return Math.Acos(args[0]); } );
			AddFunction ("tan",  (args) => { if (args.Length != 1) throw new ArithmeticException ("Invalid number of arguments");
				return Math.Tan(args[0]); } );
			AddFunction ("arctan", (args) => { if (args.Length != 1) throw new ArithmeticException ("Invalid number of arguments");
				return Math.Atan(args[0]); } );
			// Any non-zero condition picks the second argument. All three arguments are already
			// evaluated before the choice.
			AddFunction ("if", (args) => { if (args.Length != 3) throw new ArithmeticException ("Invalid number of arguments");
				return (args[0] != 0.0) ? args[1] : args[2]; } );

			AddVariable ("PI", Math.PI);
		}

		/// <summary>
		/// Create a new instance of the parser, adds default operators, functions and variables.
		/// </summary>
		public ExprParser()
		{
			Setup ();

			// Operator keys are used as split delimiters, so they must be escaped below; "|" and
			// "^" are regex metacharacters.
			var pattern = new List<String> (_mapOperators.Keys);
			pattern.Add (" ");
			pattern.Add ("(");
			pattern.Add (")");
			pattern.Add (",");

			// Longer operators first, so that ">=" is not split into ">" and "=".
			pattern.Sort ((x, y) => y.Length.CompareTo (x.Length));

			// Build regular expression pattern from hash keys.
			_tokenizerPattern = "(" + String.Join ("|", pattern.Select (part => System.Text.RegularExpressions.Regex.Escape(part)).ToArray()) + ")";	
		}

		/// <summary>
		/// Gets the result.
		/// </summary>
		/// <value>The value.</value>
		public Double Value
		{
			get
			{
				return m_result.Value;
			}
		}

		public bool IgnoreLastUnknownToken
		{
			get
			{
				return _ignoreLastUnknownToken;
			}
			set
			{
				_ignoreLastUnknownToken = value;
			}
		}

		/// <summary>
		/// Adds an operator to the parser.
		/// </summary>
		/// <param name="oper">Operator character.</param>
		/// <param name="func">Function.</param>
		/// <param name="priority">Priority. The lower the priority the later it will be evaluated.</param>
		public void AddOperator(String oper, Func<double,double,double> func, int priority=-1)
		{
			// A negative priority means "next automatic one". Adding an existing name throws from
			// Dictionary.Add.
			if (priority < 0)
			{
				priority = _nextPriority;
				_nextPriority++;
			}
			var tokOp = new ExprOperator (oper, func, priority);
			_mapOperators.Add (oper, tokOp);
		}

		/// <summary>
		/// Adds an operator to the parser.
		/// </summary>
		/// <param name="oper">Operator character.</param>
		/// <param name="func">Function.</param>
		/// <param name="priority">Priority. The lower the priority the later it will be evaluated.</param>
		public void AddOperator(String oper, Func<double,double,double> func, Func<double,double> funcUnary, int priority=-1)
		{
			if (priority < 0)
			{
				priority = _nextPriority;
				_nextPriority++;
			}
			var tokOp = new ExprOperator (oper, func, funcUnary, priority);
			_mapOperators.Add (oper, tokOp);
		}

		/// <summary>
		/// Adds a variable to the parser.
		/// </summary>
		/// <param name="name">Name.</param>
		/// <param name="val">Value.</param>
		public void AddVariable(String name, double val)
		{
			// Dictionary.Add throws on a duplicate name, including the built-in "PI".
			_mapVariables.Add (name, val);
		}

		/// <summary>
		/// Adds a function to the parser.
		/// </summary>
		/// <param name="name">Name of the function.</param>
		/// <param name="func">Func.</param>
		public void AddFunction(String name, Func<double[], double> func)
		{
			_mapFunctions.Add (name, func);
		}

		/// <summary>
		/// Adds a token which is to be ignored.
		/// </summary>
		/// <param name="token">Token.</param>
		public void AddIgnoreToken(String token)
		{
			if (!string.IsNullOrEmpty(token))
				_ignoreTokens.Add (token);
		}

		/// <summary>
		/// Adds variable marks. These are special characters which indicate anything enclosed in them is a variable.
		/// 
		/// Example: `for example`
		/// </summary>
		/// <param name="start">Variable start delimiter.</param>
		/// <param name="end">Variable end delimiter.</param>
		public void AddVariableMarks (String start, String end)
		{
			if (!string.IsNullOrEmpty(start))
				_variableMarks [0] = start;

			if (!string.IsNullOrEmpty(end))
				_variableMarks [1] = end;
		}

		/// <summary>
		/// Parses the expression.
		/// </summary>
		/// <param name="expression">Expression.</param>
		public Double Parse(String expression)
		{	    
			// Reset the value.
			m_result =  null;

			var tokens = new List<ExprToken> ();

			// 1) Tokenize
			Tokenize(expression, tokens);

			// 2-4) Recursive evaluation
			var retvals = new List<ExprToken> ();
			// A top-level comma list such as "1,2" gives two results and is rejected below.
			Evaluate (tokens, retvals, null);

			if (retvals.Count != 1)
				throw new ArithmeticException ("Invalid number of return values!");

			m_result = retvals [0];

			return m_result.Value;
		}

		/// <summary>
		/// Parses the expression and instead of executing it, extracts all important variables (doesn't
		/// contain operators, arguments, or numbers).
		/// 
		/// useful for performing basic analysis on a statement in real time without executing it (Useful for adding variable
		/// ui fields).
		/// </summary>
		/// <param name="expression">Expression to parse.</param>
		/// <returns>All important variables (Variables the user might want to enter instead of assuming they exist).</returns>
		public List<string> ExtractVariables(String expression)
		{
			var tokens = new List<ExprToken> ();

			// 1) Tokenize
			Tokenize(expression, tokens);

			var retvars = new List<string> ();
			var retvals = new List<ExprToken> ();
			// In this mode operators and functions are not run; each yields 0.0, so division by
			// zero or bad arity in sqrt cannot throw. Known variables, names supplied by
			// UserVariableEvent and otherwise unknown names are all listed once, in order of first
			// appearance.
			Evaluate (tokens, retvals, retvars);

			return retvars;
		}

		/// <summary>
		/// Tokenize the specified expression into the specified tokens vessel.
		/// </summary>
		/// <param name="expr">Expr.</param>
		/// <param name="tokens">Tokens.</param>
		protected void Tokenize(String expr, List<ExprToken> tokens)
		{
			var expression = (string)expr.Clone ();

			// Remove all ignore stuffs
			foreach (var ignore in _ignoreTokens)
				expression = expression.Replace (ignore, "");

            var variableSplit = System.Text.RegularExpressions.Regex.Escape(_variableMarks[0]) + "|" + System.Text.RegularExpressions.Regex.Escape(_variableMarks[1]);
            var variablePattern = "(" + variableSplit + ")";

            var isVariable = false;
			// The capturing group keeps the marks in the output. Text between a start and an end
			// mark becomes one token verbatim, spaces and operator characters included. Without
			// both marks (an empty one would match everywhere) the expression is not split.
			foreach (var variableSplits in string.IsNullOrEmpty(_variableMarks[0]) || string.IsNullOrEmpty(_variableMarks[1]) ? new[] { expression } : System.Text.RegularExpressions.Regex.Split (expression, variablePattern))
			{
                if (variableSplits == _variableMarks[0])
                {
                    isVariable = true;
                }
                else if (variableSplits == _variableMarks[1])
                {
                    isVariable = false;
                }
                else if (isVariable)
                {
                    if (!string.IsNullOrEmpty(variableSplits))
                        tokens.Add(new ExprToken(variableSplits));
                }
                else
                {

                    // Split expression into tokens and spaces.
                    foreach (var token in System.Text.RegularExpressions.Regex.Split(variableSplits, _tokenizerPattern))
                    {
                        // Trim spaces.
                        var trimmed = token.Trim();

                        // Skip empty tokens.
                        if (!string.IsNullOrEmpty(trimmed))
                            tokens.Add(new ExprToken(trimmed));
                    }
                }
			}
        }

		/// <summary>
		/// Recursively evaluates the specified tokens.
		/// </summary>
		/// <param name="tokens">Tokens.</param>
		/// <param name="retVals">Ret vals.</param>
		void Evaluate(List<ExprToken> tokens, List<ExprToken> retVals, List<String> retVars)
		{
			// Find last brace of expression
			for (var openBracket = tokens.LastIndexOf(new ExprToken ("("));
				openBracket >= 0;
				openBracket = tokens.LastIndexOf(new ExprToken ("(")))
			{
				// Find matching brace.
				var closedBracket = tokens.IndexOf (new ExprToken (")"), openBracket);
				// LastIndexOf finds the innermost "(", and the first ")" after it is its match.
				// Example: "(1+(2*3))" evaluates "2*3" first.
				if (closedBracket < 0)
					throw new ArithmeticException ("Missing closing bracket!");

				// Copy content to new list.
				var subTok = new List<ExprToken> ();
				// We start 1 token after the opening bracket.
				for (var i = openBracket + 1; i < closedBracket; i++)
				{
					// Always removes at the same index, because each removal shifts the rest left.
					// The loop runs closedBracket - openBracket - 1 times.
					subTok.Add (tokens [openBracket + 1]);
                    tokens.RemoveAt(openBracket + 1);
				}
				// Clear brackets (open, close).
                tokens.RemoveAt(openBracket);
                // The second removal takes the ")" that moved into the "(" slot.
                tokens.RemoveAt(openBracket);

				// Parse expression again.
				var retSubVals = new List<ExprToken> ();
				Evaluate (subTok, retSubVals, retVars);
				if (retSubVals.Count == 0)
					throw new ArithmeticException ("Invalid number of return values!");

				Func<double[], Double> retFunc = null;
				// Check for function
				ExprToken funVal;
				// The token just before "(" is a function name only if registered. Otherwise the
				// bracket group must reduce to exactly one value.
				if (openBracket - 1 >= 0 && this._mapFunctions.TryGetValue(tokens[openBracket - 1].Token, out retFunc))
				{
					// Remove function name.
					tokens.RemoveAt (openBracket - 1);
				}

				if (retFunc == null)
				{
					if (retSubVals.Count != 1)
						throw new ArithmeticException ("Invalid number of return values!");
					funVal = retSubVals [0];
				}
				else
				{
					var funArgs = new List<Double> ();
					foreach (var arg in retSubVals)
						funArgs.Add (arg.Value);

					var vals = funArgs.ToArray ();

                    // Example: "max(2,3)" produces the sub-values 2 and 3; the name is removed and
                    // 3 is inserted where "max" stood.
                    funVal = new ExprToken(retVars != null ? 0.0 : retFunc(vals));
				}

				// Insert result into current expression.
				tokens.Insert (openBracket - (retFunc == null ? 0 : 1), funVal);
			}

			// Split at commas.
			var last = 0;
			// With no comma, next is -1 and the loop is skipped. With commas, each segment is cut
			// from the front, so last stays 0.
			var next = tokens.IndexOf (new ExprToken (","));
            List<ExprToken> sub;
            while (last < next)
            {
                sub = new List<ExprToken>();
                for (var i = last; i < next; i++)
                {
                    sub.Add(tokens[last]);
                    tokens.RemoveAt(last);
                }
                // Drops the comma that ended the segment. After the last comma, next becomes
                // tokens.Count so the tail forms the final segment.
                if (last < tokens.Count)
                    tokens.RemoveAt(last);

                var ret = new List<ExprToken>();
                Evaluate(sub, ret, retVars);
                if (ret.Count != 1)
                    throw new ArithmeticException("Invalid number of return values!");

                retVals.Add(ret[0]);

                next = tokens.IndexOf(new ExprToken(","));
                if (next < 0)
                    next = tokens.Count;
            }

            // A comma list returns its segment values directly, which is how function arguments
            // reach the caller.
            if (retVals.Count != 0)
                return;

			// Add all remaining tokens to the expression.
			ExprOperator oper1 = null, oper2 = null;
			var hasUnary = false;
			var args = new List<ExprToken> ();

			// At most two pending operators and three arguments are held; whenever three arguments
			// exist, one operator is reduced. Example: "2+3*4" holds + (5) and * (4). Since 5 > 4,
			// 3*4=12 runs first, then 2+12=14. Equal priorities reduce left to right.
			while (tokens.Count != 0 || oper1 != null || oper2 != null)
			{
				// An operator seen with no arguments yet is unary, so "-5" gives -5 once 5
				// arrives.
				if (oper1 != null && hasUnary && args.Count == 1)
				{
                    args[0] = retVars == null ? oper1.ExecuteUnary(args[0]) : new ExprToken(0.0);
					oper1 = null;
					hasUnary = false;
				}
				else if (oper1 != null && oper2 != null && args.Count == 3)
				{
					if (oper1.Priority <= oper2.Priority)
					{
                        args[0] = retVars == null ? oper1.Execute(args[0], args[1]) : new ExprToken(0.0);
                        args.RemoveAt(1);
						oper1 = oper2;
						oper2 = null;
					}
					else
					{
                        args[1] = retVars == null ? oper2.Execute(args[1], args[2]) : new ExprToken(0.0);
                        args.RemoveAt(2);
						oper2 = null;
					}
				}
				else
				{
                    // No input is left: reduce the remaining binary operator. A dangling operator
                    // such as "2+" leaves one argument and throws, as does a second pending
                    // operator such as the "-" of "2*-3".
                    if (tokens.Count == 0)
                    {
                        if (oper2 != null)
                            throw new ArithmeticException("Invalid number of arguments");
                        if (oper1 != null)
                        {
                            if (args.Count != 2)
                                throw new ArithmeticException("Invalid number of arguments");

                            args[0] = retVars == null ? oper1.Execute(args[0], args[1]) : new ExprToken(0.0);
                            args.RemoveAt(1);
                            oper1 = null;
                        }
                        continue;
                    }

					// Unknown token type, variable or operator.
					var val = 0.0;
					if (tokens[0].Token != null)
					{
						// Test for variable
						if (this._mapVariables.TryGetValue (tokens [0].Token, out val))
						{
                            if (retVars != null && !retVars.Contains(tokens[0].Token))
                                retVars.Add(tokens[0].Token);
                            args.Add(new ExprToken(val));
                            tokens.RemoveAt(0);
                            continue;
						}

						// Test for operator
						ExprOperator oper = null;
						if (this._mapOperators.TryGetValue (tokens [0].Token, out oper))
						{
							// Insert operator.
							if (oper1 == null)
								oper1 = oper;
							else if (oper2 == null)
								oper2 = oper;

                            // Only an operator that opens the expression or sub-expression is
                            // unary; in "2*-3" the "-" is taken as a second binary operator.
                            hasUnary = args.Count == 0;
							tokens.RemoveAt(0);
							continue;
						}
					}

					// Simple value encountered => will be added to expression.
					if (tokens [0].IsValue)
					{
						args.Add (tokens [0]);
						tokens.RemoveAt(0);
					}
					else
					{
						// User-defined variable
						if (tokens [0].Token != null && this.UserVariableEvent != null)
						{
                            val = this.UserVariableEvent(tokens[0].Token);
                            if (retVars != null && !retVars.Contains(tokens[0].Token))
                                retVars.Add(tokens[0].Token);
							args.Add(new ExprToken(val));
                            tokens.RemoveAt(0);
						}
						else
						{
							// ignore all last unknown tokens (include the floating point token), except while
							// extracting variables, where the last unknown name is listed too
                            if (tokens [0].Token != null && _ignoreLastUnknownToken && tokens.Count == 1 && retVars == null)
                            {
                                tokens.RemoveAt(0);
                            }
                            else if (tokens [0].Token != null && retVars != null)
                            {
                                if (!retVars.Contains(tokens[0].Token))
                                    retVars.Add(tokens[0].Token);
                                args.Add(new ExprToken(0.0));
                                tokens.RemoveAt(0);
                            }
                            else if (tokens [0].Token != null)
							    throw new ArithmeticException ("Unknown token: " + tokens [0].Token);
                            else
                                throw new ArithmeticException ("Unknown token");
						}
					}
				}
			}

			// Exactly one value must remain; "2 3" leaves two and throws.
			if (args.Count != 1)
				throw new ArithmeticException ("Invalid number of arguments");

			retVals.Add (args [0]);
		}
	}
}
