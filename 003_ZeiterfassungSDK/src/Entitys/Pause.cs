/*
 * Describes one break inside a PausenGruppe and is mapped to table t_Pause. Each break has a
 * required PausenTyp, a Start and an Ende, and an integer Abzug, and PausenGruppe and PausenTyp
 * both list it in their Pauses collections.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ZeiterfassungSDK.Interfaces;

namespace ZeiterfassungSDK.Entitys
{
    /// <summary>
    /// Die Pause ist in der Pausengruppe der Mitarbeiter hinterlegt. Sie kann kreuz und quer gesetzt werden in der Software des Datevbüros. 
    /// </summary>
    [Table("t_Pause")]
    public class Pause
    {
        public int PauseID { get; set; }
        public int PausenGruppeID { get; set; }
        public PausenGruppe PausenGruppe { get; set; }
        public int PausenTypID { get; set; }
        public PausenTyp PausenTyp { get; set; }
        public DateTime Start { get; set; }
        /// <summary>
        /// Each boundary carries a pair of day flags next to its DateTime: StartFolgetag and
        /// StartVortag here, and EndeFolgetag and EndeVortag below. The class sets no rule that
        /// ties a pair together.
        /// </summary>
        public bool StartFolgetag { get; set; }
        public bool StartVortag { get; set; }
        public DateTime Ende { get; set; }
        public bool EndeFolgetag { get; set; }
        public bool EndeVortag { get; set; }
        public int Abzug { get; set; }
        /// <summary>
        /// The break also links straight to its Mandant, which lists it in Pauses, so it reaches
        /// the Mandant without going through the PausenGruppe.
        /// </summary>
        public int MandantID { get; set; }
        public virtual Mandant Mandant { get; set; }
        [Timestamp]
        public byte[] Timestamp { get; set; }
        public DateTime AngelegtAm { get; set; }
        public string AngelegtDurch { get; set; }
        public DateTime? BearbeitetAm { get; set; }
        public string BearbeitetVon { get; set; }
    }
}
