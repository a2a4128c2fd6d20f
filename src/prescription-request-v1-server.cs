#pragma warning disable 8981
// The server part of PrescriptionRequestGrpc, written by hand in the style of grpc_csharp_plugin:
// prescription-request-v1.cs holds only the client, and generating its proto again would clash with it.
using grpc = global::Grpc.Core;
namespace App.Grpc.Protobuf.pharmacyprescription.v1 {
  public static partial class PrescriptionRequestGrpc
  {
    /// <summary>Base class for server-side implementations of PrescriptionRequestGrpc</summary>
    [grpc::BindServiceMethod(typeof(PrescriptionRequestGrpc), "BindService")]
    public abstract partial class PrescriptionRequestGrpcBase
    {
      /// <summary>
      /// Answers Unimplemented unless overridden, as PrescriptionRequestService does.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionResDtoMessage> SearchForPrescription(global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }
    }

    /// <summary>Register service method with a service binder with or without implementation.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, PrescriptionRequestGrpcBase serviceImpl)
    {
      // MapGrpcService finds this method by name through the BindServiceMethod attribute, so
      // renaming it breaks the mapping. A null serviceImpl registers the method with no handler.
      serviceBinder.AddMethod(__Method_SearchForPrescription, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionRequest, global::App.Grpc.Protobuf.pharmacyprescription.v1.DTO.PrescriptionResDtoMessage>(serviceImpl.SearchForPrescription));
    }
  }
}
