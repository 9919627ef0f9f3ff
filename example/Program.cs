/*
 * Starts a code-first gRPC host in the same process, serving PrintService, then calls it through a
 * client built from the same interface with a two-print command. It logs completion and stops the
 * host. The call must come after StartAsync returns, because Kestrel only accepts connections from
 * then on.
 */
using Grpc.Net.Client;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using ProtoBuf.Grpc.Client;
using ProtoBuf.Grpc.Server;
using Weltetor.Wildcat.Shared.ValueObjects.Printing;
using Weltetor.Wildcat.StarCloud.Communication.Common.Example;
using Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints;
using Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints.V0;
using Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints.V0.Commands.Create;

// The host: plain-text HTTP/2 on loopback, at the port set as "Port".
var builder = WebApplication.CreateBuilder(args);
// Falls back to 5080 when no Port setting is given.
var port = builder.Configuration.GetValue("Port", 5080);
// Only HTTP/2 is enabled because the client connects over plain http, where no TLS negotiation can
// pick the protocol, and gRPC needs HTTP/2.
builder.WebHost.ConfigureKestrel(kestrel => kestrel.ListenLocalhost(port, listen => listen.Protocols = HttpProtocols.Http2));
builder.Services.AddCodeFirstGrpc();
var app = builder.Build();
app.MapGrpcService<PrintService>();
await app.StartAsync();

// The caller.
using var channel = GrpcChannel.ForAddress($"http://localhost:{port}");
// Printer and outlet ids are fresh random Guids on each run.
await channel.CreateGrpcService<IStarCloudPrintService>().CreateStarCloudPrintAsync(new CreateStarCloudPrintCommand(Guid.NewGuid(), Guid.NewGuid(), new List<PrintModel>
{
    new() { Type = "receipt", OpenCashBox = true, Output = new List<OutputBaseModel>
    {
        new OutputImageModel { OutPutType = OutputTypes.Image, ImageAsString = "bG9nbw==", WidthRatio = 0.8m },
        new OutputTextModel { Text = "Total 12.50", Style = Styles.Bold, IsEndOfLine = true },
        new OutputSeparatorModel { OutPutType = OutputTypes.Separator },
    } },
    new() { Type = "kitchen", MakeBuzzerSound = true, Output = new List<OutputBaseModel> { new OutputNewLineModel { OutPutType = OutputTypes.NewLine } } },
}));
Console.WriteLine("The call completed with the empty reply.");
await app.StopAsync();
