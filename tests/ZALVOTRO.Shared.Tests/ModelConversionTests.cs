/*
 * Converts entity models to their protobuf messages and back, passing each message through bytes
 * with Wire so that only what is on the wire survives. Related entities such as the gameplay type,
 * archetype and user travel as a slug or name. Null models, null lists and missing relations give
 * empty values. Times and a view count beyond the int range are compared after the trip to show
 * they are carried without loss.
 */
using System.Text.Json;
using Google.Protobuf;
using Google.Protobuf.Collections;
using ZALVOTRO.Shared.Extension;
using ZALVOTRO.Shared.gRPCService;
using ZALVOTRO.Shared.gRPCService.V3;

namespace ZALVOTRO.Shared.Tests;

public class ModelConversionTests
{
    /// <summary>
    /// Fixed UTC times, compared for equality after the round trip.
    /// </summary>
    private static readonly DateTime Updated = new(2026, 3, 4, 5, 6, 7, DateTimeKind.Utc);
    private static readonly DateTime Created = new(2025, 12, 31, 23, 0, 0, DateTimeKind.Utc);

    /// <summary>
    /// Serialises a message and parses the bytes into a fresh instance, so anything not in the wire
    /// format is lost.
    /// </summary>
    private static T Wire<T>(T message) where T : IMessage<T>, new() =>
        new MessageParser<T>(() => new T()).ParseFrom(message.ToByteArray());

    [Fact]
    public void ComboCarriesItsBoardAsJsonText()
    {
        // Board is a JsonDocument on the model and JSON text in the message.
        var combo = new Combo { Id = 3, Name = "Turn one", Board = JsonDocument.Parse("{\"hand\":[1,2]}"), CustomUserId = "u1", CustomUserName = "Ace", DeckId = 9 };

        var message = Wire(combo.ConvertToV1());
        Assert.Equal("{\"hand\":[1,2]}", message.Board);

        var back = message.ConvertToV1()!;
        Assert.Equal((3, "Turn one", "u1", "Ace", 9), (back.Id, back.Name, back.CustomUserId, back.CustomUserName, back.DeckId));
        // The raw JSON text comes back unchanged, spacing included.
        Assert.Equal("{\"hand\":[1,2]}", back.Board.RootElement.GetRawText());
    }

    [Fact]
    public void ComboWithoutBoardSendsBlankAndComesBackWithout()
    {
        var message = new Combo { Id = 1 }.ConvertToV1();

        // A missing Board and a null Name are both sent as empty strings.
        Assert.Equal(("", ""), (message.Board, message.Name));
        // A board of only whitespace comes back as null instead of failing to parse.
        Assert.Null(new ComboV1 { Board = "  " }.ConvertToV1()!.Board);
        // A null Combo converts to an empty message equal to a new ComboV1.
        Assert.Equal(new ComboV1(), ((Combo)null!).ConvertToV1());
    }

    [Fact]
    public void DeckArchetypeCarriesItsGameplaySlug()
    {
        var archetype = new DeckArchetype { Id = 4, Name = "Spellcaster", Image = "a.webp", Description = "Mages", Updated = Updated, GamePlayTypeId = 2, GameplayType = new GameplayType { Slug = "duel-links" } };

        // The V2 and V3 forms both carry the gameplay type only as its slug.
        var v2 = Wire(archetype.ConvertToV2()!);
        var v3 = Wire(archetype.ConvertToV3()!);
        Assert.Equal("duel-links", v2.GameplaySlug);
        Assert.Equal("duel-links", v3.GameplaySlug);

        // Each version converts back with the same own members and the same Updated time.
        foreach (var back in new[] { v2.ConvertToV1()!, v3.ConvertToV1()! })
            Assert.Equal((4, "Spellcaster", "a.webp", "Mages", Updated, 2), (back.Id, back.Name, back.Image, back.Description, back.Updated, back.GamePlayTypeId));
        // With no GameplayType the slug is an empty string rather than null.
        Assert.Equal("", new DeckArchetype { Updated = Updated }.ConvertToV2()!.GameplaySlug);
    }

