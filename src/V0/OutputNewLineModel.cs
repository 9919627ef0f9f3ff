/*
 * Output element with no fields beyond the base's type and end-of-line flag.
 */
using ProtoBuf;
using System;

namespace Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints.V0
{
    [Serializable]
    [ProtoContract]
    public class OutputNewLineModel : OutputBaseModel
    {
    }
}
