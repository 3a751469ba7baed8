/*
 * Translates card and card-statistics objects between the Card model and its CardV2, CardV3 and
 * CardV4 counterparts in both directions, field by field. Single-item converters return null for a
 * null input, and the list converters reuse them through Select after dropping null entries.
 * Statistics converters hand their nested Card to the matching single-card converter, so one null
 * check covers both levels. Toward V1, strings are copied as they are; toward V3 and V4, each
 * string goes through PreventNull and link arrows are appended to the target's existing
 * collection.
 */
using ZALVOTRO.Shared.gRPCService;
using ZALVOTRO.Shared.gRPCService.V3;
using ZALVOTRO.Shared.gRPCService.V4;

namespace ZALVOTRO.Shared.Extension
{
	public static class CardExtension
	{
		/// <summary>
		/// Maps each listed CardV2 field onto Card: CardImageUrl feeds Card_Image_Url, and
		/// LinkArrow is materialized with ToList so the Card holds its own List rather than the
		/// source collection. Action, MaxATK and NameVietSub are not set by this overload.
		/// </summary>
		public static Card ConvertToV1(this CardV2 card) =>
			card is null ? null! : new Card
			{
				CardId = card.CardId,
				Archetype = card.Archetype,
				ATK = card.ATK,
				DEF = card.DEF,
				Description = card.Description,
				DescriptionVietSub = card.DescriptionVietSub,
				Attribute = card.Attribute,
				Image = card.Image,
				Card_Image_Url = card.CardImageUrl,
				LinkArrow = card.LinkArrow.ToList(),
				BanDuelLink = card.BanDuelLink,
				BanList = card.BanList,
				BanMasterDuel = card.BanMasterDuel,
				IsDuelLink = card.IsDuelLink,
				IsFloodGate = card.IsFloodGate,
				IsHandTrap = card.IsHandTrap,
				IsMasterDuel = card.IsMasterDuel,
				IsOCG = card.IsOCG,
				IsTCG = card.IsTCG,
				IsTech = card.IsTech,
				Level = card.Level,
				Name = card.Name,
				Race = card.Race,
				RarityDuelLink = card.RarityDuelLink,
				RarityMasterDuel = card.RarityMasterDuel,
				Type = card.Type,
				Scale = card.Scale
			};

		/// <summary>
		/// Same mapping as the CardV2 version plus Action and MaxATK.
		/// </summary>
		public static Card ConvertToV1(this CardV3 card) =>
			card is null ? null! : new Card
			{
				CardId = card.CardId,
				Archetype = card.Archetype,
				ATK = card.ATK,
				DEF = card.DEF,
				Description = card.Description,
				DescriptionVietSub = card.DescriptionVietSub,
				Attribute = card.Attribute,
				Image = card.Image,
				Card_Image_Url = card.CardImageUrl,
				LinkArrow = card.LinkArrow.ToList(),
				BanDuelLink = card.BanDuelLink,
				BanList = card.BanList,
				BanMasterDuel = card.BanMasterDuel,
				IsDuelLink = card.IsDuelLink,
				IsFloodGate = card.IsFloodGate,
				IsHandTrap = card.IsHandTrap,
				IsMasterDuel = card.IsMasterDuel,
				IsOCG = card.IsOCG,
				IsTCG = card.IsTCG,
				IsTech = card.IsTech,
				Level = card.Level,
				Name = card.Name,
				Race = card.Race,
				RarityDuelLink = card.RarityDuelLink,
				RarityMasterDuel = card.RarityMasterDuel,
				Type = card.Type,
				Scale = card.Scale,
				Action = card.Action,
				MaxATK = card.MaxATK
			};

