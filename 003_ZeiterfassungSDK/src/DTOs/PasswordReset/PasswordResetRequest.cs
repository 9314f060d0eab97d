/*
 * Carries the e-mail address that a password reset is requested for.
 */
namespace ZeiterfassungSDK.DTOs.PasswordReset;

public class PasswordResetRequest
{
    public string Email { get; set; }
}
