/*
 * Backs a Xamarin.Forms resource dictionary; the constructor loads the entries declared in XAML.
 */
using Xamarin.Forms;

namespace AppThemes
{
    public partial class ControlThemes : ResourceDictionary
    {
        public ControlThemes()
        {
            InitializeComponent();
        }
    }
}
