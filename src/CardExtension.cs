/*
 * Derives display data from cards and type strings. It turns a card's ban status into a limit-icon
 * URL, parses the semicolon-and-colon BanList text into BanListInfo entries, sorts cards monsters
 * first, and splits decks into main and extra by type keywords. Ban data has two sources:
 * master-duel reads BanMasterDuel, and duel-links and rush-duel-sevens read BanDuelLink.
 * GetBanLink handles tcg, ocg and goat through BanList, and GetBanlistModel sends any other format
 * through it. GetBanlistModel and GetDeckCard both rely on SortCards, and GetDeckCard also relies
 * on IsMainDeckCard, so changing either helper changes the models built here.
 */
using System.Diagnostics.CodeAnalysis;
using ZALVOTRO.Shared.Extension;

namespace ZALVOTRO.Shared
{
    public static class CardExtension
    {
        /// <summary>
        /// Returns an empty string for a null card, an empty format or a format the switch does not
        /// list. The switch is case-sensitive, so "Master-Duel" falls through to an empty result.
        /// For digital formats, BanMasterDuel "Banned" gives "0" and "Limited-2" gives "2" before
        /// GenerateUrl builds the icon path.
        /// </summary>
        public static string GetBanLink(this Card card, string gameplay)
        {
            if (card == null || string.IsNullOrEmpty(gameplay))
            {
                return string.Empty;
            }

            // Stays empty when a digital status is neither Banned nor a Limited value, and
            // GenerateUrl then returns an empty string, so such cards get no icon.
            var banNumber = string.Empty;

            switch (gameplay)
            {
                case "master-duel":

                    if (string.IsNullOrEmpty(card.BanMasterDuel))
                    {
                        return string.Empty;
                    }

                    if (card.BanMasterDuel.Equals("Banned", StringComparison.OrdinalIgnoreCase))
                    {
                        banNumber = "0";
                    }
                    else if (card.BanMasterDuel.Contains("Limited", StringComparison.OrdinalIgnoreCase))
                    {
                        // Contains ignores case but Replace is ordinal and case-sensitive. Only
                        // the exact "Limited-" prefix is removed, and any other spelling reaches
                        // GenerateUrl whole.
                        banNumber = card.BanMasterDuel.Replace("Limited-", string.Empty);
                    }
                    break;
                case "duel-links":
                // Both formats share the single BanDuelLink string.
                case "rush-duel-sevens":
                    if (string.IsNullOrEmpty(card.BanDuelLink))
                    {
                        return string.Empty;
                    }

                    if (card.BanDuelLink.Equals("Banned", StringComparison.OrdinalIgnoreCase))
                    {
                        banNumber = "0";
                    }
                    else if (card.BanDuelLink.Contains("Limited", StringComparison.OrdinalIgnoreCase))
                    {
                        banNumber = card.BanDuelLink.Replace("Limited-", string.Empty);
                    }
                    break;
                // The other formats read the semicolon list in BanList, whose words GetBanNumber
                // turns into counts; an unmatched format yields an empty BanListInfo.
                case "tcg":
                    banNumber = GetBanNumber(card.GenerateBanListInfo("tcg")?.Value);
                    break;
                case "ocg":
                    banNumber = GetBanNumber(card.GenerateBanListInfo("ocg")?.Value);
                    break;
                case "goat":
                    banNumber = GetBanNumber(card.GenerateBanListInfo("goat")?.Value);
                    break;
            }

            return GenerateUrl(banNumber);
        }

        /// <summary>
        /// Paper lists write Banned, Limited and Semi-Limited, which allow 0, 1 and 2 copies; any
        /// other value is passed on as is.
        /// </summary>
        private static string? GetBanNumber(string? value) => value?.ToLower() switch
        {
            "banned" => "0",
            "limited" => "1",
            "semi-limited" => "2",
            _ => value,
        };

        /// <summary>
        /// An empty count, or one equal to BanlistHistoryType.Unlimited, yields an empty string so
        /// no icon is shown. Any other text is inserted into the icon path unchecked, so "1" gives
        /// the limited-1 image.
        /// </summary>
        public static string GenerateUrl(string banNumber)
        {
            if (string.IsNullOrEmpty(banNumber))
            {
                return string.Empty;
            }

            if (banNumber == BanlistHistoryType.Unlimited)
            {
                return string.Empty;
            }

            return $"https://cdn.example/storage/Limit/limited-{banNumber}.svg";
        }

