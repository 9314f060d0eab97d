/*
 * Holds one employee's presence state and turns it into a German status text for display. A second
 * class groups employee lists for the presence view. Only AnwStr contains logic.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using System.Text.Json.Serialization;

namespace ZeiterfassungSDK.Models
{
    public class Anwesenheit
    {
        public bool Anwesend { get; set; }
        public bool FehlzeitVorhanden { get; set; }
        public string MitarbeiterMatchCode { get; set; }
        public Mitarbeiter Mitarbeiter { get; set; }
        public Abteilung Abteilung { get; set; }
        public DateTime? Beginn { get; set; }
        public string FehlzeitBezeichnungs { get; set; }
        /// <summary>
        /// Computed on every read from Anwesend, Beginn and the local clock, and skipped by
        /// System.Text.Json, so it is never sent or read back.
        /// </summary>
        [JsonIgnore]
        public string AnwStr
        {
            get
            {
                if (Anwesend)
                {
                    if (Beginn != null)
                    {
                        DateTime today = DateTime.Today;
                        // Example: a Beginn today at 08:15 gives "Anwesend seit 08:15". Only the
                        // date parts are compared, so the time of day never moves a Beginn out of
                        // today.
                        if (Beginn.Value.Year == today.Year && Beginn.Value.Month == today.Month && Beginn.Value.Day == today.Day)
                        {
                            return $"Anwesend seit {Beginn:HH:mm}";
                        }
                        else
                        {
                            // Compares whole dates, so a Beginn at 23:50 on the previous calendar
                            // day yields "Anwesend seit gestern, 23:50". This runs before the year
                            // check, so yesterday is also caught across a year change.
                            if (DateTime.Today - Beginn.Value.Date == TimeSpan.FromDays(1))
                            {
                                return $"Anwesend seit gestern, {Beginn:HH:mm}";
                            }
                            else
                            {
                                // Older beginnings, and any Beginn on a later day, land here; the
                                // year is left out only while it matches the current one.
                                if (DateTime.Today.Year == Beginn.Value.Year)
                                {
                                    return $"Anwesend seit {Beginn:dd.MM. HH:mm}";
                                }
                                else
                                {
                                    return $"Anwesend seit {Beginn:dd.MM.yyyy HH:mm}";
                                }
                            }
                        }
                    }
                    else
                    {
                        return "Anwesend";
                    }
                }
                else
                {
                    if (FehlzeitVorhanden)
                    {
                        // A null or empty name falls back to the generic text instead of showing
                        // nothing.
                        if (FehlzeitBezeichnungs != null && FehlzeitBezeichnungs != string.Empty)
                        {
                            return FehlzeitBezeichnungs;
                        }
                        else
                        {
                            return "Fehlzeit vorhanden";
                        }
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }
        }
        public string Buchungsgrund { get; set; }

        public Anwesenheit() { }
    }
    /// <summary>
    /// Pure data: three flags and four employee lists, none of them set here, so each list stays
    /// null until assigned.
    /// </summary>
    public class AnwesenheitsanzeigeSettings
    {
        public bool StatusDivision { get; set; }
        public bool StatusAll { get; set; }
        public bool DetailsLeitung { get; set; }
        public List<Mitarbeiter> NoAccessMitarbeiters { get; set; }
        public List<Mitarbeiter> StatusMitarbeiters { get; set; }
        public List<Mitarbeiter> DetailsDivisionMitarbeiters { get; set; }
        public List<Mitarbeiter> DetailsAllMitarbeiters { get; set; }
    }
}
