/*
 * One print job: a type string, cash drawer and buzzer flags, and an ordered list of output
 * elements.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints.V0
{
    [Serializable]
    [ProtoContract]
    public class PrintModel
    {
        [ProtoMember(1)]
        public string Type { get; set; }

        [ProtoMember(2)]
        public bool OpenCashBox { get; set; }

        [ProtoMember(3)]
        public bool MakeBuzzerSound { get; set; }

        /// <summary>
        /// Elements are typed as the polymorphic base, so any registered subtype can appear in the
        /// list.
        /// </summary>
        [ProtoMember(4)]
        public List<OutputBaseModel> Output { get; set; }
    }
}
