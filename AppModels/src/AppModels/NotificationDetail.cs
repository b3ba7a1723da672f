/*
 * Empty class whose only member is an explicit parameterless constructor.
 */
namespace AppModels
{
    public class NotificationDetail
    {
        public NotificationDetail()
        {
        }
    }
}
