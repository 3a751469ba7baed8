/*
 * Checks the short JSON property names of CardBanlistModel and CustomUserProfile. It also checks
 * that computed Card members and the profile's Rank and Point are left out of the JSON and still
 * available after reading it back.
 */
using System.Text.Json;
using System.Text.Json.Nodes;

namespace ZALVOTRO.Shared.Tests;

public class JsonWireNameTests
{
    [Fact]
    public void BanlistModelGoesOutUnderShortKeysWithoutTheComputedCardMembers()
    {
        var model = new CardBanlistModel { Banned = [new Card { Id = 7, Name = "Pot of Greed", FrameType = "spell" }] };

        var json = JsonNode.Parse(JsonSerializer.Serialize(model))!.AsObject();
        var card = json["a"]![0]!.AsObject();
        var back = JsonSerializer.Deserialize<CardBanlistModel>(json.ToJsonString())!;

        // Empty groups are still written, so all four keys appear.
        Assert.Equal(["a", "b", "c", "d"], json.Select(p => p.Key));
        Assert.Equal("spell", (string?)card["s"]);
        // None of the computed Card members appear under the card's object.
        Assert.Empty(new[] { "PriceList", "CheapestPrice", "RarityDuelLinkImage", "RarityMasterDuelImage", "LinkArrowVietSub" }.Where(card.ContainsKey));
        Assert.Equal((7, "Pot of Greed", "spell"), (back.Banned![0].Id, back.Banned[0].Name, back.Banned[0].FrameType));
        // A group absent from the input JSON list reads back as an empty list, not null.
        Assert.Empty(back.Limit1!);
    }

    [Fact]
    public void ProfileGoesOutUnderShortKeysWithoutRankAndPoint()
    {
        var profile = new CustomUserProfile { Name = "Kaiba", LeaderBoard = new LeaderBoard { Rank = 3, Point = 120, ArchetypeIds = [9] } };

        var json = JsonNode.Parse(JsonSerializer.Serialize(profile))!.AsObject();
        var back = JsonSerializer.Deserialize<CustomUserProfile>(json.ToJsonString())!;

        Assert.Equal(["v", "d", "x", "y", "n"], json.Select(p => p.Key));
        Assert.Equal(["o", "s", "d", "e", "v", "a", "i", "k", "z", "f"], json["y"]!.AsObject().Select(p => p.Key));
        // Rank and Point are not written, yet after deserialising they read as the text 3 and 120,
        // so they are taken from the nested LeaderBoard.
        Assert.Equal(("Kaiba", "3", "120"), (back.Name, back.Rank, back.Point));
    }
}
