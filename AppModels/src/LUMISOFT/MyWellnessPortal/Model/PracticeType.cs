/*
 * Holds a practice type's numeric ID, name and optional virtual flag.
 */
namespace LUMISOFT.MyWellnessPortal.Model

{
    public class PracticeType
    {
        public int PracticeTypeID { get; set; }
        public string PracticeTypeName { get; set; }
        public bool? IsVirtual { get; set; }
    }
}
