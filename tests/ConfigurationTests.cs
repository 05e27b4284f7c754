/*
 * Round-trips WCDMA signal settings: each test writes values through a Configure method, an array
 * method, the generic attribute setters or the ACP configuration object, then reads them back
 * through the matching getters and asserts they are unchanged. Each test that needs a session
 * opens its own in a using block, so the session is disposed even when an assertion throws. The
 * empty selector addresses the signal as a whole, while built carrier, channel and offset strings
 * address single entries. The two UARFCN tests tie channel numbers to frequencies, one through the
 * static calculator and one by configuring the signal.
 */
using System;
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace NationalInstruments.RFmx.WcdmaMX.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void WhatIsConfiguredReadsBack()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();

                // The three numbers land in centre frequency (1.95e9 Hz), reference level (-12.5)
                // and external attenuation (3), as the first three asserts show.
                wcdma.ConfigureRF("", 1.95e9, -12.5, 3);
                wcdma.ConfigureBand("", 8);
                wcdma.ConfigureUplinkScrambling("", 17, RFmxWcdmaMXUplinkScramblingType.Short);
                // Besides source, edge and delay, this call also switches the trigger type to
                // DigitalEdge, which the last assert of the block depends on; the final true
                // argument is not read back.
                wcdma.ConfigureDigitalEdgeTrigger("", "PFI0", RFmxWcdmaMXDigitalEdgeTriggerEdge.Falling, 1e-3, true);

                wcdma.GetCenterFrequency("", out double centerFrequency);
                wcdma.GetReferenceLevel("", out double referenceLevel);
                wcdma.GetExternalAttenuation("", out double externalAttenuation);
                wcdma.GetBand("", out int band);
                wcdma.GetUplinkScramblingCode("", out int scramblingCode);
                wcdma.GetUplinkScramblingType("", out RFmxWcdmaMXUplinkScramblingType scramblingType);
                wcdma.GetDigitalEdgeTriggerSource("", out string triggerSource);
                wcdma.GetDigitalEdgeTriggerEdge("", out RFmxWcdmaMXDigitalEdgeTriggerEdge triggerEdge);
                wcdma.GetTriggerDelay("", out double triggerDelay);
                wcdma.GetTriggerType("", out RFmxWcdmaMXTriggerType triggerType);

                // Doubles are compared exactly here, with no precision argument, so the getters
                // must return the very values written, unlike the UARFCN checks below that round
                // to three decimals.
                Assert.Equal(1.95e9, centerFrequency);
                Assert.Equal(-12.5, referenceLevel);
                Assert.Equal(3, externalAttenuation);
                Assert.Equal(8, band);
                Assert.Equal(17, scramblingCode);
                Assert.Equal(RFmxWcdmaMXUplinkScramblingType.Short, scramblingType);
                Assert.Equal("PFI0", triggerSource);
                Assert.Equal(RFmxWcdmaMXDigitalEdgeTriggerEdge.Falling, triggerEdge);
                Assert.Equal(1e-3, triggerDelay);
                Assert.Equal(RFmxWcdmaMXTriggerType.DigitalEdge, triggerType);

                wcdma.DisableTrigger("");
                wcdma.GetTriggerType("", out triggerType);
                Assert.Equal(RFmxWcdmaMXTriggerType.None, triggerType);
            }
        }

        [Fact]
        public void AnArrayConfigurationReadsBackPerCarrierAndChannel()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration("multi");

                // Each array element becomes one carrier in order, so index 0 reads -5e6 and index
                // 1 reads 5e6 through BuildCarrierString.
                wcdma.ConfigureCarrierFrequencyArray("", new[] { -5e6, 5e6 });
                // The four arrays are parallel: element i of each describes channel i of
                // "carrier1", so channel 1 gets spreading factor 256, code 64, 64-QAM and branch
                // Q.
                wcdma.ConfigureUserDefinedChannelArray("carrier1", new[] { 4, 256 }, new[] { 1, 64 },
                    new[] { RFmxWcdmaMXModulationType.ModulationTypeBpskQpsk, RFmxWcdmaMXModulationType.ModulationType64Qam }, new[] { RFmxWcdmaMXBranch.I, RFmxWcdmaMXBranch.Q });

                wcdma.GetCarrierFrequency(RFmxWcdmaMX.BuildCarrierString("", 0), out double carrier0);
                wcdma.GetCarrierFrequency(RFmxWcdmaMX.BuildCarrierString("", 1), out double carrier1);
                string channel1 = RFmxWcdmaMX.BuildChannelString("carrier1", 1);
                wcdma.GetSpreadingFactor(channel1, out int spreadingFactor);
                wcdma.GetSpreadingCode(channel1, out int spreadingCode);
                wcdma.GetModulationType(channel1, out RFmxWcdmaMXModulationType modulationType);
                wcdma.GetBranch(channel1, out RFmxWcdmaMXBranch branch);

                Assert.Equal(-5e6, carrier0);
                Assert.Equal(5e6, carrier1);
                Assert.Equal(256, spreadingFactor);
                Assert.Equal(64, spreadingCode);
                Assert.Equal(RFmxWcdmaMXModulationType.ModulationType64Qam, modulationType);
                Assert.Equal(RFmxWcdmaMXBranch.Q, branch);
            }
        }

        [Fact]
        public void ArraysOfDifferentSizesAreRefused()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();

                // spreadingFactor holds two entries and spreadingCode one, so the call throws
                // ArgumentException even with null modulation and branch arrays; the message names
                // the two mismatched parameters joined by a comma.
                var error = Assert.Throws<ArgumentException>(() => wcdma.ConfigureUserDefinedChannelArray("", new[] { 4, 8 }, new[] { 1 }, null, null));

                Assert.Contains("spreadingFactor,spreadingCode", error.Message);
            }
        }

        [Fact]
        public void AttributesAreSetReadAndReset()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();

                // The generic setters take the property id as an int, so the enum is cast; the
                // typed GetNumberOfCarriers below reads the same value that SetAttributeInt stores
                // here.
                wcdma.SetAttributeDouble("", (int)RFmxWcdmaMXPropertyId.CenterFrequency, 2.1e9);
                wcdma.SetAttributeInt("", (int)RFmxWcdmaMXPropertyId.NumberOfCarriers, 3);
                wcdma.SetAttributeString("", (int)RFmxWcdmaMXPropertyId.DigitalEdgeTriggerSource, "PXI_Trig0");
                wcdma.GetAttributeDouble("", (int)RFmxWcdmaMXPropertyId.CenterFrequency, out double centerFrequency);
                wcdma.GetNumberOfCarriers("", out int numberOfCarriers);
                wcdma.GetAttributeString("", (int)RFmxWcdmaMXPropertyId.DigitalEdgeTriggerSource, out string triggerSource);
                Assert.Equal(2.1e9, centerFrequency);
                Assert.Equal(3, numberOfCarriers);
                Assert.Equal("PXI_Trig0", triggerSource);

                // ResetAttribute takes the enum without a cast and resets only that property:
                // centre frequency reads 0 afterwards while the carrier count stays 3.
                wcdma.ResetAttribute("", RFmxWcdmaMXPropertyId.CenterFrequency);
                wcdma.GetCenterFrequency("", out centerFrequency);
                wcdma.GetNumberOfCarriers("", out numberOfCarriers);
                Assert.Equal(0, centerFrequency);
                Assert.Equal(3, numberOfCarriers);

                // ResetToDefault on the whole-signal selector clears the remaining settings too,
                // bringing the carrier count from 3 back to 0.
                wcdma.ResetToDefault("");
                wcdma.GetNumberOfCarriers("", out numberOfCarriers);
                Assert.Equal(0, numberOfCarriers);
            }
        }

        [Fact]
        public void AcpIsConfiguredThroughItsConfiguration()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMXAcpConfiguration acp = instr.GetWcdmaSignalConfiguration().Acp.Configuration;

                acp.ConfigureAveraging("", RFmxWcdmaMXAcpAveragingEnabled.True, 10, RFmxWcdmaMXAcpAveragingType.Maximum);
                acp.ConfigureRbwFilter("", RFmxWcdmaMXAcpRbwAutoBandwidth.False, 30e3, RFmxWcdmaMXAcpRbwFilterType.Flat);
                // Offset frequencies are set per offset; the getter below must use a selector
                // built the same way, for offset 1 under the empty signal selector, to read the
                // value back.
                acp.SetOffsetFrequency(RFmxWcdmaMX.BuildOffsetString("", 1), 10e6);

                acp.GetAveragingEnabled("", out RFmxWcdmaMXAcpAveragingEnabled averagingEnabled);
                acp.GetAveragingCount("", out int averagingCount);
                acp.GetAveragingType("", out RFmxWcdmaMXAcpAveragingType averagingType);
                acp.GetRbwFilterAutoBandwidth("", out RFmxWcdmaMXAcpRbwAutoBandwidth rbwAuto);
                acp.GetRbwFilterBandwidth("", out double rbw);
                acp.GetRbwFilterType("", out RFmxWcdmaMXAcpRbwFilterType rbwFilterType);
                acp.GetOffsetFrequency(RFmxWcdmaMX.BuildOffsetString("", 1), out double offsetFrequency);

                Assert.Equal(RFmxWcdmaMXAcpAveragingEnabled.True, averagingEnabled);
                Assert.Equal(10, averagingCount);
                Assert.Equal(RFmxWcdmaMXAcpAveragingType.Maximum, averagingType);
                Assert.Equal(RFmxWcdmaMXAcpRbwAutoBandwidth.False, rbwAuto);
                Assert.Equal(30e3, rbw);
                Assert.Equal(RFmxWcdmaMXAcpRbwFilterType.Flat, rbwFilterType);
                Assert.Equal(10e6, offsetFrequency);
            }
        }

        [Fact]
        public void FrequencyIsCalculatedFromTheUarfcn()
        {
            // Band 1 with UARFCN 9750 uplink and 10700 downlink; the expected frequencies equal
            // the channel number times 0.2 MHz (9750 × 0.2 = 1950 MHz, 10700 × 0.2 = 2140 MHz).
            // This static calculation needs no session.
            RFmxWcdmaMX.CalculateFrequencyFromUarfcn(RFmxWcdmaMXLinkDirection.Uplink, 1, 9750, out double uplink);
            RFmxWcdmaMX.CalculateFrequencyFromUarfcn(RFmxWcdmaMXLinkDirection.Downlink, 1, 10700, out double downlink);

            // The third argument rounds both values to three decimal places before comparing,
            // which tolerates floating-point error in the conversion.
            Assert.Equal(1.95e9, uplink, 3);
            Assert.Equal(2.14e9, downlink, 3);
        }

        [Fact]
        public void ConfiguringTheUarfcnSetsFrequencyBandAndLinkDirection()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();

                // One call sets three properties: the centre frequency derived from downlink
                // UARFCN 10700 in band 1 (2.14e9 Hz), the band itself and the link direction.
                wcdma.ConfigureFrequencyUarfcn("", RFmxWcdmaMXLinkDirection.Downlink, 1, 10700);

                wcdma.GetCenterFrequency("", out double centerFrequency);
                wcdma.GetBand("", out int band);
                wcdma.GetLinkDirection("", out RFmxWcdmaMXLinkDirection linkDirection);
                Assert.Equal(2.14e9, centerFrequency, 3);
                Assert.Equal(1, band);
                Assert.Equal(RFmxWcdmaMXLinkDirection.Downlink, linkDirection);
            }
        }
    }
}
