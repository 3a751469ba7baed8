/*
 * Hosts the generated CardServiceV3 gRPC service in an in-process Kestrel server on a loopback
 * port and calls it through the generated client. BackEnd builds its replies from the request via
 * ConvertToV3, so the test checks values that crossed the wire in both directions.
 * NothingImplemented overrides nothing, so the generated base class answers every call.
 */
using System.Net;
using Grpc.Core;
using Grpc.Net.Client;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using ZALVOTRO.Shared.Extension;
using ZALVOTRO.Shared.gRPCService.V3;

namespace ZALVOTRO.Shared.Tests;

public class CardServiceV3Tests
{
    // Stands in for the back end: answers from the request through ConvertToV3.
    private sealed class BackEnd : CardServiceV3.CardServiceV3Base
    {
        public override Task<CardResponeListV3> GetListCardByDeckId(RequestCardDeckV3 request, ServerCallContext context)
        {
            // The reply is derived from the request, with the card id set to the deck id times ten
            // (deck 4 gives card 40), which shows the request arrived intact.
            var cards = new List<Card> { new() { CardId = request.DeckId * 10, Name = $"Card of deck {request.DeckId}", LinkArrow = ["Top"] } };
            return Task.FromResult(new CardResponeListV3 { Cards = { cards.ConvertToV3() } });
        }

        public override Task<StatisticsCardResponeListV3> GetStatisticsCardByArchetypeGameplay(RequestStatisticV3 request, ServerCallContext context)
        {
            var stats = new List<StatisticsCard> { new() { NumberOfCard = 3, Percentage = 75, Card = new Card { CardId = request.DeckArchetypeId, Name = request.GameplaySlug } } };
            return Task.FromResult(new StatisticsCardResponeListV3 { StatisticsCards = { stats.ConvertToV3() } });
        }
    }

    private sealed class NothingImplemented : CardServiceV3.CardServiceV3Base;

    /// <summary>
    /// Starts a server hosting TService and returns it with a client on a channel to that server.
    /// The caller owns the server and must dispose it.
    /// </summary>
    private static async Task<(WebApplication Server, CardServiceV3.CardServiceV3Client Client)> StartAsync<TService>() where TService : CardServiceV3.CardServiceV3Base
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        // Port 0 lets the operating system pick a free port. Only HTTP/2 is enabled because gRPC
        // runs over HTTP/2 and, without TLS, the protocol cannot be negotiated.
        builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, 0, o => o.Protocols = HttpProtocols.Http2));
        builder.Services.AddGrpc();
        var server = builder.Build();
        server.MapGrpcService<TService>();
        await server.StartAsync();
        // Urls holds the bound address only once the server has started, so this must follow
        // StartAsync.
        var channel = GrpcChannel.ForAddress(server.Urls.Single());
        return (server, new CardServiceV3.CardServiceV3Client(channel));
    }

    [Fact]
    public async Task ClientGetsTheBackEndsCards()
    {
        var (server, client) = await StartAsync<BackEnd>();
        await using var _ = server;

        var cards = await client.GetListCardByDeckIdAsync(new RequestCardDeckV3 { DeckId = 4 });
        var card = cards.Cards.Single().ConvertToV1();
        Assert.Equal((40, "Card of deck 4", "Top"), (card.CardId, card.Name, card.LinkArrow.Single()));

        // The blocking form of the call is used here; both the blocking and async forms reach the
        // same override.
        var stats = client.GetStatisticsCardByArchetypeGameplay(new RequestStatisticV3 { DeckArchetypeId = 12, GameplaySlug = "duel-links" });
        var stat = stats.StatisticsCards.Single();
        Assert.Equal((3, 75.0, 12, "duel-links"), (stat.NumberOfCard, stat.Percentage, stat.Card.CardId, stat.Card.Name));
    }

    [Fact]
    public async Task MethodTheBackEndLeavesOutAnswersUnimplemented()
    {
        var (server, client) = await StartAsync<NothingImplemented>();
        await using var _ = server;

        var error = await Assert.ThrowsAsync<RpcException>(async () => await client.GetListCardByDeckIdAsync(new RequestCardDeckV3 { DeckId = 1 }));
        // The generated base class fails the call with Unimplemented status, which the client
        // raises as an RpcException.
        Assert.Equal(StatusCode.Unimplemented, error.StatusCode);
    }
}
