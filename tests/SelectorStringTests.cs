/*
 * Checks that the WCDMA selector-string builders add the "result::" prefix to a bare name, leave
 * an already prefixed one unchanged, and join carrier, offset and channel parts with slashes.
 */
using NationalInstruments.RFmx.WcdmaMX;
using Xunit;

namespace NationalInstruments.RFmx.WcdmaMX.Tests
{
    public class SelectorStringTests
    {
        [Fact]
        public void BuildersJoinResultCarrierOffsetAndChannel()
        {
            string result = RFmxWcdmaMX.BuildResultString("r1");

            Assert.Equal("result::r1", result);
            Assert.Equal("result::r1", RFmxWcdmaMX.BuildResultString("result::r1"));
            Assert.Equal("result::r1/offset2", RFmxWcdmaMX.BuildOffsetString(result, 2));
            Assert.Equal("carrier1/channel3", RFmxWcdmaMX.BuildChannelString(RFmxWcdmaMX.BuildCarrierString("", 1), 3));
            // A carrier number of -1 selects every carrier.
            Assert.Equal("carrier::all", RFmxWcdmaMX.BuildCarrierString("", -1));
        }
    }
}
