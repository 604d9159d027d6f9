namespace DorneLix
{
    /// <summary>
    /// How a packet body is encrypted: with the fixed AES key, with the key shared through the key
    /// exchange, or with the fixed resource key when no key is known for the command.
    /// </summary>
    public enum EncryptType
    {
        ENCRYPT_TYPE_AES = 0,
        ENCRYPT_TYPE_SHARE = 1,
        encrypt_fixres_key = 2,
    }
}
