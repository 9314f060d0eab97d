using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ZeiterfassungSDK.Interfaces;

namespace ZeiterfassungSDK.Entitys
{
    /// <summary>
    /// Entität um die Monatsergebnisse abzuspeichern. Grundsätzlich hat diese Tabelle dann 1000 Einträge pro Monat in der Datenbank. Und das alle 12 Monate ergibt schon grössere Datenvolumina. In diesem Verfahren müssen aber beliebige Zeitzahlen die Gleitzeit zur Zeit Null machen am Monatsanfang. Diese Zahlen werden mit FillMonatErgebnis am Monatsanfang so hinzugefügt und sind im eigentlichen Zahlenmaterial technisch gesehen t-Muinus Zehn. Somit wird sicher gestellt, dass jeder eine positive Saldo jederzeit erklären kann  
    /// </summary>
    public class Monatsergebnis : IDataInfo,  IAuthorizable
    {
        /// <summary>
        /// One result row per employee and month.
        /// </summary>
        public int MonatsergebnisID { get; set; }
        public int MitarbeiterID { get; set; }
        public virtual Mitarbeiter Mitarbeiter { get; set; }
        /// <summary>
        /// Month key, normally the first of the month.
        /// </summary>
        public DateTime Monat { get; set; }
        /// <summary>Entspricht "Soll" in der Berechnung und ist somit das Ergebnis zur Zeit t-1</summary>
        public int Sollzeit { get; set; }
        /// <summary>Entspricht "Ist" in der Berechnung und ist somit das Ergebnis zur Zeit t</summary>
        public int Istzeit { get; set; }
        /// <summary>Spiegelbild des Zeitsaldo des Mitarbeiters. Auf diese Weise ist das Monatsende zu dem Zeitpunkt des letzten Monatsabschlusses als Datensatz verfügbar, auch wenn später was am Timeline passiert sollte wegen der Abgrenzung. In der Regel ist Gleitzeit Spiegelsaldo Zeitsaldo minus t-1 </summary> 
        public int Gleitzeit { get; set; }
        /// <summary>Tägliches Ergebnis aus Berechnung. Reine Buchungen Werden korrigiert um Pausen und Tageshöchstzeiten </summary>
        public int Normalzeit { get; set; }
        /// <summary>
        /// Int time amounts, in the same unit as the other time fields of this row.
        /// </summary>
        public int Fehlzeitenzeit { get; set; }
        public int Konto1zeit { get; set; }
        public int Konto2zeit { get; set; }
        public int Konto3zeit { get; set; }
        /// <summary>
        /// decimal(5, 2) holds up to 999.99; larger values fail when saved.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal Urlaubskonto { get; set; }
        /// <summary>
        /// Tenant of the row; it must match the employee's tenant.
        /// </summary>
        public int MandantID { get; set; }
        public virtual Mandant Mandant { get; set; }
        /// <summary>
        /// Row version for optimistic concurrency on the result row.
        /// </summary>
        [Timestamp]
        public byte[] Timestamp { get; set; }
        /// <summary>
        /// Creation and last-change stamps; BearbeitetAm stays null until the first edit.
        /// </summary>
        public DateTime AngelegtAm { get; set; }
        public string AngelegtDurch { get; set; }
        public DateTime? BearbeitetAm { get; set; }
        public string BearbeitetVon { get; set; }
    }
}
