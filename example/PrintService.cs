/*
 * Serves the print call by writing it to the console: printer and outlet ids, then each print's
 * type and flags, then every output item's properties. It returns an empty response.
 */
using ProtoBuf.Grpc;
using Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints;
using Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints.V0.Commands.Create;

namespace Weltetor.Wildcat.StarCloud.Communication.Common.Example
{
    /// <summary>
    /// Plays the hosting program's part briefly: writes what it received.
    /// </summary>
    public class PrintService : IStarCloudPrintService
    {
        public ValueTask<CreateStarCloudPrintCommandResponse> CreateStarCloudPrintAsync(CreateStarCloudPrintCommand command, CallContext context = default)
        {
            Console.WriteLine($"Printer {command.PrinterId}, outlet {command.OutletId}:");
            foreach (var print in command.Prints)
            {
                Console.WriteLine($"  {print.Type}: cash box {print.OpenCashBox}, buzzer {print.MakeBuzzerSound}");
                // Reflection on each item's runtime type lists all its public properties,
                // inherited ones included, as Name=value, so no subtype needs its own code.
                foreach (var output in print.Output)
                    Console.WriteLine($"    {output.GetType().Name}: " + string.Join(", ", output.GetType().GetProperties().Select(p => $"{p.Name}={p.GetValue(output)}")));
            }
            // Nothing is awaited, so the reply is already completed when returned.
            return ValueTask.FromResult(new CreateStarCloudPrintCommandResponse());
        }
    }
}
