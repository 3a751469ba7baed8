/*
 * Describes one card as a single class used both for database storage and for JSON. NotMapped
 * keeps some members out of the database, and JsonIgnore keeps the derived ones out of JSON.
 * PriceList and CheapestPrice are rebuilt from the CardPriceMarket string on every read with the
 * same parsing rules, so they hold no state of their own. The rarity image paths and the
 * translated link-arrow list are likewise computed on each read from RarityDuelLink,
 * RarityMasterDuel and LinkArrow.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ZALVOTRO.Shared;

public class Card
{
    public int Id { get; set; }
    public int CardId { get; set; }
    public string Action { get; set; }
    /// <summary>
    /// Stats start at zero, so a card without a value reads as 0.
    /// </summary>
    public int ATK { get; set; } = 0;
    public int MaxATK { get; set; } = 0;
    public int DEF { get; set; } = 0;
    public int Level { get; set; } = 0;
    public int Scale { get; set; } = 0;
    public int Card_Image_Id { get; set; }
    public string? Card_Image_Url { get; set; }
    public string? Card_Image_Url_Small { get; set; }
    /// <summary>
    /// Kept out of the database but not ignored by JSON, so this and ContentType are still
    /// serialized.
    /// </summary>
    [NotMapped]
    public byte[]? ByteArray { get; set; }
    [NotMapped]
    public string? ContentType { get; set; }
    public long ViewCount { get; set; } = 0;
    public bool IsTCG { get; set; }
    public bool IsOCG { get; set; }
    public bool IsDuelLink { get; set; }
    public bool IsMasterDuel { get; set; }
    /// <summary>
    /// Parses CardPriceMarket as semicolon-separated name:value pairs; for example
    /// foo_price:1.25;bar_price:0.00 gives one entry named Foo with value 1.25, because the bar
    /// piece ends in :0.00 and is skipped.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    public List<PriceAndSetModel> PriceList
    {
        get
        {
            var result = new List<PriceAndSetModel>();
            if (!string.IsNullOrEmpty(CardPriceMarket))
            {
                var priceListStrings = CardPriceMarket.Split(";").ToList();

                foreach (var priceString in priceListStrings)
                {
                    // Empty pieces, such as the one after a trailing semicolon, and zero prices
                    // are dropped before any splitting.
                    if (!string.IsNullOrEmpty(priceString) && !priceString.EndsWith(":0.00"))
                    {
                        var priceArray = priceString.Split(":").ToList();

                        // Each kept piece needs a colon and a non-empty name, since priceArray[1]
                        // and priceName[0] are indexed without checks; the _price suffix is
                        // removed and the first letter uppercased.
                        var priceName = priceArray[0].Replace("_price", string.Empty);
                        priceName = char.ToUpper(priceName[0]) + priceName[1..];

                        var newPrice = new PriceAndSetModel
                        {
                            Name = priceName,
                            Value = priceArray[1]
                        };

                        // An entry is skipped when an earlier name already contains it,
                        // case-sensitively, so after Lowest a later Low is dropped and only the
                        // first of a repeated name survives.
                        if (!result.Exists(c => c.Name.Contains(newPrice.Name)))
                            result.Add(newPrice);
                    }
                }
            }

            return result;
        }
    }
    /// <summary>
    /// Runs the same parsing and filtering as PriceList, then sorts by ValueDecimal and returns the
    /// first, lowest entry.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    public PriceAndSetModel CheapestPrice
    {
        get
        {
            var result = new List<PriceAndSetModel>();
            var cheapest = new PriceAndSetModel();
            if (!string.IsNullOrEmpty(CardPriceMarket))
            {
                var priceListStrings = CardPriceMarket.Split(";").ToList();

                foreach (var priceString in priceListStrings)
                {
                    if (!string.IsNullOrEmpty(priceString) && !priceString.EndsWith(":0.00"))
                    {
                        var priceArray = priceString.Split(":").ToList();

                        var priceName = priceArray[0].Replace("_price", string.Empty);
                        priceName = char.ToUpper(priceName[0]) + priceName[1..];

                        var newPrice = new PriceAndSetModel
                        {
                            Name = priceName,
                            Value = priceArray[1]
                        };


                        if (!result.Exists(c => c.Name.Contains(newPrice.Name)))
                            result.Add(newPrice);
                    }
                }

                result = result.OrderBy(c => c.ValueDecimal).ToList();
                // With no string or no usable entries this returns an empty PriceAndSetModel,
                // never null.
                if (result.Any()) cheapest = result.OrderBy(c => c.ValueDecimal).FirstOrDefault();
            }

            return cheapest;
        }
    }
    public string? CardPriceMarket { get; set; }
    public string? CardPriceValue { get; set; }
    public string? Archetype { get; set; }
    public string? BanList { get; set; }
    public string? Name { get; set; }
    public string? Type { get; set; }
    public string? Description { get; set; }
    public string? Race { get; set; }
    /// <summary>
    /// Serialized under the JSON name s instead of FrameType, so JSON clients must use that key.
    /// </summary>
    [JsonPropertyName("s")]
    public string? FrameType { get; set; }
    public string? Attribute { get; set; }
    public string? Rulling { get; set; }
    public string? NameVietSub { get; set; }
    public string? TypeVietSub { get; set; }
    public string? DescriptionVietSub { get; set; }
    public string? RaceVietSub { get; set; }
    public string? AttributeVietSub { get; set; }
    public string? RullingVietSub { get; set; }
    public string BanDuelLink { get; set; }
    public string BanMasterDuel { get; set; }
    
    public string? RarityDuelLink { get; set; }
    
    public string? RarityMasterDuel { get; set; }
    /// <summary>
    /// Lowercases the rarity into the image file name, so SR selects the sr image; an empty or null
    /// rarity falls back to the ur image.
    /// </summary>
    [JsonIgnore]
    public string RarityDuelLinkImage
    {
        get
        {
            if (!string.IsNullOrEmpty(RarityDuelLink))
            {
                return "https://cdn.example/storage/Rarity/duel-links-" + RarityDuelLink.ToLower() + ".webp";
            }
            else
            {
                return "https://cdn.example/storage/Rarity/duel-links-ur.webp";
            }
        }
    }
    /// <summary>
    /// Same rule as the Duel Links image, using RarityMasterDuel and the master-duel image names.
    /// </summary>
    [JsonIgnore]
    public string RarityMasterDuelImage
    {
        get
        {
            if (!string.IsNullOrEmpty(RarityMasterDuel))
            {
                return "https://cdn.example/storage/Rarity/master-duel-" + RarityMasterDuel.ToLower() + ".webp";
            }
            else
            {
                return "https://cdn.example/storage/Rarity/master-duel-ur.webp";
            }
        }
    }
    /// <summary>
    /// Not stored in the database, so it holds only what a caller sets in memory or sends in JSON.
    /// </summary>
    [NotMapped]
    public int Quantity { get; set; }
    public string? Image { get; set; }
    /// <summary>
    /// Serialized under the JSON name n instead of ImageVietSub.
    /// </summary>
    [JsonPropertyName("n")]
    public string? ImageVietSub { get; set; }
    public string? ImageSmall { get; set; }
    public List<string> LinkArrow { get; set; }
    /// <summary>
    /// Maps each LinkArrow entry to its Vietnamese label in input order; matching is exact and
    /// case-sensitive, so any other value is dropped and the result can be shorter than LinkArrow.
    /// A null or empty LinkArrow gives an empty list.
    /// </summary>
    [NotMapped]
    [JsonIgnore]
    public List<string> LinkArrowVietSub
    {
        get
        {
            var result = new List<string>();
            if (LinkArrow != null && LinkArrow.Any())
            {
                foreach (var arrow in LinkArrow)
                {
                    var newVietSubArrow = string.Empty;
                    if (arrow == "Top")
                    {
                        newVietSubArrow = "Trên";
                        result.Add(newVietSubArrow);
                    }

                    if (arrow == "Top-Left")
                    {
                        newVietSubArrow = "Trên-Trái";
                        result.Add(newVietSubArrow);
                    }

                    if (arrow == "Top-Right")
                    {
                        newVietSubArrow = "Trên-Phải";
                        result.Add(newVietSubArrow);
                    }

                    if (arrow == "Left")
                    {
                        newVietSubArrow = "Trái";
                        result.Add(newVietSubArrow);
                    }

                    if (arrow == "Right")
                    {
                        newVietSubArrow = "Phải";
                        result.Add(newVietSubArrow);
                    }

                    if (arrow == "Bottom")
                    {
                        newVietSubArrow = "Dưới";
                        result.Add(newVietSubArrow);
                    }

                    if (arrow == "Bottom-Left")
                    {
                        newVietSubArrow = "Dưới-Trái";
                        result.Add(newVietSubArrow);
                    }

                    if (arrow == "Bottom-Right")
                    {
                        newVietSubArrow = "Dưới-Phải";
                        result.Add(newVietSubArrow);
                    }
                }
            }

            return result;
        }
    }
    
    public bool IsHandTrap { get; set; }
    
    public bool IsTech { get; set; }
    
    public bool IsFloodGate { get; set; }
}
