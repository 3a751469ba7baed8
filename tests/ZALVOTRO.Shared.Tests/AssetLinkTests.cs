/*
 * Checks the string and int extensions that build asset links. A storage host is swapped for the
 * CDN host, and attribute and spell/trap type names map to lowercase image files under Assets.
 * Null input gives an empty link or a fallback avatar. It also checks that the banlist history
 * name list and icon list line up by index.
 */
using ZALVOTRO.Shared.Extension;

namespace ZALVOTRO.Shared.Tests;

public class AssetLinkTests
{
    private const string Assets = "https://media-cdn.example/storage/Assets/";

    [Fact]
    public void LinksPointAtTheCdnAssets()
    {
        Assert.Equal("https://media-cdn.example/storage/a.webp", "https://media-store.example/storage/a.webp".GetCDNLink());
        // A null string gives an empty link instead of throwing.
        Assert.Equal("", default(string)!.GetCDNLink());
        Assert.Equal(Assets + "attribute/dark.webp", "DARK".GetAttributeImage());
        Assert.Equal(Assets + "attribute/spell.webp", "Spell Card".GetAttributeImage());
        Assert.Equal(Assets + "type/quick.webp", "Quick-Play".GetTypeImage());
        Assert.Equal(Assets + "type/counter.webp", "Counter".GetTypeImage());
        Assert.Equal("https://storage.example/storage/Assets/tier/2.webp", 2.GetTierLink());
        Assert.Equal("https://cdn.example/storage/Assets/avatar.png", default(string)!.GetAvatarUrl());
        Assert.Equal("https://cdn.example/storage/Assets/card-3.png", 3.GetNumberOfCardImage());
    }

    [Fact]
    public void BanlistHistoryNamesAndIconsShareTheirIndex()
    {
        // The name list and icon list are parallel, so the index of a name picks its icon.
        var banned = BanlistHistoryType.GetBanlistHistoryType().IndexOf(BanlistHistoryType.Banned);

        Assert.Equal("https://cdn.example/storage/Limit/limited-0.svg", BanlistHistoryType.GetBanlistHistoryTypeImage()[banned]);
    }
}
