/*
 * Pins down the edge behaviour of runtime helpers: Soundex codes and similarity, metaclass lookup
 * by type handle, resource string loading, ValInt and its error position, Copy and CompareStrings
 * at string bounds, and SetElement on byte-array sets.
 */
using Borland.Delphi.System;
using System.Linq;
using Xunit;
using StrUtils = Borland.Vcl.StrUtils.Unit;
using SystemUnit = Borland.Delphi.System.Unit;

namespace gear.Tests
{
    public class RuntimeTests
    {
        [Fact]
        public void SoundexCodesNamesAndResemblesProcComparesThem()
        {
            // Robert and Rupert share R163 because b and p code to the same digit. Lee is padded
            // to L000.
            Assert.Equal(new[] { "R163", "R163", "A261", "T522", "P236", "L000" },
                new[] { "Robert", "Rupert", "Ashcraft", "Tymczak", "Pfister", "Lee" }.Select(n => StrUtils.Soundex(n, Borland.Vcl.StrUtils.TSoundexLength.slFour)));
            Assert.True(StrUtils.SoundexSimilar("Robert", "rupert", Borland.Vcl.StrUtils.TSoundexLength.slFour));
            Assert.True(StrUtils.ResemblesProc("Robert", "Rupert"));
            Assert.False(StrUtils.ResemblesProc("Robert", "Lee"));
            // A negative count gives an empty string, not an error.
            Assert.Equal("", StrUtils.DupeString("ab", -1));
        }

        [Fact]
        public void GetMetaFromHandleFindsTheNestedMetaclass()
        {
            TClassRef meta = SystemUnit.GetMetaFromHandle(typeof(TResourceKeyStringAttribute).TypeHandle);
            // Assert.Same requires the lookup to return the one Instance object, not a new
            // metaclass.
            Assert.Same(TResourceKeyStringAttribute.MetaTResourceKeyStringAttribute.Instance, meta);
            Assert.IsType<TResourceKeyStringAttribute>(((TResourceKeyStringAttribute.MetaTResourceKeyStringAttribute)meta).CreateInstance());
        }

        [Fact]
        public void LoadResourceStringReadsTheProgramsResourceStrings()
        {
            Assert.Equal("Invalid format string", SystemUnit.LoadResourceString(typeof(SystemUnit), SystemUnit.SInvalidFormatString));
        }

        [Fact]
        public void ValIntReadsDecimalAndHexAndPointsAtTheError()
        {
            // code starts at -1 so each check proves it was overwritten. 0 means the whole text
            // parsed; otherwise it is the 1-based position of the first rejected character.
            int code = -1;
            Assert.Equal(-42, SystemUnit.ValInt("  -42", ref code));
            Assert.Equal(0, code);
            Assert.Equal(255, SystemUnit.ValInt("$FF", ref code));
            Assert.Equal(0, code);
            Assert.Equal(26, SystemUnit.ValInt("0x1a", ref code));
            Assert.Equal(0, code);
            // Parsing stops at 'a', position 3, and returns the 12 read before it.
            Assert.Equal(12, SystemUnit.ValInt("12a", ref code));
            Assert.Equal(3, code);
            // A hex prefix after a minus sign is rejected at position 2, while a leading zero
            // after it parses as decimal.
            SystemUnit.ValInt("-$1", ref code);
            Assert.Equal(2, code);
            Assert.Equal(-12, SystemUnit.ValInt("-012", ref code));
            Assert.Equal(0, code);
            SystemUnit.ValInt("-0x1", ref code);
            Assert.Equal(2, code);
            SystemUnit.ValInt("", ref code);
            Assert.Equal(1, code);
        }

        [Fact]
        public void CopyAndCompareStringsAtTheirEdges()
        {
            // Index 0 acts as 1, a count past the end is clipped, and a start beyond the length, a
            // zero count or null gives "".
            Assert.Equal("ab", SystemUnit.Copy("abc", 0, 2));
            Assert.Equal("c", SystemUnit.Copy("abc", 3, 5));
            Assert.Equal("", SystemUnit.Copy("abc", 4, 1));
            Assert.Equal("", SystemUnit.Copy("abc", 1, 0));
            Assert.Equal("", SystemUnit.Copy(null, 1, 1));
            // null equals "", and the shown results are exactly -1 and 1.
            Assert.Equal(0, SystemUnit.CompareStrings(null, ""));
            Assert.Equal(-1, SystemUnit.CompareStrings("ab", "abc"));
            Assert.Equal(1, SystemUnit.CompareStrings("b", "abc"));
        }

        [Fact]
        public void SetElementSetsTheBitAndIgnoresElementsOutOfRange()
        {
            byte[] set = null;
            // Element 9 on a null set gives two bytes with bit 1 of byte 1 set, which is 2. The
            // elements 16 and -1 fall outside 0..15 and change nothing.
            SystemUnit.SetElement(ref set, 9, 2);
            SystemUnit.SetElement(ref set, 16, 2);
            SystemUnit.SetElement(ref set, -1, 2);
            Assert.Equal(new byte[] { 0, 2 }, set);
        }
    }
}
