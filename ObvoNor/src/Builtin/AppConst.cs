/*
 * Fixed strings and numbers that the step editors and converters compare input with or format
 * output with, sorted by topic into nested static classes. The class holds no state, so nothing
 * needs to be called first.
 */
namespace ObvoNor
{
    /// <summary>
    /// Constants of the step editors and their converters. The nested classes are used as switch
    /// labels, so their members are const.
    /// </summary>
    public static partial class AppConst
    {
        public static class String
        {
            /// <summary>
            /// DefaultKeys.VariableKeyPrefix reuses this value. Changing it changes how variable
            /// references in conditions are written and recognised.
            /// </summary>
            public const string Dollar = "$";
            public const string Dot = ".";
            public const string One = "1";
            public const string None = "none";
            public const string Type20 = "absolute";
        }

        /// <summary>
        /// Several members share a value: Integer2 and TwoMinusZero are both 2; Integer7, SevenBit
        /// and EightMinusOne are all 7; SixteenBit and Hex are both 16. Two of them therefore
        /// cannot label cases in the same switch, because C# rejects duplicate case labels.
        /// </summary>
        public static class Numeric
        {
            public const int Integer0 = 0;
            public const int Integer1 = 1;
            public const int Integer2 = 2;
            public const int Integer3 = 3;
            public const int Integer4 = 4;
            public const int Integer5 = 5;
            public const int Integer6 = 6;
            public const int Integer7 = 7;
            public const int Integer9 = 9;
            public const int TwoMinusZero = 2;
            public const int SevenBit = 7;
            public const int EightMinusOne = 7;
            public const int EightBit = 8;
            public const int SixteenBit = 16;
            public const int Hex = 16;
            public const byte Int221 = 221;
            public const byte Int234 = 234;
            public const byte Int255 = 255;
            /// <summary>
            /// ZeroX is a string, so it can label cases only in a switch over strings, not in a
            /// switch over the int and byte members above.
            /// </summary>
            public const string ZeroX = "0x";
        }

        /// <summary>
        /// Lower-case type names, matched against a trimmed, lower-cased data type.
        /// </summary>
        public static class VarType
        {
            /// <summary>
            /// Matching has to be exact equality. "int8" is a suffix of "uint8", and "int16",
            /// "int32" and "int64" are suffixes of their unsigned names, so an EndsWith or Contains
            /// test would let a signed name match the unsigned type.
            /// </summary>
            public const string UnSignedInt8 = "uint8";
            public const string SignedInt8 = "int8";
            public const string Char = "char";
            public const string UnSignedInt16 = "uint16";
            public const string SignedInt16 = "int16";
            public const string ShortInt = "short";
            public const string UnSignedInt32 = "uint32";
            public const string SignedInt32 = "int32";
            public const string Float = "float";
            public const string UnSignedInt64 = "uint64";
            public const string SignedInt64 = "int64";
            public const string Double = "double";
            public const string Long = "long";
            /// <summary>
            /// LLong has an inner space. The input can only have its ends trimmed; removing every
            /// space would turn it into "longlong", which matches nothing here.
            /// </summary>
            public const string LLong = "long long";
        }

        public static class DataType
        {
            /// <summary>
            /// Comma2 is the full-width comma. Splitting on both lets lists typed with either kind
            /// of comma be read.
            /// </summary>
            public const string Comma1 = ",";
            public const string Comma2 = "，";
            public const string Hyphen = "-";
        }

        /// <summary>
        /// The byte order whose bit walk jumps from a byte's top bit to the previous byte's bit 0
        /// (big-endian), as the bit-extract dialog offers it.
        /// </summary>
        public static class BitExtractMode
        {
            public const string Intelligent = "BIG";
        }

        public static class Type
        {
            public const string Timer = "timer";
        }

        public static class EESHardwareProvider
        {
            public static class LabCarHardwareProvider
            {
                public const string SocType1 = "SocType1";
                public const string SocType2 = "SocType2";
            }
        }

        public static class ProtType
        {
            public const string Type2 = "ProtType2";
        }

        public static class Web
        {
            public const string ExpressionDataProvider = "ExpressionDataProvider";
        }
    }
}
