/*
 * Contract for types that expose a settable integer MandantID property.
 */
namespace ZeiterfassungSDK.Interfaces
{
    public interface IAuthorizable
    {
        int MandantID { get; set; }
    }
}
