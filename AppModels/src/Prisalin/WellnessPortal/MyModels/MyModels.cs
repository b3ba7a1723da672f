/*
 * Data shapes for the wellness app that Newtonsoft.Json fills from service responses and that
 * Xamarin.Forms screens bind to. ApiResponse wraps a call result and takes its success from the
 * error text alone, and an enum extension turns members into display text through
 * DescriptionAttribute. The places types nest as envelope, place, geometry, location and photo.
 * NearestPoint, LocationPoint and the patient row also carry display state whose setters raise
 * change events through BaseViewModel or BindableObject. The RPM schedule types sit in their own
 * namespace, where FromJson and ToJson read one static settings object, so reading and writing a
 * schedule array follow the same JSON rules.
 */
using GoogleApi.Entities.Places.Common;
using MvvmHelpers;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
namespace Prisalin.WellnessPortal.MyModels
{
    /// <summary>
    /// Preserve(AllMembers) keeps members that are only reached through reflection, such as JSON
    /// binding, from being removed by the linker.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class ApiResponse<T>
    {
        /// <summary>
        /// Success is inferred solely from ErrorMessage being null; an empty string message still
        /// counts as a failure, and Response is not checked.
        /// </summary>
        public bool Successful
        {
            // The getter reads ErrorMessage on each call, so assigning a message later flips the
            // result; a freshly constructed ApiResponse<int> reports true with Response at 0.
            get { return this.ErrorMessage == null; }
        }


        /// <summary>
        /// Assigning null after a failure makes the instance report success again.
        /// </summary>
        public string ErrorMessage { get; set; }


        /// <summary>
        /// Independent of ErrorMessage: a failed result can still carry a payload, and a successful
        /// one can hold null or default(T).
        /// </summary>
        public T Response { get; set; }



    }

    /// <summary>
    /// Value is typed object, so readers must cast it; when Newtonsoft fills an object-typed member
    /// from JSON, numbers arrive as long or double rather than their original type.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class AvailableValue
    {
        public string Label { get; set; }


        public object Value { get; set; }
    }
    /// <summary>
    /// A static class, so GetDescription is an extension method callable directly on any enum
    /// value.
    /// </summary>
    public static class EnumDescription
    {


        /// <summary>
        /// Returns the DescriptionAttribute text of an enum member, or its name when it has none.
        /// </summary>
        public static string GetDescription<T>(this T enumerationValue)
    where T : struct
        {
            // GetType on the boxed struct gives the runtime type, which serves both the IsEnum
            // test and the member lookup.
            Type type = enumerationValue.GetType();

            // The struct constraint still admits non-enum types like int, so the check is done at
            // run time and throws ArgumentException.
            if (!type.IsEnum)
            {
                // nameof ties the reported parameter name to the signature, so a rename keeps the
                // exception accurate.
                throw new ArgumentException("EnumerationValue must be of Enum type",
                    nameof(enumerationValue));
            }


            // A value with no named member, or a flags combination, yields a name that GetMember
            // cannot find, so the method falls through to ToString.
            var memberInfo = type.GetMember(enumerationValue.ToString());

            // GetMember returns an empty array when no member has that name, so the Length test is
            // what sends unnamed values to the fallback.
            if (memberInfo != null && memberInfo.Length != 0)
            {
                // Only the first matching member is read, with inherit set to false; when two
                // names share a value, ToString returns one of them and that name's attribute is
                // used.
                object[] attributes = memberInfo[0].GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);

                // A present attribute with an empty Description is still returned, which gives an
                // empty label rather than the member name.
                if (attributes != null && attributes.Length != 0)
                {
                    return ((System.ComponentModel.DescriptionAttribute)attributes[0]).Description;
                }
            }


