using System;
using System.Globalization;

namespace symeTra
{
    /// <summary>
    /// Evaluates simple arithmetic typed into an amount cell, e.g. "12*3+4" gives 40: + - * /,
    /// parentheses, unary minus, decimals and spaces, in decimal arithmetic.
    /// </summary>
    public static class MathsEvaluator
    {
        /// <summary>
        /// True for text that evaluates as an expression but is not a plain number, so callers may
        /// use the TryParse result unchecked.
        /// </summary>
        public static bool IsExpression(string text)
        {
            decimal value;
            return !string.IsNullOrWhiteSpace(text) && !decimal.TryParse(text, out value) && TryParse(text, out value);
        }

        /// <summary>
        /// Evaluates the text; false (and 0) when it is not a well-formed expression, divides by
        /// zero or overflows.
        /// </summary>
        public static bool TryParse(string text, out decimal value)
        {
            value = 0;
            if (text == null) return false;
            try
            {
                var parser = new Parser(text);
                decimal result = parser.Expression();
                if (parser.Peek() != '\0') return false;
                value = result;
                return true;
            }
            catch (FormatException) { return false; }
            catch (ArithmeticException) { return false; }
        }

        private class Parser
        {
            private readonly string text;
            private int position;

            public Parser(string text) { this.text = text; }

            // The next character that is not a space, or '\0' at the end.
            public char Peek()
            {
                while (position < text.Length && char.IsWhiteSpace(text[position])) position++;
                return position < text.Length ? text[position] : '\0';
            }

            // expression = term { ("+" | "-") term }
            public decimal Expression()
            {
                decimal value = Term();
                for (char c = Peek(); c == '+' || c == '-'; c = Peek())
                {
                    position++;
                    value = c == '+' ? value + Term() : value - Term();
                }
                return value;
            }

            // term = factor { ("*" | "/") factor }
            private decimal Term()
            {
                decimal value = Factor();
                for (char c = Peek(); c == '*' || c == '/'; c = Peek())
                {
                    position++;
                    value = c == '*' ? value * Factor() : value / Factor();
                }
                return value;
            }

            // factor = ("-" | "+") factor | "(" expression ")" | number
            private decimal Factor()
            {
                char c = Peek();
                if (c == '-' || c == '+')
                {
                    position++;
                    return c == '-' ? -Factor() : Factor();
                }
                if (c == '(')
                {
                    position++;
                    decimal value = Expression();
                    if (Peek() != ')') throw new FormatException();
                    position++;
                    return value;
                }
                string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                int start = position;
                while (position < text.Length && (char.IsDigit(text[position]) || text[position] == '.' || separator.IndexOf(text[position]) >= 0)) position++;
                if (position == start) throw new FormatException();
                return decimal.Parse(text.Substring(start, position - start).Replace(separator, "."), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
            }
        }
    }
}
