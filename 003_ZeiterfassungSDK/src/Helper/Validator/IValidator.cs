namespace ZeiterfassungSDK.Helper.Validator
{
    /// <summary>
    /// Interface with validation logic for a given datatype
    /// </summary>
    /// <typeparam name="T">Should be some SDK-Model</typeparam>
    public interface IValidator<T>
    {
        /// <summary>
        /// Validates the given model. Returns a success state as a boolean. If false an exception is sent as an 
        /// output string
        /// </summary>
        /// <param name="item">Model to be validated</param>
        /// <param name="Exception">Error message as string</param>
        /// <returns>true if sucessful and no exception is thrown, false otherwise</returns>
        bool Validate(T item, out string Exception);
    }
}
