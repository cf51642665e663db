namespace ObvoNor.Modules.Builtin.Extensions.Expression
{
    /// <summary>
    /// 验证结果
    /// </summary>
    internal class ValidationResult
    {
        /// <summary>
        /// 验证是否通过
        /// </summary>
        public bool IsValid { get; }

        /// <summary>
        /// 验证失败时的错误消息。
        /// </summary>
        public string ErrorMessage { get; }

        /// <summary>
        /// 错误偏移位置。
        /// </summary>
        public int ErrorPosition { get; }

        /// <summary>
        /// Position -1 means no specific location; Success always uses it.
        /// </summary>
        private ValidationResult(bool isValid, string errorMessage, int errorPosition)
        {
            IsValid = isValid;
            ErrorMessage = errorMessage;
            ErrorPosition = errorPosition;
        }

        /// <summary>
        /// 创建一个表示验证通过的 <see cref="ValidationResult"/> 对象。
        /// </summary>
        /// <returns>表示验证通过的 <see cref="ValidationResult"/> 对象。</returns>
        public static ValidationResult Success() => new ValidationResult(true, string.Empty, -1);

        /// <summary>
        /// 创建一个表示验证失败的 <see cref="ValidationResult"/> 对象。
        /// </summary>
        /// <param name="errorMessage">验证失败的错误消息</param>
        /// <param name="position">错误在表达式中的位置（如果适用）,缺省。</param>
        /// <returns>表示验证失败的 <see cref="ValidationResult"/> 对象。</returns>
        public static ValidationResult Failure(string errorMessage, int position = -1) => new ValidationResult(false, errorMessage, position);
    }
}
