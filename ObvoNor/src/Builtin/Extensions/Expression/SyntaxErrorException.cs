/*
 * Error raised by Lexer and ExpressionParser, carrying the character index in the expression where
 * the problem was detected.
 */
using System;

namespace ObvoNor.Modules.Builtin.Extensions.Expression
{
    /// <summary>
    /// 语法错误
    /// </summary>
    class SyntaxErrorException : Exception
    {
        /// <summary>
        /// 抛出异常的位置
        /// </summary>
        public int Position { get; }
        
        public SyntaxErrorException(string message, int position) : base(message)
        {
            Position = position;
        }
    }
}