            // Example: a member with no attribute returns its name, and a value cast from 7 that
            // matches no member gives "7" from both ToString and this return.
            return enumerationValue.ToString();
        }
    }
    /// <summary>
    /// Flat provider record; ProviderID, PatientDemographicsID and PracticeID are non-nullable
    /// longs, so a missing JSON value reads as 0.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class MessageProvider
    {
        public long ProviderID { get; set; }
        public long PatientDemographicsID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string ZipCode { get; set; }
        /// <summary>
        /// Non-nullable DateTime values, so absent dates deserialize as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime CreationDate { get; set; }
        public DateTime LastUpdateDate { get; set; }
        public long LastUpdatedBy { get; set; }
        public string ContactInfo { get; set; }
        public long PracticeID { get; set; }
        public string ProviderFullName { get; set; }
        public string DegreeDetails { get; set; }
        /// <summary>
        /// The internal setter means only this assembly can assign ProviderName; JSON
        /// deserialization from outside may not set it.
        /// </summary>
        public string ProviderName { get; internal set; }
    }


    /// <summary>
    /// Result and NearPlace stay null when their key is absent from the response, so only the one
    /// matching the kind of request gets filled.
    /// </summary>
    public class NearestLocationPoint
    {
        /// <summary>
        /// The places service returns a list under "results" for searches and a single object under
        /// "result" for details, which binds to NearPlace.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("results")]
        public List<NearestPoint> Result { get; set; }

        [Newtonsoft.Json.JsonProperty("result")]
        public NearestPoint NearPlace { get; set; }

        /// <summary>
        /// Status is kept as raw text, so any comparison against it is a plain string match.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("status")]
        public string Status { get; set; }
    }

    /// <summary>
    /// Has no JSON attributes, so its properties bind by name as written; Open and Close are
    /// non-nullable and read as DateTime.MinValue when unset.
    /// </summary>
    public class Timings
    {
        public string DayName { get; set; }
        public DateTime Open { get; set; }
        public DateTime Close { get; set; }
    }

    /// <summary>
    /// Derives from BaseViewModel so bound screens refresh when the notifying properties change;
    /// plain auto-properties do not raise change events.
    /// </summary>
    public class NearestPoint : BaseViewModel
    {
        /// <summary>
        /// The setter stores the value and then notifies, using a literal property name; renaming
        /// any notifying property in this class also requires changing its string.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("opening_hours")]
        public OpeningHours OpeningHours
        {
            get { return openingHours; }
            set
            {
                openingHours = value;
                OnPropertyChanged("OpeningHours");
            }
        }
         
        /// <summary>
        /// Neither named for JSON nor notifying, so it stays null until code assigns it, and
        /// replacing the list after binding does not refresh the screen.
        /// </summary>
        public List<Timings> Timings { get; set; }

        /// <summary>
        /// No equality check, so every assignment raises PropertyChanged, even when the value is
        /// unchanged.
        /// </summary>
        public string OpenTime
        {
            get { return openTime; }
            set
            {
                openTime = value;
                OnPropertyChanged("OpenTime");
            }
        }


        /// <summary>
        /// IsOpen is a display colour, not a flag; OpenStatus carries the text.
        /// </summary>
        public Color IsOpen { get; set; }

        /// <summary>
        /// A plain auto-property: changes made after binding do not reach the view.
        /// </summary>
        public string OpenStatus { get; set; }

        private Uri image;

        /// <summary>
        /// Image is a notifying Uri that is separate from Icon and Url, so assigning one leaves the
        /// others as they are.
        /// </summary>
        public Uri Image
        {
            get
            {
                return image;
            }
            set
            {
                image = value;
                OnPropertyChanged("Image");
            }
        }


        /// <summary>
        /// Ignore skips writing these when null; a missing rating stays null rather than zero.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rating", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public double? Rating { get; set; }

        /// <summary>
        /// Photos stays null when the key is missing, so readers must handle null as well as an
        /// empty list.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("photos", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public List<Photo> Photos { get; set; }
        /// <summary>
        /// FormattedPhoneNumber comes from the service; PhoneNumber below has no JSON name,
        /// notifies, and is a separate value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("formatted_phone_number")]
        public string FormattedPhoneNumber { get; set; }

        /// <summary>
        /// Notifies on set, so a view bound to it updates when details arrive through
        /// deserialization or later code.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("formatted_address")]
        public string FormattedAddress
        {
            get { return formattedAddress; }
            set
            {
                formattedAddress = value;
                OnPropertyChanged("FormattedAddress");
            }
        }
        /// <summary>
        /// Geometry carries the point used for position and the viewport bounds; it is null when
        /// the key is absent.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("geometry")]
        public Geometry Geometry { get; set; }

        /// <summary>
        /// Icon and Url are typed Uri, while Website stays a plain string.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("icon")]
        public Uri Icon { get; set; }
        [Newtonsoft.Json.JsonProperty("id")]
        public string Id { get; set; }
        [Newtonsoft.Json.JsonProperty("international_phone_number")]
        public string InternationalPhoneNumber { get; set; }
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }
        [Newtonsoft.Json.JsonProperty("place_id")]
        public string PlaceId { get; set; }
        [Newtonsoft.Json.JsonProperty("plus_code")]
        public PlusCode PlusCode { get; set; }

        /// <summary>
        /// PhoneNumber has no JSON attribute and binds by name when a matching key exists; its
        /// setter notifies.
        /// </summary>
        public string PhoneNumber
        {
            get { return phoneNumber; }
            set
            {
                phoneNumber = value;
                OnPropertyChanged("PhoneNumber");
            }
        }

        [Newtonsoft.Json.JsonProperty("reference")]
        public string Reference { get; set; }
        [Newtonsoft.Json.JsonProperty("scope")]
        public string Scope { get; set; }
        /// <summary>
        /// Types is an array, while LocationPoint holds the same key as a List&lt;string&gt;.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("types")]
        public string[] Types { get; set; }
        [Newtonsoft.Json.JsonProperty("url")]
        public Uri Url { get; set; }
        /// <summary>
        /// UtcOffset is a non-nullable long, so an absent offset reads as 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("utc_offset")]
        public long UtcOffset { get; set; }
        [Newtonsoft.Json.JsonProperty("vicinity")]
        public string Vicinity { get; set; }
        /// <summary>
        /// WebsiteComplete has no JSON name and is filled by the app, not the service.
        /// </summary>
        public string WebsiteComplete { get; set; }

        /// <summary>
        /// Website is the raw service value; WebsiteComplete above is kept separately.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("website")]
        public string Website { get; set; }

        /// <summary>
        /// Backing fields for the notifying properties; writing a field directly skips the change
        /// event.
        /// </summary>
        private bool _IsFavourite;
        private Color _FavouriteColor;
        private string phoneNumber;
        private OpeningHours openingHours;
        private string openTime;
        private string formattedAddress;

        /// <summary>
        /// IsFavourite and FavouriteColor notify independently; setting one does not change the
        /// other.
        /// </summary>
        public bool IsFavourite
        {
            get { return _IsFavourite; }
            set
            {
                _IsFavourite = value;
                OnPropertyChanged("IsFavourite");
            }
        }

        public Color FavouriteColor
        {
            get { return _FavouriteColor; }
            set
            {
                _FavouriteColor = value;
                OnPropertyChanged("FavouriteColor");
            }
        }
        /// <summary>
        /// IsVisible raises no change event, so setting it after binding will not update the
        /// screen.
        /// </summary>
        public bool IsVisible { get; set; }
    }
    /// <summary>
    /// Every property ignores null on write, so serializing a partly filled Photo omits the missing
    /// keys instead of writing nulls.
    /// </summary>
    public class Photo
    {
        [Newtonsoft.Json.JsonProperty("height", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? Height { get; set; }

        [Newtonsoft.Json.JsonProperty("html_attributions", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public List<string> HtmlAttributions { get; set; }

        [Newtonsoft.Json.JsonProperty("photo_reference", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PhotoReference { get; set; }

        [Newtonsoft.Json.JsonProperty("width", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? Width { get; set; }
    }

    /// <summary>
    /// Day is a non-nullable int that reads as 0 when absent, and Time is a string whose format is
    /// whatever the service sends.
    /// </summary>
    public class DayTime
    {
        [Newtonsoft.Json.JsonProperty("day")]
        public virtual int Day { get; set; }

        [Newtonsoft.Json.JsonProperty("time")]
        public virtual string Time { get; set; }
    }

    /// <summary>
    /// Open and Close are separate objects, so either can be null when its key is missing.
    /// </summary>
    public class Period
    {
        [Newtonsoft.Json.JsonProperty("open")]
        public virtual DayTime Open { get; set; }

        [Newtonsoft.Json.JsonProperty("close")]
        public virtual DayTime Close { get; set; }
    }
    /// <summary>
    /// Both members bind to nested objects, and each stays null when its key is missing.
    /// </summary>
    public class Geometry
    {
        [Newtonsoft.Json.JsonProperty("location")]
        public Location Location { get; set; }

        [Newtonsoft.Json.JsonProperty("viewport")]
        public Viewport Viewport { get; set; }
    }

    /// <summary>
    /// Non-nullable doubles: a missing location reads as 0, 0 rather than null.
    /// </summary>
    public class Location
    {
        [Newtonsoft.Json.JsonProperty("lat")]
        public double Lat { get; set; }

        [Newtonsoft.Json.JsonProperty("lng")]
        public double Lng { get; set; }
    }

    /// <summary>
    /// Two corner points of a rectangle; each reuses Location, so missing values read as 0.
    /// </summary>
    public class Viewport
    {
        [Newtonsoft.Json.JsonProperty("northeast")]
        public Location Northeast { get; set; }

        [Newtonsoft.Json.JsonProperty("southwest")]
        public Location Southwest { get; set; }
    }
    /// <summary>
    /// Both codes are strings and stay null when the service omits them.
    /// </summary>
    public class PlusCode
    {
        [Newtonsoft.Json.JsonProperty("compound_code")]
        public string CompoundCode { get; set; }

        [Newtonsoft.Json.JsonProperty("global_code")]
        public string GlobalCode { get; set; }
    }

    /// <summary>
    /// ItemColor uses System.Drawing.Color, not the Xamarin.Forms Color used elsewhere in this
    /// file, so values must be converted to pass between them.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class PaymentsType 
    {
        public string PaymentType { get; set; }
        public string PaymentFrom { get; set; }
        public string ItemStatus { get; set; }
        public System.Drawing.Color ItemColor { get; set; }
    }
    /// <summary>
    /// Envelope for a places search: results carries the rows and status the service outcome.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class PharmacyLocation
    {
        /// <summary>
        /// Lower-case property names match the places search JSON keys directly without attributes.
        /// </summary>
        public List<Object> html_attributions { get; set; }
        /// <summary>
        /// next_page_token binds by name and is null when the key is absent.
        /// </summary>
        public string next_page_token { get; set; }
        public List<LocationPoint> results { get; set; }
        public string status { get; set; }
    }

    /// <summary>
    /// Mixes raw JSON fields with bindable display state; of its properties, only IsPrimary,
    /// IsFavourite, Vicinity, IsVisible, PhoneNumber, WebsiteComplete, Website and CanSetFavourite
    /// notify the view.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class LocationPoint : BaseViewModel
    {

        public string OpenStatus { get; set; }

        public Color IsOpen { get; set; }

        /// <summary>
        /// Binds to opening_hours by its own name because no attribute renames it.
        /// </summary>
        public OpeningHours opening_hours { get; set; }


        bool _IsPrimary;

        public bool IsPrimary
        {
            get { return _IsPrimary; }
            set
            {
                _IsPrimary = value;
                OnPropertyChanged("IsPrimary");
            }
        }

        bool _IsFavourite;

        public bool IsFavourite
        {
            get { return _IsFavourite; }
            set
            {
                _IsFavourite = value;
                OnPropertyChanged("IsFavourite");
            }
        }

        public Geometry geometry { get; set; }
        public string icon { get; set; }
        public string id { get; set; }
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name { get; set; }
        public string place_id { get; set; }
        /// <summary>
        /// Unlike NearestPoint.Rating, this is a non-nullable double, so an unrated place reads as
        /// 0.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rating")]
        public double Rating { get; set; }
        public string reference { get; set; }
        public string scope { get; set; }
        public List<string> types { get; set; }
        /// <summary>
        /// Non-nullable int, so a missing total reads as 0.
        /// </summary>
        public int user_ratings_total { get; set; }

        string _Vicinity;
        /// <summary>
        /// No JsonProperty: Newtonsoft matches the vicinity key case-insensitively, and the setter
        /// then raises the change event during deserialization.
        /// </summary>
        public string Vicinity
        {
            get { return _Vicinity; }
            set
            {
                _Vicinity = value;
                OnPropertyChanged("Vicinity");
            }
        }


        bool _IsVisible;
        /// <summary>
        /// Raises a change event, unlike NearestPoint.IsVisible, so toggling it after binding
        /// updates the view.
        /// </summary>
        public bool IsVisible
        {
            get { return _IsVisible; }
            set
            {
                _IsVisible = value;
                OnPropertyChanged("IsVisible");
            }
        }

        string _PhoneNumber;

        public string PhoneNumber
        {
            get { return _PhoneNumber; }
            set
            {
                _PhoneNumber = value;
                OnPropertyChanged("PhoneNumber");
            }
        }

        string _WebsiteComplete;

        public string WebsiteComplete
        {
            get { return _WebsiteComplete; }
            set
            {
                _WebsiteComplete = value;
                OnPropertyChanged("WebsiteComplete");
            }
        }

        string _Website;

        public string Website
        {
            get { return _Website; }
            set
            {
                _Website = value;
                OnPropertyChanged("Website");
            }
        }

        bool _CanSetFavourite;
        /// <summary>
        /// Defaults to false until code sets it, and notifies so bound controls can react.
        /// </summary>
        public bool CanSetFavourite
        {
            get { return _CanSetFavourite; }
            set
            {
                _CanSetFavourite = value;
                OnPropertyChanged("CanSetFavourite");
            }
        }
    }

    /// <summary>
    /// Plain provider summary with no change events; ProviderID and PracticeID are non-nullable, so
    /// missing values read as 0.
    /// </summary>
    public class ProviderInfo
    {
        public long ProviderID { get; set; }
        public long PracticeID { get; set; }
        public string ProviderFullName { get; set; }
        public string PictureUrl { get; set; }
        public string NameInitials { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string GenderCode { get; set; }
        public string PracticeName { get; set; }
    }

   
    [Preserve(AllMembers = true)]
    public class ResourceType
    {
        /// <summary>
        /// Int32 rather than the long used by other IDs in this file, so a value above
        /// Int32.MaxValue fails to deserialize.
        /// </summary>
        public Int32 ResourceTypeID { get; set; }
        public string Name { get; set; }
    }

    [Preserve(AllMembers = true)]
    public class SymptomList
    {
        public long ID { get; set; }
        /// <summary>
        /// Binds by property name as written, so the JSON key must be Symtons in any letter case.
        /// </summary>
        public string Symtons { get; set; }
    }

    /// <summary>
    /// Derives from BindableObject; only PatientFullName, PictureURL and IsSelected notify the UI.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class View_PatientList_With_Visit : BindableObject
    {
        public long PatientDemographicsID { get; set; }
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public DateTime? DOB { get; set; }
        /// <summary>
        /// Age and Height are nullable decimals, so an absent value stays null rather than 0.
        /// </summary>
        public decimal? Age { get; set; }
        public string HomePhone { get; set; }
        public string Email { get; set; }
        public long? PracticeID { get; set; }
        public string Gender { get; set; }
        public string EmergencyPhone { get; set; }
        public long? EmergencyRelationID { get; set; }
        public string PatientAddress { get; set; }
        public string PreferedLanguage { get; set; }
        public int? Details { get; set; }
        public string SmokingStatusCode { get; set; }
        public string SmokingStatusDescription { get; set; }
        public string RaceID { get; set; }
        public string RaceName { get; set; }
        public string EthnicityID { get; set; }
        public string EthnicityName { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public string Suffix { get; set; }
        public decimal? Height { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string WorkPhone { get; set; }
        public string MobilePhone { get; set; }
        public DateTime? LastAccess { get; set; }
        public string PreferedPhoneNumber { get; set; }
        public string Prefix { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }

        /// <summary>
        /// OnPropertyChanged here is the protected BindableObject method, called with a literal
        /// name that must match the property.
        /// </summary>
        string _PatientFullName;
        public string PatientFullName
        {
            get { return _PatientFullName; }
            set
            {
                _PatientFullName = value;
                OnPropertyChanged("PatientFullName");
            }
        }
        public string LanguageID { get; set; }
        public string EmergencyName { get; set; }
        public string PreferMode { get; set; }
        public long? ProviderID { get; set; }
        /// <summary>
        /// Binds by the property name exactly as written, so the JSON key must match this spelling
        /// in any letter case.
        /// </summary>
        public DateTime? LastDateOfAppoointment { get; set; }
        public int? PortalInviteStatusID { get; set; }
        public string BloodGroup { get; set; }
        public string Country { get; set; }
        string _PictureURL;

        public string PictureURL
        {
            get { return _PictureURL; }
            set
            {
                _PictureURL = value;
                OnPropertyChanged("PictureURL");
            }
        }
        bool _IsSelected;

        /// <summary>
        /// Defaults to false and notifies on each assignment, even when the value is unchanged.
        /// </summary>
        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                _IsSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }
    }
}

namespace Prisalin.WellnessPortal.MyModels.Rpm
{
    /// <summary>
    /// camelCase keys with an ID suffix bind to Id properties; the ID fields are non-nullable
    /// longs, so absent ones read as 0.
    /// </summary>
    public class RPMSchedule
    {
        [JsonProperty("patientID")]
        public long PatientId { get; set; }

        [JsonProperty("trackerName")]
        public string TrackerName { get; set; }

        /// <summary>
        /// Time binds to a TimeSpan, so the JSON value must be in a TimeSpan string form such as
        /// "08:30:00".
        /// </summary>
        [JsonProperty("time")]
        public TimeSpan Time { get; set; }

        [JsonProperty("frequencyID")]
        public long FrequencyId { get; set; }

        [JsonProperty("durationID")]
        public long DurationId { get; set; }

        /// <summary>
        /// Duration and Frequency carry text alongside their numeric IDs, and the two are not
        /// checked against each other.
        /// </summary>
        [JsonProperty("duration")]
        public string Duration { get; set; }

        [JsonProperty("frequency")]
        public string Frequency { get; set; }

        [JsonProperty("trackerID")]
        public long TrackerId { get; set; }

        [JsonProperty("typeID")]
        public long TypeId { get; set; }
    }

    public class Welcome
    {
        /// <summary>
        /// Deserializes a JSON array into RPMSchedule[] using the shared Converter.Settings; the
        /// text null yields null, and a top-level object instead of an array throws.
        /// </summary>
        public static RPMSchedule[] FromJson(string json) => Newtonsoft.Json.JsonConvert.DeserializeObject<RPMSchedule[]>(json, Prisalin.WellnessPortal.MyModels.Rpm.Converter.Settings);
    }

    public static class Serialize
    {
        /// <summary>
        /// An extension method, so a schedule array can call ToJson(); a null array is written as
        /// the text null.
        /// </summary>
        public static string ToJson(this RPMSchedule[] self) => Newtonsoft.Json.JsonConvert.SerializeObject(self, Prisalin.WellnessPortal.MyModels.Rpm.Converter.Settings);
    }

    /// <summary>
    /// Internal, so only this assembly reads Settings; MetadataPropertyHandling.Ignore stops keys
    /// such as $type and $id being read as metadata, and the single static instance means any
    /// change affects both FromJson and ToJson.
    /// </summary>
    internal static class Converter
    {
        /// <summary>
        /// DateParseHandling.None keeps date-looking strings as strings until a typed property asks
        /// for them; the ISO converter then treats values without an offset as UTC.
        /// </summary>
        public static readonly Newtonsoft.Json.JsonSerializerSettings Settings = new Newtonsoft.Json.JsonSerializerSettings
        {
            MetadataPropertyHandling = Newtonsoft.Json.MetadataPropertyHandling.Ignore,
            DateParseHandling = Newtonsoft.Json.DateParseHandling.None,
            Converters = {
                new Newtonsoft.Json.Converters.IsoDateTimeConverter { DateTimeStyles = System.Globalization.DateTimeStyles.AssumeUniversal }
            }
        };
    }
}
