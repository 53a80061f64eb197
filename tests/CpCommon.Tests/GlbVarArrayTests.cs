/*
 * Tests that CpGlbVarArray fills ArrayObject with the given number of default elements of the
 * chosen element type. It also checks that a negative size is reported through the message hook
 * and leaves the array empty.
 */
using System.Collections.Generic;
using CpTesterPlatform.CpCommon;
using PsCommon;
using Xunit;

namespace CpCommon.Tests
{
    public class GlbVarArrayTests
    {
        [Fact]
        public void ArrayHoldsDefaultElementsOfItsType()
        {
            // Elements are boxed, so int zeros compare equal only to int zeros and double zeros
            // only to double zeros.
            Assert.Equal(new object[] { 0, 0, 0 }, new CpGlbVarArray(CpStdFuncArrayType.CpStdFunc_ArrayType_int, 3, true).ArrayObject.ToArray());
            Assert.Equal(new object[] { 0d, 0d }, new CpGlbVarArray(CpStdFuncArrayType.CpStdFunc_ArrayType_double, 2, true).ArrayObject.ToArray());
            Assert.Equal(new object[] { (byte)0 }, new CpGlbVarArray(CpStdFuncArrayType.CpStdFunc_ArrayType_byte, 1, false).ArrayObject.ToArray());
            var chars = new CpGlbVarArray(CpStdFuncArrayType.CpStdFunc_ArrayType_char, 2, true);
            // Char arrays hold nulls, yet RawValue reads "0" and the format is decimal.
            Assert.Equal(new object[] { null, null }, chars.ArrayObject.ToArray());
            Assert.Equal("0", chars.RawValue);
            Assert.Equal(CpStringFormat.decimal_ary, chars.Format);
        }

        [Fact]
        public void NegativeSizeIsLoggedAndLeavesTheArrayEmpty()
        {
            var messages = new List<string>();
            UtilTextMessageEdits.UEventOutput = (message, color, level) => messages.Add(message);
            try
            {
                var array = new CpGlbVarArray(CpStdFuncArrayType.CpStdFunc_ArrayType_double, -1, true);

                Assert.Empty(array.ArrayObject);
                Assert.Contains("Failed to construct 'CpGlbVarArray'.", messages);
            }
            finally
            {
                UtilTextMessageEdits.UEventOutput = null;
            }
        }
    }
}
