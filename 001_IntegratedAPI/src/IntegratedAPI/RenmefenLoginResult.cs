namespace IntegratedAPI
{
    /// <summary>
    /// Result of a login attempt.
    /// </summary>
    public enum RenmefenLoginResult
    {
        /// <summary>
        /// Zero is the default, so an unset result reads as Unknown.
        /// </summary>
        Unknown = 0,
        Successful = 1,
        Failed = 2
    }
}
