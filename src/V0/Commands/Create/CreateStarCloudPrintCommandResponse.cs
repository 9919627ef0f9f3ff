/*
 * Empty response message; a successful call returns no data.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints.V0.Commands.Create
{
    [DataContract]
    public class CreateStarCloudPrintCommandResponse
    {
    }
}
