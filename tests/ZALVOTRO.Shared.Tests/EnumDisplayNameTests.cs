/*
 * Checks that enum members report their declared display name and integer value.
 */
namespace ZALVOTRO.Shared.Tests;

public class EnumDisplayNameTests
{
    [Fact]
    public void EnumsGiveTheirDisplayNameAndValue()
    {
        Assert.Equal("Shop đã giao hàng cho Shipper.", OrderStatus.Shipped.GetDisplayName());
        Assert.Equal("Lá bài", CartCategories.Card.GetDisplayName());
        Assert.Equal(2500, PrintPrices.Double.GetIntValue());
    }
}
