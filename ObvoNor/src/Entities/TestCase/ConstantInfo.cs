namespace ObvoNor.Modules.Entities.TestCase
{
    /// <summary>
    /// 常数信息
    /// </summary>
    public class ConstantInfo : VariableInfo
    {
    }
}
