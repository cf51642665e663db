/*
 * Immutable lexer output: the token type, its source text (quotes and number prefixes kept, '$'
 * dropped for variables) and its start index. ToString renders forms such as Plus(+).
 */
using ObvoNor.Properties;

namespace ObvoNor.Modules.Builtin.Extensions.Expression
{
    class Token
    {
        /// <summary>
        /// 类型
        /// </summary>
        public TokenType Type { get; }

        /// <summary>
        /// token值
        /// </summary>
        public string Value { get; }

        /// <summary>
        /// 在表达式中的索引
        /// </summary>
        public int Position { get; }

        public Token(TokenType type, string value, int position)
        {
            Type = type;
            Value = value;
            Position = position;
        }
        public override string ToString()
        {
            return $"{Type}({Value})";
        }
    }
}
