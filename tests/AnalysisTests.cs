/*
 * Each test opens a session, gets its WCDMA signal configuration, analyses a spectrum or IQ
 * waveform under a result name and checks what the fetch calls give back for that name. Inputs are
 * built through the waveform and spectrum service interfaces rather than constructors, so data,
 * frequency axis and timing can all be set. The IQ helper gives every waveform a sample interval
 * of 1/3.84e6 s and a 2 ms time offset, which the EVM timing check relies on.
 */
using System;
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace NationalInstruments.RFmx.WcdmaMX.Tests
{
    public class AnalysisTests
    {
        [Fact]
        public void AnAnalysedSpectrumIsFetchedBack()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();
                var spectrum = new Spectrum<float>(0);
                // GetService hands back the spectrum itself. RequestBuffer replaces its storage,
                // so values copied into the returned segment's Array become the spectrum's data.
                var service = (ISpectrumService<float>)((IServiceProvider)spectrum).GetService(typeof(ISpectrumService<float>));
                float[] values = { -60, -20, -10, -20, -60 };
                values.CopyTo(service.RequestBuffer(values.Length).Array, 0);
                service.SetStartFrequencyNoChangedEvent(1.945e9);
                service.SetFrequencyIncrementNoChangedEvent(2.5e6);

                wcdma.AnalyzeSpectrum1Waveform("", "s1", spectrum, true, 0);
                Spectrum<float> fetched = null;
                // Passing null by ref lets the fetch call supply the spectrum object it fills.
                wcdma.Chp.Results.FetchSpectrum(RFmxWcdmaMX.BuildResultString("s1"), 10, ref fetched);

                // All three checks are exact, so the fetched spectrum must keep the analysed
                // values, start frequency and increment without any rounding.
                Assert.Equal(values, fetched.GetData());
                Assert.Equal(1.945e9, fetched.StartFrequency);
                Assert.Equal(2.5e6, fetched.FrequencyIncrement);
            }
        }

        [Fact]
        public void AnAnalysedIQWaveformIsFetchedBackWithItsTiming()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();
                ComplexWaveform<ComplexSingle> iq = IQ(new ComplexSingle(3, 4), new ComplexSingle(0, -1), new ComplexSingle(-6, 8));

                wcdma.AnalyzeIQ1Waveform("", "iq", iq, true, 0);
                ComplexSingle[] constellation = null;
                AnalogWaveform<float> evm = null;
                string result = RFmxWcdmaMX.BuildResultString("iq");
                wcdma.ModAcc.Results.FetchConstellationTrace(result, 10, ref constellation);
                wcdma.ModAcc.Results.FetchEvmTrace(result, 10, ref evm);

                Assert.Equal(iq.GetRawData(), constellation);
                // The expected EVM values are the magnitudes of the three samples: 3+4i gives
                // sqrt(9+16) = 5, 0-1i gives 1, and -6+8i gives 10.
                Assert.Equal(new float[] { 5, 1, 10 }, evm.GetRawData());
                // These are exactly the interval and offset that the IQ helper set on the input
                // waveform.
                Assert.Equal(1 / 3.84e6, evm.PrecisionTiming.SampleInterval.TotalSeconds);
                Assert.Equal(2e-3, evm.PrecisionTiming.TimeOffset.TotalSeconds);
            }
        }

        [Fact]
        public void TheObsoleteAnalyzeCallsReportAveragingDoneAndAMissingRecordIsRefused()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();

                wcdma.AnalyzeIQ("", "a", IQ(new ComplexSingle(1, 0)), true, out bool iqDone);
                wcdma.AnalyzeSpectrum("", "b", new Spectrum<float>(1), true, out bool spectrumDone);
                // The name "missing" was never analysed, so with a null waveform the call must
                // throw. The message has to carry the driver's code -380005.
                var error = Assert.Throws<RFmxException>(() => wcdma.AnalyzeIQ1Waveform("", "missing", null, true, 0));
                Assert.Contains("-380005", error.Message);
                wcdma.GetAllNamedResultNames("", out string[] resultNames, out bool defaultResultExists);

                Assert.True(iqDone && spectrumDone);
                // Only "a" and "b" are listed, in that order, so the call that threw left no named
                // result behind.
                Assert.Equal(new[] { "a", "b" }, resultNames);
            }
        }

        internal static ComplexWaveform<ComplexSingle> IQ(params ComplexSingle[] samples)
        {
            // The waveform starts with zero samples. RequestBuffer then resizes it to exactly
            // samples.Length.
            var iq = new ComplexWaveform<ComplexSingle>(0);
            var service = (IComplexWaveformService2<ComplexSingle>)((IServiceProvider)iq).GetService(typeof(IComplexWaveformService2<ComplexSingle>));
            samples.CopyTo(service.RequestBuffer(samples.Length).Array, 0);
            service.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(1 / 3.84e6), new PrecisionTimeSpan(2e-3)));
            return iq;
        }
    }
}