    [Fact]
    public void EntityCommentsSkipNullAndKeepTheirTime()
    {
        var comment = new EntityComment { Id = 1, Content = "Nice deck", Created = Created, CustomUserImage = "me.png", CustomUserName = "Ace", EntityId = 12, CustomUserId = "u1" };

        // The null entry is dropped, leaving one message.
        var messages = new List<EntityComment> { comment, null! }.ConvertToV2();
        Assert.Single(messages);

        // Each message goes through bytes before the repeated field is converted back.
        var back = new RepeatedField<gRPCService.EntityComment> { messages.Select(Wire) }.ConvertToV1()!.Single();
        Assert.Equal((1, "Nice deck", Created, "me.png", "Ace", 12, "u1"), (back.Id, back.Content, back.Created, back.CustomUserImage, back.CustomUserName, back.EntityId, back.CustomUserId));
        // A null list converts to an empty list.
        Assert.Empty(((List<EntityComment>?)null).ConvertToV2());
    }

    [Fact]
    public void GameplayTypeComesBack()
    {
        var gameplay = new GameplayType { Id = 2, Name = "Duel Links", Description = "Speed duels", MainDeck = 20, SideDeck = 8, ExtraDeck = 5, Slug = "duel-links", Image = "dl.webp" };

        var back = Wire(gameplay.ConvertToV2()!).ConvertToV1()!;

        Assert.Equal((2, "Duel Links", "Speed duels", 20, 8, 5, "duel-links", "dl.webp"), (back.Id, back.Name, back.Description, back.MainDeck, back.SideDeck, back.ExtraDeck, back.Slug, back.Image));
    }

    [Fact]
    public void GuideTopicCarriesTheNamesOfItsLinks()
    {
        // ViewCount is set above int.MaxValue to check that it is carried as a 64-bit value.
        var topic = new GuideTopic
        {
            Id = 5, Name = "Starter", Description = "First steps", Slug = "starter", Image = "g.webp", ViewCount = 5_000_000_000,
            Updated = Updated, Created = Created, DeckArchetypeId = 4, GamePlayTypeId = 2,
            DeckArchetype = new DeckArchetype { Name = "Spellcaster" }, GameplayType = new GameplayType { Slug = "duel-links" }, CustomUser = new CustomUser { NickName = "Ace" },
        };

        // The related archetype, gameplay type and user travel only as their name, slug and
        // nickname.
        var message = Wire(topic.ConvertToV2()!);
        Assert.Equal(("Spellcaster", "duel-links", "Ace"), (message.DeckArchetypeName, message.GameplaySlug, message.UserName));

        var back = message.ConvertToV1()!;
        // The comparison covers the topic's own members and ids, including the large ViewCount and
        // both times.
        Assert.Equal((5, "Starter", "First steps", "starter", "g.webp", 5_000_000_000L, Updated, Created, 4, 2),
            (back.Id, back.Name, back.Description, back.Slug, back.Image, back.ViewCount, back.Updated, back.Created, back.DeckArchetypeId, back.GamePlayTypeId));
    }

    [Fact]
    public void MenuSelectionCarriesItsGameplaySlug()
    {
        var menu = new MenuSelection { Id = 6, Name = "Tier list", Image = "m.webp", VietSub = "Bảng xếp hạng", URL = "/tier", GameplayTypeId = 2, Updated = Updated, GameplayType = new GameplayType { Slug = "master-duel" } };

        // The gameplay type again travels only as its slug.
        var message = Wire(menu.ConvertToV2()!);
        Assert.Equal("master-duel", message.GameplaySlug);

        var back = message.ConvertToV1()!;
        // The Vietnamese text, URL and Updated time come back unchanged.
        Assert.Equal((6, "Tier list", "m.webp", "Bảng xếp hạng", "/tier", 2, Updated), (back.Id, back.Name, back.Image, back.VietSub, back.URL, back.GameplayTypeId, back.Updated));
    }
}
