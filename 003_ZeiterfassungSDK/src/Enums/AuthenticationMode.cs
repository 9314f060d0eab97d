/*
 * Names five authentication modes; None is the default value, 0.
 */
namespace ZeiterfassungSDK.Enums;

public enum AuthenticationMode
{
    None,
    Anonymous,
    Api,
    JWT,
    BlazorJWT
}
