/*
 * Holds a skill text with main and extra deck lists, both starting empty.
 */
namespace ZALVOTRO.Shared;

public class CardDeckCombo
{
    public string Skill { get; set; }
    public List<Card> MainDeck { get; set; } = new List<Card>();
    public List<Card> ExtraDeck { get; set; } = new List<Card>();
}
