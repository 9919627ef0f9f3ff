/*
 * Abstract base for print output elements; each of the four registered subtypes keeps its concrete
 * type through protobuf-net serialization.
 */
using Weltetor.Wildcat.Shared.ValueObjects.Printing;
using ProtoBuf;
using System;

namespace Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints.V0
{
    /// <summary>
    /// Subtype tags 100 to 103 are part of the wire format and must stay apart from base fields 1
    /// and 2.
    /// </summary>
    [Serializable]
    [ProtoContract]
    [ProtoInclude(100, typeof(OutputImageModel))]
    [ProtoInclude(101, typeof(OutputNewLineModel))]
    [ProtoInclude(102, typeof(OutputSeparatorModel))]
    [ProtoInclude(103, typeof(OutputTextModel))]
    public abstract class OutputBaseModel
    {
        [ProtoMember(1)]
        public OutputTypes OutPutType { get; set; }

        [ProtoMember(2)]
        public bool IsEndOfLine { get; set; }
    }
}
