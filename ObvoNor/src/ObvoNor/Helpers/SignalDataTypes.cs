/*
 * Gives the signal data type names as const strings so they can be switch case labels. Several
 * spellings of a type sit side by side here, such as i32, int32 and integer, or bool and boolean.
 */
namespace ObvoNor.Helpers
{
    /// <summary>
    /// Signal data type names, lower case because they are compared with lower-cased type names.
    /// </summary>
    public static class SignalDataTypes
    {
        public const string UI8 = "ui8";
        public const string I32 = "i32";
        public const string INT16 = "int16";
        /// <summary>
        /// INT32 and UINT32 have the same values as AppConst.VarType.SignedInt32 and UnSignedInt32.
        /// A name checked against both sets is therefore recognised by each of them.
        /// </summary>
        public const string INT32 = "int32";
        public const string INTEGER = "integer";
        public const string UINT32 = "uint32";
        public const string BYTE = "byte";
        public const string BYTE1 = "byte1";
        public const string BYTE2 = "byte2";
        public const string BYTE3 = "byte3";
        public const string REAL = "real";
        public const string REAL3 = "real3";
        public const string REAL6 = "real6";
        public const string REAL32 = "real32";
        public const string REAL64 = "real64";
        public const string FLOAT = "float";
        public const string DOUBLE = "double";
        public const string STRING = "string";
        public const string BOOL = "bool";
        public const string BOOLEAN = "boolean";
        public const string BOOLEAN16 = "boolean16";
        public const string BOOLEAN32 = "boolean32";
        /// <summary>
        /// Comparisons must be exact. "byte" is a prefix of BYTE1 to BYTE3, and "boolean16" is a
        /// prefix of "boolean16bit", so a StartsWith test would match the wrong type.
        /// </summary>
        public const string BOOLEAN16BIT = "boolean16bit";
    }
}
