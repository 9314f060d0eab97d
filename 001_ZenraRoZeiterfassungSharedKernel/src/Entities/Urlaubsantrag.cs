/*
 * Holds a data record for one Urlaubsantrag of a Mitarbeiter and Mandant, with its status, note,
 * external FremdId, up to two approvers and its Fehlzeit entries.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record Urlaubsantrag: ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable, IUserAuthorizable, IExternalIdentifiable
{
    public int Id {get;set;}
    public string Notiz {get; set;}
    public UrlaubAntragStatus Antragstatus {get; set;}
    public int MitarbeiterID { get; set; }
    public Mitarbeiter Mitarbeiter { get; set; }
    public int MandantID { get; set; }
    public Mandant Mandant { get; set; }
    public string FremdId { get; set; }
    /// <summary>
    /// Both approver IDs are nullable and independent, so a request may have none, one or two.
    /// </summary>
    public int? GenehmigerID { get; set; }
    public Mitarbeiter Genehmiger { get; set; }
    public int? Genehmiger2ID { get; set; }
    public Mitarbeiter Genehmiger2 { get; set; }    
    /// <summary>
    /// Record equality compares this list by reference, so equal contents in separate lists still
    /// compare unequal.
    /// </summary>
    public virtual List<Fehlzeit> Fehlzeits { get; set; }
}
