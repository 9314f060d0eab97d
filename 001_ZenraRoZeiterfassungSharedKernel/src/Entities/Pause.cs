/*
 * Record for one pause entry, derived from ArchiveableEntityBase. It links to a PausenGruppe, a
 * PausenTyp and a Mandant, each as an ID-plus-navigation pair. Start and Ende are each paired with
 * two day flags, and Abzug is counted in minutes.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public partial record Pause : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    public int Id { get; set; }

    public int PausenGruppeID { get; set; }
    
    public PausenGruppe PausenGruppe { get; set; }
    
    public int PausenTypID { get; set; }
    
    public PausenTyp PausenTyp { get; set; }
    
    /// <summary>
    /// Bei Samstag gilt es für nächste Woche! HH:mm
    /// </summary>
    public DateTime Start { get; set; }

    /// <summary>
    /// The summary on Start says only HH:mm matters, so any date part Start carries has no meaning
    /// here.
    /// </summary>
    public bool StartFolgetag { get; set; }

    public bool StartVortag { get; set; }
    
    /// <summary>
    /// Bei Samstag gilt es für nächste Woche! HH:mm
    /// </summary>
    public DateTime Ende { get; set; }

    public bool EndeFolgetag { get; set; }

    public bool EndeVortag { get; set; }
    
    /// <summary>
    /// Whole minutes, so a value of 30 means half an hour.
    /// </summary>
    public int Abzug { get; set; } //Minuten
    
    #region TendantAuthorizable
    public int MandantID { get; set; }
    
    public Mandant Mandant { get; set; }
    #endregion
}
