/*
 * Records a month closing for one Mandant, with the month held in Monat. Mandant lists these rows
 * in Monatsabschlusses.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ZeiterfassungSDK.Interfaces;

namespace ZeiterfassungSDK.Entitys
{
    public class Monatsabschluss : IDataInfo, IAuthorizable
    {
        public int MonatsabschlussID { get; set; }
        public DateTime Monat { get; set; }
        /// <summary>
        /// Abgeschlossen is held as an int rather than a bool, and the class itself gives its
        /// values no meaning.
        /// </summary>
        public int Abgeschlossen { get; set; }
        public int StatusID { get; set; }
        public int MandantID { get; set; }
        public Mandant Mandant { get; set; }
        [Timestamp]
        public byte[] Timestamp { get; set; }
        public DateTime AngelegtAm { get; set; }
        public string AngelegtDurch { get; set; }
        public DateTime? BearbeitetAm { get; set; }
        public string BearbeitetVon { get; set; }
    }
}
