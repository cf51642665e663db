using System;

namespace ObvoNor.Modules.Builtin.Extensions.Expression
{
    // Token类型枚举（适配中文和基础类型）
    public enum TokenType
    {
        /// <summary>
        /// Members take implicit integer values from their order, so inserting or reordering names
        /// changes the numbers of every member after it.
        /// </summary>
        EOF,            // 结束符
        Identifier,     // 标识符（函数/变量名，如 aaaa、ff）
        Variable,       // 变量（如 ${var}）
        Integer,        // 整数（如 123、-456）
        Float,          // 浮点数（如 3.14、-0.5）
        String,         // 字符串（如 'hello'、"world"）
        Plus, Minus,    // +, -
        Star, Slash,    // *, /
        /// <summary>
        /// A separate token from Slash, so the tokenizer must try the two-character form before the
        /// single slash.
        /// </summary>
        DoubleSlash,    // //（整除）
        Percent,        // %（取模）
        /// <summary>
        /// Like DoubleSlash, this must be matched before Star, or "**" would split into two
        /// multiplications.
        /// </summary>
        DoubleStar,     // **（幂运算）
        Less, LessEqual, // <, <=
        Greater, GreaterEqual, // >, >=
        Equal,          // ==
        NotEqual,       // !=
        LeftShift, RightShift, // <<, >>
        Pipe,          // |
        Caret,         // ^
        Ampersand,     // &
        Tilde,         // ~
        And, Or, Not,   // and, or, not（Python 逻辑运算符）
        Is,             // is（Python 比较运算符）
        /// <summary>
        /// One kind is shared by membership tests and parameter assignment. The parser, not the
        /// tokenizer, tells the two uses apart.
        /// </summary>
        In,             // in（Python 成员运算符/参数赋值）
        If, Else,       // if, else（Python 条件表达式）
        True, False, None, // True, False, None
        LeftParen,      // (
        RightParen,     // )
        LeftBracket,    // [
        RightBracket,   // ]
        Comma,          // ,
        Dot,            // .（对象访问）
        Colon,          // :（Python 语法）
    }

}
