/*
 * Runs a real in-process gRPC round trip. A host on a loopback port serves a service that keeps
 * the command it receives, a client sends the shared sample, and the kept command must match what
 * was sent.
 */
using Grpc.Net.Client;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using Microsoft.Extensions.DependencyInjection;
using ProtoBuf.Grpc;
using ProtoBuf.Grpc.Client;
using ProtoBuf.Grpc.Server;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints;
using Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints.V0.Commands.Create;
using Xunit;

namespace Weltetor.Wildcat.StarCloud.Communication.Common.Tests
{
    public class ServiceTests
    {
        private class KeepingService : IStarCloudPrintService
        {
            /// <summary>
            /// Set only by the call, so it stays null if the request never arrives.
            /// </summary>
            public CreateStarCloudPrintCommand? Received { get; private set; }

            public ValueTask<CreateStarCloudPrintCommandResponse> CreateStarCloudPrintAsync(CreateStarCloudPrintCommand command, CallContext context = default)
            {
                Received = command;
                return ValueTask.FromResult(new CreateStarCloudPrintCommandResponse());
            }
        }

        [Fact]
        public async Task CommandReachesTheServiceOverGrpc()
        {
            var service = new KeepingService();
            var builder = WebApplication.CreateBuilder();
            // Port 0 lets the operating system pick a free port; the bound address is read from
            // app.Urls once the host has started.
            builder.WebHost.ConfigureKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, 0, listen => listen.Protocols = HttpProtocols.Http2));
            builder.Services.AddCodeFirstGrpc();
            // The mapped service is resolved from this registration, so Received is read from the
            // test's own instance.
            builder.Services.AddSingleton(service);
            await using var app = builder.Build();
            app.MapGrpcService<KeepingService>();
            await app.StartAsync();

            using var channel = GrpcChannel.ForAddress(app.Urls.First());
            var sent = WireTests.Sample();
            Assert.NotNull(await channel.CreateGrpcService<IStarCloudPrintService>().CreateStarCloudPrintAsync(sent));
            // The null-forgiving read is checked by the comparison, which fails if nothing
            // arrived.
            WireTests.AssertIntact(sent, service.Received!);
        }
    }
}
