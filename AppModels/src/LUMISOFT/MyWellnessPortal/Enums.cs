/// <summary>
/// Enums for call signalling states, call-log filters, education media, colour names, audio or
/// video calls, app modes and user roles; members are unnumbered, so their integer values follow
/// declaration order from zero.
/// </summary>
public enum BellType
{
    Ringing,
    Connecting,
    Canceled,
    End,
    Dialing,
    Accepted,
    Connected,
    Ping,
    PingResponce
}
public enum CallType
{
    All,
    Missed,
    Incoming,
    Outgoing
}
public enum EducationType
{
    Video,
    Web
}
public enum ColorName
{
    Red,
    Yellow,
    LightGreen,
    DarkishGreen,
    Pink,
    Blue,
    Default,
    LightBlue
}
public enum CallMode
{
    Audio,
    Video
}

namespace LUMISOFT.MyWellnessPortal
{
    public enum AppModeType
    {
        WhatzNew,
        LDT,
        LVD,
        LVC,
        LWP,
        VC247,
        NHC247,
    }
    public enum UserMode
    {
        Patient,
        Provider,
        Nurse
    }

}
