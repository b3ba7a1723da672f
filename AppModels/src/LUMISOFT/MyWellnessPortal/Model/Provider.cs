/*
 * Plain data classes describe a provider, the records hanging off it (profile, departments,
 * specialities, languages, clinical interests), the practices and locations it works at, its
 * education details and a scheduled appointment. No class holds logic: objects link through ID
 * fields and, in many places, through object references to the related record as well. Practices
 * reach providers only through ProviderWrtPractice rows, which ProviderCompleteDetails bundles
 * with one Provider. The education classes carry Newtonsoft JSON key names, so they map to a JSON
 * document. Some list properties start empty while others start null, so callers must check before
 * iterating.
 */
using System;
using System.Collections.Generic;

namespace LUMISOFT.MyWellnessPortal.Model
{
    public class Provider
    {
        public virtual ProviderProfile ProviderProfile { get; set; }
        public string Bio { get; set; }
        public long ProviderId { get; set; }
        /// <summary>
        /// NameInitials and ProviderFullName are stored values; nothing here derives them from the
        /// name parts, so they can disagree unless whoever fills them keeps them in step.
        /// </summary>
        public string NameInitials { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public long? PracticeID { get; set; }
        public string ProviderFullName { get; set; }
        /// <summary>
        /// Unlike the lists below, this one has no initializer and stays null until assigned.
        /// </summary>
        public List<ProviderDepartment> ProviderDepartments { get; set; }
        /// <summary>
        /// Starts as an empty list, so iterating it on a new Provider yields nothing rather than
        /// throwing.
        /// </summary>
        public List<ProviderSpeciality> ProviderSpecialities { get; set; } = new List<ProviderSpeciality>();
        public List<ProviderLanguages> ProviderLanguages { get; set; } = new List<ProviderLanguages>();
        /// <summary>
        /// In Wellness protal it will be list
        /// </summary>
        public List<Provider_CI> Provider_CIs { get; set; } = new List<Provider_CI>();

        public string DegreeDetails { get; set; }

        public string URL { get; set; }
    }
    /// <summary>
    /// LanguageID is a string key, matching the string Language.LanguageID it refers to; ProviderID
    /// is nullable, so a row need not name its provider.
    /// </summary>
    public class ProviderLanguages
    {
        public long ProviderLanguageID { get; set; }
        public long? ProviderID { get; set; }
        public string LanguageID { get; set; }
        public Language Language { get; set; }
    }
    public class Language
    {
        public Language()
        {
        }

        public string LanguageID { get; set; }

        public string LanguageName { get; set; }
    }

    public class ProviderEducations
    {
        public long EducationID { get; set; }
        public string SchoolName { get; set; }
        public string Degree { get; set; }
        public string PassedYear { get; set; }
    }
    public class Clinical_Interest
    {
        public long ClinicalInterestID { get; set; }
        public string ClinicalInterest { get; set; }
    }
    /// <summary>
    /// ClinicalInterestid holds the key of the interest, while ClinicalInterest can carry the full
    /// record; either may be set without the other.
    /// </summary>
    public class Provider_CI
    {
        public long ProviderCI { get; set; }
        public long? ClinicalInterestid { get; set; }
        public Clinical_Interest ClinicalInterest { get; set; }
        /// <summary>
        /// The DataAnnotations ForeignKey attribute ties ProviderID to a relationship named
        /// Provider.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Provider")]
        public long ProviderID { get; set; }
    }

    public class ProviderDepartment
    {

        /// <summary>
        /// Despite the plural name, this holds one long value per row, not a collection.
        /// </summary>
        public long ProviderDepartments { get; set; }

        public long? ProviderID { get; set; }

        public string Department { get; set; }

    }

    public class ProviderSpeciality
    {
        public long ProvidersSpecialityID { get; set; }
        /// <summary>
        /// Both IDs are non-nullable, so an unset link reads as 0 rather than null.
        /// </summary>
        public long Providerid { get; set; }
        public long Specialityid { get; set; }
        public DateTime? CreationDate { get; set; }

        public string Userid { get; set; }

        public DateTime? LastModify { get; set; }

        public virtual Speciality Speciality { get; set; }
    }
    public class Speciality
    {

        public long SpecialityID { get; set; }
        public string SpecialtyCode { get; set; }

        public string SpecialityName { get; set; }

        public string Description { get; set; }

    }

    /// <summary>
    /// Top-level JSON keys here keep the property names' casing, while the nested entry classes use
    /// camelCase keys. The lists start empty, so a missing key leaves an empty list, but an
    /// explicit JSON null replaces it with null.
    /// </summary>
    public class ProviderEducationDetail
    {
        [Newtonsoft.Json.JsonProperty("ProfessionalStatement")]
        public string ProfessionalStatement { get; set; }
        [Newtonsoft.Json.JsonProperty("Education")]
        public List<Education> Education { get; set; } = new List<Education>();
        [Newtonsoft.Json.JsonProperty("BoardCertification")]
        public List<BoardCertification> BoardCertification { get; set; } = new List<BoardCertification>();
        [Newtonsoft.Json.JsonProperty("HospitalsAffiliations")]
        public List<HospitalsAffiliation> HospitalsAffiliations { get; set; } = new List<HospitalsAffiliation>();
    }

