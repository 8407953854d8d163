/*
 * Checks that StrToFloat reads the current culture's decimal separator, and that it rejects
 * non-numeric text with a FormatException that quotes the input.
 */
using System;
using System.Globalization;
using Xunit;
using SysUtils = Borland.Vcl.SysUtils.Unit;

namespace gear.Tests
{
    public class SysUtilsTests
    {
        [Fact]
        public void StrToFloatReadsTheCulturesDecimalSeparator()
        {
            CultureInfo.CurrentCulture = new CultureInfo("pt-PT");
            Assert.Equal(2.5, SysUtils.StrToFloat("2,5"));
            Assert.Equal(-1.5, SysUtils.StrToFloat(" -1,5 "));
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            Assert.Equal(2.5, SysUtils.StrToFloat("2.5"));
            // Under en-US the comma is a group separator, which NumberStyles.Float rejects.
            Assert.Throws<FormatException>(() => SysUtils.StrToFloat("2,5"));
        }

        [Fact]
        public void StrToFloatRefusesTextThatIsNotANumber()
        {
            CultureInfo.CurrentCulture = new CultureInfo("pt-PT");
            Assert.Throws<FormatException>(() => SysUtils.StrToFloat(""));
            Assert.Equal("'abc' is not a valid floating point value", Assert.Throws<FormatException>(() => SysUtils.StrToFloat("abc")).Message);
            // A second decimal separator makes the text unreadable.
            Assert.Throws<FormatException>(() => SysUtils.StrToFloat("1,2,3"));
        }
    }
}
