/*
 * Holds card-type labels as string constants. Each value equals its member name because nameof
 * yields the identifier text, so Quick is "Quick".
 */
namespace ZALVOTRO.Shared.Constant;

public static class CardType
{
    public const string Monster = nameof(Monster);
    public const string Spell = nameof(Spell);
    public const string Trap = nameof(Trap);
    public const string Quick = nameof(Quick);
    public const string Counter = nameof(Counter);
    public const string Field = nameof(Field);
    public const string Equip = nameof(Equip);
    public const string Continuous = nameof(Continuous);
    public const string Normal = nameof(Normal);
}