        /// <summary>
        /// Parses every BanList entry into a name and value. For example,
        /// "ban_tcg:Limited;ban_ocg:Banned" gives [tcg, Limited] and [ocg, Banned]. Blank pieces,
        /// such as the one after a trailing semicolon, are skipped.
        /// </summary>
        public static List<BanListInfo> GenerateBanListInfo(this Card card)
        {
            var banListEntries = card.BanList.Split(";").ToList();
            var result = new List<BanListInfo>();
            foreach (var item in banListEntries.SpanLoop())
            {
                if (string.IsNullOrWhiteSpace(item))
                {
                    continue;
                }

                var banListParts = item.Split(":").ToList().SpanLoop();
                // Removes the "ban_" prefix so the names compare equal to plain format keys such
                // as "tcg".
                var banListName = banListParts[0]?.Replace("ban_", string.Empty);

                // Keeps only the first entry for a name. A later name is dropped even when an
                // earlier longer name merely contains it, case-insensitively.
                if (result.Exists(c => c.Name.Contains(banListName, StringComparison.OrdinalIgnoreCase)))
                {
                    continue;
                }

                var banListInfo = new BanListInfo
                {
                    Name = banListName,
                    Value = banListParts[banListParts.Length - 1],
                };

                result.Add(banListInfo);
            }

            return result;
        }

        /// <summary>
        /// Returns the first entry whose raw name contains the game text, ignoring case. The name
        /// keeps its "ban_" prefix, so "ban_goat:Semi-Limited" with game "goat" gives Name
        /// "ban_goat" and Value "Semi-Limited". When no entry matches, it returns a new empty
        /// BanListInfo.
        /// </summary>
        public static BanListInfo GenerateBanListInfo(this Card card, string game)
        {
            var banListEntries = card.BanList.Split(";").ToList();
            foreach (var item in banListEntries.SpanLoop())
            {
                if (string.IsNullOrWhiteSpace(item))
                {
                    continue;
                }

                var banListParts = item.Split(":").ToList().SpanLoop();
                var banListName = banListParts[0];

                if (string.IsNullOrWhiteSpace(banListName))
                {
                    continue;
                }

                if (banListName.Contains(game, StringComparison.OrdinalIgnoreCase))
                {
                    return new BanListInfo
                    {
                        Name = banListName,
                        Value = banListParts[banListParts.Length - 1],
                    };
                }
            }

            return new BanListInfo();
        }

        /// <summary>
        /// The first key is false for monsters, and false orders before true, so monsters come
        /// first. Ties are then broken by the full Type text and then by Name. A List argument
        /// binds to this overload rather than the IEnumerable one.
        /// </summary>
        public static List<Card> SortCards(this List<Card> cards)
        {
            return cards.OrderBy(c => !c.Type.Contains("monster", StringComparison.OrdinalIgnoreCase)).ThenBy(c => c.Type).ThenBy(c => c.Name).ToList();
        }

        public static List<Card> SortCards(this IEnumerable<Card> cards)
        {
            return cards.OrderBy(c => !c.Type.Contains("monster", StringComparison.OrdinalIgnoreCase)).ThenBy(c => c.Type).ThenBy(c => c.Name).ToList();
        }

        /// <summary>
        /// Unlike the Card overloads, this overload turns a null list into an empty one instead of
        /// dereferencing it.
        /// </summary>
        public static List<StatisticsCard> SortCards(this List<StatisticsCard> cards)
        {
            if (cards == null)
            {
                return new List<StatisticsCard>();
            }

            return cards.OrderBy(c => !c.Card.Type.Contains("monster", StringComparison.OrdinalIgnoreCase)).ThenBy(c => c.Card.Type).ThenBy(c => c.Card.Name).ToList();
        }

        public static List<StatisticsCard> SortCards(this IEnumerable<StatisticsCard> cards)
        {
            if (cards == null)
            {
                return new List<StatisticsCard>();
            }

            return cards.OrderBy(c => !c.Card.Type.Contains("monster", StringComparison.OrdinalIgnoreCase)).ThenBy(c => c.Card.Type).ThenBy(c => c.Card.Name).ToList();
        }

