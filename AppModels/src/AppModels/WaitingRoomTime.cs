/*
 * Groups a notification, its appointment request and the wait in minutes. The auto-properties
 * raise no PropertyChanged even though the class derives from BindableObject.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace AppModels
{
    public  class WaitingRoomTime : BindableObject
    {

        public NotificationDetail NotificationDetail { get; set; }
        public ScheduleAppointmentRequest ScheduleAppointmentRequest { get; set; }
        public long WaitingMinutes { get; set; }
        public long id { get; set; }
    }
}
