/*
 * DeckConverter turns pasted deck-list text into card lists: GetCardIdListYDK gives numeric ids in
 * a YDK, and GetCardNameListEdo gives card names in a DeckListName. Both methods first strip known
 * header markers, then split the text once on a side-deck marker into a main part and a side part.
 * Each part is then split into lines on CRLF, CR or LF, and each line is parsed. Lines that don't
 * parse are skipped without error. The result classes start with empty lists, and All joins Main
 * then Side.
 */
using System.Linq;

namespace ZALVOTRO.Shared;

/// <summary>
/// The deck converter.
/// </summary>
public static class DeckConverter
{
    /// <summary>
    /// The card để deck bản copy và tải về.
    /// </summary>
    /// <param name="content">The content.</param>
    /// <returns>A list of int.</returns>
    public static YDK GetCardIdListYDK(string content)
    {
        YDK ydk = new YDK();
        if (!string.IsNullOrEmpty(content)) {
            // The variants with a trailing space or line break are removed before the bare marker,
            // so the whitespace goes with it. Because "#extra" is only removed and never used to
            // split, extra-deck ids land in Main along with the main-deck ids.
            content = content.Replace("#main \r\n", string.Empty);
            content = content.Replace("#extra ", string.Empty);
            content = content.Replace("#main\r\n", string.Empty);
            content = content.Replace("#extra", string.Empty);
            content = content.Replace("#main", string.Empty);
            content = content.Replace("#created by \r\n", string.Empty);
            content = content.Replace("#created by\r\n", string.Empty);
            content = content.Replace("#created by ", string.Empty);
            content = content.Replace("#created by", string.Empty);
            content = content.Replace(" ...", string.Empty);
            content = content.Replace("...", string.Empty);

            // Index 0 holds the main (and extra) part and index 1 the side part. With no "!side"
            // there is only one part, so Side stays empty. Any text after a second "!side" is
            // ignored.
            List<string> contentDivided = content.Split("!side").ToList();
            // Split always returns at least one element, so this is never null. It may still be
            // empty when the content starts with "!side".
            string mainDeckString = contentDivided.FirstOrDefault()!;
            if (!string.IsNullOrEmpty(mainDeckString)) {
                List<string> mainDeckData = mainDeckString.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None).ToList();
                foreach (string card in mainDeckData) {
                    if (!string.IsNullOrEmpty(card)) {
                        string cardString = card.Trim();
                        // Trimming lets a line such as "  12345 " parse to 12345. Comment lines,
                        // leftover marker text and blank lines fail TryParse and are dropped.
                        if (!string.IsNullOrEmpty(cardString) && int.TryParse(cardString, out int cardId)) {
                            ydk.Main.Add(cardId);
                        }
                    }
                }
            }

            // The side part goes through the same per-line parsing as the main part.
            if (contentDivided.Count > 1) {
                List<string> sideDeckData = contentDivided[1].Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None).ToList();
                foreach (string card in sideDeckData) {
                    if (!string.IsNullOrEmpty(card)) {
                        string cardString = card.Trim();
                        if (!string.IsNullOrEmpty(cardString) && int.TryParse(cardString, out int cardId)) {
                            ydk.Side.Add(cardId);
                        }
                    }
                }

            }
        }

        return ydk;
    }

    /// <summary>
    /// The card để deck edo và các deck site khác.
    /// </summary>
    /// <param name="content">The content.</param>
    /// <returns>A list of string.</returns>
    public static DeckListName GetCardNameListEdo(string content)
    {
        DeckListName deckListName = new DeckListName();
        if (!string.IsNullOrEmpty(content)) {
            content = content.Replace("Main Deck: \r\n", string.Empty);
            // As in the YDK parser, removing "Extra Deck:" without splitting on it puts extra-deck
            // names into Main.
            content = content.Replace("Extra Deck: ", string.Empty);
            content = content.Replace("Main Deck:\r\n", string.Empty);
            content = content.Replace("Extra Deck:", string.Empty);
            content = content.Replace("Main Deck:", string.Empty);
            content = content.Replace("#created by \r\n", string.Empty);
            content = content.Replace("#created by\r\n", string.Empty);
            content = content.Replace("#created by ", string.Empty);
            content = content.Replace("#created by", string.Empty);
            content = content.Replace(" ...", string.Empty);
            content = content.Replace("...", string.Empty);

            // Only the first "Side Deck:" starts the side part. Text after a second occurrence is
            // ignored.
            List<string> contentDivided = content.Split("Side Deck:").ToList();
            string mainDeckString = contentDivided.FirstOrDefault()!;
            if (!string.IsNullOrEmpty(mainDeckString)) {
                List<string> mainDeckData = mainDeckString.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None).ToList();
                foreach (string cardCount in mainDeckData) {
                    if (!string.IsNullOrEmpty(cardCount)) {
                        string cardCountString = cardCount.Trim();
                        if (!string.IsNullOrEmpty(cardCountString)) {
                            // A line "Foo x3" splits into "Foo" and "3", and the name "Foo" is
                            // added three times. A count of 0 or less adds nothing. A name that
                            // itself contains " x" splits into more parts, and since only part 1
                            // is read as the count, such a line is skipped unless that part is
                            // numeric.
                            List<string> cardCountDivided = cardCountString.Split(" x").ToList();
                            if (cardCountDivided.Count > 1) {
                                string cardName = cardCountDivided.FirstOrDefault()!;
                                if (int.TryParse(cardCountDivided[1], out int count)) {
                                    for (int i = 0; i < count; i++) {
                                        deckListName.Main.Add(cardName);
                                    }
                                }

                            }
                        }
                    }
                }
            }

            if (contentDivided.Count > 1) {
                // Side lines use the same "name xN" format and rules as the main lines.
                List<string> sideDeckData = contentDivided[1].Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None).ToList();
                foreach (string cardCount in sideDeckData) {
                    if (!string.IsNullOrEmpty(cardCount)) {
                        string cardCountString = cardCount.Trim();
                        if (!string.IsNullOrEmpty(cardCountString)) {
                            List<string> cardCountDivided = cardCountString.Split(" x").ToList();
                            if (cardCountDivided.Count > 1) {
                                string cardName = cardCountDivided.FirstOrDefault()!;
                                if (int.TryParse(cardCountDivided[1], out int count)) {
                                    for (int i = 0; i < count; i++) {
                                        deckListName.Side.Add(cardName);
                                    }
                                }

                            }
                        }
                    }
                }

            }
        }

        return deckListName;
    }
}

