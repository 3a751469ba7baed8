/*
 * Maps guide topics between GuideTopic and GuideTopicV2. Going out, it flattens three related
 * objects into plain fields — the archetype's name, the gameplay type's slug and the user's
 * ShowName — each only when that object is present; coming back, those flattened fields are not
 * read. Timestamps go to UTC via ConvertToTimeStamp and return with ToDateTime. List methods
 * return null for a null list and skip null items.
 */
using Google.Protobuf.WellKnownTypes;
using ZALVOTRO.Shared.gRPCService;

namespace ZALVOTRO.Shared.Extension;

public static class GuideExtension
{
    public static GuideTopic? ConvertToV1(this GuideTopicV2 guideTopic)
    {
        // Both Updated and Created must be set on the message, since ToDateTime is called on each
        // without a null check.
        if (guideTopic == null) return null;
        return new GuideTopic
        {
            Id = guideTopic.Id,
            Name = guideTopic.Name.PreventNull(),
            Description = guideTopic.Description.PreventNull(),
            Slug = guideTopic.Slug.PreventNull(),
            Image = guideTopic.Image.PreventNull(),
            ViewCount = guideTopic.ViewCount,
            Updated = guideTopic.Updated.ToDateTime(),
            Created = guideTopic.Created.ToDateTime(),
            DeckArchetypeId = guideTopic.DeckArchetypeId,
            GamePlayTypeId = guideTopic.GameplayTypeId
        };
    }
    
    /// <summary>
    /// Each non-null item goes through the single-item overload, so the output keeps input order
    /// minus the null entries.
    /// </summary>
    public static List<GuideTopic> ConvertToV1(this List<GuideTopicV2> guideTopics)
    {
        if (guideTopics == null) return null;
        var result = new List<GuideTopic>();
        foreach (var guideTopic in guideTopics)
        {
            if (guideTopic == null) continue;
            result.Add(guideTopic.ConvertToV1());
        }

        return result;
    }
    
    public static GuideTopicV2? ConvertToV2(this GuideTopic guideTopic)
    {
        if (guideTopic == null) return null;

        var result = new GuideTopicV2();
        result.Id = guideTopic.Id;
        result.Name = guideTopic.Name.PreventNull();
        result.Description = guideTopic.Description.PreventNull();
        result.Slug = guideTopic.Slug.PreventNull();
        result.Image = guideTopic.Image.PreventNull();
        result.ViewCount = guideTopic.ViewCount;
        // Both timestamps are shifted to UTC before conversion, so Local or Unspecified values
        // change by the machine's offset.
        result.Updated = guideTopic.Updated.ConvertToTimeStamp();
        result.Created = guideTopic.Created.ConvertToTimeStamp();
        result.DeckArchetypeId = guideTopic.DeckArchetypeId;
        // The model's GamePlayTypeId and the message's GameplayTypeId differ only in
        // capitalisation.
        result.GameplayTypeId = guideTopic.GamePlayTypeId;
        
        // Each related object is optional; a missing one leaves its flattened field at the message
        // default instead of throwing.
        if (guideTopic.DeckArchetype != null)
            result.DeckArchetypeName = guideTopic.DeckArchetype.Name.PreventNull();
        
        if (guideTopic.GameplayType != null)
            result.GameplaySlug = guideTopic.GameplayType.Slug.PreventNull();
        
        // The user's display text comes from ShowName and is stored in UserName.
        if (guideTopic.CustomUser != null)
            result.UserName = guideTopic.CustomUser.ShowName.PreventNull();

        return result;
    }
    
    /// <summary>
    /// Returns null for a null list and an empty list for an empty one.
    /// </summary>
    public static List<GuideTopicV2> ConvertToV2(this List<GuideTopic> guideTopics)
    {
        if (guideTopics == null) return null;
        var result = new List<GuideTopicV2>();
        foreach (var guideTopic in guideTopics)
        {
            if (guideTopic == null) continue;
            result.Add(guideTopic.ConvertToV2());
        }

        return result;
    }
}
