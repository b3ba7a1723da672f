/*
 * Resource dictionary code-behind; constructing it loads the entries its XAML markup declares.
 */
using Xamarin.Forms;

namespace AppThemes
{
    public partial class ThemeFontIcons : ResourceDictionary
    {
        public ThemeFontIcons()
        {
            InitializeComponent();
        }
    }
}
