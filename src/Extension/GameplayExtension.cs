/*
 * Maps gameplay types between Shared.GameplayType and GameplayTypeV2, copying the id, name,
 * description, MainDeck, SideDeck and ExtraDeck values, slug and image. Single-item methods return
 * null for null input; list methods return null for a null list and skip null items. Only the V2
 * direction passes strings through PreventNull, and no timestamps are involved.
 */
using ZALVOTRO.Shared.gRPCService;

namespace ZALVOTRO.Shared.Extension;

public static class GameplayExtension
{
    /// <summary>
    /// Strings are copied as they are, so whatever the message holds lands in the model unchanged.
    /// </summary>
    public static Shared.GameplayType? ConvertToV1(this GameplayTypeV2 gameplayType)
    {
        if (gameplayType == null) return null;

        return new Shared.GameplayType
        {
            Id = gameplayType.Id,
            Name = gameplayType.Name,
            Description = gameplayType.Description,
            MainDeck = gameplayType.MainDeck,
            SideDeck = gameplayType.SideDeck,
            ExtraDeck = gameplayType.ExtraDeck,
            Slug = gameplayType.Slug,
            Image = gameplayType.Image
        };
    }
    
    /// <summary>
    /// Skipped null items make the result shorter than the input, e.g. four entries with one null
    /// yield three.
    /// </summary>
    public static List<Shared.GameplayType> ConvertToV1(this List<GameplayTypeV2> gameplayTypes)
    {
        if (gameplayTypes == null) return null;
        var result = new List<Shared.GameplayType>();
        foreach (var gameplayType in gameplayTypes)
        {
            if (gameplayType == null) continue;
            result.Add(gameplayType.ConvertToV1());
        }

        return result;
    }
    
    /// <summary>
    /// Strings go through PreventNull here, unlike the V1 direction, so null model strings become
    /// non-null values on the message.
    /// </summary>
    public static GameplayTypeV2? ConvertToV2(this Shared.GameplayType gameplayType)
    {
        if (gameplayType == null) return null;
        return new GameplayTypeV2
        {
            Id = gameplayType.Id,
            Name = gameplayType.Name.PreventNull(),
            Description = gameplayType.Description.PreventNull(),
            MainDeck = gameplayType.MainDeck,
            SideDeck = gameplayType.SideDeck,
            ExtraDeck = gameplayType.ExtraDeck,
            Slug = gameplayType.Slug.PreventNull(),
            Image = gameplayType.Image.PreventNull()
        };
    }
    
    /// <summary>
    /// Same shape as the V1 list overload: null list gives null, null items are skipped and order
    /// is kept.
    /// </summary>
    public static List<GameplayTypeV2>? ConvertToV2(this List<Shared.GameplayType> gameplayTypes)
    {
        if (gameplayTypes == null) return null;
        var result = new List<GameplayTypeV2>();
        foreach (var gameplayType in gameplayTypes)
        {
            if (gameplayType == null) continue;
            result.Add(gameplayType.ConvertToV2());
        }

        return result;
    }
}
