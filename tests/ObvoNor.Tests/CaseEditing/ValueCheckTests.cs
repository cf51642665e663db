/*
 * Checks the value checks behind the step dialogs. SignalHelper tests a numeric string against the
 * range of its data type, and its tooltip is empty for the values it accepts. Type names are
 * sorted into numeric, string and array kinds, and switch-case conditions must be a number or $
 * with a known variable.
 */
using ObvoNor.Modules.Builtin.Converters;
using ObvoNor.Modules.Builtin.Extensions;
using Xunit;

namespace ObvoNor.Tests.CaseEditing;

/// <summary>
/// The value checks behind the dialogs' fields: numbers by data type, switch-case conditions.
/// </summary>
public class ValueCheckTests
{
    [Theory]
    [InlineData("255", "uint8", true)]
    [InlineData("256", "UINT8", false)]
    [InlineData("1.5", "int32", false)]
    [InlineData("1", "string", false)]
    [InlineData(" ", "int32", false)]
    public void NumericValuesAreCheckedAgainstTheirDataTypesRange(string value, string dataType, bool valid)
    {
        // Data type names match without regard to case: 255 fits uint8 and 256 does not, 1.5 is no
        // int32, and a string type or a blank value never passes.
        Assert.Equal(valid, SignalHelper.IsValidNumericValue(value, dataType));
        Assert.Equal(valid, SignalHelper.NumericErrorToolTip(value, dataType) == string.Empty);
    }

    [Fact]
    public void EachFailedNumericCheckGetsItsOwnMessage()
    {
        // Four different failures are covered: an empty value, a non-numeric type, a value out of
        // range and text that is no number.
        var messages = new[]
        {
            SignalHelper.NumericErrorToolTip("", "int32"),
            SignalHelper.NumericErrorToolTip("1", "string"),
            SignalHelper.NumericErrorToolTip("300", "uint8"),
            SignalHelper.NumericErrorToolTip("x", "uint8"),
        };

        Assert.All(messages, m => Assert.False(string.IsNullOrEmpty(m)));
        Assert.Equal(messages.Length, messages.Distinct().Count());
    }

    [Theory]
    [InlineData("INT32", true, false, false)]
    [InlineData("String", false, true, false)]
    [InlineData("Array-Double", false, false, true)]
    [InlineData("long", false, false, false)]
    public void DataTypesAreSortedIntoNumbersStringsAndArrays(string dataType, bool numeric, bool text, bool array)
    {
        // Kind names match without regard to case, and long is not among the recognized names, so
        // it counts as none of the three.
        Assert.Equal((numeric, text, array), (dataType.IsNumericType(), dataType.IsString(), dataType.IsArray()));
    }

    [Theory]
    [InlineData("3", true)]
    [InlineData("$speed", true)]
    [InlineData("$Speed", false)]
    [InlineData("speed", false)]
    [InlineData("", false)]
    public void SwitchCaseConditionsAreNumbersOrKnownVariables(string condition, bool valid)
    {
        var variables = new List<string> { "speed" };

        // Variable names match with case, so $Speed fails against speed, and an empty condition
        // fails too.
        Assert.Equal(valid, SwitchCaseConditionHelper.IsValidFormat(condition, variables));
        Assert.Equal(valid, SwitchCaseConditionHelper.ConditionTip(condition, variables) == string.Empty);
    }
}
