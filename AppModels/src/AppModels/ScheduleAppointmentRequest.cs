/*
 * Carries an appointment request between a patient and a provider, with ids, date, description,
 * status and names. AppID, AcceptDateTime and PracticeLocationID may be null; the other value
 * fields default to zero, Guid.Empty or DateTime.MinValue when unset.
 */
using System;

namespace AppModels
{
    public class ScheduleAppointmentRequest
    {
        public Nullable<System.Guid> AppID { get; set; }
        public System.Guid RequestID { get; set; }
        public long RequestBy { get; set; }
        public long RequestTo { get; set; }
        public long PatientID { get; set; }
        public System.DateTime RequestDate { get; set; }
        public string Description { get; set; }
        public bool Status { get; set; }
        public string Extension { get; set; }

        public string PatientName { get; set; }

        public string ProviderName { get; set; }

        public Nullable<System.DateTime> AcceptDateTime { get; set; }

        public long AppointmentID { get; set; }

        public Nullable<long> PracticeLocationID { get; set; }
    }
}
