namespace ZeiterfassungSDK.Helper.Validator
{
    /// <summary>
    /// The container's entry for the validators; nothing is asked of it yet.
    /// </summary>
    public class ValidatorFactory
    {
    }
}
