/*
 * Declares an empty class with no members, so it holds no state.
 */
namespace ObvoNor.Framework.Controls;

public class PersistedDocumentExtensions
{
}
