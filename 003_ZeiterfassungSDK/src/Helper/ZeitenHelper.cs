/*
 * Turns the per-day overview DTO into view models. Each day entry becomes a PzeAzeVM that holds
 * its personnel times and order times as minimal view models. The employee ID and personnel number
 * come from the outer DTO. Days, personnel times and order times keep their input order, and an
 * empty day list gives an empty result.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.ViewModels;

namespace ZeiterfassungSDK.Helper;

public static class ZeitenHelper
{
    public static List<PzeAzeVM> BuildPzeAzeVM ( PzeAzeDataDTO dto )
    {
        var items = new List<PzeAzeVM>();

        foreach ( var item in dto.PzeAzeDTOs )
        {
            var minimalPZEs = new List<MinimalPersonalzeitVM>();
            foreach ( var x in item.MinimalPersonalzeitDTOs )
            {
                var minimalItem = new MinimalPersonalzeitVM()
                {
                    PersonalzeitID = x.PersonalzeitID,
                    GewertetStart = x.GewertetStart,
                    GewertetEnde = x.GewertetEnde,
                    GewertetDauer = x.GewertetDauer,
                    Exportdatum = x.Exportdatum,
                    Bemerkung = x.Bemerkung,
                    MitarbeiterPersonalnummer = dto.MitarbeiterPersonalnummer,
                    BuchungsgrundBezeichnung = x.BuchungsgrundBezeichnung
                };

                minimalPZEs.Add( minimalItem );
            }

            var minimalAZEs = new List<MinimalAuftragszeitVM>();

            foreach ( var y in item.MinimalAuftragszeitDTOs )
            {
                var minimalItem = new MinimalAuftragszeitVM()
                {
                    AuftragszeitID = y.AuftragszeitID,
                    Start = y.Start,
                    Ende = y.Ende,
                    Dauer = y.Dauer,
                    Exportdatum = y.Exportdatum,
                    AuftragAuftragsnummer = y.AuftragAuftragsnummer,
                    AuftragBezeichnung = y.AuftragBezeichnung
                };

                // Appends the second description in parentheses when it is present, e.g. "Montage"
                // and "Halle 2" give "Montage (Halle 2)". A null or empty second description
                // leaves the first alone. Either way this overwrites the value set in the
                // initializer.
                if ( y.AuftragBezeichnung2 != null && y.AuftragBezeichnung2.Length > 0 )
                {
                    minimalItem.AuftragBezeichnung = y.AuftragBezeichnung + " (" + y.AuftragBezeichnung2 + ")";
                }
                else
                {
                    minimalItem.AuftragBezeichnung = y.AuftragBezeichnung;
                }

                minimalAZEs.Add( minimalItem );
            }

            // Copies times, sums and distribution flags as the DTO computed them; nothing is
            // recalculated here.
            var pzeaze = new PzeAzeVM()
            {
                Datum = item.Datum,
                EndZeit = item.EndZeit,
                MitarbeiterID = dto.MitarbeiterID,
                MitarbeiterPersonalnummer = dto.MitarbeiterPersonalnummer,
                MinimalPersonalzeitVMs = minimalPZEs,
                MinimalAuftragszeitVMs = minimalAZEs,
                PersonalzeitUnterbrechungs = item.PersonalzeitUnterbrechungens,
                StartZeit = item.StartZeit,
                SumAze = item.SumAze,
                SumPze = item.SumPZE,
                Istzeit = item.Istzeit,
                Verteilt = item.Verteilt,
                VerteiltAusreichend = item.VerteiltAusreichend,
                Fehlzeits = item.Fehlzeits,
            };

            items.Add( pzeaze );
        }

        return items;
    }
}
