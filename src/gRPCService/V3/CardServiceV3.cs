/*
 * Declares the client and server bindings for a gRPC service named CardServiceV3.CardServiceV3
 * with two unary calls. One takes a RequestCardDeckV3 and returns a CardResponeListV3; the other
 * takes a RequestStatisticV3 and returns a StatisticsCardResponeListV3. Shared static marshallers
 * turn protobuf messages into bytes and back, and two Method descriptors pair each call name with
 * its marshallers. The client sends those descriptors through its CallInvoker, while BindService
 * maps the same descriptors to the overrides of CardServiceV3Base on the server. Because both
 * sides use the same descriptors, renaming the service string or a method name changes the call
 * path for both.
 */
#pragma warning disable 0414, 1591, 1573, 0612
#region Designer generated code

using pb = global::Google.Protobuf;
using grpc = global::Grpc.Core;

namespace ZALVOTRO.Shared.gRPCService.V3 {

  /// <summary>The definition of Card services V3</summary>
  public static class CardServiceV3
  {
    /// <summary>
    /// Forms the first segment of every call path: each method is addressed as
    /// /CardServiceV3.CardServiceV3/&lt;MethodName&gt;, so it must match what the remote side
    /// registers.
    /// </summary>
    static readonly string __ServiceName = "CardServiceV3.CardServiceV3";

    /// <summary>
    /// Serializer shared by every marshaller below; it chooses between a buffer-writer path and a
    /// byte-array path.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      // Messages implementing IBufferMessage write straight into the context's buffer writer once
      // the payload length is declared, which avoids an intermediate array. Complete must follow
      // the write to finish the payload.
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      // Fallback for other messages: serialize into a new byte array and hand the whole array to
      // Complete.
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    /// <summary>
    /// A static generic class computes the IBufferMessage check once per message type T and caches
    /// it in its static field, rather than reflecting on every call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      // Buffer-capable messages parse directly from the payload's read-only sequence; others get
      // the payload copied into a fresh array first.
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>
    /// Each marshaller pairs the shared serializer with a deserializer bound to that message type's
    /// static Parser.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::ZALVOTRO.Shared.gRPCService.V3.RequestCardDeckV3> __Marshaller_CardServiceV3_RequestCardDeckV3 = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ZALVOTRO.Shared.gRPCService.V3.RequestCardDeckV3.Parser));
    /// <summary>
    /// Marshaller for the deck-list response; clients use it to parse replies and servers use it to
    /// write them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::ZALVOTRO.Shared.gRPCService.V3.CardResponeListV3> __Marshaller_CardServiceV3_CardResponeListV3 = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ZALVOTRO.Shared.gRPCService.V3.CardResponeListV3.Parser));
    /// <summary>
    /// Same pattern for the statistics request and response types.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::ZALVOTRO.Shared.gRPCService.V3.RequestStatisticV3> __Marshaller_CardServiceV3_RequestStatisticV3 = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ZALVOTRO.Shared.gRPCService.V3.RequestStatisticV3.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::ZALVOTRO.Shared.gRPCService.V3.StatisticsCardResponeListV3> __Marshaller_CardServiceV3_StatisticsCardResponeListV3 = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::ZALVOTRO.Shared.gRPCService.V3.StatisticsCardResponeListV3.Parser));

    /// <summary>
    /// Unary descriptor (one request message in, one response out), addressed by the service name
    /// plus GetListCardByDeckId.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::ZALVOTRO.Shared.gRPCService.V3.RequestCardDeckV3, global::ZALVOTRO.Shared.gRPCService.V3.CardResponeListV3> __Method_GetListCardByDeckId = new grpc::Method<global::ZALVOTRO.Shared.gRPCService.V3.RequestCardDeckV3, global::ZALVOTRO.Shared.gRPCService.V3.CardResponeListV3>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetListCardByDeckId",
        __Marshaller_CardServiceV3_RequestCardDeckV3,
        __Marshaller_CardServiceV3_CardResponeListV3);

