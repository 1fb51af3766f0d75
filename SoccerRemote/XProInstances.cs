namespace RemoteData
{
    /// <summary>
    /// Which graphics project the server opens for a client; passed as the version of Open.
    /// </summary>
    public static class XProInstances
    {
        public const int SOCCER = 0;
    }
}
