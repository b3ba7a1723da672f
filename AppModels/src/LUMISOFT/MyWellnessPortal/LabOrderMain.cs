/*
 * Carries one lab order header that ties a patient and visit to a provider and a reference lab. It
 * also holds fasting and collection flags, schedule and send dates, volume, priority, location and
 * document category ids.
 */
using System;

namespace LUMISOFT.MyWellnessPortal
{
    public class LabOrderMain
    {
        public LabOrderMain()
        {
          
        }

        public long LabOrderMainID { get; set; }
        public Nullable<long> PatientDemographicsID { get; set; }
        public Nullable<long> PatientVisitDetailID { get; set; }
        public Nullable<bool> Fasting { get; set; }
        public Nullable<bool> SpecimenCollected { get; set; }
        /// <summary>
        /// Collection and schedule keep date and time as separate nullable DateTime fields; each
        /// one is set or left null on its own.
        /// </summary>
        public Nullable<System.DateTime> CollectedDate { get; set; }
        public Nullable<System.DateTime> CollectedTime { get; set; }
        public Nullable<System.DateTime> ScheduleDate { get; set; }
        public Nullable<System.DateTime> ScheduleTime { get; set; }
        public Nullable<decimal> TotalVolume { get; set; }
        public Nullable<bool> OrderStatus { get; set; }
        /// <summary>
        /// ProviderID and ReferenceLabID are the only non-nullable ids besides LabOrderMainID, so
        /// an unset value reads as 0, not null.
        /// </summary>
        public long ProviderID { get; set; }
        public long ReferenceLabID { get; set; }
        public Nullable<System.DateTime> DateSend { get; set; }
        public Nullable<System.DateTime> OrderDate { get; set; }

        public string LabOrderXML { get; set; }
        public Nullable<int> PriorityID { get; set; }
        public Nullable<long> PracticeLocationID { get; set; }
        public Nullable<long> PracticeID { get; set; }
        public Nullable<decimal> Duration { get; set; }
        public string ReferenceTrackerID { get; set; }

        public Nullable<long> DocumentTypeID { get; set; }
        public Nullable<long> DocumentCatID { get; set; }
        

    }
}
