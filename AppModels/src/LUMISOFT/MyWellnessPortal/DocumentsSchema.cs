/*
 * Describes one patient document for list binding and upload tracking. Three kinds of property sit
 * side by side. Plain auto-properties never notify, and backing-field properties raise
 * PropertyChanged on every assignment. URL, IsSynchronized and HasError are stored in
 * BindableProperty slots with a two-way default binding, so a bound control can write back into
 * them. RythemItem is attached in memory only and is left out of JSON.
 */
using System;

using AppModels;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
namespace LUMISOFT.MyWellnessPortal
{
	[Preserve(AllMembers = true)]
    public   class DocumentsSchema : BindableObject
    {
        [JsonIgnore]
        public Rythem RythemItem { get; set; }


        private string _DocumentName;

        public string ReferenceId { get; set; }


        public string SubGroupName { get; set; }


        public long GroupID { get; set; }

        public string GroupName { get; set; }


        public Nullable<long> PatientDemographicsId { get; set; }


        public Nullable<long> DocumentTypeId { get; set; }


        public string DocumentName
        {
            get
            {
                return _DocumentName;
            }

            set
            {
                _DocumentName = value;
                OnPropertyChanged("DocumentName");
            }
        }

        public bool IsDicom { get; set; }

        public string FileDetail { get; set; }

        public string DocumentExtention { get; set; }


        /// <summary>
        /// Signed, SignedDate and the other Nullable fields read null when the source gave no
        /// value, which is not the same as false or zero.
        /// </summary>
        public Nullable<bool> Signed { get; set; }


        /// <summary>
        /// DocumentId is a non-nullable Guid, so an unset id reads as Guid.Empty, and an unset
        /// DocumentsSchemaID reads as 0.
        /// </summary>
        public System.Guid DocumentId { get; set; }


        public Nullable<System.DateTime> SignedDate { get; set; }

		/// <summary>
		/// TwoWay is only the default mode; a binding that names its own mode overrides it.
		/// </summary>
		public static readonly BindableProperty URLProperty =
			BindableProperty.Create("URL", typeof(string), typeof(DocumentsSchema), null, BindingMode.TwoWay);

		public static readonly BindableProperty IsSynchronizedProperty =
			   BindableProperty.Create("IsSynchronized", typeof(bool), typeof(DocumentsSchema), null, BindingMode.TwoWay);

		public static readonly BindableProperty HasErrorProperty =
	   BindableProperty.Create("HasError", typeof(bool), typeof(DocumentsSchema), null, BindingMode.TwoWay);

		/// <summary>
		/// DateTime is a value type, so [Required] passes even when the value is DateTime.MinValue.
		/// </summary>
		[Required]
        public DateTime CreationDateTime
        {
            get
            {
                return _CreationDateTime;
            }

            set
            {
                _CreationDateTime = value;
                OnPropertyChanged("CreationDateTime");
            }
        }
        private DateTime _CreationDateTime;

        private double _Progress;
        /// <summary>
        /// Any double is stored as given. No range is enforced, and each set notifies, even with
        /// the same value.
        /// </summary>
        public double Progress
        {
            get
            {
                return _Progress;
            }

            set
            {
                _Progress = value;
                OnPropertyChanged("Progress");
            }
        }

        private DateTime? _DatePerformed;

        public DateTime? DatePerformed
        {
            get
            {
                return _DatePerformed;
            }

            set
            {
                _DatePerformed = value;
                OnPropertyChanged("DatePerformed");
            }
        }
        public string URL
        {
            get
            {
                return (string)GetValue(URLProperty);
            }
            set
            {
                // SetValue raises PropertyChanged when the value changes, and this call raises it
                // again, so a new URL notifies twice and an unchanged one notifies once.
                SetValue(URLProperty, value);
                OnPropertyChanged("URL");
            }
        }

        public string SignedBy { get; set; }

        private string _Comments;

        public String Comments
        {
            get
            {
                return _Comments;
            }
            set
            {
                _Comments = value;
                OnPropertyChanged("Comments");
            }
        }

        private string _EntrySource;

        public String EntrySource
        {
            get
            {
                return _EntrySource;
            }
            set
            {
                _EntrySource = value;
                OnPropertyChanged("EntrySource");
            }
        }
        public Nullable<int> DocumentCatId { get; set; }


        public Nullable<long> CreatedBy { get; set; }


        public Nullable<bool> IsDeleted { get; set; }


        public Nullable<double> FileSize { get; set; }


        public Nullable<long> AppointmentID { get; set; }


        public long DocumentsSchemaID { get; set; }


        public bool IsSynchronized
        {
            get
            {
                return (bool)GetValue(IsSynchronizedProperty);
            }
            set
            {
                // Relies on SetValue alone, so assigning the current value raises no change event,
                // unlike HasError below.
                SetValue(IsSynchronizedProperty, value);
            }
        }

        public bool HasError
        {
            get
            {
                return (bool)GetValue(HasErrorProperty);
            }
            set
            {
                SetValue(HasErrorProperty, value);
                OnPropertyChanged(nameof(HasError));
            }
        }

    }
}
