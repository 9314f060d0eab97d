namespace ZeiterfassungSDK.Models
{
    /// <summary>
    /// Outcomes of a password change; Other covers results outside these cases.
    /// </summary>
    public enum PasswordChangeStatus
    {
        Successful,
        SamePassword,
        PreviousPasswordWrong,
        ServerError,
        Other,
        // The names the callers use for the same outcomes.
        PasswordChanged = Successful,
        PasswordOldMissmatch = PreviousPasswordWrong,
        ServerSideFatalError = ServerError,
        GeneralError = Other,
        ERROR = Other
    }
}