    public class BoardCertification
    {
        [Newtonsoft.Json.JsonProperty("institutionName")]
        public string InstitutionName { get; set; }

        /// <summary>
        /// Maps the literal "$$hashKey" JSON member so it survives a read and write of this object.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("$$hashKey")]
        public string HashKey { get; set; }
    }

    public class Education
    {
        [Newtonsoft.Json.JsonProperty("institutionName")]
        public string InstitutionName { get; set; }

        /// <summary>
        /// YearGraduated is a nullable long, so a JSON null reads as null and Include writes it back.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("yearGraduated", NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public long? YearGraduated { get; set; }

        /// <summary>
        /// Include makes a null Degree serialize as "degree": null even when the serializer is set
        /// to drop nulls.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("degree", NullValueHandling = Newtonsoft.Json.NullValueHandling.Include)]
        public string Degree { get; set; }
    }

    public class HospitalsAffiliation
    {
        [Newtonsoft.Json.JsonProperty("hospitalName")]
        public string HospitalName { get; set; }

        [Newtonsoft.Json.JsonProperty("$$hashKey")]
        public string HashKey { get; set; }
    }

    public class ProviderProfile
    {
        public long Providerid { get; set; }
        public string BriefDescription { get; set; }
        public string Details { get; set; }
        public string Userid { get; set; }
        public decimal? ConsultationCharges { get; set; }

        /// <summary>
        /// ProfileJSON is kept as a raw string; nothing in these classes parses or checks it.
        /// </summary>
        public string ProfileJSON { get; set; }
        public int? SlotDuration { get; set; }
        public int? InitialConsultationSlots { get; set; }
        public int? FollowupSlots { get; set; }
    }
    /// <summary>
    /// One row per provider-practice pairing; PracticeID is nullable, so a row can exist with no
    /// practice.
    /// </summary>
    public class ProviderWrtPractice

    {
        public long ProviderWrtPracticeID { get; set; }
        public long? PracticeID { get; set; }
        public long ProviderID { get; set; }

        /// <summary>
        /// Nullable counts keep "not recorded" (null) distinct from a real zero.
        /// </summary>
        public int? AVGWaitingTime { get; set; }
        public int? CurrentConsults { get; set; }

        public virtual Practice Practice { get; set; }
        public virtual Provider Provider { get; set; }

    }
    public class Practice
    {
        public long PracticeID { get; set; }
        public string PracticeName { get; set; }
        public long? PracticeTypeID { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        public string RequestStatus { get; set; }
        public bool? IsActive { get; set; }

        /// <summary>
        /// The locations array has no initializer and is null unless loaded or assigned.
        /// </summary>
        public virtual PracticeLocation[] PracticeLocations { get; set; }
        public virtual PracticeType PracticeType { get; set; }
    }
    public class PracticeLocation
    {
        public long PracticeLocationID { get; set; }
        public long? PracticeID { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
    }
    /// <summary>
    /// Pairs a provider with its practice links; the list is not initialized and may be null.
    /// </summary>
    public class ProviderCompleteDetails
    {
        public Provider Provider { get; set; }
        public List<ProviderWrtPractice> ProviderWrtPractices { get; set; }
    }

    public class ScheduleAppointment
    {
        public ScheduleAppointment()
        {

        }
        public string PictureUrl { get; set; }
        public long AppointmentID { get; set; }
        public string Subject { get; set; }
        public string Complaint { get; set; }
        public Guid? AppID { get; set; }
        public long? AppointmentStatusID { get; set; }
        public long? ProviderID { get; set; }
        public long? PracticeID { get; set; }
        public long? PracticeLocationID { get; set; }

        /// <summary>
        /// These DateTime fields are non-nullable, so an unset value reads as DateTime.MinValue,
        /// not null.
        /// </summary>
        public DateTime CreationDate { get; set; }
        public DateTime LastUpdateDate { get; set; }
        public long LastUpdatedBy { get; set; }
        public bool IsDeleted { get; set; }
        public long CreatedBy { get; set; }
        public long? PatientVisitDetailID { get; set; }
        public string ReferenceTrackerID { get; set; }
        public long? PatientDemographicsID { get; set; }
        /// <summary>
        /// DateOfAppointment is nullable, while StartTime and EndTime are plain strings that
        /// nothing here parses or checks against each other.
        /// </summary>
        public DateTime? DateOfAppointment { get; set; }
        public string EntrySource { get; set; }
        public string StartTime { get; set; }
        public string EndTime { get; set; }
        public string AppointmentMode { get; set; }

    }
}
