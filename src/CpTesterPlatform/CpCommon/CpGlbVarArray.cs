/*
 * Holds platform global variables. CpGlbVarBase keeps a raw value plus a display format that
 * defaults to decimal_ary. CpGlbVarArray adds an ArrayList pre-filled with nArraySize default
 * elements of the chosen element type, while its base raw value is the string "0".
 */
using System;
using System.Collections.Generic;
using System.Collections;
using PsCommon;
using System.Diagnostics;

namespace CpTesterPlatform.CpCommon
{
    public class CpGlbVarBase
    {
        public CpStringFormat Format
        {
            get;
            set;
        } = CpStringFormat.decimal_ary;

        public Object RawValue
        {
            get; set;
        }

        public CpGlbVarBase(string strRawValue)
        {
            RawValue = strRawValue;
        }
    };

    public class CpGlbVarArray : CpGlbVarBase
    {
        public ArrayList ArrayObject
        {
            get; set;
        } = new ArrayList();
        private CpStdFuncArrayType m_eArrayType = CpStdFuncArrayType.CpStdFunc_ArrayType_char;
        private bool m_bArrayClear = true;

        public CpGlbVarArray(CpStdFuncArrayType eArrayType, int nArraySize, bool bArrayClear)
            : base("0")
        {
            m_eArrayType = eArrayType;
            m_bArrayClear = bArrayClear;

            // Example: int with nArraySize 3 adds three boxed 0s, and char adds three null
            // strings. A negative size throws on allocation and is caught below, which leaves
            // ArrayObject empty.
            try
            {
                switch (eArrayType)
                {
                    case CpStdFuncArrayType.CpStdFunc_ArrayType_char:
                        // The char type is stored as string elements.
                        ArrayObject.AddRange(new string[nArraySize]);
                        break;
                    case CpStdFuncArrayType.CpStdFunc_ArrayType_double:
                        ArrayObject.AddRange(new double[nArraySize]);
                        break;
                    case CpStdFuncArrayType.CpStdFunc_ArrayType_int:
                        ArrayObject.AddRange(new int[nArraySize]);
                        break;
                    case CpStdFuncArrayType.CpStdFunc_ArrayType_byte:
                        ArrayObject.AddRange(new byte[nArraySize]);
                        break;
                    default:
                        // An unknown type fails only in debug builds; otherwise the list stays
                        // empty.
                        Debug.Assert(false);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Nothing is rethrown, so the object is still constructed after a failure.
                UtilTextMessageEdits.UtilTextMsgToConsole("Failed to construct 'CpGlbVarArray'.", System.ConsoleColor.Red, CpDefineEnumDebugPrintLogLevel.FATAL);
                UtilTextMessageEdits.UtilTextMsgToConsole("\t- Reason : " + ex.ToString(), System.ConsoleColor.White, CpDefineEnumDebugPrintLogLevel.FATAL);
            }
        }
    }
}
