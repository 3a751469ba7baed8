/*
 * Lists the kinds of entity with implicit values 0, 1 and 2 in declaration order.
 */
namespace ZALVOTRO.Shared.Enum;

public enum EntityTypeEnum
{
    Deck,
    Card,
    Archetype,
}