		/// <summary>
		/// Extends the CardV3 mapping with NameVietSub, making this the only ConvertToV1 overload
		/// here that sets that field.
		/// </summary>
		public static Card ConvertToV1(this CardV4 card) =>
			card is null ? null! : new Card
			{
				CardId = card.CardId,
				Archetype = card.Archetype,
				ATK = card.ATK,
				DEF = card.DEF,
				Description = card.Description,
				DescriptionVietSub = card.DescriptionVietSub,
				Attribute = card.Attribute,
				Image = card.Image,
				Card_Image_Url = card.CardImageUrl,
				LinkArrow = card.LinkArrow.ToList(),
				BanDuelLink = card.BanDuelLink,
				BanList = card.BanList,
				BanMasterDuel = card.BanMasterDuel,
				IsDuelLink = card.IsDuelLink,
				IsFloodGate = card.IsFloodGate,
				IsHandTrap = card.IsHandTrap,
				IsMasterDuel = card.IsMasterDuel,
				IsOCG = card.IsOCG,
				IsTCG = card.IsTCG,
				IsTech = card.IsTech,
				Level = card.Level,
				Name = card.Name,
				Race = card.Race,
				RarityDuelLink = card.RarityDuelLink,
				RarityMasterDuel = card.RarityMasterDuel,
				Type = card.Type,
				Scale = card.Scale,
				Action = card.Action,
				MaxATK = card.MaxATK,
				NameVietSub = card.NameVietSub
			};

        /// <summary>
        /// A null list gives null. Otherwise SpanLoop exposes the list's backing storage, ToArray
        /// copies it into a snapshot, null elements are skipped, and Select binds to the CardV4
        /// overload. For example, [a, null, b] yields a two-item list in source order.
        /// </summary>
        public static List<Card>? ConvertToV1(this List<CardV4>? cards) =>
            cards is null ? null! : cards.SpanLoop().ToArray().Where(x => x is not null).Select(ConvertToV1).ToList();

        /// <summary>
        /// An extension method can run on a null receiver, so card.Card.ConvertToV1() with a
        /// missing inner card leaves Card null instead of throwing.
        /// </summary>
        public static StatisticsCard ConvertToV1(this StatisticsCardV2 card) =>
			card is null ? null! : new StatisticsCard
			{
				NumberOfCard = card.NumberOfCard,
				Percentage = card.Percentage,
				Card = card.Card.ConvertToV1()
			};

		/// <summary>
		/// Same shape as the StatisticsCardV2 overload, but the nested CardV4 goes through the
		/// CardV4 conversion, so NameVietSub reaches the result.
		/// </summary>
		public static StatisticsCard ConvertToV1(this StatisticsCardV4 card) =>
			card is null ? null! : new StatisticsCard
			{
				NumberOfCard = card.NumberOfCard,
				Percentage = card.Percentage,
				Card = card.Card.ConvertToV1()
			};

		/// <summary>
		/// Null entries are filtered before mapping, so the result can be shorter than the input
		/// but never contains null items.
		/// </summary>
		public static List<StatisticsCard> ConvertToV1(this List<StatisticsCardV2>? cards) =>
			cards is null ? null! : cards.SpanLoop().ToArray().Where(x => x is not null).Select(ConvertToV1).ToList();

		public static List<StatisticsCard> ConvertToV1(this List<StatisticsCardV4>? cards) =>
			cards is null ? null! : cards.SpanLoop().ToArray().Where(x => x is not null).Select(ConvertToV1).ToList();

		/// <summary>
		/// Reverse direction: each string field passes through PreventNull before assignment, and
		/// NameVietSub is left unset. LinkArrow uses a collection initializer, which calls Add on
		/// the new object's existing collection instead of assigning it. The null-and-empty check
		/// ensures Add receives either the source list or an empty one, never null.
		/// </summary>
		public static CardV3 ConvertToV3(this Card? card) =>
            card is null ? null! :
				new CardV3
				{
					CardId = card.CardId,
					Archetype = card.Archetype.PreventNull(),
					ATK = card.ATK,
					DEF = card.DEF,
					Description = card.Description.PreventNull(),
					DescriptionVietSub = card.DescriptionVietSub.PreventNull(),
					Attribute = card.Attribute.PreventNull(),
					Image = card.Image.PreventNull(),
					CardImageUrl = card.Card_Image_Url.PreventNull(),
					LinkArrow = { card.LinkArrow is not null && card.LinkArrow.Any() ? card.LinkArrow : [] },
					BanDuelLink = card.BanDuelLink.PreventNull(),
					BanList = card.BanList.PreventNull(),
					BanMasterDuel = card.BanMasterDuel.PreventNull(),
					IsDuelLink = card.IsDuelLink,
					IsFloodGate = card.IsFloodGate,
					IsHandTrap = card.IsHandTrap,
					IsMasterDuel = card.IsMasterDuel,
					IsOCG = card.IsOCG,
					IsTCG = card.IsTCG,
					IsTech = card.IsTech,
					Level = card.Level,
					Name = card.Name.PreventNull(),
					Race = card.Race.PreventNull(),
					RarityDuelLink = card.RarityDuelLink.PreventNull(),
					RarityMasterDuel = card.RarityMasterDuel.PreventNull(),
					Type = card.Type.PreventNull(),
					Scale = card.Scale,
					Action = card.Action.PreventNull(),
					MaxATK = card.MaxATK,
				};

