/*
 * Checks relative-time text and date formatting in English and Vietnamese.
 */
using System.Globalization;

namespace ZALVOTRO.Shared.Tests;

public class DateTextTests
{
    [Fact]
    public void TimePassShowsTheLargestWholeUnit()
    {
        var now = new DateTime(2026, 12, 13, 12, 0, 0);
        var earlier = now.AddHours(-2).AddMinutes(-40);

        // Two hours forty minutes is shown as the largest whole unit, 2 hours. Forty-seven hours
        // gives 1 day.
        Assert.Equal("2 hours ago", now.GetTimePass(earlier, isMetaDuelist: true));
        Assert.Equal("2 giờ trước", now.GetTimePass(earlier));
        Assert.Equal("1 day ago", now.GetTimePass(now.AddHours(-47), isMetaDuelist: true));
    }

    [Fact]
    public void VietnameseDateLeavesTheCultureAndEnglishDateStaysEnglish()
    {
        var culture = CultureInfo.CurrentCulture;
        // A non-English culture is set so the test can show two things:
        // ConvertToVietnameseDateTime leaves the current culture as it was, and English formatting
        // does not follow that culture. The finally block restores the original culture for other
        // tests.
        CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
        try
        {
            var date = new DateTime(2026, 12, 13);
            date.ConvertToVietnameseDateTime();

            Assert.Equal("fr-FR", CultureInfo.CurrentCulture.Name);
            Assert.Equal("Sunday, December 13 2026", date.ConvertToEnglishDateTime());
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }
}
