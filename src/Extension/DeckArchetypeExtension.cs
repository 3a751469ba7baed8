/*
 * Maps deck archetypes between DeckArchetype and the DeckArchetypeV2 and DeckArchetypeV3 types,
 * converting Updated to a UTC Timestamp going out and back with ToDateTime. The outgoing
 * conversions also copy the gameplay type's slug when GameplayType is present. Single-item methods
 * return null for null input; list methods return null for a null list and skip null items.
 */
using ZALVOTRO.Shared.gRPCService;
using ZALVOTRO.Shared.gRPCService.V3;

namespace ZALVOTRO.Shared.Extension;

public static class DeckArchetypeExtension
{
    /// <summary>
    /// Strings pass through PreventNull; GameplaySlug is not read back, so only GamePlayTypeId
    /// carries the gameplay link into the result.
    /// </summary>
    public static DeckArchetype? ConvertToV1(this DeckArchetypeV2 archetype)
    {
        // Updated must be set on the input, since ToDateTime is called on it without a null check;
        // the resulting DateTime has Kind Utc.
        if (archetype == null) return null;
        return new DeckArchetype
        {
            Id = archetype.Id,
            Name = archetype.Name.PreventNull(),
            Image = archetype.Image.PreventNull(),
            Description = archetype.Description.PreventNull(),
            Updated = archetype.Updated.ToDateTime(),
            GamePlayTypeId = archetype.GamePlayTypeId
        };
    }
    /// <summary>
    /// Mirrors the V2 overload field for field, so changes to one mapping need matching changes in
    /// the other.
    /// </summary>
    public static DeckArchetype? ConvertToV1(this DeckArchetypeV3 archetype)
    {
        if (archetype == null) return null;
        return new DeckArchetype
        {
            Id = archetype.Id,
            Name = archetype.Name.PreventNull(),
            Image = archetype.Image.PreventNull(),
            Description = archetype.Description.PreventNull(),
            Updated = archetype.Updated.ToDateTime(),
            GamePlayTypeId = archetype.GamePlayTypeId
        };
    }
    
    /// <summary>
    /// An empty list gives an empty result, and skipped null items make the result shorter than the
    /// input, e.g. three items with one null give two.
    /// </summary>
    public static List<DeckArchetype> ConvertToV1(this List<DeckArchetypeV2>? archetypes)
    {
        if (archetypes == null) return null;
        var result = new List<DeckArchetype>();
        foreach (var item in archetypes)
        {
            if (item == null) continue;
            result.Add(item.ConvertToV1());
        }

        return result;
    }
    
    /// <summary>
    /// Updated goes through ConvertToTimeStamp, which shifts it to UTC before building the
    /// Timestamp.
    /// </summary>
    public static DeckArchetypeV2? ConvertToV2(this DeckArchetype archetype)
    {
        if (archetype == null) return null;

        var result = new DeckArchetypeV2();
        result.Id = archetype.Id;
        result.Name = archetype.Name.PreventNull();
        result.Image = archetype.Image.PreventNull();
        result.Description = archetype.Description.PreventNull();
        result.GamePlayTypeId = archetype.GamePlayTypeId;
        result.Updated = archetype.Updated.ConvertToTimeStamp();
        
        // When GameplayType is null, GameplaySlug is left untouched on the new message.
        if (archetype.GameplayType != null)
            result.GameplaySlug = archetype.GameplayType.Slug.PreventNull();

        return result;
    }
    
    /// <summary>
    /// Same field mapping as ConvertToV2, producing DeckArchetypeV3.
    /// </summary>
    public static DeckArchetypeV3? ConvertToV3(this DeckArchetype archetype)
    {
        if (archetype == null) return null;

        var result = new DeckArchetypeV3();
        result.Id = archetype.Id;
        result.Name = archetype.Name.PreventNull();
        result.Image = archetype.Image.PreventNull();
        result.Description = archetype.Description.PreventNull();
        result.GamePlayTypeId = archetype.GamePlayTypeId;
        result.Updated = archetype.Updated.ConvertToTimeStamp();
        
        if (archetype.GameplayType != null)
            result.GameplaySlug = archetype.GameplayType.Slug.PreventNull();

        return result;
    }
    
    /// <summary>
    /// Same null handling as the V1 list overload: a null list gives null and null items are
    /// skipped.
    /// </summary>
    public static List<DeckArchetypeV2>? ConvertToV2(this List<DeckArchetype> archetypes)
    {
        if (archetypes == null) return null;
        var result = new List<DeckArchetypeV2>();
        foreach (var archetype in archetypes)
        {
            if (archetype == null) continue;
            result.Add(archetype.ConvertToV2());
        }

        return result;
    }
}