		/// <summary>
		/// Identical to ConvertToV3 except that NameVietSub is also set, through PreventNull.
		/// </summary>
		public static CardV4 ConvertToV4(this Card? card) =>
			card is null ? null! :
				new CardV4
				{
					CardId = card.CardId,
					Archetype = card.Archetype.PreventNull(),
					ATK = card.ATK,
					DEF = card.DEF,
					Description = card.Description.PreventNull(),
					DescriptionVietSub = card.DescriptionVietSub.PreventNull(),
					Attribute = card.Attribute.PreventNull(),
					Image = card.Image.PreventNull(),
					CardImageUrl = card.Card_Image_Url.PreventNull(),
					LinkArrow = { card.LinkArrow is not null && card.LinkArrow.Any() ? card.LinkArrow : [] },
					BanDuelLink = card.BanDuelLink.PreventNull(),
					BanList = card.BanList.PreventNull(),
					BanMasterDuel = card.BanMasterDuel.PreventNull(),
					IsDuelLink = card.IsDuelLink,
					IsFloodGate = card.IsFloodGate,
					IsHandTrap = card.IsHandTrap,
					IsMasterDuel = card.IsMasterDuel,
					IsOCG = card.IsOCG,
					IsTCG = card.IsTCG,
					IsTech = card.IsTech,
					Level = card.Level,
					Name = card.Name.PreventNull(),
					Race = card.Race.PreventNull(),
					RarityDuelLink = card.RarityDuelLink.PreventNull(),
					RarityMasterDuel = card.RarityMasterDuel.PreventNull(),
					Type = card.Type.PreventNull(),
					Scale = card.Scale,
					Action = card.Action.PreventNull(),
					MaxATK = card.MaxATK,
					NameVietSub = card.NameVietSub.PreventNull()
				};

		/// <summary>
		/// Builds the List&lt;CardV3&gt; with a collection expression; null lists and null entries
		/// are handled as in the other list converters.
		/// </summary>
		public static List<CardV3>? ConvertToV3(this List<Card>? cards) =>
            cards is null ? null! : [.. cards.SpanLoop().ToArray().Where(x => x is not null).Select(ConvertToV3)];

		public static List<CardV4>? ConvertToV4(this List<Card>? cards) =>
			cards is null ? null! : [.. cards.SpanLoop().ToArray().Where(x => x is not null).Select(ConvertToV4)];

		/// <summary>
		/// A null inner Card flows into ConvertToV3, which returns null, so Card on the result is
		/// assigned null.
		/// </summary>
		public static StatisticsCardV3 ConvertToV3(this StatisticsCard? card) =>
			card is null ? null! : new()
			{
				NumberOfCard = card.NumberOfCard,
				Percentage = card.Percentage,
				Card = card.Card.ConvertToV3()
			};

		public static StatisticsCardV4 ConvertToV4(this StatisticsCard? card) =>
			card is null ? null! : new()
			{
				NumberOfCard = card.NumberOfCard,
				Percentage = card.Percentage,
				Card = card.Card.ConvertToV4()
			};

		/// <summary>
		/// Skips null statistics entries, so {x, null} converts to a one-item list.
		/// </summary>
		public static List<StatisticsCardV3> ConvertToV3(this List<StatisticsCard>? cards) =>
			cards is null ? null! : cards.SpanLoop().ToArray().Where(x => x is not null).Select(ConvertToV3).ToList();

		public static List<StatisticsCardV4> ConvertToV4(this List<StatisticsCard>? cards) =>
			cards is null ? null! : cards.SpanLoop().ToArray().Where(x => x is not null).Select(ConvertToV4).ToList();
	}
}
