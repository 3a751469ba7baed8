using Google.Protobuf;
using ZALVOTRO.Shared;
using ZALVOTRO.Shared.Extension;
using ZALVOTRO.Shared.gRPCService.V4;

// A deck as a YDK file holds it: one card id a line and copy, main and extra first, then the side.
const string ydk = "#created by example\n#main\n1001\n1001\n1002\n1003\n#extra\n2001\n!side\n1002\n";
var deck = DeckConverter.GetCardIdListYDK(ydk);

var cards = new List<Card>
{
    new() { CardId = 1001, Name = "Dark Magician", Type = "Normal Monster" },
    new() { CardId = 1002, Name = "Pot of Greed", Type = "Spell Card" },
    new() { CardId = 1003, Name = "Mirror Force", Type = "Trap Card" },
    new() { CardId = 2001, Name = "Dark Paladin", Type = "Fusion Monster" },
};

var view = ZALVOTRO.Shared.CardExtension.GetDeckCard(cards, deck.Main, deck.Side);
Console.WriteLine($"Main: {view.MainDeckCount}, Extra: {view.ExtraDeckCount}, Side: {view.SideDeckCount}");

// The form a card travels in between the back end and its clients.
byte[] bytes = cards[0].ConvertToV4().ToByteArray();
Card received = CardV4.Parser.ParseFrom(bytes).ConvertToV1();
Console.WriteLine($"Card sent as CardV4: {received.Name}");
