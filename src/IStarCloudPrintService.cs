/*
 * Code-first gRPC contract for protobuf-net.Grpc: a client sends one print-creation command and
 * awaits a response that carries no fields.
 */
using ProtoBuf.Grpc;
using System.ServiceModel;
using System.Threading.Tasks;
using Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints.V0.Commands.Create;

namespace Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints;

[ServiceContract]
public interface IStarCloudPrintService
{
    ValueTask<CreateStarCloudPrintCommandResponse> CreateStarCloudPrintAsync(CreateStarCloudPrintCommand command, CallContext context = default);
}
