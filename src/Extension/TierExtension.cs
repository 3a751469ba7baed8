/*
 * Builds a tier image URL by putting the integer into the file name, e.g. 2 gives .../tier/2.webp.
 */
using ZALVOTRO.Shared.Constant;

namespace ZALVOTRO.Shared.Extension;

public static class TierExtension
{
    public static string GetTierLink(this int tier)
    {
        return $"https://storage.example/storage/Assets/tier/{tier}.webp";
    }
}
