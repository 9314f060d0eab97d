/*
 * An immutable search hit with its link, display text, icon and ranking score.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Search;

public sealed record SearchResultDto(
    int Id,
    string Url,
    string Title,
    string Desc,
    string Icon,
    int Score
);
