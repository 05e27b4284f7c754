/*
 * Covers measurement control on a WCDMA signal: choosing which measurements are enabled, running a
 * measurement under named and default results and clearing them, and auto-levelling. Each test
 * works on its own session, which is disposed at the end of its using block.
 */
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace NationalInstruments.RFmx.WcdmaMX.Tests
{
    public class MeasurementControlTests
    {
        [Fact]
        public void SelectMeasurementsEnablesOnlyTheChosenOnes()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();
                // ACP is enabled first, so the later assert shows that SelectMeasurements also
                // turns off measurements left out of the mask, not only turns on the chosen ones.
                wcdma.Acp.Configuration.SetMeasurementEnabled("", true);

                wcdma.SelectMeasurements("", RFmxWcdmaMXMeasurementTypes.Chp | RFmxWcdmaMXMeasurementTypes.ModAcc | RFmxWcdmaMXMeasurementTypes.SlotPower, true);

                wcdma.Chp.Configuration.GetMeasurementEnabled("", out bool chp);
                wcdma.ModAcc.Configuration.GetMeasurementEnabled("", out bool modAcc);
                wcdma.SlotPower.Configuration.GetMeasurementEnabled("", out bool slotPower);
                wcdma.Acp.Configuration.GetMeasurementEnabled("", out bool acp);
                wcdma.Sem.Configuration.GetMeasurementEnabled("", out bool sem);
                wcdma.Cda.Configuration.GetMeasurementEnabled("", out bool cda);
                Assert.True(chp && modAcc && slotPower);
                Assert.False(acp || sem || cda);
            }
        }

        [Fact]
        public void MeasurementsRunAndTheirNamedResultsAreKept()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();
                wcdma.SelectMeasurements("", RFmxWcdmaMXMeasurementTypes.Chp, false);
                wcdma.ConfigureSoftwareEdgeTrigger("", 0, true);
                wcdma.Commit("");

                // The result name can be given as the second argument, as here, or as a result
                // selector with an empty name, as for r2 below; both end up in the name list.
                wcdma.Initiate("", "r1");
                wcdma.SendSoftwareEdgeTrigger();
                wcdma.WaitForMeasurementComplete(RFmxWcdmaMX.BuildResultString("r1"), 10);
                wcdma.CheckMeasurementStatus(RFmxWcdmaMX.BuildResultString("r1"), out bool done);
                wcdma.Initiate(RFmxWcdmaMX.BuildResultString("r2"), "");
                wcdma.AbortMeasurements("");
                // Both runs were named, so the list holds r1 then r2 and no default result exists.
                wcdma.GetAllNamedResultNames("", out string[] resultNames, out bool defaultResultExists);

                Assert.True(done);
                Assert.Equal(new[] { "r1", "r2" }, resultNames);
                Assert.False(defaultResultExists);

                // An empty selector and an empty name record the default result, which the next
                // query reports alongside the remaining r2.
                wcdma.Initiate("", "");
                wcdma.ClearNamedResult(RFmxWcdmaMX.BuildResultString("r1"));
                wcdma.GetAllNamedResultNames("", out resultNames, out defaultResultExists);
                Assert.Equal(new[] { "r2" }, resultNames);
                Assert.True(defaultResultExists);

                // This removes the default result as well as every named one.
                wcdma.ClearAllNamedResults("");
                wcdma.GetAllNamedResultNames("", out resultNames, out defaultResultExists);
                Assert.Empty(resultNames);
                Assert.False(defaultResultExists);
            }
        }

        [Fact]
        public void AutoLevelSetsTheReferenceLevel()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();
                // The initial reference level is set through its attribute; AutoLevel, given
                // 10e-3, returns that -7 and also leaves it as the configured reference level.
                wcdma.SetAttributeDouble("", (int)RFmxWcdmaMXPropertyId.AutoLevelInitialReferenceLevel, -7);

                wcdma.AutoLevel("", 10e-3, out double referenceLevel);

                wcdma.GetReferenceLevel("", out double configured);
                Assert.Equal(-7, referenceLevel);
                Assert.Equal(-7, configured);
            }
        }
    }
}
