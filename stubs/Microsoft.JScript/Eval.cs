// A small stand-in for Microsoft.JScript, written from the program's calls. Mono does not ship the
// JScript .NET runtime; the program only uses it to evaluate the arithmetic a user types into a
// numeric field, so Eval.JScriptEvaluate here reads JScript's numeric expressions: number literals
// (with fraction and exponent), unary and binary + - * /, parentheses, the comma operator and
// comments. Anything else is a script error, as an unknown name or bad syntax would be in JScript.
using System;
using System.Globalization;
using Microsoft.JScript.Vsa;

namespace Microsoft.JScript.Vsa
{
    /// <summary>
    /// The script engine an evaluation runs in. Numeric expressions need no state, so an engine
    /// holds none.
    /// </summary>
    public class VsaEngine
    {
        internal VsaEngine()
        {
        }

        public static VsaEngine CreateEngine()
        {
            return new VsaEngine();
        }
    }
}

namespace Microsoft.JScript
{
    /// <summary>
    /// A script error: bad syntax or a name that is not defined.
    /// </summary>
    public class JScriptException : Exception
    {
        internal JScriptException(string message)
            : base(message)
        {
        }
    }

    public static class Eval
    {
        /// <summary>
        /// Evaluates source as JScript's eval does: a string is run as script and its value (a
        /// double, or null for an empty script) returned; anything else is returned as it is.
        /// Division follows IEEE rules, so 1/0 gives Infinity and 0/0 NaN.
        /// </summary>
        public static object JScriptEvaluate(object source, VsaEngine engine)
        {
            string text = source as string;
            if (text == null)
                return source;
            Parser parser = new Parser(text);
            if (parser.AtEnd)
                return null;
            double result = parser.Expression();
            if (!parser.AtEnd)
                throw parser.Error();
            return result;
        }

        private sealed class Parser
        {
            private readonly string text;
            private int pos;

            internal Parser(string text)
            {
                this.text = text;
                SkipBlanks();
            }

            internal bool AtEnd
            {
                get { return pos >= text.Length; }
            }

            internal JScriptException Error()
            {
                if (AtEnd)
                    return new JScriptException("Syntax error: unexpected end of expression");
                if (char.IsLetter(text[pos]))
                    return new JScriptException("'" + text[pos] + "' is undefined");
                return new JScriptException("Syntax error at position " + (pos + 1));
            }

            /// <summary>
            /// Skips white space and // and /* */ comments.
            /// </summary>
            private void SkipBlanks()
            {
                while (pos < text.Length)
                {
                    if (char.IsWhiteSpace(text[pos]))
                        pos++;
                    else if (string.CompareOrdinal(text, pos, "//", 0, 2) == 0)
                    {
                        while (pos < text.Length && text[pos] != '\n' && text[pos] != '\r')
                            pos++;
                    }
                    else if (string.CompareOrdinal(text, pos, "/*", 0, 2) == 0)
                    {
                        int end = text.IndexOf("*/", pos + 2, StringComparison.Ordinal);
                        if (end < 0)
                            throw new JScriptException("Unterminated comment");
                        pos = end + 2;
                    }
                    else
                        break;
                }
            }

            private bool Take(char c)
            {
                if (pos < text.Length && text[pos] == c)
                {
                    pos++;
                    SkipBlanks();
                    return true;
                }
                return false;
            }

            /// <summary>
            /// ++ and -- are JScript's increment operators, which a number cannot take.
            /// </summary>
            private bool TakeOperator(char c)
            {
                if (pos >= text.Length || text[pos] != c)
                    return false;
                if (pos + 1 < text.Length && text[pos + 1] == c && (c == '+' || c == '-'))
                    throw new JScriptException("Syntax error: '" + c + c + "' cannot be applied to a number");
                return Take(c);
            }

            /// <summary>
            /// expression: additive { ',' additive }, whose value is the last one.
            /// </summary>
            internal double Expression()
            {
                double value = Additive();
                while (Take(','))
                    value = Additive();
                return value;
            }

            private double Additive()
            {
                double value = Multiplicative();
                while (true)
                {
                    if (TakeOperator('+'))
                        value += Multiplicative();
                    else if (TakeOperator('-'))
                        value -= Multiplicative();
                    else
                        return value;
                }
            }

            private double Multiplicative()
            {
                double value = Unary();
                while (true)
                {
                    if (TakeOperator('*'))
                        value *= Unary();
                    else if (TakeOperator('/'))
                        value /= Unary();
                    else
                        return value;
                }
            }

            private double Unary()
            {
                if (TakeOperator('+'))
                    return Unary();
                if (TakeOperator('-'))
                    return -Unary();
                return Primary();
            }

            private double Primary()
            {
                if (Take('('))
                {
                    double value = Expression();
                    if (!Take(')'))
                        throw Error();
                    return value;
                }
                return Number();
            }

            /// <summary>
            /// digits [ '.' digits ] [ ('e'|'E') [sign] digits ], or '.' digits with the same
            /// exponent; parsed by the framework with the invariant culture.
            /// </summary>
            private double Number()
            {
                int start = pos;
                int digits = SkipDigits();
                if (pos < text.Length && text[pos] == '.')
                {
                    pos++;
                    digits += SkipDigits();
                }
                if (digits == 0)
                {
                    pos = start;
                    throw Error();
                }
                if (pos < text.Length && (text[pos] == 'e' || text[pos] == 'E'))
                {
                    pos++;
                    if (pos < text.Length && (text[pos] == '+' || text[pos] == '-'))
                        pos++;
                    if (SkipDigits() == 0)
                        throw new JScriptException("Syntax error: bad number '" + text.Substring(start, pos - start) + "'");
                }
                if (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '.'))
                    throw new JScriptException("Syntax error: bad number '" + text.Substring(start, pos - start + 1) + "'");
                double value = double.Parse(text.Substring(start, pos - start), NumberStyles.Float, CultureInfo.InvariantCulture);
                SkipBlanks();
                return value;
            }

            private int SkipDigits()
            {
                int start = pos;
                while (pos < text.Length && text[pos] >= '0' && text[pos] <= '9')
                    pos++;
                return pos - start;
            }
        }
    }
}
