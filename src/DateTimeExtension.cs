using System.Globalization;

namespace ZALVOTRO.Shared;

/// <summary>
/// The date time extension.
/// </summary>
public static class DateTimeExtension
{
    /// <summary>
    /// The convert to vietnamese date time.
    /// </summary>
    /// <param name="dateTime">The dateTime.</param>
    /// <returns>A string.</returns>
    public static string ConvertToVietnameseDateTime(this DateTime dateTime)
    {
        CultureInfo viCulture = new CultureInfo("vi-VN");
        return dateTime.ToString("dddd, dd MMMM yyyy", viCulture);

    }
    /// <summary>
    /// The convert to Eng date time.
    /// </summary>
    /// <param name="dateTime">The dateTime.</param>
    /// <returns>A string.</returns>
    public static string ConvertToEnglishDateTime(this DateTime dateTime)
    {
        return dateTime.ToString("dddd, MMMM dd yyyy", CultureInfo.InvariantCulture);

    }
    /// <summary>
    /// The get time pass.
    /// </summary>
    /// <param name="dateTime">The dateTime.</param>
    /// <param name="updated">The updated.</param>
    /// <param name="isMetaDuelist">Whether the text is written in English.</param>
    /// <returns>A string.</returns>
    public static string GetTimePass(this DateTime dateTime, DateTime updated, bool isMetaDuelist = false)
    {
        // The difference is dateTime minus updated, so pass the later time first; a negative span
        // makes every field negative and falls through to the seconds branch with a negative
        // number.
        TimeSpan datediff = dateTime.Subtract(updated);
        int seconds = datediff.Seconds;
        int mins = datediff.Minutes;
        int hours = datediff.Hours;
        // Days is whole days only, so 1 day 23 hours reads as "1 day ago".
        int days = datediff.Days;
        string time = "";
        // Only the largest non-zero unit is shown; 2 hours 40 minutes gives "2 hours ago".
        if (days >= 1) {
            time = days.ToString() + (isMetaDuelist ? " day" + (days > 1 ? "s" : string.Empty) + " ago" : " ngày trước");
        }
        else if (hours >= 1) {
            time = hours.ToString() + (isMetaDuelist ? " hour" + (hours > 1 ? "s" : string.Empty) + " ago" : " giờ trước");
        }
        else if (mins >= 1) {
            time = mins.ToString() + (isMetaDuelist ? " minute" + (mins > 1 ? "s" : string.Empty) + " ago" : " phút trước");
        }
        else {
            // Zero seconds gives "0 second ago" in English because the plural is added only above
            // 1.
            time = seconds.ToString() + (isMetaDuelist ? " second" + (seconds > 1 ? "s" : string.Empty) + " ago" : " giây trước");
        }

        return time;
    }
}
