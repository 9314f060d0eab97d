// Part of the server stand-in: the account. A user changes only his own password, and only with the right old one.
using System.Net;

namespace ZeiterfassungServer;

public partial class Server
{
    partial void MapKonto()
    {
        // Answers the PasswordChangeStatus by its name.
        Map("POST", "Mitarbeiter/ChangePassword", call =>
        {
            if ((int?)call.Body?["MitarbeiterID"] != call.UserId)
                throw new HttpError(HttpStatusCode.BadRequest, "Nur das eigene Passwort kann geändert werden");
            string? alt = (string?)call.Body?["PasswordOld"], neu = (string?)call.Body?["PasswordNew"];
            if (alt != (string?)call.User["Password"])
                return "PreviousPasswordWrong";
            if (neu == alt)
                return "SamePassword";
            call.User["Password"] = neu;
            return "Successful";
        });
    }
}
