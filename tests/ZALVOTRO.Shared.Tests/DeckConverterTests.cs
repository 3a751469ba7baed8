/*
 * Checks parsing of YDK deck text into card ids and of a named deck list into card names, each
 * split into main and side.
 */
namespace ZALVOTRO.Shared.Tests;

public class DeckConverterTests
{
    [Fact]
    public void YdkGivesMainAndSideIdsOnePerCopy()
    {
        // Mixes CRLF and LF line endings. Ids under #main and #extra both land in Main, and !side
        // starts Side.
        const string text = "#created by Someone\r\n#main\r\n1001\r\n1001\n1002\n#extra\n2001\r\n!side\r\n3001\n3001\r\n";

        var ydk = DeckConverter.GetCardIdListYDK(text);

        Assert.Equal([1001, 1001, 1002, 2001], ydk.Main);
        Assert.Equal([3001, 3001], ydk.Side);
        Assert.Equal([1001, 1001, 1002, 2001, 3001, 3001], ydk.All);
    }

    [Fact]
    public void YdkSkipsALineThatIsNoIdAndImportsTheRest()
    {
        // A line that is not a number is skipped, and the import continues with the next line.
        var ydk = DeckConverter.GetCardIdListYDK("#main\n1001\nDark Magician\n1002\n");

        Assert.Equal([1001, 1002], ydk.Main);
        Assert.Empty(ydk.Side);
    }

    [Fact]
    public void EdoListGivesOneNamePerCopy()
    {
        // Each "name xN" line expands into N copies, and extra-deck names join Main.
        const string text = "Main Deck:\nDark Magician x3\nPot of Greed x1\nExtra Deck:\nDark Paladin x1\nSide Deck:\nMirror Force x2\n";

        var deck = DeckConverter.GetCardNameListEdo(text);

        Assert.Equal(["Dark Magician", "Dark Magician", "Dark Magician", "Pot of Greed", "Dark Paladin"], deck.Main);
        Assert.Equal(["Mirror Force", "Mirror Force"], deck.Side);
        Assert.Equal(deck.Main.Concat(deck.Side), deck.All);
    }
}
