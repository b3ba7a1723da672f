/*
 * Links an appointment to a provider slot by nullable ids and holds a virtual reference to the
 * appointment object.
 */
using System;

namespace LUMISOFT.MyWellnessPortal
{
    public class AppointmentReserveSlot
    {
        public long AppointmentReserveSlotID { get; set; }
        public Nullable<long> AppointmentID { get; set; }
        public Nullable<long> AppointmentProviderSlotID { get; set; }


        public virtual Model.ScheduleAppointment ScheduleAppointment { get; set; }

    }
}
