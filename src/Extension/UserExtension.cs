/*
 * Small helpers for user display: a user validity check, a nickname presence check and an avatar
 * URL fallback.
 */
using ZALVOTRO.Shared.Constant;

namespace ZALVOTRO.Shared.Extension;

public static class UserExtension
{
    public static bool IsValid(this CustomUser user)
    {
        // A user counts as valid only when non-null with a non-empty Email.
        return user != null && !string.IsNullOrEmpty(user?.Email);
    }

    public static bool IsShowNickName(this string nickName)
    {
        // Whitespace-only nicknames count as absent.
        return !string.IsNullOrWhiteSpace(nickName);
    }
    
    public static string GetAvatarUrl(this string url)
    {
        // Null or empty URLs fall back to the default avatar; whitespace-only ones are returned
        // unchanged.
        if (string.IsNullOrEmpty(url)) return "https://cdn.example/storage/Assets/avatar.png";
        return url;
    }
}
