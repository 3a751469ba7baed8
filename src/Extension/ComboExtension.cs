/*
 * Converts combos between Combo, whose Board is a parsed JsonDocument, and ComboV1, whose Board is
 * raw JSON text. All four methods share the name ConvertToV1 and are picked by receiver type.
 * String fields pass through PreventNull in both directions, and the list overloads delegate to
 * the single-item ones.
 */
using System.Text.Json;
using ZALVOTRO.Shared.gRPCService;

namespace ZALVOTRO.Shared.Extension;

public static class ComboExtension
{
    public static ComboV1 ConvertToV1(this Combo combo)
    {
        var comboV1 = new ComboV1();
        // A null combo yields an empty ComboV1 rather than null, unlike the reverse overload.
        if (combo == null) return comboV1;
        
        comboV1.Id = combo.Id;
        comboV1.Name = combo.Name.PreventNull();
        comboV1.CustomUserId = combo.CustomUserId.PreventNull();
        comboV1.CustomUserName = combo.CustomUserName.PreventNull();
        comboV1.DeckId = combo.DeckId;
        // A null Board gives an empty string; otherwise the root element's raw JSON text is copied
        // unchanged.
        comboV1.Board = combo.Board?.RootElement == null ? string.Empty : combo.Board.RootElement.GetRawText().PreventNull();
        return comboV1;
    }
    
    public static List<ComboV1> ConvertToV1(this List<Combo>? combos)
    {
        if (combos == null) return null;
        var result = new List<ComboV1>();
        // Each item goes through the single-item overload, which turns a null entry into an empty
        // ComboV1 rather than dropping it.
        foreach (var combo in combos.SpanLoop()) result.Add(combo.ConvertToV1());
        return result;
    }
    
    public static Combo? ConvertToV1(this ComboV1 combo)
    {
        if (combo == null) return null;
        var result = new Combo();
        result.Id = combo.Id;
        result.Name = combo.Name.PreventNull();
        result.CustomUserId = combo.CustomUserId.PreventNull();
        result.CustomUserName = combo.CustomUserName.PreventNull();
        result.DeckId = combo.DeckId;
        // Blank text leaves Board unset; anything else is parsed, so malformed JSON makes
        // JsonDocument.Parse throw, and the new document is IDisposable.
        if(!string.IsNullOrWhiteSpace(combo.Board))
            result.Board = JsonDocument.Parse(combo.Board);
        return result;
    }
    
    public static List<Combo> ConvertToV1(this List<ComboV1>? combos)
    {
        if (combos == null) return null;
        var result = new List<Combo>();
        // A null ComboV1 becomes a null entry here, since the single-item overload returns null
        // for it.
        foreach (var combo in combos.SpanLoop()) result.Add(combo.ConvertToV1());
        return result;
    }
}
