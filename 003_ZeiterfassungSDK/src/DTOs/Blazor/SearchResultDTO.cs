/*
 * Describes one search hit for the UI: its target Url, texts, icon and a float Similarity score.
 */
namespace ZeiterfassungSDK.DTOs.Blazor;

public class SearchResultDTO
{
    public string Url { get; set; }
    public string Desc { get; set; }
    public float Similarity { get; set; }
    public string Title { get; set; }
    public string Icon { get; set; }
}
