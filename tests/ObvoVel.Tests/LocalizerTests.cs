using Annotations;
using Localization;
using Xunit;

namespace ObvoVel.Tests
{
    public class LocalizerTests
    {
        [Fact]
        public void SetLanguageSwitchesTheColumnOnlyForSupportedCodes()
        {
            string original = Localizer.CurrentLanguage;
            try
            {
                Localizer.SetLanguage(StringTable.GetString36());
                Assert.Equal(StringTable.GetString93(), Localizer.Translate(StringTable.GetString27()));
                Localizer.SetLanguage("xx");
                Assert.Equal(StringTable.GetString36(), Localizer.CurrentLanguage);
                Assert.Equal(StringTable.GetString93(), Localizer.Translate(StringTable.GetString27()));
            }
            finally
            {
                Localizer.SetLanguage(original);
            }
        }

        [Fact]
        public void UnknownKeyComesBackAsItIsAndTakesFormatArguments()
        {
            Assert.Equal("no such key", Localizer.Translate("no such key"));
            Assert.Equal("copied to C:\\x", Localizer.FormatText("copied to {0}", "C:\\x"));
        }
    }
}
