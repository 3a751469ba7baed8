/*
 * Collects the sets, prices, card lists, boxes and characters tied to one card, identified by
 * CardId.
 */
namespace ZALVOTRO.Shared;

public class CardDetailModel
{
    /// <summary>
    /// Only RelativeCards and AntiCards start empty; every other list stays null until assigned.
    /// </summary>
    public CardDetailModel()
    {
        RelativeCards = new List<Card>();
        AntiCards = new List<Card>();
    }
    public int CardId { get; set; }
    public List<CardSets>? CardSets { get; set; }
    public List<PriceAndSetModel>? Prices { get; set; }
    public List<Card>? RelativeCards { get; set; }
    public List<Card>? AntiCards { get; set; }
    public List<Box> DuelLinkBoxes { get; set; }
    public List<Box> MasterDuelBoxes { get; set; }
    public List<Character> Character { get; set; }
    public List<CharacterSkill> CharacterSkillList { get; set; }
}
