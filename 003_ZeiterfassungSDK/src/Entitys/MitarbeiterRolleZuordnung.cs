/*
 * Join record that gives one Rolle to one Mitarbeiter and is mapped to table
 * t_MitarbeiterRolleZuordnung. A Mitarbeiter collects these rows in MitarbeiterRolleZuordnungs, so
 * one Mitarbeiter can hold several roles.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZeiterfassungSDK.Entitys
{
    [Table("t_MitarbeiterRolleZuordnung")]
    public class MitarbeiterRolleZuordnung
    {
        public int MitarbeiterRolleZuordnungID { get; set; }
        public int MitarbeiterID { get; set; }
        public Mitarbeiter Mitarbeiter { get; set; }
        public int RolleID { get; set; }
        public Rolle Rolle { get; set; }
        [Timestamp]
        public byte[] Timestamp { get; set; }
        public DateTime AngelegtAm { get; set; }
        public string AngelegtDurch { get; set; }
        public DateTime? BearbeitetAm { get; set; }
        public string BearbeitetVon { get; set; }
    }
}
