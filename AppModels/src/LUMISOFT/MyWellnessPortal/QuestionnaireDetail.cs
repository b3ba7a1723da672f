/*
 * Two lookup rows for pickers: a language with a name and a code, and a country with only its
 * name.
 */
using AppModels;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
namespace LUMISOFT.MyWellnessPortal
{
	[Preserve(AllMembers = true)]
	public class LanguageList
	{
		public string LanguageName { get; set; }
		public string LanguageCode { get; set; }
	}

	[Preserve(AllMembers = true)]
	public class CountryList
	{
		public string CountryName { get; set; }
	}
}
