/*
 * Checks that the print command survives protobuf-net serialization. One test round-trips it
 * through a stream, and the other pins the exact bytes of one print, so that member numbers and
 * subtype tags cannot change unnoticed. Sample and AssertIntact are also used by the gRPC test.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Weltetor.Wildcat.Shared.ValueObjects.Printing;
using Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints.V0;
using Weltetor.Wildcat.StarCloud.Communication.Common.V1.StarCloudPrints.V0.Commands.Create;
using Xunit;

namespace Weltetor.Wildcat.StarCloud.Communication.Common.Tests
{
    public class WireTests
    {
        /// <summary>
        /// Covers all four output subtypes, a text item with every setting away from its first enum
        /// value, and a new line item left at defaults.
        /// </summary>
        public static CreateStarCloudPrintCommand Sample() => new(Guid.NewGuid(), Guid.NewGuid(), new List<PrintModel>
        {
            new() { Type = "P", OpenCashBox = true, MakeBuzzerSound = true, Output = new List<OutputBaseModel>
            {
                new OutputTextModel { IsEndOfLine = true, Text = "x", Style = Styles.Bold, Height = Heights.Double, Width = Widths.Double, Alignment = Alignments.Right, IsInverted = true },
                new OutputImageModel { OutPutType = OutputTypes.Image, ImageAsString = "i", WidthRatio = 0.5m },
                new OutputNewLineModel { OutPutType = OutputTypes.NewLine },
                new OutputSeparatorModel { OutPutType = OutputTypes.Separator },
            } },
            new() { Type = "kitchen", Output = new List<OutputBaseModel> { new OutputNewLineModel() } },
        });

        internal static void AssertIntact(CreateStarCloudPrintCommand sent, CreateStarCloudPrintCommand back)
        {
            Assert.Equivalent(sent, back, strict: true);
            // Also requires each output to come back as the same concrete type, in the same order,
            // within each print.
            Assert.Equal(sent.Prints.Select(p => p.Output.Select(o => o.GetType())), back.Prints.Select(p => p.Output.Select(o => o.GetType())));
        }

        [Fact]
        public void CommandComesBackWhole()
        {
            var sent = Sample();
            var stream = new MemoryStream();
            Serializer.Serialize(stream, sent);
            // Serialize leaves the position at the end; without rewinding, Deserialize would find
            // no bytes to read.
            stream.Position = 0;
            AssertIntact(sent, Serializer.Deserialize<CreateStarCloudPrintCommand>(stream));
        }

        [Fact]
        public void TagsAndMemberNumbersStayOnTheWire()
        {
            // Only the first print is written and it holds no Guid, so the bytes are the same on
            // every run; IsInverted is reset to false, a default protobuf-net leaves off the wire.
            var print = Sample().Prints[0];
            ((OutputTextModel)print.Output[0]).IsInverted = false;
            var stream = new MemoryStream();
            Serializer.Serialize(stream, print);

            // Each key is (number << 3) | wire type; a subtype is a message at its ProtoInclude tag, before the base's members.
            var expected = "0A0150" + "1001" + "1801" // Type 1 "P", OpenCashBox 2, MakeBuzzerSound 3
                + "2210" + "BA060B" + "1A0178" + "2001" + "2801" + "3001" + "3802" + "1001" // Output 4: include 103 text 3..alignment 7, no IsInverted 8; IsEndOfLine 2
                + "220E" + "A20609" + "1A0169" + "2204" + "0805" + "1802" + "0801" // include 100: image 3, ratio 4 (lo 5, scale 1); OutPutType 1
                + "2205" + "AA0600" + "0802" // include 101: new line
                + "2205" + "B20600" + "0803"; // include 102: separator
            Assert.Equal(expected, Convert.ToHexString(stream.ToArray()));
        }
    }
}
