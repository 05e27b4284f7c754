// Stand-in for NI's NationalInstruments.Common assembly: a small working replacement holding the
// data types and services that NationalInstruments.RFmx.WcdmaMX uses. Written from that library's calls only.
using System;
using System.Runtime.InteropServices;

namespace NationalInstruments
{
    /// <summary>A complex number of two single-precision parts, laid out as the driver writes it.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ComplexSingle
    {
        private readonly float _real;
        private readonly float _imaginary;

        public ComplexSingle(float real, float imaginary)
        {
            _real = real;
            _imaginary = imaginary;
        }

        public float Real { get { return _real; } }

        public float Imaginary { get { return _imaginary; } }
    }

    /// <summary>A span of time in seconds.</summary>
    public struct PrecisionTimeSpan
    {
        private readonly double _seconds;

        public PrecisionTimeSpan(double seconds)
        {
            _seconds = seconds;
        }

        public double TotalSeconds { get { return _seconds; } }
    }

    /// <summary>The timing of a waveform sampled at a regular interval.</summary>
    public sealed class PrecisionWaveformTiming
    {
        private PrecisionWaveformTiming(PrecisionTimeSpan sampleInterval, PrecisionTimeSpan timeOffset)
        {
            SampleInterval = sampleInterval;
            TimeOffset = timeOffset;
        }

        public PrecisionTimeSpan SampleInterval { get; }

        public PrecisionTimeSpan TimeOffset { get; }

        public static PrecisionWaveformTiming CreateWithRegularInterval(PrecisionTimeSpan sampleInterval, PrecisionTimeSpan timeOffset)
        {
            return new PrecisionWaveformTiming(sampleInterval, timeOffset);
        }
    }

    [Flags]
    public enum WaveformChangeType
    {
        Data = 1,
        Timing = 2,
    }

    [Flags]
    public enum SpectrumChangeType
    {
        Coefficients = 1,
        Timing = 2,
    }

    /// <summary>Gives direct access to a waveform's storage and timing.</summary>
    public interface IWaveformService<T>
    {
        void InvalidateData();

        /// <summary>Sizes the waveform's storage to <paramref name="sampleCount"/> samples and returns it.</summary>
        ArraySegment<T> RequestBuffer(int sampleCount);

        void SetTimingNoChangedEvent(PrecisionWaveformTiming timing);

        void OnChanged(int startIndex, int count, WaveformChangeType changeType);
    }

    public interface IAnalogWaveformService2<T> : IWaveformService<T>
    {
    }

    public interface IComplexWaveformService2<T> : IWaveformService<T>
    {
    }

    /// <summary>Gives direct access to a spectrum's storage and frequency axis.</summary>
    public interface ISpectrumService<T>
    {
        void InvalidateData();

        /// <summary>Sizes the spectrum's storage to <paramref name="sampleCount"/> values and returns it.</summary>
        ArraySegment<T> RequestBuffer(int sampleCount);

        void SetStartFrequencyNoChangedEvent(double startFrequency);

        void SetFrequencyIncrementNoChangedEvent(double frequencyIncrement);

        void OnChanged(int startIndex, int count, SpectrumChangeType changeType);
    }

    /// <summary>Samples with a regular timing; the base of the analog and complex waveforms.</summary>
    public abstract class Waveform<T> : IServiceProvider, IWaveformService<T>
    {
        private T[] _data;

        protected Waveform(int sampleCount)
        {
            _data = new T[sampleCount];
            PrecisionTiming = PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(1), new PrecisionTimeSpan(0));
        }

        public int SampleCount { get { return _data.Length; } }

        public PrecisionWaveformTiming PrecisionTiming { get; private set; }

        public T[] GetRawData()
        {
            return (T[])_data.Clone();
        }

        object IServiceProvider.GetService(Type serviceType)
        {
            return serviceType.IsInstanceOfType(this) ? this : null;
        }

        void IWaveformService<T>.InvalidateData()
        {
        }

        ArraySegment<T> IWaveformService<T>.RequestBuffer(int sampleCount)
        {
            _data = new T[sampleCount];
            return new ArraySegment<T>(_data);
        }

        void IWaveformService<T>.SetTimingNoChangedEvent(PrecisionWaveformTiming timing)
        {
            PrecisionTiming = timing;
        }

        void IWaveformService<T>.OnChanged(int startIndex, int count, WaveformChangeType changeType)
        {
        }
    }

    public class AnalogWaveform<T> : Waveform<T>, IAnalogWaveformService2<T>
    {
        public AnalogWaveform(int sampleCount) : base(sampleCount)
        {
        }
    }

    public class ComplexWaveform<T> : Waveform<T>, IComplexWaveformService2<T>
    {
        public ComplexWaveform(int sampleCount) : base(sampleCount)
        {
        }
    }

    /// <summary>Values over a regularly spaced frequency axis.</summary>
    public class Spectrum<T> : IServiceProvider, ISpectrumService<T>
    {
        private T[] _data;

        public Spectrum(int sampleCount)
        {
            _data = new T[sampleCount];
        }

        public int SampleCount { get { return _data.Length; } }

        public double StartFrequency { get; private set; }

        public double FrequencyIncrement { get; private set; }

        public T[] GetData()
        {
            return (T[])_data.Clone();
        }

        object IServiceProvider.GetService(Type serviceType)
        {
            return serviceType.IsInstanceOfType(this) ? this : null;
        }

        void ISpectrumService<T>.InvalidateData()
        {
        }

        ArraySegment<T> ISpectrumService<T>.RequestBuffer(int sampleCount)
        {
            _data = new T[sampleCount];
            return new ArraySegment<T>(_data);
        }

        void ISpectrumService<T>.SetStartFrequencyNoChangedEvent(double startFrequency)
        {
            StartFrequency = startFrequency;
        }

        void ISpectrumService<T>.SetFrequencyIncrementNoChangedEvent(double frequencyIncrement)
        {
            FrequencyIncrement = frequencyIncrement;
        }

        void ISpectrumService<T>.OnChanged(int startIndex, int count, SpectrumChangeType changeType)
        {
        }
    }
}

namespace NationalInstruments.Restricted
{
    /// <summary>Base of the exception builders of NI's .NET libraries.</summary>
    public abstract class ExceptionBuilderBase
    {
    }
}
