/*
 * Records one step of a virtual consult request with its code, details and description. Unlike
 * ScheduleAppointmentRequest, the ids here are int, RequestID and Status are strings,
 * AcceptDateTime cannot be null and AppointmentID is a nullable int.
 */
using System;
using System.Xml.Serialization;


namespace AppModels
{
    public class VirtualConsultTrail
    {
      
        public string Details { get; set; }


        public int Code { get; set; }

        public string Description { get; set; }


        public string RequestID { get; set; }

        public int RequestBy { get; set; }

        public int RequestTo { get; set; }

        public int PatientID { get; set; }
        public System.DateTime RequestDate { get; set; }
        public string PatientName { get; set; }
        public string ProviderName { get; set; }
        public string Status { get; set; }

        public System.DateTime AcceptDateTime { get; set; }

        public Nullable<int> AppointmentID { get; set; }
        public DateTime DateTime { get; set; }

        public int ID { get; set; }

    }
}
