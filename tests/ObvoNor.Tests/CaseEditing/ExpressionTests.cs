/*
 * Checks the expression validator behind the condition dialogs against one integer, one
 * double-array and one string variable. Python-style conditions pass. Errors about variables or
 * names report ErrorPosition -1, and syntax errors report the zero-based offset where reading
 * stopped. Lexer tokens carry a type, a text and a start offset.
 */
using ObvoNor.Modules.Builtin.Extensions.Expression;
using ObvoNor.Modules.Entities.TestCase;
using Xunit;

namespace ObvoNor.Tests.CaseEditing;

/// <summary>
/// The expression check the condition dialogs (If, While, Switch, IfDef) run on what the user types.
/// </summary>
public class ExpressionTests
{
    private static readonly VariableInfo[] Variables =
    [
        new() { Name = "x", DataType = "int32" },
        new() { Name = "arr", DataType = "array-double" },
        new() { Name = "s", DataType = "string" },
    ];

    /// <summary>
    /// VaildExpression sees only the three variables above, so any other name written with $ is
    /// unknown.
    /// </summary>
    private static ValidationResult Validate(string expression) => ExpressionValidator.VaildExpression(expression, Variables);

    [Theory]
    [InlineData("$x > 3 and not $x == 5")]
    [InlineData("1 if $x < 2 else 0x1F")]
    [InlineData("0 < $x <= 10")]
    [InlineData("$x is not None")]
    [InlineData("$x not in [1, 2,]")]
    [InlineData("$arr[1::2]")]
    [InlineData("$arr[1:]")]
    [InlineData("Abs($x) ** -1 // 2 % 3 << 1 | ~$x & 0b101 ^ 1.5e-3")]
    [InlineData("(1,)")]
    public void AcceptsTheConditionsTheDialogsOffer(string expression)
    {
        var result = Validate(expression);

        Assert.True(result.IsValid, result.ErrorMessage);
    }

    [Theory]
    [InlineData("$y > 1")]
    [InlineData("$s > 1")]
    [InlineData("$x[0]")]
    [InlineData("abs($x)")]
    public void ReportsWrongVariablesAndNamesWithoutAPosition(string expression)
    {
        // $s > 1 compares a string with a number, and $x[0] indexes an integer. abs in lower case
        // fails where Abs passes. All of these fail with no position.
        var result = Validate(expression);

        Assert.False(result.IsValid);
        Assert.Equal(-1, result.ErrorPosition);
    }

    [Theory]
    [InlineData("   ", 0)]
    [InlineData("$x = 1", 3)]
    [InlineData("$x ! 1", 3)]
    [InlineData("$ + 1", 0)]
    [InlineData("0x", 0)]
    [InlineData("0b2", 0)]
    [InlineData("1.2.3", 3)]
    [InlineData("1e+", 3)]
    [InlineData("'abc", 0)]
    [InlineData("$x @ 1", 3)]
    [InlineData("$x 1", 3)]
    [InlineData("(1", 2)]
    [InlineData("$x not 1", 7)]
    [InlineData("$arr[:2]", 5)]
    [InlineData("$x.1", 3)]
    public void SyntaxErrorsPointAtWhereReadingStopped(string expression, int position)
    {
        // For example, $x = 1 stops at 3, the single =, and (1 stops at 2, the end of input. $x
        // not 1 stops at 7, the 1 where in should follow. $arr[:2] stops at 5, its colon, since a
        // slice with no start is rejected there while $arr[1:] passes.
        var result = Validate(expression);

        Assert.False(result.IsValid);
        Assert.Equal(position, result.ErrorPosition);
    }

    [Fact]
    public void LexerReadsVariablesLiteralsAndTwoCharacterOperators()
    {
        var lexer = new Lexer("$speed_1 >= 0x1f ** 'a\\'b' True");
        var tokens = new List<Token>();
        for (var token = lexer.GetNextToken(); token.Type != TokenType.EOF; token = lexer.GetNextToken())
            tokens.Add(token);

        // Positions are the offset of each token's first character, which for a variable is the $,
        // while the variable's Value drops the $. The string token keeps its quotes and the
        // escaped quote.
        Assert.Equal(
            [(TokenType.Variable, "speed_1", 0), (TokenType.GreaterEqual, ">=", 9), (TokenType.Integer, "0x1f", 12),
             (TokenType.DoubleStar, "**", 17), (TokenType.String, "'a\\'b'", 20), (TokenType.True, "True", 27)],
            tokens.Select(t => (t.Type, t.Value, t.Position)));
    }
}
