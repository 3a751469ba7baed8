/*
 * Turns a DateTime into a protobuf Timestamp, converting to UTC first because
 * Timestamp.FromDateTime rejects non-UTC kinds.
 */
using Google.Protobuf.WellKnownTypes;

namespace ZALVOTRO.Shared.Extension;

public static class DateTimeExtension
{
    public static Timestamp ConvertToTimeStamp(this DateTime dateTime) => Timestamp.FromDateTime(dateTime.ToUniversalTime());
}
