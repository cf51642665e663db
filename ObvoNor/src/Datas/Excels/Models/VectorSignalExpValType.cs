namespace ObvoNor.Modules.Datas.Excels.Models
{
    /// <summary>
    /// Expectation kinds of a vector signal step; its name is stored as the step's ExpectationType.
    /// </summary>
    public enum VectorSignalExpValType
    {
        NoLimit
    }
}
