/*
 * Exercises BitExtractHelper. BuildPreviewRows lays the bytes of an expression out as rows of
 * eight cells, top bit first. It highlights the bits from the start bit for the given length and
 * adds overflow rows for bits that fall outside the value. The format checks decide which inputs
 * count as a number, a known variable or hex.
 */
using ObvoNor.Modules.Builtin.Converters;
using ObvoNor.Modules.Builtin.Models;
using ObvoNor.Modules.Entities.TestCase;
using Xunit;

namespace ObvoNor.Tests.CaseEditing;

/// <summary>
/// The bit-extract dialog's field checks and its preview grid.
/// </summary>
public class BitExtractTests
{
    private static readonly MetaDataModel Meta = new()
    {
        Variables = [new VariableItem { Text = "w", Content = new VariableInfo { Name = "w", DataType = "UInt16" } }]
    };

    /// <summary>
    /// Encodes the grid as text, one group per row joined by |, with o in front of an overflow row
    /// and 1 or 0 for each highlighted or plain cell.
    /// </summary>
    private static string Highlighted(List<BitPreviewRowModel> rows) =>
        string.Join("|", rows.Select(r => (r.IsOverflowRow ? "o" : "") + string.Concat(r.Cells.Select(c => c.IsHighlighted ? '1' : '0'))));

    [Fact]
    public void AnOddLengthHexConstantIsPaddedAndShownTopBitFirst()
    {
        // 0xA51 is padded to 0A51, so row one shows 0x0A and row two 0x51, with dots for zero
        // bits. Little-endian bits 4 to 7 are the top four cells of the first row.
        var rows = BitExtractHelper.BuildPreviewRows("0xA51", Meta, 4, 4, "LITTLE");

        Assert.Equal(["....1.1.", ".1.1...1"], rows.Select(r => string.Concat(r.Cells.Select(c => c.Value))));
        Assert.Equal("11110000|00000000", Highlighted(rows));
    }

    [Fact]
    public void BitsPastTheEndGoToOverflowRowsBelow()
    {
        // The UInt16 variable has no value here, so both of its rows are dots. Bits 12 to 15 fill
        // the top cells of the second row, and bits 16 to 20 spill into the lowest five cells of
        // an overflow row.
        var rows = BitExtractHelper.BuildPreviewRows("$w", Meta, 12, 9, "LITTLE");

        Assert.Equal("00000000|11110000|o00011111", Highlighted(rows));
        Assert.All(rows.Take(2).SelectMany(r => r.Cells), c => Assert.Equal(AppConst.String.Dot, c.Value));
    }

    [Fact]
    public void BigEndianWalksFromAByteTopBitToThePreviousByte()
    {
        // Start bit 12 is bit 4 of the second byte, so bits 12 to 15 are its top four cells. The
        // remaining five bits come from the lowest bits of the first byte.
        var rows = BitExtractHelper.BuildPreviewRows("12-34", Meta, 12, 9, "BIG");

        Assert.Equal("00011111|11110000", Highlighted(rows));
    }

    [Fact]
    public void BigEndianBeforeTheFirstByteGoesToOverflowRowsAbove()
    {
        // Bits 6 and 7 of the only byte are taken. The two bits left over would come from a byte
        // before it, so they go to an overflow row placed first. The endianness name is accepted
        // in lower case.
        var rows = BitExtractHelper.BuildPreviewRows("0x12", Meta, 6, 4, "big");

        Assert.Equal("o00000011|11000000", Highlighted(rows));
    }

    [Theory]
    [InlineData("$x")]
    [InlineData("0xZZ")]
    public void AnUnknownVariableOrBadHexGivesNoGrid(string expression)
    {
        Assert.Empty(BitExtractHelper.BuildPreviewRows(expression, Meta, 0, 8, "LITTLE"));
    }

    [Theory]
    [InlineData("12", true)]
    [InlineData("$w", true)]
    [InlineData("$v", false)]
    [InlineData("w", false)]
    public void AFieldIsANumberOrAKnownVariable(string input, bool valid)
    {
        // A field is valid as a plain number or as $ followed by a name in the list; a bare name
        // fails.
        Assert.Equal(valid, BitExtractHelper.IsValidVariableFormat(input, ["w"]));
    }

    [Theory]
    [InlineData("0x1f,2E", true)]
    [InlineData("0x", false)]
    [InlineData("12G", false)]
    public void HexAllowsAPrefixAndSeparators(string input, bool valid)
    {
        Assert.Equal(valid, BitExtractHelper.IsHexString(input));
    }
}