        /// <summary>
        /// Buckets cards into Banned, Limit1, Limit2 and Limit3 for one format, each list sorted
        /// with SortCards. Limit3 is filled only for duel-links and rush-duel-sevens and stays
        /// empty otherwise. Because gameplay is compared with Equals, a null format throws.
        /// </summary>
        public static CardBanlistModel GetBanlistModel(this List<Card> cards, string gameplay)
        {
            var result = new CardBanlistModel();
            var banned = new List<Card>();
            var limit3 = new List<Card>();
            var limit1 = new List<Card>();
            var limit2 = new List<Card>();

            var bannedKey = "banned";
            var limitedKey = "limited";
            var semiLimitedKey = "semi-limited";

            var duelLinksType = "duel-links";
            var masterDuelType = "master-duel";
            var rushDuelType = "rush-duel-sevens";

            // Any format other than the three digital ones reads BanList through
            // GenerateBanListInfo.
            if (!gameplay.Equals(masterDuelType, StringComparison.OrdinalIgnoreCase) && !gameplay.Equals(duelLinksType, StringComparison.OrdinalIgnoreCase) && !gameplay.Equals(rushDuelType, StringComparison.OrdinalIgnoreCase))
            {
                foreach (var card in cards.SpanLoop())
                {
                    // Matches the stripped name exactly, so gameplay "tcg" matches "ban_tcg" but
                    // not a longer name that only contains it.
                    var banList = card.GenerateBanListInfo().Where(c => c.Name.Equals(gameplay, StringComparison.OrdinalIgnoreCase)).ToList();
                    // Values are compared whole, so "Semi-Limited" lands only in limit2 and never
                    // in limit1.
                    if (banList.Find(c => c.Value.Equals(bannedKey, StringComparison.OrdinalIgnoreCase)) != null)
                    {
                        banned.Add(card);
                    }

                    if (banList.Find(c => c.Value.Equals(semiLimitedKey, StringComparison.OrdinalIgnoreCase)) != null)
                    {
                        limit2.Add(card);
                    }

                    if (banList.Find(c => c.Value.Equals(limitedKey, StringComparison.OrdinalIgnoreCase)) != null)
                    {
                        limit1.Add(card);
                    }
                }

                banned = banned.SortCards();
                limit2 = limit2.SortCards();
                limit1 = limit1.SortCards();
            }

            if (gameplay.Equals(duelLinksType, StringComparison.OrdinalIgnoreCase) || gameplay.Equals(rushDuelType, StringComparison.OrdinalIgnoreCase))
            {
                // Uses substring tests, so a BanDuelLink value of "Limited-1" matches "limited-1"
                // regardless of case.
                banned = cards.Where(c => c.BanDuelLink.Contains(bannedKey, StringComparison.OrdinalIgnoreCase)).SortCards();
                limit2 = cards.Where(c => c.BanDuelLink.Contains("limited-2", StringComparison.OrdinalIgnoreCase)).SortCards();
                limit1 = cards.Where(c => c.BanDuelLink.Contains("limited-1", StringComparison.OrdinalIgnoreCase)).SortCards();
                limit3 = cards.Where(c => c.BanDuelLink.Contains("limited-3", StringComparison.OrdinalIgnoreCase)).SortCards();
            }

            if (gameplay.Equals(masterDuelType, StringComparison.OrdinalIgnoreCase))
            {
                banned = cards.Where(c => c.BanMasterDuel.Contains(bannedKey, StringComparison.OrdinalIgnoreCase)).SortCards();
                limit2 = cards.Where(c => c.BanMasterDuel.Contains("limited-2", StringComparison.OrdinalIgnoreCase)).SortCards();
                limit1 = cards.Where(c => c.BanMasterDuel.Contains("limited-1", StringComparison.OrdinalIgnoreCase)).SortCards();
            }

            result.Banned = banned;
            result.Limit3 = limit3;
            result.Limit2 = limit2;
            result.Limit1 = limit1;

            return result;
        }

