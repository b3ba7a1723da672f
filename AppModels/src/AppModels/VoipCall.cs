/*
 * Binds a call notice from JSON with lowercase keys: the patient id, meeting id, notification Guid
 * and doctor name.
 */
using System;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace AppModels
{


    public class VoipCall
    {

        /// <summary>
        /// For the value-typed PatientID and NotificationID, [Required] never fails; a missing key
        /// leaves 0 or Guid.Empty.
        /// </summary>
        [JsonProperty("patientid")]
        [Required]
        public long PatientID { get; set; }

        [JsonProperty("meetingid")]
        [Required]
        public string MeetingID { get; set; }

        [JsonProperty("notificationid")]
        [Required]
        public Guid NotificationID { get; set; }


        [JsonProperty("doctorname")]
        [Required]
        public string DoctorName { get; set; }





    }

}
