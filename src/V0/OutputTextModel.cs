/*
 * Text output element carrying nullable text plus style, size, alignment and inversion settings
 * from shared printing value types.
 */
using Weltetor.Wildcat.Shared.ValueObjects.Printing;
using ProtoBuf;
using System;

namespace Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints.V0
{
    [Serializable]
    [ProtoContract]
    public class OutputTextModel : OutputBaseModel
    {
        /// <summary>
        /// Numbers 3 to 8 belong to this subtype's own message, so they do not clash with the image
        /// fields that also use 3 and 4.
        /// </summary>
        [ProtoMember(3)]
        public string? Text { get; set; }

        [ProtoMember(4)]
        public Styles Style { get; set; }

        [ProtoMember(5)]
        public Heights Height { get; set; }

        [ProtoMember(6)]
        public Widths Width { get; set; }

        [ProtoMember(7)]
        public Alignments Alignment { get; set; }

        [ProtoMember(8)]
        public bool IsInverted { get; set; }
    }
}
