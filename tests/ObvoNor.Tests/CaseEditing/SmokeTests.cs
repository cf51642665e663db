using ObvoNor.Modules.Builtin.Extensions.Expression;
using Xunit;

namespace ObvoNor.Tests.CaseEditing;

public class SmokeTests
{
    [Fact]
    public void Lexer_ReadsAKeyword()
    {
        Assert.Equal(TokenType.And, new Lexer("and").GetNextToken().Type);
    }
}
