/*
 * Builds the bit-preview grid for a bit-extraction editor and checks the expression and variable
 * text it accepts. BuildPreviewRows gets the bytes behind an expression through TryReadBytes,
 * which handles a hex constant, a blank default or a variable sized by its data type.
 * CalculateHighlightBits then picks the global bit indices selected by the start bit, length and
 * extraction mode. The grid has one row per byte, with the highest bit first. Selected bits
 * outside the data are grouped per byte row by AddOverflowBit and GetBitPosition, and become extra
 * overflow rows before or after the real rows. IsHexString and TryParseHex both clean up their
 * input with NormalizeHex.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using ObvoNor.Modules.Builtin.Models;
using ObvoNor.Modules.Entities.TestCase;

namespace ObvoNor.Modules.Builtin.Converters
{
    /// <summary>
    /// 比特提取计算辅助类
    /// </summary>
    public static class BitExtractHelper
    {
        /// <summary>
        /// 变量引用前缀：与 IsValidVariableFormat / ExtractVariableName 去掉的前缀一致
        /// </summary>
        public const string TestExpressionPrefix = AppConst.String.Dollar;

        /// <summary>
        /// 校验位提取变量格式是否合法：数字常量，或 $VariableName 且 variables 中包含该变量名（VariableItem.Text 匹配）
        /// </summary>
        public static bool IsValidVariableFormat(string input, List<string> variables)
        {
            if (string.IsNullOrEmpty(input))
                return false;
            // Any text that double.TryParse accepts under the current culture counts as a numeric
            // constant, so "3" or "1.5" passes without a variable lookup.
            if (double.TryParse(input, out _))
                return true;
            // The prefix must be at position 0, with no leading whitespace and at least one
            // character after it, so a lone prefix is rejected here.
            if (!input.StartsWith(AppConst.String.Dollar, StringComparison.Ordinal) || input.Length < 2)
                return false;

            // ExtractVariableName trims trailing whitespace, so "$Speed " is looked up as "Speed".
            string varName = ExtractVariableName(input);
            if (string.IsNullOrEmpty(varName))
                return false;

            // The name must appear in variables by exact match, and a null list rejects every
            // variable reference.
            if (variables == null || !variables.Contains(varName))
                return false;

            return true;
        }

        /// <summary>
        /// 校验是否为合法十六进制字符串
        /// </summary>
        public static bool IsHexString(string input)
        {
            if (string.IsNullOrEmpty(input))
                return false;
            // Separators and a leading ZeroX prefix are removed first, so text made only of those
            // becomes empty and is rejected.
            string normalized = NormalizeHex(input);
            if (normalized.Length == 0)
                return false;

            foreach (char c in normalized)
            {
                // Each remaining character must be a decimal digit or a letter A to F in either
                // case.
                if (!(c >= '0' && c <= '9') && 
                    !(c >= 'A' && c <= 'F') && 
                    !(c >= 'a' && c <= 'f'))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 生成预览矩阵，每行 1 个字节、8 个比特，按原始顺序显示。
        /// </summary>
        public static List<BitPreviewRowModel> BuildPreviewRows(
            string expression,
            MetaDataModel meta,
            int startBit,
            int bitLength,
            string byteOrder)
        {
            // A failed read (unknown variable, missing metadata or a non-positive size) gives an
            // empty grid rather than an exception.
            if (!TryReadBytes(expression, meta, out var originalBytes, out var isConstant))
                return new List<BitPreviewRowModel>();

            // Highlight positions are global bit indices over all bytes, so a 2-byte value spans
            // bits 0 to 15.
            int originalBitCount = originalBytes.Length * 8;
            BitHighlightResult highlight = CalculateHighlightBits(startBit, bitLength, byteOrder, originalBitCount);
            HashSet<int> highlightSet = highlight.SetBit;

            var rows = new List<BitPreviewRowModel>();
            for (int byteIndex = 0; byteIndex < originalBytes.Length; byteIndex++)
            {
                var row = new BitPreviewRowModel { ByteIndex = byteIndex };
                // Cells run from the highest bit down to bit 0, so each row reads most-significant
                // bit first; for example, row 1 shows global bits 15 down to 8.
                for (int bitIndex = AppConst.Numeric.EightMinusOne; bitIndex >= AppConst.Numeric.Integer0; bitIndex--)
                {
                    int globalBitIndex = byteIndex * AppConst.Numeric.EightBit + bitIndex; // 0-7, 8-15, 16-23
                    // Only hex constants have known bit values, so variables and the blank default
                    // show Dot in every cell.
                    string value = AppConst.String.Dot;
                    if (isConstant)
                        value = ((originalBytes[byteIndex] >> bitIndex) & AppConst.Numeric.Integer1) == AppConst.Numeric.Integer1 ? AppConst.String.One : AppConst.String.Dot;
                    row.Cells.Add(new BitPreviewCellModel
                    {
                        BitIndex = bitIndex,
                        GlobalBitIndex = globalBitIndex,
                        Value = value,
                        IsHighlighted = highlightSet.Contains(globalBitIndex)
                    });
                }
                rows.Add(row);
            }

            // 添加溢出行：负数索引（向前溢出）和超过原始范围的索引（向后溢出）
            if (highlight.ByteBits.Count > AppConst.Numeric.Integer0)
            {
                var leftOverflowRows = new List<BitPreviewRowModel>();
                var rightOverflowRows = new List<BitPreviewRowModel>();

                // AddOverflowBit only records bits outside the data, so every key here is either
                // negative or at least the byte count.
                var overflowIndices = highlight.ByteBits.Keys.ToList();
                
                var leftIndices = overflowIndices.Where(x => x < AppConst.Numeric.Integer0).ToList(); 
                var rightIndices = overflowIndices.Where(x => x >= originalBytes.Length).ToList();

                if (leftIndices.Count > AppConst.Numeric.Integer0)
                {
                    // Rows are made from the lowest negative row up to -1, including rows with no
                    // highlighted bit; for example, key {-3} gives rows -3, -2 and -1.
                    int minLeft = leftIndices.Min();
                    for (int rowIndex = minLeft; rowIndex < AppConst.Numeric.Integer0; rowIndex++)
                    {
                        var bitSet = highlight.ByteBits.TryGetValue(rowIndex, out var bits) ? bits : new HashSet<int>();
                        leftOverflowRows.Add(CreateOverflowRow(bitSet));
                    }
                }

                if (rightIndices.Count > AppConst.Numeric.Integer0)
                { 
                    int maxRight = rightIndices.Max();
                    // With 2 bytes and key {4}, rows 2, 3 and 4 are added, and rows 2 and 3 have
                    // no highlights.
                    for (int rowIndex = originalBytes.Length; rowIndex <= maxRight; rowIndex++)
                    {
                        var bitSet = highlight.ByteBits.TryGetValue(rowIndex, out var bits) ? bits : new HashSet<int>();
                        rightOverflowRows.Add(CreateOverflowRow(bitSet));
                    }
                }

                // Left rows are inserted in ascending order, so row -1 sits directly above byte 0.
                rows.InsertRange(AppConst.Numeric.Integer0, leftOverflowRows);
                rows.AddRange(rightOverflowRows);
            }

            return rows;
        }

        /// <summary>
        /// 创建溢出行
        /// </summary>
        private static BitPreviewRowModel CreateOverflowRow(HashSet<int> highlightSet)
        {
            // Overflow rows carry ByteIndex 0, and their cells carry GlobalBitIndex 0, so only
            // IsOverflowRow and IsOverflowCell mark them.
            var row = new BitPreviewRowModel 
            { 
                ByteIndex = AppConst.Numeric.Integer0, 
                IsOverflowRow = true 
            };
            
            // highlightSet holds positions within the row (0 to 7, from GetBitPosition), so it is
            // matched against the local bitIndex, and cell values stay empty.
            for (int bitIndex = AppConst.Numeric.EightMinusOne - AppConst.Numeric.Integer0; bitIndex >= AppConst.Numeric.Integer0; bitIndex--)
            {
                row.Cells.Add(new BitPreviewCellModel
                {
                    BitIndex = bitIndex,
                    GlobalBitIndex = AppConst.Numeric.Integer0,
                    Value = string.Empty,
                    IsHighlighted = highlightSet.Contains(bitIndex),
                    IsOverflowCell = true
                });
            }
            
            return row;
        }

        /// <summary>
        /// 读取表达式对应的原始字节数据
        /// </summary>
        private static bool TryReadBytes(string expression, MetaDataModel meta, out byte[] bytes, out bool isConstant)
        {
            // The outputs are set before any return, so every false path leaves an empty array and
            // isConstant false.
            bytes = Array.Empty<byte>();
            isConstant = false;

            if (string.IsNullOrWhiteSpace(expression))
            {
                // 默认按 2 字节显示，值为 0
                bytes = new byte[AppConst.Numeric.TwoMinusZero];
                // Not a constant, so the preview shows dots for these bytes but can still
                // highlight them.
                isConstant = false;
                return true;
            }

            // Hex is tried before the variable lookup, so digit-only text such as "12" is read as
            // the single byte 0x12.
            if (TryParseHex(expression, out var hexBytes))
            {
                bytes = hexBytes;
                isConstant = true;
                // TryParseHex succeeds only with a non-empty normalised string, so at least one
                // byte is produced here.
                return bytes.Length > 0;
            }

            string varName = ExtractVariableName(expression);
            // Leading whitespace or a missing prefix gives an empty name and fails, and so does
            // metadata with no Variables list.
            if (string.IsNullOrEmpty(varName) || meta?.Variables == null)
                return false;

            // Matches each entry's Text by ordinal comparison and requires its Content to be a
            // VariableInfo; only its DataType is used, never a value.
            var variable = meta.Variables.FirstOrDefault(v => string.Equals(v.Text, varName, StringComparison.Ordinal))?.Content as
                    VariableInfo;
            if (variable == null)
                return false;

            // The size comes from the declared type; for example, UnSignedInt32 maps to Integer4
            // bytes, and so to that many preview rows.
            int byteLength = GetByteLength(variable.DataType);
            if (byteLength <= AppConst.Numeric.Integer0)
                return false;

            bytes = new byte[byteLength];
            isConstant = false;
            return true;
        }


        /// <summary>
        /// 获取数据类型对应的字节长度。
        /// </summary>
        private static int GetByteLength(string dataType)
        {
            // A missing type and any unrecognised type both fall back to the EightBit length.
            if (string.IsNullOrWhiteSpace(dataType))
                return AppConst.Numeric.EightBit;

            // The input is trimmed and lower-cased with the invariant culture, so a case matches
            // only if its VarType constant is written in lower case.
            switch (dataType.Trim().ToLowerInvariant())
            {
                case AppConst.VarType.UnSignedInt8:
                case AppConst.VarType.SignedInt8:
                case AppConst.VarType.Char:
                    return AppConst.Numeric.Integer1;
                case AppConst.VarType.UnSignedInt16:
                case AppConst.VarType.SignedInt16:
                case AppConst.VarType.ShortInt:
                    return AppConst.Numeric.Integer2;
                case AppConst.VarType.UnSignedInt32:
                case AppConst.VarType.SignedInt32:
                case AppConst.VarType.Float:
                    return AppConst.Numeric.Integer4;
                case AppConst.VarType.UnSignedInt64:
                case AppConst.VarType.SignedInt64:
                case AppConst.VarType.Double:
                case AppConst.VarType.Long:
                    return AppConst.Numeric.EightBit;
                case AppConst.VarType.LLong:
                    return AppConst.Numeric.SixteenBit;
                default:
                    return AppConst.Numeric.EightBit;
            }
        }

        /// <summary>
        /// 计算高亮 bit 集合。支持两种提取方式，使用同一套坐标（原始数据全局 0-based）：
        /// 非智能提取：从 Start Bit 起按 Start, Start+1, Start+2... 正向顺序，超出原始长度的记录为溢出行。
        /// 智能提取：从 Start Bit 起在字节内递增，到达字节最高位后跳到前一字节的最低位继续，可能产生负数（向前溢出行）。
        /// 例如 Start=12、Length=9、智能提取时，按 12, 13, 14, 15, 0, 1, 2, 3, 4 顺序提取 9 位。
        /// </summary>
        private static BitHighlightResult CalculateHighlightBits(int startBit, int bitLength, string byteOrder, int originalBitCount)
        {
            var result = new BitHighlightResult();
            // A non-positive length, a negative start or empty data gives an empty result, so
            // nothing is highlighted and no overflow rows are added.
            if (bitLength <= AppConst.Numeric.Integer0 || startBit < AppConst.Numeric.Integer0 || originalBitCount <= AppConst.Numeric.Integer0)
                return result;

            // The mode match ignores case, and any other value, including null, uses sequential
            // extraction.
            bool isIntelligent = string.Equals(byteOrder, AppConst.BitExtractMode.Intelligent, StringComparison.OrdinalIgnoreCase);

            if (isIntelligent)
            {
                // 智能提取：字节内递增，到达字节最高位后跳到前一字节的最低位。
                int current = startBit;
                // With 1 byte, start 5 and length 6 give bits 5, 6 and 7 in range; GetNextBit(7)
                // then jumps to -8, so -8, -7 and -6 become overflow bits 0 to 2 of row -1.
                for (int i = AppConst.Numeric.Integer0; i < bitLength; i++)
                {
                    if (current >= AppConst.Numeric.Integer0 && current < originalBitCount)
                        result.SetBit.Add(current);
                    else
                        AddOverflowBit(result, current); // 负数或超出 原始长度
                    current = GetNextBit(current);  // 智能提取：如 15→0，7→-8
                }
            }
            else
            {
                // 非智能提取：按 Start, Start+1, Start+2... 正向，超出 originalBitCount 记录为溢出
                for (int i = AppConst.Numeric.Integer0; i < bitLength; i++)
                {
                    // With 2 bytes, start 14 and length 4 highlight bits 14 and 15, and record 16
                    // and 17 as overflow bits 0 and 1 of row 2.
                    int globalBitIndex = startBit + i;
                    if (globalBitIndex >= AppConst.Numeric.Integer0 && globalBitIndex < originalBitCount)
                        result.SetBit.Add(globalBitIndex);
                    else
                        AddOverflowBit(result, globalBitIndex);
                }
            }

            return result;
        }

        /// <summary>
        /// 将超出数据范围的比特添加到对应的行映射中
        /// </summary>
        private static void AddOverflowBit(BitHighlightResult result, int globalBitIndex)
        {
            // Counts every out-of-range bit, separately from the per-row sets.
            result.DefaultNoMatchCount++;
            
            // 计算该比特所在的行（允许负数行）
            var (rowIndex, bitIndex) = GetBitPosition(globalBitIndex);
            
            // 将比特添加到对应的行映射中
            if (!result.ByteBits.TryGetValue(rowIndex, out var rowBitSet))
            {
                // Sets are created only when needed, so ByteBits has keys only for rows that
                // received an overflow bit.
                rowBitSet = new HashSet<int>();
                result.ByteBits[rowIndex] = rowBitSet;
            }
            // Stores the position within the row rather than the global index, because
            // CreateOverflowRow matches against that.
            rowBitSet.Add(bitIndex);
        }

        /// <summary>
        /// 获取比特所在的行和比特位置（支持负数比特）
        /// </summary>
        private static (int rowIndex, int bitIndex) GetBitPosition(int globalBitIndex)
        {
            // Adding 8 before the second modulo turns C#'s negative remainder into a value from 0
            // to 7; for example, -3 % 8 = -3, then (-3 + 8) % 8 = 5.
            int bitIndex = ((globalBitIndex % AppConst.Numeric.EightBit) + AppConst.Numeric.EightBit) % AppConst.Numeric.EightBit;  // 处理负数情况
            // Subtracting the bit first makes the division exact, which gives floor division: -3
            // gives (-3 - 5) / 8 = -1, and -8 gives row -1, bit 0.
            int rowIndex = (globalBitIndex - bitIndex) / AppConst.Numeric.EightBit;
            return (rowIndex, bitIndex);
        }

        /// <summary>
        /// 获取智能提取时比特的下一个位置：字节内加 1，到达字节最高位时跳到前一字节的最低位
        /// </summary>
        private static int GetNextBit(int globalBitIndex)
        {
            var (rowIndex, bitIndex) = GetBitPosition(globalBitIndex);
            // At bit 7, the next bit is bit 0 of the previous row (15 goes to 0, and 7 goes to
            // -8); otherwise the index simply increases by 1.
            return bitIndex == AppConst.Numeric.SevenBit ? (rowIndex - AppConst.Numeric.Integer1) * AppConst.Numeric.EightBit : globalBitIndex + AppConst.Numeric.Integer1;
        }

        private static string ExtractVariableName(string input)
        {
            // The prefix is checked on the untrimmed input, so leading whitespace gives an empty
            // name, while trailing whitespace is trimmed below.
            if (string.IsNullOrWhiteSpace(input) || !input.StartsWith(AppConst.String.Dollar, StringComparison.Ordinal))
                return string.Empty;

            string trimmed = input.Trim();
            // Both branches return everything after the first character of the trimmed text, and a
            // lone prefix falls through to empty.
            if (trimmed.StartsWith(AppConst.String.Dollar, StringComparison.Ordinal) && trimmed.Length > AppConst.Numeric.TwoMinusZero)
                return trimmed.Substring(AppConst.Numeric.Integer1, trimmed.Length - AppConst.Numeric.Integer1);

            if (trimmed.Length > AppConst.Numeric.Integer1)
                return trimmed.Substring(AppConst.Numeric.Integer1);

            return string.Empty;
        }

        private static bool TryParseHex(string input, out byte[] bytes)
        {
            bytes = Array.Empty<byte>();

            string normalized = NormalizeHex(input);
            if (normalized.Length == 0)
                return false;
            if (!IsHexString(normalized))
                return false;

            // Odd-length text gets a leading zero so that every byte has two digits; for example,
            // "ABC" becomes "0ABC" and parses to 0x0A, 0xBC.
            if (normalized.Length % AppConst.Numeric.TwoMinusZero != 0)
                normalized = AppConst.Numeric.Integer0 + normalized;

            bytes = new byte[normalized.Length / AppConst.Numeric.TwoMinusZero];
            for (int i = AppConst.Numeric.Integer0; i < bytes.Length; i++)
            {
                // Pairs are read left to right, so the first pair becomes byte 0, the top data row
                // of the preview.
                bytes[i] = Convert.ToByte(normalized.Substring(i * AppConst.Numeric.TwoMinusZero, AppConst.Numeric.TwoMinusZero), AppConst.Numeric.Hex);
            }

            return true;
        }

        private static string NormalizeHex(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
                return string.Empty;

            string trimmed = input.Trim()
                .Replace(AppConst.DataType.Comma1, string.Empty)
                .Replace(AppConst.DataType.Comma2, string.Empty)
                .Replace(AppConst.DataType.Hyphen, string.Empty);
            // The ZeroX prefix is matched case-insensitively after the separators are removed, so
            // it is stripped only at the very start of the trimmed text.
            if (trimmed.StartsWith(AppConst.Numeric.ZeroX, StringComparison.OrdinalIgnoreCase))
                trimmed = trimmed.Substring(AppConst.Numeric.TwoMinusZero);

            return trimmed;
        }
    }
}
