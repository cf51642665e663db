namespace ObvoNor.Resources;

/// <summary>
/// Texts shared by the step models.
/// </summary>
public static class Language
{
    /// <summary>
    /// Default of every step text field, so a new step shows blank text rather than null.
    /// </summary>
    public const string BlankString = "";
}
