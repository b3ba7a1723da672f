/*
 * Xamarin.Forms resource dictionary whose constructor loads its XAML-declared entries via
 * InitializeComponent.
 */
using Xamarin.Forms;

namespace AppThemes
{
    public partial class ThemeColors : ResourceDictionary
    {
        public ThemeColors()
        {
            InitializeComponent();
        }
    }
}
