namespace PsCommon
{
    /// <summary>
    /// How a variable's value is written as text.
    /// </summary>
    public enum CpStringFormat
    {
        decimal_ary,
    }

    /// <summary>
    /// Element type of a global variable array.
    /// </summary>
    public enum CpStdFuncArrayType
    {
        CpStdFunc_ArrayType_char,
        CpStdFunc_ArrayType_double,
        CpStdFunc_ArrayType_int,
        CpStdFunc_ArrayType_byte,
    }
}
