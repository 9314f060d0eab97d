using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;
using System;
using System.Collections.Generic;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Reporting;

/// <summary>
/// DTO für Report-Definition Manager (Version Management)
/// </summary>
public record ReportDefinitionManagerDto
{
    /// <summary>
    /// Leaves both definitions null, so readers must handle a missing active or inactive list.
    /// </summary>
    public ReportDefinitionManagerDto()
    {

    }
    /// <summary>
    /// Stores the caller's list itself, so later changes to it show here.
    /// </summary>
    public ReportDefinitionManagerDto(ReportTyp typ, ReportDefinition activeDefinition, List<ReportDefinition> inactiveDefinitions)
    {
        Typ = typ;
        ActiveDefinition = activeDefinition;
        InactiveDefinitions = inactiveDefinitions;
    }

    public ReportTyp Typ { get; set; } 

    /// <summary>
    /// Aktive Report-Definition (falls vorhanden)
    /// </summary>
    public ReportDefinition? ActiveDefinition { get; set; }

    /// <summary>
    /// Liste inaktiver Report-Versionen
    /// </summary>
    public List<ReportDefinition>? InactiveDefinitions { get; set; }
}