        /// <summary>
        /// A type is main deck unless it names Xyz, Synchro, Link or Fusion. "Link Monster" gives
        /// false and "Spell Card" gives true. An empty type gives false, so the extra-deck helpers
        /// below count typeless cards as extra deck.
        /// </summary>
        public static bool IsMainDeckCard(this string type)
        {
            if (string.IsNullOrWhiteSpace(type))
            {
                return false;
            }
            return !type.Contains("xyz", StringComparison.OrdinalIgnoreCase)
                && !type.Contains("synchro", StringComparison.OrdinalIgnoreCase)
                && !type.Contains("link", StringComparison.OrdinalIgnoreCase)
                && !type.Contains("fusion", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsSkillCard(this string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return false;
            }
            return name.Contains("skill card", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsSkillCard(this Card card)
        {
            if (card == null)
            {
                return false;
            }

            // The skill card marker may sit in either the name or the type, and a null name or
            // type simply counts as no match.
            return card.Name.IsSkillCard() || card.Type.IsSkillCard();
        }

        public static bool IsLink(this string type)
        {
            if (string.IsNullOrWhiteSpace(type))
            {
                return false;
            }

            return type.Contains("Link", StringComparison.OrdinalIgnoreCase) ;
        }

        public static bool IsSpellTrap(this string type)
        {
            if (string.IsNullOrWhiteSpace(type))
            {
                return false;
            }

            return type.IsSpell() || type.IsTrap();
        }

        public static bool IsSpell(this string type)
        {
            if (string.IsNullOrWhiteSpace(type))
            {
                return false;
            }

            return type.Contains("Spell", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Keywords are tested in the order Quick, Counter, Continuous, Equip, Field, and the first
        /// match wins. "Quick-Play Spell" gives "Quick", and text with no keyword gives "Normal".
        /// Null or empty input is returned unchanged.
        /// </summary>
        public static string GetTypeSpellTrap(this string race) 
        {
            if (string.IsNullOrEmpty(race))
            {
                return race;
            }

            if (race.Contains("Quick", StringComparison.OrdinalIgnoreCase))
            {
                return "Quick";
            }

            if (race.Contains("Counter", StringComparison.OrdinalIgnoreCase))
            {
                return "Counter";
            }

            if (race.Contains("Continuous", StringComparison.OrdinalIgnoreCase))
            {
                return "Continuous";
            }

            if (race.Contains("Equip", StringComparison.OrdinalIgnoreCase))
            {
                return "Equip";
            }

            if (race.Contains("Field", StringComparison.OrdinalIgnoreCase))
            {
                return "Field";
            }

            return "Normal";
        }
        
        public static bool IsTrap(this string type)
        {
            if (string.IsNullOrWhiteSpace(type))
            {
                return false;
            }

            return type.Contains("Trap", StringComparison.OrdinalIgnoreCase);
        }

        public static bool IsMainDeck(this List<Card> cards)
        {
            if (cards == null)
            {
                return false;
            }

            return cards.SpanLoop().Exists(c => c.Type.IsMainDeckCard());
        }

        public static bool IsExtraDeck(this List<Card> cards)
        {
            if (cards == null)
            {
                return false;
            }

            return cards.SpanLoop().Exists(c => !c.Type.IsMainDeckCard());
        }

        public static int CountMainDeck(this List<Card> cards)
        {
            if (cards == null)
            {
                return 0;
            }

            return cards.SpanLoop().Count(c => c.Type.IsMainDeckCard());
        }

        public static int CountExtraDeck(this List<Card> cards)
        {
            if (cards == null)
            {
                return 0;
            }

            return cards.SpanLoop().Count(c => !c.Type.IsMainDeckCard());
        }

        /// <summary>
        /// Enforces a limit of three copies per card id. With two copies present it returns true,
        /// and with three it returns false. A null list returns false.
        /// </summary>
        public static bool AllowToAdd(this List<Card> cards, int cardId)
        {
            if (cards == null)
            {
                return false;
            }

            return cards.SpanLoop().Count(c => c.CardId == cardId) < 3;
        }

        public static List<Card> GetMainDeckCards(this List<Card> cards)
        {
            if (cards == null)
            {
                return new List<Card>();
            }

            var result = new List<Card>();
            foreach (var item in cards.SpanLoop())
            {
                if (item.Type.IsMainDeckCard())
                {
                    result.Add(item);
                }
            }

            return result;
        }

        public static List<Card> GetExtraDeckCards(this List<Card> cards)
        {
            if (cards == null)
            {
                return new List<Card>();
            }

            var result = new List<Card>();
            foreach (var item in cards.SpanLoop())
            {
                if (!item.Type.IsMainDeckCard())
                {
                    result.Add(item);
                }
            }

            return result;
        }

        /// <summary>
        /// Only 2 and 3 have their own images, and every other count, including 0 and negatives,
        /// uses the single-card image.
        /// </summary>
        public static string GetNumberOfCardImage(this int numberofCard)
        {
            switch (numberofCard)
            {
                case 2:
                    return "https://cdn.example/storage/Assets/card-2.png";
                case 3:
                    return "https://cdn.example/storage/Assets/card-3.png";
                default:
                    return "https://cdn.example/storage/Assets/card-1.png";
            }
        }

        public static bool isDuelLinks(this string game)
        {
            if (string.IsNullOrWhiteSpace(game))
            {
                return false;
            }

            // Matches whole names only, so this returns true for rush-duel-sevens as well as
            // duel-links.
            return game.Equals("duel-links", StringComparison.OrdinalIgnoreCase) || game.Equals("rush-duel-sevens", StringComparison.OrdinalIgnoreCase);
        }

        public static bool isRushDuel(this string game)
        {
            if (string.IsNullOrWhiteSpace(game))
            {
                return false;
            }

            // Substring test, so any format name containing "rush-duel" qualifies.
            return game.Contains("rush-duel", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Builds main, extra, side and UR groups by walking the sorted cards and counting how
        /// often each id appears in the id lists. Say id 5 appears twice in cardIds and once in
        /// sideCardIds and has a UR image. It gets a main or extra entry of 2, a side entry of 1
        /// and a UR entry of 3.
        /// </summary>
        public static DeckCardModel GetDeckCard(List<Card> cards, List<int> cardIds, List<int> sideCardIds, string gameplay = null)
        {
            var result = new DeckCardModel();

            // A side list that is null or empty counts as no side deck.
            var isConsistSide = sideCardIds != null && sideCardIds.Any();
            var sortCards = cards.SortCards();
            var cardIdsSpan = cardIds.SpanLoop();

            foreach (var card in sortCards.SpanLoop())
            {
                var amountInt = 0;

                //with a side deck, only count cards that appear in the main deck ids
                if (!isConsistSide || cardIdsSpan.Exists(c => c == card.CardId))
                {
                    // Without a side deck, every card gets an entry, even one absent from cardIds,
                    // which gets Count 0.
                    amountInt = cardIdsSpan.Count(c => c == card.CardId);
                    if (card.Type.IsMainDeckCard())
                    {
                        result.MainCards.Add(new DeckCard
                        {
                            Card = card,
                            Count = amountInt,
                        });
                        result.MainDeckCount += amountInt;
                    }
                    else
                    {
                        result.ExtraCards.Add(new DeckCard
                        {
                            Card = card,
                            Count = amountInt,
                        });
                        result.ExtraDeckCount += amountInt;
                    }
                }

                if (isConsistSide)
                {
                    var amountSideInt = sideCardIds.SpanLoop().Count(c => c == card.CardId);
                    if (amountSideInt != 0)
                    {
                        // Adds the side copies to the running amount so the UR count covers main
                        // and side together.
                        amountInt += amountSideInt;
                        result.SideCards.Add(new DeckCard
                        {
                            Card = card,
                            Count = amountSideInt,
                        });
                        result.SideDeckCount += amountSideInt;
                    }
                }

                if (gameplay != null)
                {
                    // Because && binds tighter than ||, this reads as master-duel with a UR
                    // master-duel image, or a duel-links-style format with a UR duel-links image.
                    if (gameplay.Equals("master-duel", StringComparison.OrdinalIgnoreCase) && card.RarityMasterDuelImage.Contains("-ur.", StringComparison.OrdinalIgnoreCase) ||
                        gameplay.isDuelLinks() && card.RarityDuelLinkImage.Contains("-ur.", StringComparison.OrdinalIgnoreCase))
                    {
                        result.URCards.Add(new DeckCard
                        {
                            Card = card,
                            Count = amountInt,
                        });
                        result.URCardsCount += amountInt;
                    }
                }
            }

            return result;
        }
    }
}
