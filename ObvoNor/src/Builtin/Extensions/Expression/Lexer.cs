/*
 * Splits an expression string into Token objects on demand: each GetNextToken call skips
 * whitespace, reads one token at _pos and advances past it. It recognises $ variables, identifiers
 * and keywords, decimal, hex, binary and scientific numbers, quoted strings, and one- or
 * two-character operators. Any malformed piece throws SyntaxErrorException with a character index.
 * ExpressionParser pulls tokens one at a time, so the text is only scanned as far as parsing has
 * reached. A null expression is treated as empty and yields EOF at once.
 */
using System;
using System.Collections.Generic;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Builtin.Extensions.Expression
{
    /// <summary>
    /// 词法分析器
    /// </summary>
    class Lexer
    {
        /// <summary>
        /// 关键字到令牌类型的映射。
        /// </summary>
        private static readonly Dictionary<string, TokenType> _keywords = new Dictionary<string, TokenType>(StringComparer.Ordinal)
        {
            {"and", TokenType.And}, {"or", TokenType.Or}, {"not", TokenType.Not},
            {"is", TokenType.Is}, {"in", TokenType.In}, {"if", TokenType.If}, {"else", TokenType.Else},
            {"True", TokenType.True}, {"False", TokenType.False}, {"None", TokenType.None}
        };

        /// <summary>
        /// 正在词法分析的源字符串。
        /// </summary>
        private readonly string _text;

        /// <summary>
        /// 当前读取的位置（索引）
        /// </summary>
        private int _pos;

        /// <summary>
        /// 源字符串长度
        /// </summary>
        private readonly int _len;

        /// <summary>
        /// 初始化词法分析器的新实例。
        /// </summary>
        /// <param name="expression">需要进行词法分析的原始表达式。</param>
        public Lexer(string expression)
        {
            _text = expression ?? string.Empty;
            _len = _text.Length;
            _pos = 0;
        }

        /// <summary>
        /// 判断字符是否为十六进制数字
        /// </summary>
        private static bool IsHexDigit(char c)
        {
            // Only ASCII hex digits are accepted.
            return (c >= '0' && c <= '9') || (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F');
        }

        /// <summary>
        /// 获取下一个Token
        /// </summary>
        public Token GetNextToken()
        {
            while (_pos < _len && char.IsWhiteSpace(_text[_pos])) _pos++;
            // Once the text is used up, every further call returns EOF with the text length as its
            // position.
            if (_pos >= _len) return new Token(TokenType.EOF, string.Empty, _pos);
            int startPos = _pos;
            char ch = _text[_pos];

            // 变量
            if (ch == '$')
            {
                _pos++;
                // A '$' must be followed by a letter or '_', so "$1" or a trailing "$" throws at
                // the '$' index. For "$speed_1" the token value is "speed_1" without the '$',
                // while its position is the '$'.
                if (_pos >= _len || (!char.IsLetter(_text[_pos]) && _text[_pos] != '_'))
                    throw new SyntaxErrorException(Resources.ExprDollarNeedsVariable, startPos);
                int start = _pos;
                while (_pos < _len && (char.IsLetterOrDigit(_text[_pos]) || _text[_pos] == '_')) _pos++;
                return new Token(TokenType.Variable, _text.Substring(start, _pos - start), startPos);
            }

            // 标识符和关键字
            if (char.IsLetter(ch) || ch == '_')
            {
                while (_pos < _len && (char.IsLetterOrDigit(_text[_pos]) || _text[_pos] == '_')) _pos++;
                string val = _text.Substring(startPos, _pos - startPos);
                // Keywords match case-sensitively: "and" and "True" become keyword tokens, while
                // "AND" and "true" stay Identifier.
                if (_keywords.TryGetValue(val, out var type)) return new Token(type, val, startPos);
                return new Token(TokenType.Identifier, val, startPos);
            }

            // 数字
            if (char.IsDigit(ch))
            {
                // The prefix is kept in the value, so "0x1F" yields Integer "0x1F". "0x" or "0xG"
                // throws ExprHexNoDigits, and "0b" without a following 0 or 1 throws
                // ExprBinaryNoDigits.
                if (ch == '0' && _pos + 1 < _len)
                {
                    char next = _text[_pos + 1];
                    if (next == 'x' || next == 'X')
                    {
                        _pos += 2;
                        if (_pos >= _len || !IsHexDigit(_text[_pos]))
                            throw new SyntaxErrorException(Resources.ExprHexNoDigits, startPos);
                        while (_pos < _len && IsHexDigit(_text[_pos])) _pos++;
                        return new Token(TokenType.Integer, _text.Substring(startPos, _pos - startPos), startPos);
                    }
                    else if (next == 'b' || next == 'B')
                    {
                        _pos += 2;
                        if (_pos >= _len || (_text[_pos] != '0' && _text[_pos] != '1'))
                            throw new SyntaxErrorException(Resources.ExprBinaryNoDigits, startPos);
                        while (_pos < _len && (_text[_pos] == '0' || _text[_pos] == '1')) _pos++;
                        return new Token(TokenType.Integer, _text.Substring(startPos, _pos - startPos), startPos);
                    }
                }
                // 普通十进制数或浮点数（包括 .123 形式，但单独的 . 会作为 Dot 返回）
                bool isFloat = false;
                // Digits and dots are read together, and a second dot throws at its own index;
                // "1.2.3" fails at index 3. "1." is accepted as Float.
                _pos++; // 跳过第一个数字
                while (_pos < _len && (char.IsDigit(_text[_pos]) || _text[_pos] == '.'))
                {
                    if (_text[_pos] == '.')
                    {
                        if (isFloat) throw new SyntaxErrorException(Resources.ExprExtraDot, _pos);
                        isFloat = true;
                    }
                    _pos++;
                }
                // 处理科学计数法 e+/e-
                if (_pos < _len && (_text[_pos] == 'e' || _text[_pos] == 'E'))
                {
                    // Any exponent makes the number a Float, so "2e3" is Float. For "1.5e-3", the
                    // 'e' and '-' are consumed and then at least one digit is required; "2e" and
                    // "2e+" throw where the digit was expected.
                    isFloat = true;
                    _pos++;
                    if (_pos < _len && (_text[_pos] == '+' || _text[_pos] == '-')) _pos++;
                    if (_pos >= _len || !char.IsDigit(_text[_pos]))
                        throw new SyntaxErrorException(Resources.ExprScientificNoExponent, _pos);
                    while (_pos < _len && char.IsDigit(_text[_pos])) _pos++;
                }
                string num = _text.Substring(startPos, _pos - startPos);
                return new Token(isFloat ? TokenType.Float : TokenType.Integer, num, startPos);
            }

            // 字符串
            if (ch == '\'' || ch == '"')
            {
                char quote = ch;
                _pos++;
                while (_pos < _len && _text[_pos] != quote)
                {
                    // A backslash skips the character after it, so an escaped quote does not close
                    // the string. Escapes are not decoded.
                    if (_text[_pos] == '\\') _pos++;
                    _pos++;
                }
                // An unterminated string throws at the index of its opening quote. A closed string
                // keeps both quotes in the token value.
                if (_pos >= _len) throw new SyntaxErrorException(Resources.ExprUnclosedString, startPos);
                _pos++; // 跳过结尾引号
                return new Token(TokenType.String, _text.Substring(startPos, _pos - startPos), startPos);
            }

            // 运算符/分隔符
            _pos++;
            switch (ch)
            {
                case '+': return new Token(TokenType.Plus, "+", startPos);
                case '-': return new Token(TokenType.Minus, "-", startPos);
                case '*':
                    if (_pos < _len && _text[_pos] == '*') { _pos++; return new Token(TokenType.DoubleStar, "**", startPos); }
                    return new Token(TokenType.Star, "*", startPos);
                case '/':
                    if (_pos < _len && _text[_pos] == '/') { _pos++; return new Token(TokenType.DoubleSlash, "//", startPos); }
                    return new Token(TokenType.Slash, "/", startPos);
                case '%': return new Token(TokenType.Percent, "%", startPos);
                case '<':
                    // "<=" and "<<" are decided by the second character alone, so "<<=" lexes as
                    // LeftShift and then throws on the lone '='.
                    if (_pos < _len && _text[_pos] == '=') { _pos++; return new Token(TokenType.LessEqual, "<=", startPos); }
                    if (_pos < _len && _text[_pos] == '<') { _pos++; return new Token(TokenType.LeftShift, "<<", startPos); }
                    return new Token(TokenType.Less, "<", startPos);
                case '>':
                    if (_pos < _len && _text[_pos] == '=') { _pos++; return new Token(TokenType.GreaterEqual, ">=", startPos); }
                    if (_pos < _len && _text[_pos] == '>') { _pos++; return new Token(TokenType.RightShift, ">>", startPos); }
                    return new Token(TokenType.Greater, ">", startPos);
                case '=':
                    if (_pos < _len && _text[_pos] == '=') { _pos++; return new Token(TokenType.Equal, "==", startPos); }
                    // A single '=' is not an operator, and neither is a single '!' below; only
                    // "==" and "!=" are accepted.
                    throw new SyntaxErrorException(Resources.ExprUnexpectedEquals, startPos);
                case '!':
                    if (_pos < _len && _text[_pos] == '=') { _pos++; return new Token(TokenType.NotEqual, "!=", startPos); }
                    throw new SyntaxErrorException(Resources.ExprUnexpectedNot, startPos);
                case '|': return new Token(TokenType.Pipe, "|", startPos);
                case '^': return new Token(TokenType.Caret, "^", startPos);
                case '&': return new Token(TokenType.Ampersand, "&", startPos);
                case '~': return new Token(TokenType.Tilde, "~", startPos);
                case '(': return new Token(TokenType.LeftParen, "(", startPos);
                case ')': return new Token(TokenType.RightParen, ")", startPos);
                case '[': return new Token(TokenType.LeftBracket, "[", startPos);
                case ']': return new Token(TokenType.RightBracket, "]", startPos);
                case ',': return new Token(TokenType.Comma, ",", startPos);
                case '.': return new Token(TokenType.Dot, ".", startPos);
                case ':': return new Token(TokenType.Colon, ":", startPos);
                default:
                    // Any other character, such as '@' or ';', throws at its index.
                    throw new SyntaxErrorException(string.Format(Resources.ExprIllegalChar, ch), startPos);
            }
        }
    }
}
