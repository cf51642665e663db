namespace ObvoNor.Modules.Projects.Enums
{
    /// <summary>
    /// Byte orders of a bit extraction; its name is stored as the step's ByteOrder.
    /// </summary>
    public enum ByteOrder
    {
        MSB
    }
}
