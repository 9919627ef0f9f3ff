/*
 * Request message with an outlet id, a printer id and a list of print jobs, serialized by
 * protobuf-net.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints.V0.Commands.Create
{
    [ProtoContract]
    public class CreateStarCloudPrintCommand
    {
        /// <summary>
        /// The parameterless constructor lets the serializer create an instance before it fills the
        /// properties.
        /// </summary>
        public CreateStarCloudPrintCommand()
        {
        }

        public CreateStarCloudPrintCommand(Guid outletId, Guid printerId, List<PrintModel> prints)
        {
            OutletId = outletId;
            PrinterId = printerId;
            // Keeps the caller's list reference, so later changes to that list show in the
            // command.
            Prints = prints;
        }

        [ProtoMember(1)]
        public Guid OutletId { get; set; }

        [ProtoMember(2)]
        public Guid PrinterId { get; set; }

        [ProtoMember(3)]
        public List<PrintModel> Prints { get; set; }
    }
}
