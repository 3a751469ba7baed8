/*
 * Checks that guide messages print as JSON text and come back equal after a byte round trip.
 */
using Google.Protobuf;
using ZALVOTRO.Shared.gRPCService;

namespace ZALVOTRO.Shared.Tests;

public class GuideServiceTests
{
    [Fact]
    public void GuideMessagesLoadTheirDescriptorAndRoundTrip()
    {
        // ToString prints protobuf JSON with camel-case field names, which also shows the message
        // descriptor loads.
        Assert.Equal("{ \"slug\": \"x\" }", new RequestGuide { Slug = "x" }.ToString());

        var list = new GuideTopicResponeList { GuideTopics = { new GuideTopicV2 { Id = 7, Name = "Guide" } } };
        var parsed = GuideTopicResponeList.Parser.ParseFrom(list.ToByteArray());

        Assert.Equal(list, parsed);
        Assert.Equal("{ \"guideTopics\": [ { \"id\": 7, \"name\": \"Guide\" } ] }", parsed.ToString());
    }
}
