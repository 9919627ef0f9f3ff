using ProtoBuf.Grpc;
using System.ServiceModel;
using System.Threading.Tasks;

namespace Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints;

[ServiceContract]
public interface IStarCloudPrintService
{
    /// <summary>
    /// The command type is the request message and the response type is the reply.
    /// </summary>
    ValueTask<V0.Commands.Create.CreateStarCloudPrintCommandResponse> CreateStarCloudPrintAsync(V0.Commands.Create.CreateStarCloudPrintCommand command, CallContext context = default);
}
