/*
 * Turns one expression into a ValidationResult by running ExpressionParser over it. Blank text
 * fails at position 0. Collected semantic errors fail together with no position, and a
 * SyntaxErrorException fails with the index the lexer or parser reported.
 */
using System.Collections.Generic;
using System.Linq;
using ObvoNor.Modules.Entities.TestCase;
using ObvoNor.Properties;

namespace ObvoNor.Modules.Builtin.Extensions.Expression
{
    /// <summary>
    /// 表达式合法性验证器
    /// </summary>
    internal class ExpressionValidator
    {
        /// <summary>
        /// 合法性验证器
        /// </summary>
        /// <param name="expression">表达式字符串</param>
        /// <param name="variables">变量信息集合</param>
        /// <returns>表示表达式验证结果的 <see cref="ValidationResult"/> 对象。</returns>
        internal static ValidationResult VaildExpression(string expression, IEnumerable<VariableInfo> variables)
        {
            if (string.IsNullOrWhiteSpace(expression))
            {
                return ValidationResult.Failure(Resources.ExprCannotBeEmpty, 0);
            }

            try
            {
                // Constructing the parser already reads the first token, so it stays inside the
                // try to catch lexer errors at the very start.
                var parser = new ExpressionParser(expression, variables);
                parser.Parse();
                // Semantic errors are joined one per line with CRLF. No position is passed because
                // they may come from several places.
                if (parser.Errors.Any())
                    return ValidationResult.Failure(string.Join("\r\n", parser.Errors));
                return ValidationResult.Success();
            }
            catch (SyntaxErrorException ex)
            {
                return ValidationResult.Failure(string.Format(Resources.ExprSyntaxErrorWithMsg, ex.Message), ex.Position);
            }
        }
    }
}
