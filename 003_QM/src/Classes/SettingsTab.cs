namespace QM.Classes
{
    public enum SettingsTab
    {
        ActConnection=0,
        Email=1,
        Defaults=2,
        Linktivity=3
    }

}
