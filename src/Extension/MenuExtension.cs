/*
 * Maps menu entries between MenuSelection and MenuSelectionV2, passing strings through PreventNull
 * in both directions. Updated becomes a UTC Timestamp going out and comes back with ToDateTime.
 * GameplaySlug is filled only going out, and only when GameplayType is present. List methods
 * return null for a null list and skip null items.
 */
using ZALVOTRO.Shared.gRPCService;

namespace ZALVOTRO.Shared.Extension;

public static class MenuExtension
{
    /// <summary>
    /// Updated must be set on the message, as ToDateTime is called without a null check; the
    /// returned DateTime has Kind Utc.
    /// </summary>
    public static MenuSelection? ConvertToV1(this MenuSelectionV2 menu)
    {
        if (menu == null) return null;

        return new MenuSelection
        {
            Id = menu.Id,
            Name = menu.Name.PreventNull(),
            Image = menu.Image.PreventNull(),
            VietSub = menu.VietSub.PreventNull(),
            URL = menu.URL.PreventNull(),
            GameplayTypeId = menu.GameplayTypeId,
            Updated = menu.Updated.ToDateTime()
        };
    }
    
    /// <summary>
    /// Skipped null items make the result shorter than the input while keeping the order of the
    /// rest.
    /// </summary>
    public static List<MenuSelection>? ConvertToV1(this List<MenuSelectionV2>? menus)
    {
        if (menus == null) return null;
        var result = new List<MenuSelection>();
        foreach (var menu in menus)
        {
            if (menu == null) continue;
            result.Add(menu.ConvertToV1());
        }

        return result;
    }
    
    public static MenuSelectionV2? ConvertToV2(this MenuSelection menu)
    {
        if (menu == null) return null;

        var result = new MenuSelectionV2();
        result.Id = menu.Id;
        result.Name = menu.Name.PreventNull();
        result.Image = menu.Image.PreventNull();
        result.VietSub = menu.VietSub.PreventNull();
        result.URL = menu.URL.PreventNull();
        result.GameplayTypeId = menu.GameplayTypeId;
        // ConvertToTimeStamp converts to UTC first, e.g. a Local 10:00 on a machine at UTC+7 is
        // stored as 03:00 UTC.
        result.Updated = menu.Updated.ConvertToTimeStamp();
        
        // When GameplayType is null, GameplaySlug is left at the message default.
        if (menu.GameplayType != null)
            result.GameplaySlug = menu.GameplayType.Slug.PreventNull();

        return result;
    }
    
    /// <summary>
    /// Null handling matches the V1 list overload, so both directions behave the same on null and
    /// empty lists.
    /// </summary>
    public static List<MenuSelectionV2>? ConvertToV2(this List<MenuSelection>? menus)
    {
        if (menus == null) return null;
        var result = new List<MenuSelectionV2>();
        foreach (var menu in menus)
        {
            if (menu == null) continue;
            result.Add(menu.ConvertToV2());
        }

        return result;
    }
}
