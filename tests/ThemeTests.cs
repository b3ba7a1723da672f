/*
 * Checks that the theme resource dictionaries load when constructed and hold the expected entries:
 * the answered and unanswered colors, a Label style and a font icon glyph.
 */
using AppThemes;
using Xamarin.Forms;
using Xunit;

namespace AppModels.Tests
{
    public class ThemeTests
    {
        [Fact]
        public void ThemeDictionariesLoadTheirEntries()
        {
            var colors = new ThemeColors();
            Assert.Equal(Color.FromHex("#8ac53e"), colors["AnsweredColor"]);
            Assert.Equal(Color.LightGray, colors["UnansweredColor"]);
            Assert.Equal(typeof(Label), ((Style)new ControlThemes()["AnsweredLabelStyle"]).TargetType);
            Assert.Equal("\uf007", new ThemeFontIcons()["UserIcon"]);
        }
    }
}
