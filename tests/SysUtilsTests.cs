using System.Globalization;
using Xunit;
using SysUtils = Borland.Vcl.SysUtils.Unit;

namespace gear.Tests
{
    public class SysUtilsTests
    {
        [Fact]
        public void StrToFloatDefReadsTheCulturesDecimalSeparator()
        {
            CultureInfo.CurrentCulture = new CultureInfo("pt-PT");
            Assert.Equal(2.5, SysUtils.StrToFloatDef("2,5", 1));
            Assert.Equal(-1.5, SysUtils.StrToFloatDef(" -1,5 ", 1));
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            Assert.Equal(2.5, SysUtils.StrToFloatDef("2.5", 1));
            Assert.Equal(1, SysUtils.StrToFloatDef("2,5", 1));
        }

        [Fact]
        public void StrToFloatDefGivesTheDefaultForTextThatIsNotANumber()
        {
            CultureInfo.CurrentCulture = new CultureInfo("pt-PT");
            Assert.Equal(7, SysUtils.StrToFloatDef("", 7));
            Assert.Equal(7, SysUtils.StrToFloatDef("abc", 7));
            Assert.Equal(7, SysUtils.StrToFloatDef("1,2,3", 7));
        }
    }
}
