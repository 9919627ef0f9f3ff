/*
 * Image output element that adds an image string and an optional width ratio after the base
 * fields.
 */
using ProtoBuf;
using System;

namespace Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints.V0
{
    [Serializable]
    [ProtoContract]
    public class OutputImageModel : OutputBaseModel
    {
        [ProtoMember(3)]
        public string? ImageAsString { get; set; }

        [ProtoMember(4)]
        public decimal? WidthRatio { get; set; }
    }
}
