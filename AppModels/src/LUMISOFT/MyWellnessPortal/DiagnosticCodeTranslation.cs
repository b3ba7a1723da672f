/*
 * Holds one translation of an ICD code's description into a language given by code and name;
 * [Preserve] keeps its members from being linked away.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;


using LUMISOFT.MyWellnessPortal.Model;

namespace LUMISOFT.MyWellnessPortal

{
	[Preserve(AllMembers = true)]
    public   class DiagnosticCodeTranslation
    {
        public long TranslationID { get; set; }
        public string ICDCode { get; set; }
        public string Description { get; set; }
        public string LanguageCode { get; set; }
        public string LanguageName { get; set; }
        public string Translation { get; set; }
    }
}
