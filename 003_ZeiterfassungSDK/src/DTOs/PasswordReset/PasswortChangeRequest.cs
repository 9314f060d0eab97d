/*
 * Pairs a Token with a Password for a password change request.
 */
using System.ComponentModel.DataAnnotations;

namespace ZeiterfassungSDK.DTOs.PasswordReset;

public class PasswortChangeRequest
{
    public string Token { get; set; }
    public string Password { get; set; }
}