/// <summary>
/// The YDK.
/// </summary>
public class YDK
{
    /// <summary>
    /// Initializes a new instance of the <see cref="YDK"/> class.
    /// </summary>
    public YDK()
    {
        // The lists are created here so the converters can call Add on a fresh YDK without null
        // checks.
        Main = new List<int>();
        Side = new List<int>();
    }

    /// <summary>
    /// Gets or sets the main.
    /// </summary>
    /// <value>The main.</value>
    public List<int> Main { get; set; }

    /// <summary>
    /// Gets or sets the side.
    /// </summary>
    /// <value>The side.</value>
    public List<int> Side { get; set; }

    /// <summary>
    /// Gets the all.
    /// </summary>
    /// <value>The all.</value>
    public List<int> All
    {
        get
        {
            // A new list is built on every read, so changing the returned list leaves Main and
            // Side untouched.
            List<int> allCards = new List<int>();
            allCards.AddRange(Main);
            allCards.AddRange(Side);
            return allCards;
        }
    }
}

/// <summary>
/// The deck list name.
/// </summary>
public class DeckListName
{
    /// <summary>
    /// Initializes a new instance of the <see cref="DeckListName"/> class.
    /// </summary>
    public DeckListName()
    {
        // The lists are created here so GetCardNameListEdo can call Add directly.
        Main = new List<string>();
        Side = new List<string>();
    }

    /// <summary>
    /// Gets or sets the main.
    /// </summary>
    /// <value>The main.</value>
    public List<string> Main { get; set; }

    /// <summary>
    /// Gets or sets the side.
    /// </summary>
    /// <value>The side.</value>
    public List<string> Side { get; set; }

    /// <summary>
    /// Gets the all.
    /// </summary>
    /// <value>The all.</value>
    public List<string> All
    {
        get
        {
            // This returns a fresh copy each time. Main names come first, then Side, and
            // duplicates are kept once per copy counted.
            List<string> allCards = new List<string>();
            allCards.AddRange(Main);
            allCards.AddRange(Side);
            return allCards;
        }
    }
}
