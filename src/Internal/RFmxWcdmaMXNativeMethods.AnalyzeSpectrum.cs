/*
 * Forwards a spectrum-analysis request to either the 64-bit or the 32-bit native entry point,
 * chosen by the bitness of the running process.
 */
using System;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.WcdmaMX.Internal
{
    internal static partial class RFmxWcdmaMXNativeMethods
    {
        #region AnalyzeSpectrum.1Waveform

        /// <summary>
        /// Read once when the class initializes, since a process's bitness cannot change while it
        /// runs.
        /// </summary>
        private static readonly bool isSixtyFourBitProcess = Environment.Is64BitProcess;

        /// <summary>
        /// All arguments pass through unchanged except reset, which becomes 1 for true and 0 for
        /// false.
        /// </summary>
        internal static Int32 AnalyzeSpectrum1Waveform(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, float[] spectrumData, int arraySize, bool reset, Int64 reserved)
        {
            if (RFmxWcdmaMXNativeMethods.isSixtyFourBitProcess)
                return AnalyzeSpectrum1Waveform64(instrumentHandle, selectorString, resultName, x0, dx, spectrumData, arraySize, Convert.ToInt32(reset), reserved);
            else
                return AnalyzeSpectrum1Waveform32(instrumentHandle, selectorString, resultName, x0, dx, spectrumData, arraySize, Convert.ToInt32(reset), reserved);
        }

        #endregion
    }
}
