/*
 * Defines shop enums for cart items, order progress, printing and delivery, each member carrying a
 * Vietnamese Display name that DisplayAttribute readers can show.
 */
using System.ComponentModel.DataAnnotations;

namespace ZALVOTRO.Shared;

public enum CartCategories
{
    [Display(Name = "Deck")]
    Deck = 0,
    [Display(Name = "Lá bài")]
    Card = 1,
    [Display(Name = "Hộp bài")]
    Box = 2,
    [Display(Name = "Bộ bài tiêu chuẩn")]
    StructureDeck = 3,
    [Display(Name = "Bọc bài")]
    Sleeve = 4,
    [Display(Name = "Tấm lót")]
    Mat = 5,
}

public enum CartTypes
{
    [Display(Name = "In")]
    Printing = 0,
    [Display(Name = "Sản phẩm")]
    Product = 1
}

/// <summary>
/// Values 0 to 4 follow an order's progress; Pending (5) is a separate problem state whose text
/// apologises, so comparing numbers does not place it in that sequence.
/// </summary>
public enum OrderStatus
{
    [Display(Name = "Shop đã nhận được đơn hàng.")]
    Received = 0,
    [Display(Name = "Shop đang làm việc ở đơn hàng.")]
    Working = 1,
    [Display(Name = "Shop đã giao hàng cho Shipper.")]
    Shipped = 2,
    [Display(Name = "Đơn hàng đang được vận chuyển.")]
    IsShipping = 3,
    [Display(Name = "Khách hàng đã nhận được hàng.")]
    Finish = 4,
    [Display(Name = "Xin lỗi, đang có 1 chút sự cố xảy ra. Chúng tôi đang xử lý đơn hàng của bạn.")]
    Pending = 5,
}

/// <summary>
/// The number of each member is the amount itself rather than an index, so (int)PrintPrices.Double
/// gives 2500.
/// </summary>
public enum PrintPrices
{
    [Display(Name = "1 mặt")]
    Single = 1500,
    [Display(Name = "2 mặt")]
    Double = 2500
}

/// <summary>
/// Shares display texts with PrintPrices but not values: DoubleSide is 2 while Double is 2500, so
/// casting between the two enums does not map.
/// </summary>
public enum PrintSettings
{
    [Display(Name = "Không có")]
    None = 0,
    [Display(Name = "1 mặt")]
    SingleSide = 1,
    [Display(Name = "2 mặt")]
    DoubleSide = 2
}

public enum ShipMethods
{
    [Display(Name = "Giao hàng COD")]
    COD = 0,
    [Display(Name = "Nhận hàng tại Shop")]
    PickUp = 1
}
