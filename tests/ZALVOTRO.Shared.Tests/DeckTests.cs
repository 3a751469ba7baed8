/*
 * Checks deck rules on card type strings and card lists: which types belong to the extra deck,
 * splitting and counting a list, the three-copy limit, skill-card and spell/trap kind detection,
 * and gameplay slug checks. It also tests GetDeckCard, which turns main and side id lists into
 * counted main, extra and side entries, with UR copies totalled for duel-links.
 */
namespace ZALVOTRO.Shared.Tests;

public class DeckTests
{
    [Fact]
    public void ExtraDeckKindsLeaveTheMainDeck()
    {
        Assert.All(new[] { "Fusion Monster", "Synchro Monster", "XYZ Monster", "Link Monster" }, t => Assert.False(t.IsMainDeckCard()));
        Assert.All(new[] { "Effect Monster", "Spell Card", "Trap Card" }, t => Assert.True(t.IsMainDeckCard()));
        // An empty type is not treated as a main deck card.
        Assert.False("".IsMainDeckCard());
    }

    [Fact]
    public void MixedListSplitsIntoMainAndExtra()
    {
        var cards = new List<Card>
        {
            new() { CardId = 1, Type = "Effect Monster" },
            new() { CardId = 2, Type = "Fusion Monster" },
            new() { CardId = 3, Type = "Spell Card" },
            new() { CardId = 4, Type = "Link Monster" },
            new() { CardId = 5, Type = "Trap Card" },
        };

        Assert.Equal(3, cards.CountMainDeck());
        Assert.Equal(2, cards.CountExtraDeck());
        Assert.Equal([1, 3, 5], cards.GetMainDeckCards().Select(c => c.CardId));
        Assert.Equal([2, 4], cards.GetExtraDeckCards().Select(c => c.CardId));
    }

    [Fact]
    public void AllowToAddRefusesAFourthCopy()
    {
        // Two copies of card 7 still allow a third. Once a third copy is added, a fourth is
        // refused, while card 8 with one copy is still allowed.
        var cards = new List<Card> { new() { CardId = 7 }, new() { CardId = 7 }, new() { CardId = 8 } };
        Assert.True(cards.AllowToAdd(7));

        cards.Add(new Card { CardId = 7 });
        Assert.False(cards.AllowToAdd(7));
        Assert.True(cards.AllowToAdd(8));
    }

    [Fact]
    public void SkillCardIsKnownByNameOrType()
    {
        Assert.True(new Card { Name = "Skill Card: Balance", Type = "Skill" }.IsSkillCard());
        // Either the name or the type is enough to mark a skill card.
        Assert.True(new Card { Name = "Balance", Type = "Skill Card" }.IsSkillCard());
        Assert.False(new Card { Name = "Dark Magician", Type = "Normal Monster" }.IsSkillCard());
    }

    [Fact]
    public void GetTypeSpellTrapNamesTheFirstKindFound()
    {
        // Each spell or trap type yields its kind word, with Quick-Play reduced to Quick. An empty
        // type gives an empty kind.
        Assert.Equal("Quick", "Quick-Play Spell".GetTypeSpellTrap());
        Assert.Equal("Counter", "Counter Trap".GetTypeSpellTrap());
        Assert.Equal("Continuous", "Continuous Trap".GetTypeSpellTrap());
        Assert.Equal("Equip", "Equip Spell".GetTypeSpellTrap());
        Assert.Equal("Field", "Field Spell".GetTypeSpellTrap());
        Assert.Equal("Normal", "Normal Spell".GetTypeSpellTrap());
        Assert.Equal("", "".GetTypeSpellTrap());
    }

    [Fact]
    public void DuelLinksIsAnExactNameAndRushDuelAnyVariant()
    {
        Assert.True("duel-links".isDuelLinks());
        // The duel-links check also accepts the rush-duel-sevens slug but not plain rush-duel,
        // while the rush-duel check accepts both rush slugs.
        Assert.True("rush-duel-sevens".isDuelLinks());
        Assert.False("rush-duel".isDuelLinks());
        Assert.True("rush-duel".isRushDuel());
        Assert.True("rush-duel-sevens".isRushDuel());
        Assert.False("duel-links".isRushDuel());
        Assert.False("tcg".isDuelLinks() || "tcg".isRushDuel());
    }

    private static List<Card> DeckCards() =>
    [
        new() { CardId = 5, Name = "Dark Magician", Type = "Normal Monster", RarityDuelLink = "UR" },
        new() { CardId = 7, Name = "Dark Paladin", Type = "Fusion Monster", RarityDuelLink = "SR" },
        new() { CardId = 9, Name = "Pot of Greed", Type = "Spell Card", RarityDuelLink = "SR" },
    ];

    /// <summary>
    /// Reduces entries to (id, count) pairs so that order and counts are compared together.
    /// </summary>
    private static (int CardId, int Count)[] Counts(List<DeckCard> cards) => cards.Select(c => (c.Card.CardId, c.Count)).ToArray();

    [Fact]
    public void GetDeckCardCountsMainExtraAndSideCopies()
    {
        // Main ids 5, 5, 7 give card 5 with count 2 in main and fusion card 7 in extra, and side
        // id 9 gives card 9 once. The deck counts are copies, so main is 2. URCards is empty
        // because no gameplay slug is passed.
        var deck = CardExtension.GetDeckCard(DeckCards(), [5, 5, 7], [9]);

        Assert.Equal([(5, 2)], Counts(deck.MainCards));
        Assert.Equal([(7, 1)], Counts(deck.ExtraCards));
        Assert.Equal([(9, 1)], Counts(deck.SideCards));
        Assert.Equal((2, 1, 1), (deck.MainDeckCount, deck.ExtraDeckCount, deck.SideDeckCount));
        Assert.Empty(deck.URCards);
    }

    [Fact]
    public void GetDeckCardWithoutSideListsEveryCard()
    {
        // With an empty side list every known card is listed. Card 9, absent from the deck,
        // appears in main with count 0, and the side stays empty.
        var deck = CardExtension.GetDeckCard(DeckCards(), [5, 5, 7], []);

        Assert.Equal([(5, 2), (9, 0)], Counts(deck.MainCards));
        Assert.Equal([(7, 1)], Counts(deck.ExtraCards));
        Assert.Empty(deck.SideCards);
    }

    [Fact]
    public void GetDeckCardAddsMainAndSideCopiesOfUrCardsForDuelLinks()
    {
        // With the duel-links slug, UR copies are counted across main and side: card 5 has two
        // main copies and one side copy, giving 3.
        var deck = CardExtension.GetDeckCard(DeckCards(), [5, 5, 7], [5, 9], "duel-links");

        Assert.Equal([(5, 3)], Counts(deck.URCards));
        Assert.Equal(3, deck.URCardsCount);
    }
}
