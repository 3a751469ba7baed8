/*
 * Converts comment lists between Shared.EntityComment and gRPCService.EntityComment, which share a
 * simple name and so are written fully qualified. Both directions return an empty list, not null,
 * for null input and skip null items. Outgoing strings pass through PreventNull and Created
 * becomes a UTC Timestamp; incoming strings are copied as they are and Created is read back with
 * ToDateTime.
 */
using Google.Protobuf.Collections;
using ZALVOTRO.Shared.gRPCService;

namespace ZALVOTRO.Shared.Extension;

public static class EntityCommentExtension
{
    public static List<gRPCService.EntityComment> ConvertToV2(this List<Shared.EntityComment>? entityComment)
    {
        var result = new List<gRPCService.EntityComment>();
        // Null input returns the empty list already created, so callers can iterate without a null
        // check.
        if (entityComment == null) return result;
        foreach (var comment in entityComment)
        {
            if (comment == null) continue;
            result.Add(new gRPCService.EntityComment
            {
                Id = comment.Id,
                Content = comment.Content.PreventNull(),
                Created = comment.Created.ConvertToTimeStamp(),
                CustomUserImage = comment.CustomUserImage.PreventNull(),
                CustomUserName = comment.CustomUserName.PreventNull(),
                EntityId = comment.EntityId,
                CustomUserId = comment.CustomUserId.PreventNull()
            });
        }
        
        return result;
    }
    
    /// <summary>
    /// Although declared nullable, this method always returns a list: null input gives an empty
    /// one.
    /// </summary>
    public static List<Shared.EntityComment>? ConvertToV1(this RepeatedField<gRPCService.EntityComment>? entityComment)
    {
        var result = new List<Shared.EntityComment>();
        if (entityComment == null) return result;
        foreach (var comment in entityComment)
        {
            if (comment == null) continue;
            // Each incoming comment needs Created set, as ToDateTime is called on it without a
            // check; strings are not passed through PreventNull here.
            result.Add(new Shared.EntityComment
            {
                Id = comment.Id,
                Content = comment.Content,
                Created = comment.Created.ToDateTime(),
                CustomUserImage = comment.CustomUserImage,
                CustomUserName = comment.CustomUserName,
                EntityId = comment.EntityId,
                CustomUserId = comment.CustomUserId
            });
        }
        
        return result;
    }
}
