/*
 * Defines the client side of a one-call gRPC service, SearchForPrescription, together with the
 * file descriptor that declares it. PrescriptionRequestV1Reflection decodes embedded descriptor
 * bytes and links them against the prescription-request DTO and common DTO descriptors.
 * PrescriptionRequestGrpc.Descriptor picks the service out of that file. Each message type gets a
 * marshaller that pairs a shared serializer with a parser-based deserializer. The Method object
 * joins those marshallers with the service and method names, and the client hands it to its
 * CallInvoker for either a blocking or an asynchronous unary call.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using grpc = global::Grpc.Core;
namespace App.Grpc.Protobuf.pharmacyprescription.v1 {
  /// <summary>Holder for reflection information generated from api/pharmacyprescription/v1/prescription-request-v1.proto</summary>
  public static class PrescriptionRequestV1Reflection {
    #region Descriptor
    /// <summary>File descriptor for api/pharmacyprescription/v1/prescription-request-v1.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this runs the static constructor first, so the descriptor is built before it is
      // returned.
      get { return descriptor; }
    }
    /// <summary>
    /// Set only by the static constructor below.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per process. A failure while decoding or linking leaves the type unusable, and
    /// later reads of Descriptor throw TypeInitializationException.
    /// </summary>
    static PrescriptionRequestV1Reflection() {
      // The joined Base64 text decodes to the serialized descriptor of this file. Malformed text
      // makes FromBase64String throw FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CjlhcGkvcGhhcm1hY3lwcmVzY3JpcHRpb24vdjEvcHJlc2NyaXB0aW9uLXJl",
            "cXVlc3QtdjEucHJvdG8SG2FwaS5waGFybWFjeXByZXNjcmlwdGlvbi52MRo9",
            "YXBpL3BoYXJtYWN5cHJlc2NyaXB0aW9uL3YxL3ByZXNjcmlwdGlvbi1yZXF1",
            "ZXN0LXYxLWR0by5wcm90bxofYXBpL2NvbW1vbi92MS9jb21tb24tZHRvcy5w",
            "cm90bzKlAQoXUHJlc2NyaXB0aW9uUmVxdWVzdEdycGMSiQEKFVNlYXJjaEZv",
            "clByZXNjcmlwdGlvbhI0LmFwaS5waGFybWFjeXByZXNjcmlwdGlvbi52MS5k",
            "dG8uUHJlc2NyaXB0aW9uUmVxdWVzdBo6LmFwaS5waGFybWFjeXByZXNjcmlw",
            "dGlvbi52MS5kdG8uUHJlc2NyaXB0aW9uUmVzRHRvTWVzc2FnZUKQAaoCKUFw",
            "cC5HcnBjLlByb3RvYnVmLnBoYXJtYWN5cHJlc2NyaXB0aW9uLnYxygIpQXBw",
            "XEdycGNcUHJvdG9idWZccGhhcm1hY3lwcmVzY3JpcHRpb25cdjHiAjVBcHBc",
            "R3JwY1xQcm90b2J1ZlxwaGFybWFjeXByZXNjcmlwdGlvblx2MVxHUEJNZXRh",
            "ZGF0YWIGcHJvdG8z"));
      // The three nulls mean this file has no enums, extensions or message classes of its own. It
      // contributes only its service declaration, and its message types come from the two
      // dependency descriptors listed here.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionRequestV1DtoReflection.Descriptor, global::App.Grpc.Protobuf.Common.v1.DTO.CommonDtosReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, null));
    }
    #endregion

  }
  #region gRPC Service Support
  public static partial class PrescriptionRequestGrpc
  {
    /// <summary>
    /// gRPC forms the call path as "/" + service name + "/" + method name, so this text must match
    /// the name the server registers, or calls fail with Unimplemented.
    /// </summary>
    static readonly string __ServiceName = "api.pharmacyprescription.v1.PrescriptionRequestGrpc";

    /// <summary>
    /// Used as the serializer for both marshallers, so requests and responses are written the same
    /// way.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      // Messages that support buffer writing are written straight into the transport's buffer,
      // which avoids building an intermediate byte array.
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        // Reports the full size before any bytes are written, so the writer can be prepared for
        // the whole message.
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        // Marks the payload as finished. The return that follows keeps the fallback path from
        // completing the same context a second time.
        context.Complete();
        return;
      }
      // Fallback for other messages: serializes into a new array and completes the context with it
      // in one step.
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    /// <summary>
    /// Holds one flag per closed message type, so the reflection check runs once per T rather than
    /// on every deserialization.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static class __Helper_MessageCache<T>
    {
      /// <summary>
      /// True when T implements IBufferMessage, for example for any message type that supports
      /// span-based parsing.
      /// </summary>
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    /// <summary>
    /// Used as the deserializer for both marshallers. A payload the parser cannot read raises
    /// InvalidProtocolBufferException out of the call.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      // Picks the parsing path from the cached flag computed for T.
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        // Parses directly from the received segments without copying them into one array.
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      // Copies the payload into a new array before parsing, for message types that cannot read a
      // sequence.
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>
    /// Marshaller for the request type, with parsing bound to PrescriptionRequest.Parser.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionRequest> __Marshaller_api_pharmacyprescription_v1_dto_PrescriptionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionRequest.Parser));
    /// <summary>
    /// Marshaller for the response type, with parsing bound to PrescriptionResDtoMessage.Parser.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionResDtoMessage> __Marshaller_api_pharmacyprescription_v1_dto_PrescriptionResDtoMessage = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionResDtoMessage.Parser));

    /// <summary>
    /// Describes the call as unary, meaning one request and one response, and carries the
    /// marshallers that the invoker uses on both ends.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionRequest, global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionResDtoMessage> __Method_SearchForPrescription = new grpc::Method<global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionRequest, global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionResDtoMessage>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SearchForPrescription",
        __Marshaller_api_pharmacyprescription_v1_dto_PrescriptionRequest,
        __Marshaller_api_pharmacyprescription_v1_dto_PrescriptionResDtoMessage);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Takes the first service declared in the descriptor built above; reading it starts that
      // descriptor's static constructor.
      get { return global::App.Grpc.Protobuf.pharmacyprescription.v1.PrescriptionRequestV1Reflection.Descriptor.Services[0]; }
    }

    /// <summary>Client for PrescriptionRequestGrpc</summary>
    public class PrescriptionRequestGrpcClient : grpc::ClientBase<PrescriptionRequestGrpcClient>
    {
      /// <summary>Creates a new client for PrescriptionRequestGrpc</summary>
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public PrescriptionRequestGrpcClient(grpc::ChannelBase channel) : base(channel) { }
      /// <summary>Creates a new client for PrescriptionRequestGrpc that uses a custom <c>CallInvoker</c>.</summary>
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public PrescriptionRequestGrpcClient(grpc::CallInvoker callInvoker) : base(callInvoker) { }
      /// <summary>
      /// Lets a subclass be created without a channel, so its virtual call methods can be
      /// overridden.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      protected PrescriptionRequestGrpcClient() : base() { }
      /// <summary>
      /// Used by NewInstance when the base class needs a configured copy of this client.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      protected PrescriptionRequestGrpcClient(ClientBaseConfiguration configuration) : base(configuration) { }

      /// <summary>
      /// Convenience overload that packs headers, deadline and cancellation token into CallOptions.
      /// A null deadline leaves the call without one.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionResDtoMessage SearchForPrescription(global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Delegates to the CallOptions overload, so overriding only that overload covers both
        // forms.
        return SearchForPrescription(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// The overload that actually issues the blocking call.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionResDtoMessage SearchForPrescription(global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionRequest request, grpc::CallOptions options)
      {
        // Blocks the calling thread until the response arrives. A non-OK status is raised as
        // RpcException.
        return CallInvoker.BlockingUnaryCall(__Method_SearchForPrescription, null, options, request);
      }
      /// <summary>
      /// Asynchronous counterpart of the blocking convenience overload, with the same option
      /// packing.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionResDtoMessage> SearchForPrescriptionAsync(global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        // Delegates to the CallOptions overload below.
        return SearchForPrescriptionAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      /// <summary>
      /// The overload that actually starts the asynchronous call.
      /// </summary>
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionResDtoMessage> SearchForPrescriptionAsync(global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionRequest request, grpc::CallOptions options)
      {
        // Returns at once. Awaiting the result yields the response or throws RpcException, and
        // disposing the call object before it finishes cancels it.
        return CallInvoker.AsyncUnaryCall(__Method_SearchForPrescription, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      [global::System.CodeDom.Compiler.GeneratedCode("grpc_csharp_plugin", null)]
      protected override PrescriptionRequestGrpcClient NewInstance(ClientBaseConfiguration configuration)
      {
        // Keeps copies made through ClientBase's configuration methods, such as WithHost, the same
        // client type.
        return new PrescriptionRequestGrpcClient(configuration);
      }
    }
  }
  #endregion

}
#endregion Designer generated code
