namespace QM.Enums
{
    public enum ActStatus
    {
        None = 0,
        Linked = 1,
        LinkedCleared = 2
    }

    public enum ContactType
    {
        Act = 0,
        WebPlanner = 1,
        Outlook = 2
    }


    public enum DataTypes
    {
        NONE = 0,
        YesNo = 1,
        Character = 2,
        InitialCaps = 3,
        Lowercase = 4,
        Uppercase = 5,
        Memo = 6,
        URLAddress = 7,
        Number = 8,
        Currency = 9,
        Decimal = 10,
        Date = 11,
        Time = 12,
        DateTime = 13,
        AnnualEvent = 14,
        Picture = 15,
        MonthlyEvent = 16,
        Email = 17,
        Phone = 18,
        BigInt = 19,
        KeyID = 20,
        RecordType = 21,
        TinyInt = 22,
        SmallInt = 23,
        VarBinary = 24,
        Char = 25,
        NChar = 26,
        SmallDateTime = 27,
        Text = 28,
        Xml = 29,
        Timestamp = 30
    }

    public enum FilterMode
    {
        Priorities = 0,
        Types = 1,
        Users = 2
    }

    public enum PopupActions
    {
        None = 0,
        DateAdd = 1,
        DateDelete = 2,
        TimeAdd = 4,
        TimeDelete = 8,
        Priority = 16,
        Clear = 32,
        Unclear = 64,
        Delete = 128,
        Duplicate=256,
        ScheduledFor=512,
        ActivityType=1024,
        Color=2048,
        Name=4096,
        Details=8192,
        Alarm=16384,
        Parent=32768,
        Cost=65536,
        Duration=131072,
        ScheduledWith=262144

    }

    public enum PopupMeetingActions
    {
        None = 0,
        DateChange = 1,
        TimeChange = 2,
        DurationChange = 4,
        PriorityChange = 8,
        AlarmChange = 16,
        Presenters = 32,
        ScheduledWith = 64,
        Location = 128,
        Topics=256,
        TopicItems=512

    }

    public enum ReportFormat
    {
        DOC = 0,

        PDF = 1,

        XLS = 2,

        Preview = 3,

        Email = 4
    }

    public enum TableIDTypes
    {
        CREATORID = 0x1,
        EDITORID = 0x2,
        MANAGERID = 0x4,
        DELETEDID = 0x8,
        SCHEDBY = 0x10,
        SCHEDFOR = 0x20,
        USERID = 0x40
    }

    public enum UserRole
    {
        Administrator = 0,
        Standard = 1,
        Browse = 2
    }
}
