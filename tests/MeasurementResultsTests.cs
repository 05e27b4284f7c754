/*
 * Each test sets one configuration value, selects only the measurement under test, initiates it as
 * r1 and writes expected values through the Result selector with Store. It then reads the
 * configuration value back and fetches with a timeout of 10. Scalar fetches return the values
 * stored at the result level, and array fetches return one entry per carrier or per offset from
 * selectors built on Result; in the arrays checked here, an entry that was never stored reads 0.
 * Slot power analyses a two-sample waveform instead of storing values, and the last test checks
 * that only a recorded, uncleared result can be fetched.
 */
using System;
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace NationalInstruments.RFmx.WcdmaMX.Tests
{
    /// <summary>
    /// Each measurement configured, initiated under a result name and fetched. The values that the instrument would
    /// have measured are stored beforehand under the results attributes, as the driver stand-in reads them.
    /// </summary>
    public class MeasurementResultsTests
    {
        /// <summary>
        /// Selector for the result named r1 that the tests create with Initiate or
        /// AnalyzeIQ1Waveform; carrier and offset selectors are built on top of it, and the last
        /// test clears it.
        /// </summary>
        const string Result = "result::r1";

        /// <summary>
        /// Writes a double result attribute; integer-valued ones, such as SEM status and slot phase
        /// minimum distance, are written with SetAttributeInt directly instead.
        /// </summary>
        static void Store(RFmxWcdmaMX wcdma, string selector, RFmxWcdmaMXPropertyId id, double value)
        {
            wcdma.SetAttributeDouble(selector, (int)id, value);
        }

        [Fact]
        public void ModAccResultsAreFetched()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();
                // The last argument is the measurement length, read back as 4 below.
                wcdma.ModAcc.Configuration.ConfigureSynchronizationModeAndInterval("", RFmxWcdmaMXModAccSynchronizationMode.Slot, 1, 4);
                wcdma.SelectMeasurements("", RFmxWcdmaMXMeasurementTypes.ModAcc, false);
                wcdma.Initiate("", "r1");
                RFmxWcdmaMXPropertyId[] ids =
                {
                    RFmxWcdmaMXPropertyId.ModAccResultsRmsEvm, RFmxWcdmaMXPropertyId.ModAccResultsPeakEvm, RFmxWcdmaMXPropertyId.ModAccResultsRho,
                    RFmxWcdmaMXPropertyId.ModAccResultsFrequencyError, RFmxWcdmaMXPropertyId.ModAccResultsChipRateError,
                    RFmxWcdmaMXPropertyId.ModAccResultsRmsMagnitudeError, RFmxWcdmaMXPropertyId.ModAccResultsRmsPhaseError,
                };
                // For attribute i the result level gets i + 1, carrier 0 gets 10 + i and carrier 1
                // gets 20 + i; RMS phase error, at index 6, thus stores 7, 16 and 26.
                for (int i = 0; i < ids.Length; i++)
                {
                    Store(wcdma, Result, ids[i], i + 1);
                    Store(wcdma, RFmxWcdmaMX.BuildCarrierString(Result, 0), ids[i], 10 + i);
                    Store(wcdma, RFmxWcdmaMX.BuildCarrierString(Result, 1), ids[i], 20 + i);
                }

                wcdma.ModAcc.Configuration.GetMeasurementLength("", out int measurementLength);
                // Reads the seven result-level values in the order of the ids array, giving 1 to
                // 7.
                wcdma.ModAcc.Results.FetchEvm(Result, 10, out double rmsEvm, out double peakEvm, out double rho, out double frequencyError,
                    out double chipRateError, out double rmsMagnitudeError, out double rmsPhaseError);
                // The arrays start null and come back through the ref parameters with one entry
                // per carrier.
                double[] rmsEvms = null, peakEvms = null, rhos = null, frequencyErrors = null, chipRateErrors = null, magnitudeErrors = null, phaseErrors = null;
                wcdma.ModAcc.Results.FetchEvmArray(Result, 10, ref rmsEvms, ref peakEvms, ref rhos, ref frequencyErrors, ref chipRateErrors, ref magnitudeErrors, ref phaseErrors);

                Assert.Equal(4, measurementLength);
                Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6, 7 }, new[] { rmsEvm, peakEvm, rho, frequencyError, chipRateError, rmsMagnitudeError, rmsPhaseError });
                // Only the first and last arrays are checked: RMS EVM per carrier is 10 and 20,
                // phase error 16 and 26.
                Assert.Equal(new double[] { 10, 20 }, rmsEvms);
                Assert.Equal(new double[] { 16, 26 }, phaseErrors);
            }
        }

        [Fact]
        public void AcpResultsAreFetched()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();
                // Two offsets, matching the two entries each offset array holds below.
                wcdma.Acp.Configuration.ConfigureNumberOfOffsets("", 2);
                wcdma.SelectMeasurements("", RFmxWcdmaMXMeasurementTypes.Acp, false);
                wcdma.Initiate("", "r1");
                Store(wcdma, Result, RFmxWcdmaMXPropertyId.AcpResultsLowerOffsetRelativePower, -45);
                Store(wcdma, Result, RFmxWcdmaMXPropertyId.AcpResultsUpperOffsetRelativePower, -46);
                Store(wcdma, Result, RFmxWcdmaMXPropertyId.AcpResultsLowerOffsetAbsolutePower, -55);
                Store(wcdma, Result, RFmxWcdmaMXPropertyId.AcpResultsUpperOffsetAbsolutePower, -56);
                // Per-offset values are stored for lower relative power only, -40 and -41; nothing
                // is stored per offset for the others, which is why upper absolute power reads {
                // 0, 0 }.
                Store(wcdma, RFmxWcdmaMX.BuildOffsetString(Result, 0), RFmxWcdmaMXPropertyId.AcpResultsLowerOffsetRelativePower, -40);
                Store(wcdma, RFmxWcdmaMX.BuildOffsetString(Result, 1), RFmxWcdmaMXPropertyId.AcpResultsLowerOffsetRelativePower, -41);

                wcdma.Acp.Configuration.GetNumberOfOffsets("", out int numberOfOffsets);
                // The scalar fetch reads the four result-level values, not the per-offset ones.
                wcdma.Acp.Results.FetchOffsetMeasurement(Result, 10, out double lowerRelative, out double upperRelative, out double lowerAbsolute, out double upperAbsolute);
                double[] lowerRelatives = null, upperRelatives = null, lowerAbsolutes = null, upperAbsolutes = null;
                wcdma.Acp.Results.FetchOffsetMeasurementArray(Result, 10, ref lowerRelatives, ref upperRelatives, ref lowerAbsolutes, ref upperAbsolutes);

                Assert.Equal(2, numberOfOffsets);
                Assert.Equal(new double[] { -45, -46, -55, -56 }, new[] { lowerRelative, upperRelative, lowerAbsolute, upperAbsolute });
                Assert.Equal(new double[] { -40, -41 }, lowerRelatives);
                Assert.Equal(new double[] { 0, 0 }, upperAbsolutes);
            }
        }

        [Fact]
        public void ChpResultsAreFetched()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();
                // Only the averaging type is read back below.
                wcdma.Chp.Configuration.ConfigureAveraging("", RFmxWcdmaMXChpAveragingEnabled.True, 5, RFmxWcdmaMXChpAveragingType.Log);
                wcdma.SelectMeasurements("", RFmxWcdmaMXMeasurementTypes.Chp, false);
                wcdma.Initiate("", "r1");
                Store(wcdma, Result, RFmxWcdmaMXPropertyId.ChpResultsCarrierAbsolutePower, -3);
                Store(wcdma, Result, RFmxWcdmaMXPropertyId.ChpResultsCarrierRelativePower, -1);
                Store(wcdma, Result, RFmxWcdmaMXPropertyId.ChpResultsTotalCarrierPower, 2);
                // Only relative power is stored per carrier, so the absolute power array reads 0
                // for both carriers while the scalar absolute power is -3.
                Store(wcdma, RFmxWcdmaMX.BuildCarrierString(Result, 0), RFmxWcdmaMXPropertyId.ChpResultsCarrierRelativePower, 0);
                Store(wcdma, RFmxWcdmaMX.BuildCarrierString(Result, 1), RFmxWcdmaMXPropertyId.ChpResultsCarrierRelativePower, -0.5);

                wcdma.Chp.Configuration.GetAveragingType("", out RFmxWcdmaMXChpAveragingType averagingType);
                wcdma.Chp.Results.FetchCarrierMeasurement(Result, 10, out double absolutePower, out double relativePower);
                // Total carrier power, 2, comes from its own attribute through a separate fetch.
                wcdma.Chp.Results.FetchTotalCarrierPower(Result, 10, out double totalCarrierPower);
                double[] absolutePowers = null, relativePowers = null;
                wcdma.Chp.Results.FetchCarrierMeasurementArray(Result, 10, ref absolutePowers, ref relativePowers);

                Assert.Equal(RFmxWcdmaMXChpAveragingType.Log, averagingType);
                Assert.Equal(new double[] { -3, -1, 2 }, new[] { absolutePower, relativePower, totalCarrierPower });
                Assert.Equal(new double[] { 0, -0.5 }, relativePowers);
                Assert.Equal(new double[] { 0, 0 }, absolutePowers);
            }
        }

        [Fact]
        public void ObwResultsAreFetched()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();
                wcdma.Obw.Configuration.ConfigureRbwFilter("", RFmxWcdmaMXObwRbwAutoBandwidth.False, 10e3, RFmxWcdmaMXObwRbwFilterType.Gaussian);
                wcdma.SelectMeasurements("", RFmxWcdmaMXMeasurementTypes.Obw, false);
                wcdma.Initiate("", "r1");
                // The stored start and stop frequencies lie 4.2e6 Hz apart (1.9521e9 − 1.9479e9),
                // equal to the stored occupied bandwidth; the fetch returns each value as stored.
                Store(wcdma, Result, RFmxWcdmaMXPropertyId.ObwResultsOccupiedBandwidth, 4.2e6);
                Store(wcdma, Result, RFmxWcdmaMXPropertyId.ObwResultsAbsolutePower, -8);
                Store(wcdma, Result, RFmxWcdmaMXPropertyId.ObwResultsStartFrequency, 1.9479e9);
                Store(wcdma, Result, RFmxWcdmaMXPropertyId.ObwResultsStopFrequency, 1.9521e9);

                wcdma.Obw.Configuration.GetRbwFilterType("", out RFmxWcdmaMXObwRbwFilterType rbwFilterType);
                wcdma.Obw.Results.FetchMeasurement(Result, 10, out double occupiedBandwidth, out double absolutePower, out double startFrequency, out double stopFrequency);

                Assert.Equal(RFmxWcdmaMXObwRbwFilterType.Gaussian, rbwFilterType);
                Assert.Equal(new[] { 4.2e6, -8, 1.9479e9, 1.9521e9 }, new[] { occupiedBandwidth, absolutePower, startFrequency, stopFrequency });
            }
        }

        [Fact]
        public void SemResultsAreFetched()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();
                // Auto sweep time is off with a 1e-3 interval, which GetSweepTimeInterval reads
                // back.
                wcdma.Sem.Configuration.ConfigureSweepTime("", RFmxWcdmaMXSemSweepTimeAuto.False, 1e-3);
                wcdma.SelectMeasurements("", RFmxWcdmaMXMeasurementTypes.Sem, false);
                wcdma.Initiate("", "r1");
                Store(wcdma, Result, RFmxWcdmaMXPropertyId.SemResultsLowerOffsetAbsoluteIntegratedPower, -30);
                Store(wcdma, Result, RFmxWcdmaMXPropertyId.SemResultsLowerOffsetRelativeIntegratedPower, -31);
                Store(wcdma, Result, RFmxWcdmaMXPropertyId.SemResultsLowerOffsetAbsolutePeakPower, -32);
                Store(wcdma, Result, RFmxWcdmaMXPropertyId.SemResultsLowerOffsetPeakFrequency, 2.7e6);
                Store(wcdma, Result, RFmxWcdmaMXPropertyId.SemResultsLowerOffsetRelativePeakPower, -34);
                // Offset 0 gets status 1 and margin 5, offset 1 gets status 0 and margin 4; the
                // statuses read back as Pass and Fail, so the stored 1 maps to Pass and 0 to Fail.
                for (int offset = 0; offset < 2; offset++)
                {
                    string selector = RFmxWcdmaMX.BuildOffsetString(Result, offset);
                    // Status is an enumerated result, so it is written as an int rather than
                    // through Store.
                    wcdma.SetAttributeInt(selector, (int)RFmxWcdmaMXPropertyId.SemResultsUpperOffsetMeasurementStatus, 1 - offset);
                    Store(wcdma, selector, RFmxWcdmaMXPropertyId.SemResultsUpperOffsetMargin, 5 - offset);
                }

                wcdma.Sem.Configuration.GetSweepTimeInterval("", out double sweepTimeInterval);
                wcdma.Sem.Results.FetchLowerOffsetPower(Result, 10, out double absoluteIntegratedPower, out double relativeIntegratedPower,
                    out double absolutePeakPower, out double peakFrequency, out double relativePeakPower);
                RFmxWcdmaMXSemUpperOffsetMeasurementStatus[] statuses = null;
                double[] margins = null, marginFrequencies = null, marginAbsolutePowers = null, marginRelativePowers = null;
                // Margin frequencies and powers are fetched but neither stored nor checked.
                wcdma.Sem.Results.FetchUpperOffsetMarginArray(Result, 10, ref statuses, ref margins, ref marginFrequencies, ref marginAbsolutePowers, ref marginRelativePowers);

                Assert.Equal(1e-3, sweepTimeInterval);
                Assert.Equal(new[] { -30, -31, -32, 2.7e6, -34 }, new[] { absoluteIntegratedPower, relativeIntegratedPower, absolutePeakPower, peakFrequency, relativePeakPower });
                Assert.Equal(new[] { RFmxWcdmaMXSemUpperOffsetMeasurementStatus.Pass, RFmxWcdmaMXSemUpperOffsetMeasurementStatus.Fail }, statuses);
                Assert.Equal(new double[] { 5, 4 }, margins);
            }
        }

        [Fact]
        public void SlotPhaseResultsAreFetched()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();
                // Slot synchronization with arguments 0 and 15; only the mode is read back below.
                wcdma.SlotPhase.Configuration.ConfigureSynchronizationModeAndInterval("", RFmxWcdmaMXSlotPhaseSynchronizationMode.Slot, 0, 15);
                wcdma.SelectMeasurements("", RFmxWcdmaMXMeasurementTypes.SlotPhase, false);
                wcdma.Initiate("", "r1");
                Store(wcdma, Result, RFmxWcdmaMXPropertyId.SlotPhaseResultsMaximumPhaseDiscontinuity, 12.5);
                // Minimum distance is an integer result; the two counts above limit are neither
                // stored nor asserted.
                wcdma.SetAttributeInt(Result, (int)RFmxWcdmaMXPropertyId.SlotPhaseResultsDiscontinuityMinimumDistance, 3);

                wcdma.SlotPhase.Configuration.GetSynchronizationMode("", out RFmxWcdmaMXSlotPhaseSynchronizationMode synchronizationMode);
                wcdma.SlotPhase.Results.FetchMeasurement(Result, 10, out double maximumPhaseDiscontinuity, out int countAboveLimit1,
                    out int countAboveLimit2, out int minimumDistance);

                Assert.Equal(RFmxWcdmaMXSlotPhaseSynchronizationMode.Slot, synchronizationMode);
                Assert.Equal(12.5, maximumPhaseDiscontinuity);
                Assert.Equal(3, minimumDistance);
            }
        }

        [Fact]
        public void QevmResultsAreFetched()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();
                // A length of 2560, read back unchanged below.
                wcdma.Qevm.Configuration.ConfigureMeasurementLength("", 2560);
                wcdma.SelectMeasurements("", RFmxWcdmaMXMeasurementTypes.Qevm, false);
                wcdma.Initiate("", "r1");
                RFmxWcdmaMXPropertyId[] ids =
                {
                    RFmxWcdmaMXPropertyId.QevmResultsMeanRmsEvm, RFmxWcdmaMXPropertyId.QevmResultsMaximumPeakEvm, RFmxWcdmaMXPropertyId.QevmResultsMeanFrequencyError,
                    RFmxWcdmaMXPropertyId.QevmResultsMeanMagnitudeError, RFmxWcdmaMXPropertyId.QevmResultsMeanPhaseError, RFmxWcdmaMXPropertyId.QevmResultsMeanChipRateError,
                };
                // Stores 1 to 6 in the order of ids, which is also the order of FetchEvm's out
                // parameters.
                for (int i = 0; i < ids.Length; i++)
                {
                    Store(wcdma, Result, ids[i], i + 1);
                }

                wcdma.Qevm.Configuration.GetMeasurementLength("", out int measurementLength);
                wcdma.Qevm.Results.FetchEvm(Result, 10, out double meanRmsEvm, out double maximumPeakEvm, out double meanFrequencyError,
                    out double meanMagnitudeError, out double meanPhaseError, out double meanChipRateError);

                Assert.Equal(2560, measurementLength);
                Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6 }, new[] { meanRmsEvm, maximumPeakEvm, meanFrequencyError, meanMagnitudeError, meanPhaseError, meanChipRateError });
            }
        }

        [Fact]
        public void CdaResultsAreFetched()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();
                wcdma.Cda.Configuration.ConfigurePowerUnit("", RFmxWcdmaMXCdaPowerUnit.dBm);
                wcdma.SelectMeasurements("", RFmxWcdmaMXMeasurementTypes.Cda, false);
                wcdma.Initiate("", "r1");
                RFmxWcdmaMXPropertyId[] ids =
                {
                    RFmxWcdmaMXPropertyId.CdaResultsTotalPower, RFmxWcdmaMXPropertyId.CdaResultsTotalActivePower, RFmxWcdmaMXPropertyId.CdaResultsMeanActivePower,
                    RFmxWcdmaMXPropertyId.CdaResultsPeakActivePower, RFmxWcdmaMXPropertyId.CdaResultsMeanInactivePower, RFmxWcdmaMXPropertyId.CdaResultsPeakInactivePower,
                };
                // Stores -1 to -6 in ids order, matching the order of FetchCodeDomainPower's out
                // parameters.
                for (int i = 0; i < ids.Length; i++)
                {
                    Store(wcdma, Result, ids[i], -(i + 1));
                }

                wcdma.Cda.Configuration.GetPowerUnit("", out RFmxWcdmaMXCdaPowerUnit powerUnit);
                wcdma.Cda.Results.FetchCodeDomainPower(Result, 10, out double totalPower, out double totalActivePower, out double meanActivePower,
                    out double peakActivePower, out double meanInactivePower, out double peakInactivePower);

                Assert.Equal(RFmxWcdmaMXCdaPowerUnit.dBm, powerUnit);
                Assert.Equal(new double[] { -1, -2, -3, -4, -5, -6 }, new[] { totalPower, totalActivePower, meanActivePower, peakActivePower, meanInactivePower, peakInactivePower });
            }
        }

        [Fact]
        public void SlotPowerResultsAreFetched()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();
                // Frame synchronization; the last argument, 2, is the measurement length read back
                // below.
                wcdma.SlotPower.Configuration.ConfigureSynchronizationModeAndInterval("", RFmxWcdmaMXSlotPowerSynchronizationMode.Frame, 0, 2);
                wcdma.SelectMeasurements("", RFmxWcdmaMXMeasurementTypes.SlotPower, false);
                // No values are stored: the slot powers come from analysing the two complex
                // samples as result r1, and the expected 5 and 1 equal their magnitudes, |3 + 4i|
                // = 5 and |1 + 0i| = 1.
                wcdma.AnalyzeIQ1Waveform("", "r1", AnalysisTests.IQ(new ComplexSingle(3, 4), new ComplexSingle(1, 0)), true, 0);

                wcdma.SlotPower.Configuration.GetMeasurementLength("", out int measurementLength);
                double[] slotPowers = null, slotPowerDeltas = null;
                // The slot power deltas are fetched but not checked.
                wcdma.SlotPower.Results.FetchPowers(Result, 10, ref slotPowers, ref slotPowerDeltas);

                Assert.Equal(2, measurementLength);
                Assert.Equal(new double[] { 5, 1 }, slotPowers);
            }
        }

        [Fact]
        public void AResultThatWasNeverRecordedOrWasClearedCannotBeFetched()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();
                // Initiating r1 with no measurement selected and nothing stored is enough for this
                // fetch to succeed; its value is not checked.
                wcdma.Initiate("", "r1");
                wcdma.Chp.Results.FetchTotalCarrierPower(Result, 10, out double totalCarrierPower);

                // After the clear the same fetch throws, and so does one for a name that was never
                // initiated.
                wcdma.ClearNamedResult(Result);

                Assert.Throws<RFmxException>(() => wcdma.Chp.Results.FetchTotalCarrierPower(Result, 10, out totalCarrierPower));
                Assert.Throws<RFmxException>(() => wcdma.Chp.Results.FetchTotalCarrierPower("result::never", 10, out totalCarrierPower));
            }
        }
    }
}
