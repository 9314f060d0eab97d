/*
 * Request body carrying an employee's ID with the old and new password.
 */
namespace ZeiterfassungSDK.RequestObjects
{
    public class PasswordChangeRequest
    {
        public int MitarbeiterID { get; set; }
        public string PasswordOld { get; set; }
        public string PasswordNew { get; set; }
    }
}
