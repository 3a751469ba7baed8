/*
 * Checks Card's computed members: parsing the market price text, picking the cheapest price,
 * translating link arrows, and choosing rarity images.
 */
namespace ZALVOTRO.Shared.Tests;

public class CardTests
{
    [Fact]
    public void PricesSkipZeroAndTheCheapestWins()
    {
        // Entries are name:value pairs separated by semicolons. The zero-price entry is skipped,
        // and each name is the part before _price, capitalised.
        var card = new Card { CardPriceMarket = "tcgplayer_price:1.50;ebay_price:0.00;amazon_price:0.99" };

        Assert.Equal([("Tcgplayer", "1.50"), ("Amazon", "0.99")], card.PriceList.Select(p => (p.Name, p.Value)));
        // The cheapest price is chosen by decimal value, so 0.99 beats 1.50.
        Assert.Equal(("Amazon", 0.99m), (card.CheapestPrice.Name, card.CheapestPrice.ValueDecimal));
    }

    [Fact]
    public void NoMarketGivesNoPrices()
    {
        var card = new Card();

        Assert.Empty(card.PriceList);
        // With no market text the cheapest price is an empty entry whose Name is null.
        Assert.Null(card.CheapestPrice.Name);
    }

    [Fact]
    public void LinkArrowsAreNamedInVietnameseInOrder()
    {
        Assert.Equal(["Dưới-Trái", "Trên"], new Card { LinkArrow = ["Bottom-Left", "Top"] }.LinkArrowVietSub);
    }

    [Fact]
    public void RarityImageFallsBackToUr()
    {
        Assert.Equal("https://cdn.example/storage/Rarity/duel-links-sr.webp", new Card { RarityDuelLink = "SR" }.RarityDuelLinkImage);
        Assert.Equal("https://cdn.example/storage/Rarity/duel-links-ur.webp", new Card().RarityDuelLinkImage);
    }
}
