/*
 * Separator output element; it adds no data to the base fields.
 */
using ProtoBuf;
using System;

namespace Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints.V0
{
    [Serializable]
    [ProtoContract]
    public class OutputSeparatorModel : OutputBaseModel
    {
    }
}