    /// <summary>
    /// Descriptor for the statistics call, built the same way from the statistics request and
    /// response marshallers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::ZALVOTRO.Shared.gRPCService.V3.RequestStatisticV3, global::ZALVOTRO.Shared.gRPCService.V3.StatisticsCardResponeListV3> __Method_GetStatisticsCardByArchetypeGameplay = new grpc::Method<global::ZALVOTRO.Shared.gRPCService.V3.RequestStatisticV3, global::ZALVOTRO.Shared.gRPCService.V3.StatisticsCardResponeListV3>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetStatisticsCardByArchetypeGameplay",
        __Marshaller_CardServiceV3_RequestStatisticV3,
        __Marshaller_CardServiceV3_StatisticsCardResponeListV3);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Returns the service at index 0 of the file descriptor from CardServiceReflection, so it
      // refers to this service only while it is the first one declared in that file.
      get { return global::ZALVOTRO.Shared.gRPCService.V3.CardServiceReflection.Descriptor.Services[0]; }
    }

    /// <summary>Base class for server-side implementations of CardServiceV3</summary>
    [grpc::BindServiceMethod(typeof(CardServiceV3), "BindService")]
    public abstract class CardServiceV3Base
    {
      /// <summary>
      /// Default handler: a server subclass overrides it, otherwise callers receive the
      /// Unimplemented status.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::ZALVOTRO.Shared.gRPCService.V3.CardResponeListV3> GetListCardByDeckId(global::ZALVOTRO.Shared.gRPCService.V3.RequestCardDeckV3 request, grpc::ServerCallContext context)
      {
        // Throwing RpcException makes the server send this status code to the caller.
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Same default for the statistics call.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::ZALVOTRO.Shared.gRPCService.V3.StatisticsCardResponeListV3> GetStatisticsCardByArchetypeGameplay(global::ZALVOTRO.Shared.gRPCService.V3.RequestStatisticV3 request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for CardServiceV3</summary>
    public class CardServiceV3Client : grpc::ClientBase<CardServiceV3Client>
    {
      /// <summary>Creates a new client for CardServiceV3</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public CardServiceV3Client(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for CardServiceV3 that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public CardServiceV3Client(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected CardServiceV3Client() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected CardServiceV3Client(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Convenience overload that packs headers, deadline and cancellation token into CallOptions
      /// and forwards them to the CallOptions overload.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::ZALVOTRO.Shared.gRPCService.V3.CardResponeListV3 GetListCardByDeckId(global::ZALVOTRO.Shared.gRPCService.V3.RequestCardDeckV3 request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetListCardByDeckId(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::ZALVOTRO.Shared.gRPCService.V3.CardResponeListV3 GetListCardByDeckId(global::ZALVOTRO.Shared.gRPCService.V3.RequestCardDeckV3 request, grpc::CallOptions options)
      {
        // Blocks the calling thread until the response arrives; the null host argument leaves host
        // selection to the invoker.
        return CallInvoker.BlockingUnaryCall(__Method_GetListCardByDeckId, null, options, request);
      }
      /// <summary>
      /// Async counterpart; the returned AsyncUnaryCall exposes the response as an awaitable, along
      /// with headers and status.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::ZALVOTRO.Shared.gRPCService.V3.CardResponeListV3> GetListCardByDeckIdAsync(global::ZALVOTRO.Shared.gRPCService.V3.RequestCardDeckV3 request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetListCardByDeckIdAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::ZALVOTRO.Shared.gRPCService.V3.CardResponeListV3> GetListCardByDeckIdAsync(global::ZALVOTRO.Shared.gRPCService.V3.RequestCardDeckV3 request, grpc::CallOptions options)
      {
        // Starts the call without blocking; a failed call surfaces as RpcException when the
        // response is awaited.
        return CallInvoker.AsyncUnaryCall(__Method_GetListCardByDeckId, null, options, request);
      }
      /// <summary>
      /// Blocking statistics call, with the same headers, deadline and cancellation wrapping as
      /// GetListCardByDeckId.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::ZALVOTRO.Shared.gRPCService.V3.StatisticsCardResponeListV3 GetStatisticsCardByArchetypeGameplay(global::ZALVOTRO.Shared.gRPCService.V3.RequestStatisticV3 request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetStatisticsCardByArchetypeGameplay(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::ZALVOTRO.Shared.gRPCService.V3.StatisticsCardResponeListV3 GetStatisticsCardByArchetypeGameplay(global::ZALVOTRO.Shared.gRPCService.V3.RequestStatisticV3 request, grpc::CallOptions options)
      {
        // Uses the statistics descriptor, so the request is serialized with RequestStatisticV3's
        // marshaller and the reply is parsed as StatisticsCardResponeListV3.
        return CallInvoker.BlockingUnaryCall(__Method_GetStatisticsCardByArchetypeGameplay, null, options, request);
      }
      /// <summary>
      /// Async statistics call built on the same CallOptions wrapping.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::ZALVOTRO.Shared.gRPCService.V3.StatisticsCardResponeListV3> GetStatisticsCardByArchetypeGameplayAsync(global::ZALVOTRO.Shared.gRPCService.V3.RequestStatisticV3 request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetStatisticsCardByArchetypeGameplayAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::ZALVOTRO.Shared.gRPCService.V3.StatisticsCardResponeListV3> GetStatisticsCardByArchetypeGameplayAsync(global::ZALVOTRO.Shared.gRPCService.V3.RequestStatisticV3 request, grpc::CallOptions options)
      {
        // Returns as soon as the call is started; the reply is read through the returned object's
        // response task.
        return CallInvoker.AsyncUnaryCall(__Method_GetStatisticsCardByArchetypeGameplay, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected override CardServiceV3Client NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this to produce a copy with changed configuration, such as a different
        // host, so this override must keep returning the client's own type.
        return new CardServiceV3Client(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public static grpc::ServerServiceDefinition BindService(CardServiceV3Base serviceImpl)
    {
      // Pairs each descriptor with the matching virtual method of serviceImpl; because the
      // delegate binds virtually, the subclass override is what the server invokes.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_GetListCardByDeckId, serviceImpl.GetListCardByDeckId)
          .AddMethod(__Method_GetStatisticsCardByArchetypeGameplay, serviceImpl.GetStatisticsCardByArchetypeGameplay).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public static void BindService(grpc::ServiceBinderBase serviceBinder, CardServiceV3Base serviceImpl)
    {
      // A null serviceImpl yields a null handler rather than a method-group conversion on a null
      // reference, so the binder still sees each descriptor and its marshallers.
      serviceBinder.AddMethod(__Method_GetListCardByDeckId, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ZALVOTRO.Shared.gRPCService.V3.RequestCardDeckV3, global::ZALVOTRO.Shared.gRPCService.V3.CardResponeListV3>(serviceImpl.GetListCardByDeckId));
      // Same null handling for the statistics method.
      serviceBinder.AddMethod(__Method_GetStatisticsCardByArchetypeGameplay, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::ZALVOTRO.Shared.gRPCService.V3.RequestStatisticV3, global::ZALVOTRO.Shared.gRPCService.V3.StatisticsCardResponeListV3>(serviceImpl.GetStatisticsCardByArchetypeGameplay));
    }

  }
}
#endregion
