/*
 * Checks which typed amounts MathsEvaluator treats as sums. Operators, brackets, spaces and a
 * negative operand are recognised and worked out to the expected decimal. Plain numbers, division
 * by zero, a trailing operator, an unclosed bracket and words are not expressions.
 */
using symeTra;
using Xunit;

namespace symeTra.Tests
{
    public class MathsEvaluatorTests
    {
        [Theory]
        [InlineData("12*3+4", 40)]
        [InlineData("10/4", 2.5)]
        [InlineData("(2+3) * -1.5", -7.5)]
        [InlineData(" 100 - 20 / 4 ", 95)]
        public void AmountTypedAsSumIsWorkedOut(string typed, double expected)
        {
            Assert.True(MathsEvaluator.IsExpression(typed));
            Assert.True(MathsEvaluator.TryParse(typed, out decimal value));
            // Attribute arguments cannot be decimal, so expected values arrive as double and are
            // cast.
            Assert.Equal((decimal)expected, value);
        }

        [Theory]
        [InlineData("12.5")]
        [InlineData("-7")]
        [InlineData("5/0")]
        [InlineData("3+")]
        [InlineData("(2+3")]
        [InlineData("abc")]
        public void PlainNumbersAndBrokenSumsAreNotExpressions(string typed)
        {
            Assert.False(MathsEvaluator.IsExpression(typed));
        }
    }
}
