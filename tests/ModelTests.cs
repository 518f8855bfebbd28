/*
 * Unit tests for model classes, with no database: a login's comma-separated rights list, flags set
 * by assigning an hjg string, a sheet size's names and area, and a printer's label.
 */
using Xunit;
namespace TalmeTia.Tests
{
    public class ModelTests
    {
        [Fact]
        public void HasRight_MatchesOnlyWholeEntries()
        {
            LogInInfo login = new LogInInfo { userpower = "a1,b2" };
            Assert.True(login.hasright("b2"));
            // "b" is a prefix of "b2" but is not granted, so only whole entries match; a login
            // with no userpower grants nothing.
            Assert.False(login.hasright("b"));
            Assert.False(new LogInInfo().hasright("a1"));
        }

        [Fact]
        public void Hjg_SetsFlags()
        {
            TypeChenPin pin = new TypeChenPin { Width = 90, Height = 54 };
            pin.hjg = "模切,现场跟色,加急";
            Assert.True(pin.isBie);
            Assert.True(pin.现场跟色);
            Assert.False(pin.跟样);
            Assert.True(pin.isJiaJi);
            // Here Pfs is Width times Height: 90 × 54 = 4860.
            Assert.Equal(4860, pin.Pfs);

            // Assigning hjg again clears the flags set by the earlier value, so isBie is false
            // again.
            pin.hjg = "跟样";
            Assert.False(pin.isBie);
            Assert.True(pin.跟样);
        }

        [Fact]
        public void XFKaiZhiType_NamesAndArea()
        {
            XFKaiZhiType kaiZhi = new XFKaiZhiType { EXFPutType = eXFPutType.大, EKZBaseType = eKZBaseType.四开, Width = 210, Height = 297 };
            Assert.Equal("大四开", kaiZhi.ShortName);
            Assert.Equal("大四开210X297mm", kaiZhi.Name);
            // 210 × 297 = 62370.
            Assert.Equal(62370, kaiZhi.Kzpfs);
        }

        [Fact]
        public void Printing_LabelShowsMaximumSize()
        {
            Assert.Equal("title(720X1020mm)", new Printing { title = "title", MaxWidth = 720, MaxHeight = 1020 }.ToString());
        }
    }
}
