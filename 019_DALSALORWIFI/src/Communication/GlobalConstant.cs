namespace DALSALOR.WIFI.Communication
{
    /// <summary>
    /// Values shared by the connection classes. No address or port of a unit or gateway is held
    /// here: the user types the address (kept as connect_ip).
    /// </summary>
    public static class GlobalConstant
    {
        // Milliseconds a unit socket may take to connect or answer (the 5 s the gateway requests use).
        public const int SocketTimeout = 5000;

        // Key and IV of the payload encryption the gateway shares (AesCryptography, AES-256-CBC).
        public const string AesKey = "DALSALOR.WIFI.Gateway.PayloadKey";
        public const string AesIV = "DALSALOR.WIFI.IV";
    }
}
