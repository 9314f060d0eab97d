/*
 * Pairs an Auftrag with favourite and last-used flags, last-used defaulting false.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Auftraege;

public record AuftragDto(Auftrag Auftrag, bool IsFavorite, bool IsLastUsed = false);
