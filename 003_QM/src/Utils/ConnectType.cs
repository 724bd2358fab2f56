namespace QM.Utils
{
    /// <summary>
    /// How the CRM is reached: the ACTCONNECTION setting, and the order of comboConnectVia's items.
    /// </summary>
    public enum ConnectType
    {
        None = 0,
        WebAPI = 1,
        ActSDK = 2,
        KAPI = 3
    }
}
