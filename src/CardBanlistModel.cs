/*
 * Groups cards into a banned list and three limit lists, serialized under the short JSON names a,
 * b, c and d.
 */
using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared;

public class CardBanlistModel
{
    /// <summary>
    /// All four lists start empty, though the setters may still assign null.
    /// </summary>
    public CardBanlistModel()
    {
        Banned = new List<Card>();
        Limit1 = new List<Card>();
        Limit2 = new List<Card>();
        Limit3 = new List<Card>();
    }

    [JsonPropertyName("a")] public List<Card>? Banned { get; set; }
    [JsonPropertyName("b")] public List<Card>? Limit1 { get; set; }
    [JsonPropertyName("c")] public List<Card>? Limit2 { get; set; }
    [JsonPropertyName("d")] public List<Card>? Limit3 { get; set; }
}
