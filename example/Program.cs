// A program's part: open a session, configure a WCDMA signal, analyse an I/Q waveform and fetch what was measured.
using System;
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.WcdmaMX;

// The session is disposed when this block ends, after the signal configuration is disposed.
using (var instr = new RFmxInstrMX("SIM1", ""))
{
    RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration();

    // The center frequency is derived from channel number 9750 in band 1 for the uplink, so
    // reading it back shows the value in hertz that the channel number yields.
    wcdma.ConfigureFrequencyUarfcn("", RFmxWcdmaMXLinkDirection.Uplink, 1, 9750);
    wcdma.ConfigureReferenceLevel("", -10.0);
    wcdma.GetCenterFrequency("", out double centerFrequency);
    wcdma.GetReferenceLevel("", out double referenceLevel);
    Console.WriteLine($"Center frequency {centerFrequency} Hz, reference level {referenceLevel} dBm");

    // The final true enables traces, which the constellation fetch below relies on.
    wcdma.SelectMeasurements("", RFmxWcdmaMXMeasurementTypes.Chp | RFmxWcdmaMXMeasurementTypes.ModAcc, true);

    // Eight QPSK samples at the WCDMA chip rate, as an acquisition would hand them in.
    var iq = new ComplexWaveform<ComplexSingle>(0);
    // The waveform starts with zero samples, and this service exposes its writable buffer, sized
    // to eight by RequestBuffer.
    var service = (IComplexWaveformService2<ComplexSingle>)((IServiceProvider)iq).GetService(typeof(IComplexWaveformService2<ComplexSingle>));
    ComplexSingle[] samples = service.RequestBuffer(8).Array;
    for (int i = 0; i < samples.Length; i++)
    {
        // Samples cycle through all four QPSK points every four samples: (0.707, 0.707), (-0.707,
        // 0.707), (0.707, -0.707), (-0.707, -0.707).
        samples[i] = new ComplexSingle(i % 2 == 0 ? 0.707f : -0.707f, i % 4 < 2 ? 0.707f : -0.707f);
    }
    // An interval of 1/3.84e6 seconds, about 260 ns, matches the chip rate, and the start time is
    // zero.
    service.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(1 / 3.84e6), new PrecisionTimeSpan(0)));
    // Results are stored under the name r1, which the fetch below addresses through
    // BuildResultString.
    wcdma.AnalyzeIQ1Waveform("", "r1", iq, true, 0);

    wcdma.GetAllNamedResultNames("", out string[] resultNames, out bool defaultResultExists);
    Console.WriteLine($"Named results: {string.Join(", ", resultNames)} (default result exists: {defaultResultExists})");

    ComplexSingle[] constellation = null;
    // The null array is filled by the call, and 10.0 is passed as the timeout.
    wcdma.ModAcc.Results.FetchConstellationTrace(RFmxWcdmaMX.BuildResultString("r1"), 10.0, ref constellation);
    Console.WriteLine($"ModAcc constellation: {constellation.Length} points, first ({constellation[0].Real}, {constellation[0].Imaginary})");

    wcdma.Dispose();
}
