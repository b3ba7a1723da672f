/*
 * Flat view of one chat room member that joins the room, member, role, practice and app details;
 * ExternalID is the only field that may be null.
 */
using System;

namespace AppModels
{
    public class View_ChatMember
    {
        public long ChatRoomID { get; set; }
        public System.DateTime CreationDateTime { get; set; }
        public Nullable<long> ExternalID { get; set; }
        public string DisplayName { get; set; }
        public long ChatRoomMembrID { get; set; }
        public string RoleName { get; set; }
        public long PracticeID { get; set; }
        public string RoomName { get; set; }
        public string AppName { get; set; }
        public int AppID { get; set; }
        public int ChatUserRoleID { get; set; }
    }
}
