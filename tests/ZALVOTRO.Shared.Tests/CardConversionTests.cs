/*
 * Round-trips Card through the CardV3 and CardV4 protobuf messages, serialising to bytes and
 * parsing back, so both the field mapping and the wire schema are exercised. Mapped lists the
 * compared members and joins LinkArrow so that its contents, not the list reference, are compared.
 * Null strings and a null LinkArrow become empty values, and the list converters drop null
 * entries.
 */
using Google.Protobuf;
using ZALVOTRO.Shared.Extension;
using ZALVOTRO.Shared.gRPCService;
using ZALVOTRO.Shared.gRPCService.V3;
using ZALVOTRO.Shared.gRPCService.V4;

namespace ZALVOTRO.Shared.Tests;

public class CardConversionTests
{
    /// <summary>
    /// Gives every mapped member a non-default value, so a field that is dropped or swapped in
    /// conversion shows up as a mismatch.
    /// </summary>
    private static Card FullCard() => new()
    {
        CardId = 46986414, Archetype = "Dark Magician", ATK = 2500, MaxATK = 3000, DEF = 2100, Level = 7, Scale = 1,
        Description = "The ultimate wizard.", DescriptionVietSub = "Phù thủy tối thượng.", Attribute = "DARK",
        Image = "dm.webp", Card_Image_Url = "https://images.example/46986414.jpg", LinkArrow = ["Top", "Bottom-Left"],
        BanDuelLink = "Limited-2", BanList = "ban_tcg:Limited",
        BanMasterDuel = "Banned", IsDuelLink = true, IsFloodGate = true, IsHandTrap = true, IsMasterDuel = true,
        IsOCG = true, IsTCG = true, IsTech = true, Name = "Dark Magician", NameVietSub = "Pháp sư bóng tối",
        Race = "Spellcaster", RarityDuelLink = "UR", RarityMasterDuel = "SR", Type = "Normal Monster", Action = "add",
    };

    // Every field that the conversions carry both ways; NameVietSub only travels in CardV4.
    private static object?[] Mapped(Card c) =>
    [
        c.CardId, c.Archetype, c.ATK, c.MaxATK, c.DEF, c.Description, c.DescriptionVietSub, c.Attribute, c.Image,
        c.Card_Image_Url,
        string.Join(",", c.LinkArrow), c.BanDuelLink, c.BanList, c.BanMasterDuel, c.IsDuelLink, c.IsFloodGate,
        c.IsHandTrap, c.IsMasterDuel, c.IsOCG, c.IsTCG, c.IsTech, c.Level, c.Name, c.Race, c.RarityDuelLink,
        c.RarityMasterDuel, c.Type, c.Scale, c.Action,
    ];

    [Fact]
    public void CardComesBackFromItsV3AndV4Messages()
    {
        var card = FullCard();

        // Parsing the bytes, not using the built message, also catches a field that the conversion
        // sets but the wire format does not carry.
        var v3 = CardV3.Parser.ParseFrom(card.ConvertToV3().ToByteArray());
        var v4 = CardV4.Parser.ParseFrom(card.ConvertToV4().ToByteArray());

        Assert.Equal(Mapped(card), Mapped(v3.ConvertToV1()));
        Assert.Equal(Mapped(card), Mapped(v4.ConvertToV1()));
        // NameVietSub is checked on its own because only CardV4 carries it.
        Assert.Equal(card.NameVietSub, v4.ConvertToV1().NameVietSub);
    }

    [Fact]
    public void NullLinkArrowAndNullStringsComeThroughEmpty()
    {
        // Only CardId is set and every string stays null. Generated protobuf string setters do not
        // accept null, so the conversion must substitute empty strings.
        var message = new Card { CardId = 1 }.ConvertToV4();

        Assert.Empty(message.LinkArrow);
        Assert.Equal("", message.Name);

        var back = CardV4.Parser.ParseFrom(message.ToByteArray()).ConvertToV1();
        Assert.Empty(back.LinkArrow);
        // After the round trip the null strings come back as empty strings, not null.
        Assert.Equal(("", "", ""), (back.Name, back.BanList, back.NameVietSub));
    }

    [Fact]
    public void ListFormsDropNullEntries()
    {
        // The null entry is skipped, leaving one message per real card in each direction.
        var cards = new List<Card> { FullCard(), null! };

        Assert.Single(cards.ConvertToV3()!);
        var v4 = cards.ConvertToV4()!;
        Assert.Single(v4);
        Assert.Single(new List<CardV4> { v4[0], null! }.ConvertToV1()!);
        // StatisticsCard and StatisticsCardV2 lists are filtered of nulls the same way.
        Assert.Single(new List<StatisticsCard> { new() { Card = FullCard() }, null! }.ConvertToV3());
        Assert.Single(new List<StatisticsCardV2> { new(), null! }.ConvertToV1());
    }

    [Fact]
    public void StatisticsCardComesBackWithItsCard()
    {
        var stat = new StatisticsCard { NumberOfCard = 2, Percentage = 37.5, Card = FullCard() };

        var v4 = StatisticsCardV4.Parser.ParseFrom(stat.ConvertToV4().ToByteArray());
        var back = v4.ConvertToV1();
        Assert.Equal((2, 37.5), (back.NumberOfCard, back.Percentage));
        Assert.Equal(Mapped(stat.Card), Mapped(back.Card));

        var v3 = StatisticsCardV3.Parser.ParseFrom(stat.ConvertToV3().ToByteArray());
        Assert.Equal((2, 37.5, "Dark Magician"), (v3.NumberOfCard, v3.Percentage, v3.Card.Name));

        // The V2 form is built directly as a message because only its conversion to V1 is under
        // test.
        var v2 = new StatisticsCardV2 { NumberOfCard = 1, Percentage = 50, Card = new CardV2 { CardId = 5, Name = "Kuriboh", LinkArrow = { "Top" } } };
        var fromV2 = StatisticsCardV2.Parser.ParseFrom(v2.ToByteArray()).ConvertToV1();
        Assert.Equal((1, 50.0, 5, "Kuriboh", "Top"), (fromV2.NumberOfCard, fromV2.Percentage, fromV2.Card.CardId, fromV2.Card.Name, fromV2.Card.LinkArrow.Single()));
    }
}
