using System;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.WcdmaMX.Internal
{
    /// <summary>
    /// Defines the <see cref="RFmxWcdmaMXNativeMethods" />
    /// </summary>
    internal static partial class RFmxWcdmaMXNativeMethods
    {
        /// <summary>
        /// Gets the error string.
        /// </summary>
        /// <param name="instrumentHandle">The instrument handle.</param>
        /// <param name="errorCode">The error code.</param>
        /// <param name="errorDescription">The error description.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int GetErrorString(RFmxInstrMXHandle instrumentHandle, int errorCode, out string errorDescription)
        {
            // All entry points are picked once per call from IsSixtyFourBitProcess. The 64-bit and
            // 32-bit branches must pass the same arguments in the same order. Every method in this
            // class follows that shape, so any signature change has to be made to both branches.
            if (IsSixtyFourBitProcess)
            {
                // errorDescription must be assigned on every path because it is an out parameter.
                // It starts as an empty string, so a failed size query still leaves the caller a
                // non-null string.
                errorDescription = string.Empty;
                // The first call passes a size of 0 and a null buffer so that it only reports how
                // many characters the description needs. A negative result is an error code rather
                // than a length.
                int length = GetErrorString64(instrumentHandle, errorCode, 0, null);
                // Only a non-negative length leads to the second call. On a negative result no
                // buffer is allocated, errorDescription stays empty, and that negative code is
                // what the caller gets back.
                if (length >= 0)
                {
                    // The builder's capacity is set to exactly the length the first call reported.
                    // The second call is then told the same number, so the two figures must stay
                    // in step. For example, a reported 42 gives a 42-character builder and a
                    // second call with 42.
                    var errorDescriptionBuffer64 = new System.Text.StringBuilder(length);
                    // The second call fills the builder and overwrites length with its own return
                    // value. The method therefore returns the second call's result, not the size
                    // from the first call.
                    length = GetErrorString64(instrumentHandle, errorCode, length, errorDescriptionBuffer64);
                    // ToString copies whatever the second call wrote. If that call failed, the
                    // text may be empty or partial, and the returned code is the thing to check.
                    errorDescription = errorDescriptionBuffer64.ToString();
                }
                // The return value is overloaded. It is a negative error code when the size query
                // fails, and otherwise the second call's result.
                return length;
            }

            // This is the 32-bit mirror of the block above. It uses the same two-call sequence,
            // the same empty-string default and the same return rule, so edits to one block belong
            // in the other.
            errorDescription = string.Empty;
            // This call asks for the required length only, using a size of 0 and a null buffer,
            // exactly as in the 64-bit path.
            int length32 = GetErrorString32(instrumentHandle, errorCode, 0, null);
            // A negative value here is returned unchanged, with errorDescription left empty.
            if (length32 >= 0)
            {
                // The capacity equals the length that is then passed to the second call.
                var errorDescriptionBuffer32 = new System.Text.StringBuilder(length32);
                // The second call's result replaces length32 and becomes the return value.
                length32 = GetErrorString32(instrumentHandle, errorCode, length32, errorDescriptionBuffer32);
                errorDescription = errorDescriptionBuffer32.ToString();
            }
            return length32;
        }

        /// <summary>
        /// The CalculateFrequencyFromUarfcn.
        /// </summary>
        /// <param name="linkDirection">The linkDirection<see cref="int"/>.</param>
        /// <param name="band">The band<see cref="int"/>.</param>
        /// <param name="uarfcn">The uarfcn<see cref="int"/>.</param>
        /// <param name="centerFrequency">The centerFrequency<see cref="double"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int CalculateFrequencyFromUarfcn(int linkDirection, int band, int uarfcn, out double centerFrequency)
        {
            // centerFrequency is assigned only by the native call. No handle is involved, so this
            // conversion does not depend on a session.
            if (IsSixtyFourBitProcess)
            {
                return CalculateFrequencyFromUarfcn64(linkDirection, band, uarfcn, out centerFrequency);
            }
            return CalculateFrequencyFromUarfcn32(linkDirection, band, uarfcn, out centerFrequency);
        }

        /// <summary>
        /// The Initialize.
        /// </summary>
        /// <param name="resourceName">The resourceName<see cref="string"/>.</param>
        /// <param name="optionString">The optionString<see cref="string"/>.</param>
        /// <param name="handleOut">The handleOut<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="isNewSession">The isNewSession<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int Initialize(string resourceName, string optionString, RFmxInstrMXHandle handleOut, int isNewSession)
        {
            // handleOut is passed as an object and not as an out parameter. The native call works
            // on the handle instance the caller supplies. isNewSession is an int that is forwarded
            // unchanged.
            if (IsSixtyFourBitProcess)
            {
                return Initialize64(resourceName, optionString, handleOut, isNewSession);
            }
            return Initialize32(resourceName, optionString, handleOut, isNewSession);
        }

        /// <summary>
        /// The Initiate.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="resultName">The resultName<see cref="string"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int Initiate(RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName)
        {
            // resultName is forwarded as given. No check is made here for null or empty names.
            if (IsSixtyFourBitProcess)
            {
                return Initiate64(instrumentHandle, selectorString, resultName);
            }
            return Initiate32(instrumentHandle, selectorString, resultName);
        }

        /// <summary>
        /// The ModAccCfgReferenceWaveform.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="x0">The x0<see cref="double"/>.</param>
        /// <param name="dx">The dx<see cref="double"/>.</param>
        /// <param name="y">The y<see cref="ComplexSingle[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int ModAccCfgReferenceWaveform(RFmxInstrMXHandle instrumentHandle, string selectorString, double x0, double dx, ComplexSingle[] y, int arraySize)
        {
            if (IsSixtyFourBitProcess)
            {
                // The wrapper is named ModAccCfgReferenceWaveform, but it calls the
                // ModAccConfigureReferenceWaveform entry points. Searches for one name will not
                // find the other.
                return ModAccConfigureReferenceWaveform64(instrumentHandle, selectorString, x0, dx, y, arraySize);
            }
            return ModAccConfigureReferenceWaveform32(instrumentHandle, selectorString, x0, dx, y, arraySize);
        }

        /// <summary>
        /// The ModAccConfigureSynchronizationModeAndInterval.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="synchronizationMode">The synchronizationMode<see cref="int"/>.</param>
        /// <param name="measurementOffset">The measurementOffset<see cref="int"/>.</param>
        /// <param name="measurementLength">The measurementLength<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int ModAccConfigureSynchronizationModeAndInterval(RFmxInstrMXHandle instrumentHandle, string selectorString, int synchronizationMode, int measurementOffset, int measurementLength)
        {
            // The synchronization mode, offset and length are all integers, passed straight
            // through with no range checks in this method.
            if (IsSixtyFourBitProcess)
            {
                return ModAccConfigureSynchronizationModeAndInterval64(instrumentHandle, selectorString, synchronizationMode, measurementOffset, measurementLength);
            }
            return ModAccConfigureSynchronizationModeAndInterval32(instrumentHandle, selectorString, synchronizationMode, measurementOffset, measurementLength);
        }

        /// <summary>
        /// The ModAccFetchDetectedChannel.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="detectedSpreadingFactor">The detectedSpreadingFactor<see cref="int"/>.</param>
        /// <param name="detectedSpreadingCode">The detectedSpreadingCode<see cref="int"/>.</param>
        /// <param name="detectedModulationType">The detectedModulationType<see cref="int"/>.</param>
        /// <param name="detectedBranch">The detectedBranch<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int ModAccFetchDetectedChannel(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int detectedSpreadingFactor, out int detectedSpreadingCode, out int detectedModulationType, out int detectedBranch)
        {
            // The four out values come only from the native call. This method adds no defaults of
            // its own.
            if (IsSixtyFourBitProcess)
            {
                return ModAccFetchDetectedChannel64(instrumentHandle, selectorString, timeout, out detectedSpreadingFactor, out detectedSpreadingCode, out detectedModulationType, out detectedBranch);
            }
            return ModAccFetchDetectedChannel32(instrumentHandle, selectorString, timeout, out detectedSpreadingFactor, out detectedSpreadingCode, out detectedModulationType, out detectedBranch);
        }

        /// <summary>
        /// The ModAccFetchDetectedChannelArray.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="detectedSpreadingFactor">The detectedSpreadingFactor<see cref="int[]"/>.</param>
        /// <param name="detectedSpreadingCode">The detectedSpreadingCode<see cref="int[]"/>.</param>
        /// <param name="detectedModulationType">The detectedModulationType<see cref="int[]"/>.</param>
        /// <param name="detectedBranch">The detectedBranch<see cref="int[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal unsafe static int ModAccFetchDetectedChannelArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] detectedSpreadingFactor, ref int[] detectedSpreadingCode, ref int[] detectedModulationType, ref int[] detectedBranch, int arraySize, out int actualArraySize)
        {
            // Each fixed statement pins its array so the garbage collector cannot move it while
            // native code writes through the pointer. The pointers are valid only inside the
            // block, so the native call has to stay inside it. A null or empty array pins as a
            // null pointer, so the native side receives null for that buffer.
            fixed (int* detectedSpreadingFactorPtr = detectedSpreadingFactor)
            fixed (int* detectedSpreadingCodePtr = detectedSpreadingCode)
            fixed (int* detectedModulationTypePtr = detectedModulationType)
            fixed (int* detectedBranchPtr = detectedBranch)
            {
                // The bitness check sits inside the fixed block so that both branches use the same
                // pinned pointers. Moving the call outside the block would leave the pointers
                // unpinned.
                if (IsSixtyFourBitProcess)
                {
                    // A raw pointer carries no length, so nothing here checks arraySize against
                    // the four arrays. The caller must make sure each array holds at least
                    // arraySize elements. actualArraySize is whatever the native call reports.
                    return ModAccFetchDetectedChannelArray64(instrumentHandle, selectorString, timeout, detectedSpreadingFactorPtr, detectedSpreadingCodePtr, detectedModulationTypePtr, detectedBranchPtr, arraySize, out actualArraySize);
                }
                // This 32-bit call passes the same four pinned pointers in the same order as the
                // 64-bit call.
                return ModAccFetchDetectedChannelArray32(instrumentHandle, selectorString, timeout, detectedSpreadingFactorPtr, detectedSpreadingCodePtr, detectedModulationTypePtr, detectedBranchPtr, arraySize, out actualArraySize);
            }
        }

        /// <summary>
        /// The ModAccFetchEvm.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="rmsEvm">The rmsEvm<see cref="double"/>.</param>
        /// <param name="peakEvm">The peakEvm<see cref="double"/>.</param>
        /// <param name="rho">The rho<see cref="double"/>.</param>
        /// <param name="frequencyError">The frequencyError<see cref="double"/>.</param>
        /// <param name="chipRateError">The chipRateError<see cref="double"/>.</param>
        /// <param name="rmsMagnitudeError">The rmsMagnitudeError<see cref="double"/>.</param>
        /// <param name="rmsPhaseError">The rmsPhaseError<see cref="double"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int ModAccFetchEvm(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double rmsEvm, out double peakEvm, out double rho, out double frequencyError, out double chipRateError, out double rmsMagnitudeError, out double rmsPhaseError)
        {
            // The seven EVM-related outputs are assigned by the chosen native call and returned
            // together with its status code.
            if (IsSixtyFourBitProcess)
            {
                return ModAccFetchEvm64(instrumentHandle, selectorString, timeout, out rmsEvm, out peakEvm, out rho, out frequencyError, out chipRateError, out rmsMagnitudeError, out rmsPhaseError);
            }
            return ModAccFetchEvm32(instrumentHandle, selectorString, timeout, out rmsEvm, out peakEvm, out rho, out frequencyError, out chipRateError, out rmsMagnitudeError, out rmsPhaseError);
        }

        /// <summary>
        /// The ModAccFetchEVMTrace.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="x0">The x0<see cref="double"/>.</param>
        /// <param name="dx">The dx<see cref="double"/>.</param>
        /// <param name="y">The y<see cref="float[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal unsafe static int ModAccFetchEVMTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] y, int arraySize, out int actualArraySize)
        {
            // y is pinned for the duration of the native call. Its length must be at least
            // arraySize, because only the pointer and arraySize reach native code.
            fixed (float* yPtr = y)
            {
                if (IsSixtyFourBitProcess)
                {
                    return ModAccFetchEVMTrace64(instrumentHandle, selectorString, timeout, out x0, out dx, yPtr, arraySize, out actualArraySize);
                }
                return ModAccFetchEVMTrace32(instrumentHandle, selectorString, timeout, out x0, out dx, yPtr, arraySize, out actualArraySize);
            }
        }

        /// <summary>
        /// The ModAccFetchIQImpairments.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="iQOriginOffset">The iQOriginOffset<see cref="double"/>.</param>
        /// <param name="iQGainImbalance">The iQGainImbalance<see cref="double"/>.</param>
        /// <param name="iQQuadratureError">The iQQuadratureError<see cref="double"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int ModAccFetchIQImpairments(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double iQOriginOffset, out double iQGainImbalance, out double iQQuadratureError)
        {
            // The three IQ impairment values are out parameters filled by the native call.
            if (IsSixtyFourBitProcess)
            {
                return ModAccFetchIQImpairments64(instrumentHandle, selectorString, timeout, out iQOriginOffset, out iQGainImbalance, out iQQuadratureError);
            }
            return ModAccFetchIQImpairments32(instrumentHandle, selectorString, timeout, out iQOriginOffset, out iQGainImbalance, out iQQuadratureError);
        }

        /// <summary>
        /// The ModAccFetchMagnitudeErrorTrace.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="x0">The x0<see cref="double"/>.</param>
        /// <param name="dx">The dx<see cref="double"/>.</param>
        /// <param name="magnitudeError">The magnitudeError<see cref="float[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal unsafe static int ModAccFetchMagnitudeErrorTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] magnitudeError, int arraySize, out int actualArraySize)
        {
            // magnitudeError is pinned so native code can write into it in place. The caller sizes
            // it to at least arraySize.
            fixed (float* magnitudeErrorPtr = magnitudeError)
            {
                if (IsSixtyFourBitProcess)
                {
                    return ModAccFetchMagnitudeErrorTrace64(instrumentHandle, selectorString, timeout, out x0, out dx, magnitudeErrorPtr, arraySize, out actualArraySize);
                }
                return ModAccFetchMagnitudeErrorTrace32(instrumentHandle, selectorString, timeout, out x0, out dx, magnitudeErrorPtr, arraySize, out actualArraySize);
            }
        }

        /// <summary>
        /// The ModAccFetchNumberOfDetectedChannels.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="numberOfDetectedChannels">The numberOfDetectedChannels<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int ModAccFetchNumberOfDetectedChannels(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int numberOfDetectedChannels)
        {
            // numberOfDetectedChannels is an out value. It can be used to size the arrays for
            // ModAccFetchDetectedChannelArray, which this method does not do itself.
            if (IsSixtyFourBitProcess)
            {
                return ModAccFetchNumberOfDetectedChannels64(instrumentHandle, selectorString, timeout, out numberOfDetectedChannels);
            }
            return ModAccFetchNumberOfDetectedChannels32(instrumentHandle, selectorString, timeout, out numberOfDetectedChannels);
        }

        /// <summary>
        /// The ModAccFetchPeakActiveCDE.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="peakActiveCDE">The peakActiveCDE<see cref="double"/>.</param>
        /// <param name="peakActiveCDESpreadingFactor">The peakActiveCDESpreadingFactor<see cref="int"/>.</param>
        /// <param name="peakActiveCDECode">The peakActiveCDECode<see cref="int"/>.</param>
        /// <param name="peakActiveCDEBranch">The peakActiveCDEBranch<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int ModAccFetchPeakActiveCDE(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double peakActiveCDE, out int peakActiveCDESpreadingFactor, out int peakActiveCDECode, out int peakActiveCDEBranch)
        {
            // peakActiveCDE is a double, while the spreading factor, code and branch are ints, all
            // assigned natively.
            if (IsSixtyFourBitProcess)
            {
                return ModAccFetchPeakActiveCDE64(instrumentHandle, selectorString, timeout, out peakActiveCDE, out peakActiveCDESpreadingFactor, out peakActiveCDECode, out peakActiveCDEBranch);
            }
            return ModAccFetchPeakActiveCDE32(instrumentHandle, selectorString, timeout, out peakActiveCDE, out peakActiveCDESpreadingFactor, out peakActiveCDECode, out peakActiveCDEBranch);
        }

        /// <summary>
        /// The ModAccFetchPeakCDE.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="peakCDE">The peakCDE<see cref="double"/>.</param>
        /// <param name="peakCDECode">The peakCDECode<see cref="int"/>.</param>
        /// <param name="peakCDEBranch">The peakCDEBranch<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int ModAccFetchPeakCDE(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double peakCDE, out int peakCDECode, out int peakCDEBranch)
        {
            // Unlike the active and RCDE variants, this fetch returns no spreading factor.
            if (IsSixtyFourBitProcess)
            {
                return ModAccFetchPeakCDE64(instrumentHandle, selectorString, timeout, out peakCDE, out peakCDECode, out peakCDEBranch);
            }
            return ModAccFetchPeakCDE32(instrumentHandle, selectorString, timeout, out peakCDE, out peakCDECode, out peakCDEBranch);
        }

        /// <summary>
        /// The ModAccFetchPhaseErrorTrace.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="x0">The x0<see cref="double"/>.</param>
        /// <param name="dx">The dx<see cref="double"/>.</param>
        /// <param name="meanPhaseError">The meanPhaseError<see cref="float[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal unsafe static int ModAccFetchPhaseErrorTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] meanPhaseError, int arraySize, out int actualArraySize)
        {
            // meanPhaseError is pinned for the call. A null array becomes a null pointer.
            fixed (float* meanPhaseErrorPtr = meanPhaseError)
            {
                if (IsSixtyFourBitProcess)
                {
                    return ModAccFetchPhaseErrorTrace64(instrumentHandle, selectorString, timeout, out x0, out dx, meanPhaseErrorPtr, arraySize, out actualArraySize);
                }
                return ModAccFetchPhaseErrorTrace32(instrumentHandle, selectorString, timeout, out x0, out dx, meanPhaseErrorPtr, arraySize, out actualArraySize);
            }
        }

        /// <summary>
        /// The ModAccFetchRCDE.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="peakRCDE">The peakRCDE<see cref="double"/>.</param>
        /// <param name="peakRCDESpreadingFactor">The peakRCDESpreadingFactor<see cref="int"/>.</param>
        /// <param name="peakRCDECode">The peakRCDECode<see cref="int"/>.</param>
        /// <param name="peakRCDEBranch">The peakRCDEBranch<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int ModAccFetchRCDE(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double peakRCDE, out int peakRCDESpreadingFactor, out int peakRCDECode, out int peakRCDEBranch)
        {
            // The parameter layout is the same as ModAccFetchPeakActiveCDE, but the call goes to
            // the RCDE entry points.
            if (IsSixtyFourBitProcess)
            {
                return ModAccFetchRCDE64(instrumentHandle, selectorString, timeout, out peakRCDE, out peakRCDESpreadingFactor, out peakRCDECode, out peakRCDEBranch);
            }
            return ModAccFetchRCDE32(instrumentHandle, selectorString, timeout, out peakRCDE, out peakRCDESpreadingFactor, out peakRCDECode, out peakRCDEBranch);
        }

        /// <summary>
        /// The ModAccFetchRCDETrace.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="rCDE">The rCDE<see cref="float[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal unsafe static int ModAccFetchRCDETrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref float[] rCDE, int arraySize, out int actualArraySize)
        {
            // The pinned pointer has its own name but refers to rCDE. It is valid only inside this
            // block.
            fixed (float* wcdmamxResultRcdePtr = rCDE)
            {
                if (IsSixtyFourBitProcess)
                {
                    return ModAccFetchRCDETrace64(instrumentHandle, selectorString, timeout, wcdmamxResultRcdePtr, arraySize, out actualArraySize);
                }
                return ModAccFetchRCDETrace32(instrumentHandle, selectorString, timeout, wcdmamxResultRcdePtr, arraySize, out actualArraySize);
            }
        }

        /// <summary>
        /// The ModAccFetchConstellationTrace.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="recoveredWaveform">The recoveredWaveform<see cref="ComplexSingle[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal unsafe static int ModAccFetchConstellationTrace(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref ComplexSingle[] recoveredWaveform, int arraySize, out int actualArraySize)
        {
            // ComplexSingle elements are pinned as a ComplexSingle*. The struct's layout therefore
            // has to match what the entry point writes per element.
            fixed (ComplexSingle* recoveredWaveformPtr = recoveredWaveform)
            {
                if (IsSixtyFourBitProcess)
                {
                    return ModAccFetchConstellationTrace64(instrumentHandle, selectorString, timeout, recoveredWaveformPtr, arraySize, out actualArraySize);
                }
                return ModAccFetchConstellationTrace32(instrumentHandle, selectorString, timeout, recoveredWaveformPtr, arraySize, out actualArraySize);
            }
        }

        /// <summary>
        /// The ModAccFetchReferenceWaveform.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="x0">The x0<see cref="double"/>.</param>
        /// <param name="dx">The dx<see cref="double"/>.</param>
        /// <param name="y">The y<see cref="ComplexSingle[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal unsafe static int ModAccFetchReferenceWaveform(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref ComplexSingle[] y, int arraySize, out int actualArraySize)
        {
            // y is pinned as ComplexSingle*, with the same layout requirement as the constellation
            // fetch. x0 and dx are out values filled by the native call alongside the array.
            fixed (ComplexSingle* yPtr = y)
            {
                if (IsSixtyFourBitProcess)
                {
                    return ModAccFetchReferenceWaveform64(instrumentHandle, selectorString, timeout, out x0, out dx, yPtr, arraySize, out actualArraySize);
                }
                return ModAccFetchReferenceWaveform32(instrumentHandle, selectorString, timeout, out x0, out dx, yPtr, arraySize, out actualArraySize);
            }
        }

        /// <summary>
        /// The ModaccFetchEvmArray.
        /// </summary>
        /// <param name="InstrHandle">The InstrHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="rmsEvm">The rmsEvm<see cref="double[]"/>.</param>
        /// <param name="peakEvm">The peakEvm<see cref="double[]"/>.</param>
        /// <param name="rho">The rho<see cref="double[]"/>.</param>
        /// <param name="frequencyError">The frequencyError<see cref="double[]"/>.</param>
        /// <param name="chipRateError">The chipRateError<see cref="double[]"/>.</param>
        /// <param name="rmsMagnitudeError">The rmsMagnitudeError<see cref="double[]"/>.</param>
        /// <param name="rmsPhaseError">The rmsPhaseError<see cref="double[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int ModaccFetchEvmArray(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, ref double[] rmsEvm, ref double[] peakEvm, ref double[] rho, ref double[] frequencyError, ref double[] chipRateError, ref double[] rmsMagnitudeError, ref double[] rmsPhaseError, int arraySize, out int actualArraySize)
        {
            // The arrays go to the entry points as managed arrays, without a fixed block or
            // pointers. The ref on each parameter is not passed on, so the entry point receives
            // the array object itself. Only one arraySize covers all seven arrays.
            if (IsSixtyFourBitProcess)
            {
                return ModaccFetchEvmArray64(InstrHandle, selectorString, timeout, rmsEvm, peakEvm, rho, frequencyError, chipRateError, rmsMagnitudeError, rmsPhaseError, arraySize, out actualArraySize);
            }
            return ModaccFetchEvmArray32(InstrHandle, selectorString, timeout, rmsEvm, peakEvm, rho, frequencyError, chipRateError, rmsMagnitudeError, rmsPhaseError, arraySize, out actualArraySize);
        }

        /// <summary>
        /// The ModAccFetchIQImpairmentsArray.
        /// </summary>
        /// <param name="InstrHandle">The InstrHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="iqOriginOffset">The iqOriginOffset<see cref="double[]"/>.</param>
        /// <param name="iqGainImbalance">The iqGainImbalance<see cref="double[]"/>.</param>
        /// <param name="iqQuadratureError">The iqQuadratureError<see cref="double[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int ModAccFetchIQImpairmentsArray(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, ref double[] iqOriginOffset, ref double[] iqGainImbalance, ref double[] iqQuadratureError, int arraySize, out int actualArraySize)
        {
            // The three arrays are passed as managed arrays under one shared arraySize. No pinning
            // is done in this method.
            if (IsSixtyFourBitProcess)
            {
                return ModAccFetchIQImpairmentsArray64(InstrHandle, selectorString, timeout, iqOriginOffset, iqGainImbalance, iqQuadratureError, arraySize, out actualArraySize);
            }
            return ModAccFetchIQImpairmentsArray32(InstrHandle, selectorString, timeout, iqOriginOffset, iqGainImbalance, iqQuadratureError, arraySize, out actualArraySize);
        }

        /// <summary>
        /// The ModaccFetchPeakCdeArray.
        /// </summary>
        /// <param name="InstrHandle">The InstrHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="peakCde">The peakCde<see cref="double[]"/>.</param>
        /// <param name="peakCdeCode">The peakCdeCode<see cref="int[]"/>.</param>
        /// <param name="peakCdeBranchTemp">The peakCdeBranchTemp<see cref="int[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int ModaccFetchPeakCdeArray(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, ref double[] peakCde, ref int[] peakCdeCode, ref int[] peakCdeBranchTemp, int arraySize, out int actualArraySize)
        {
            // peakCde is a double array, while peakCdeCode and peakCdeBranchTemp are int arrays.
            // All three are passed as managed arrays and sized by a single arraySize.
            if (IsSixtyFourBitProcess)
            {
                return ModaccFetchPeakCdeArray64(InstrHandle, selectorString, timeout, peakCde, peakCdeCode, peakCdeBranchTemp, arraySize, out actualArraySize);
            }
            return ModaccFetchPeakCdeArray32(InstrHandle, selectorString, timeout, peakCde, peakCdeCode, peakCdeBranchTemp, arraySize, out actualArraySize);
        }

        /// <summary>
        /// The ModaccFetchPeakActiveCdeArray.
        /// </summary>
        /// <param name="InstrHandle">The InstrHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="peakActiveCde">The peakActiveCde<see cref="double[]"/>.</param>
        /// <param name="peakActiveCdeSpreadingFactor">The peakActiveCdeSpreadingFactor<see cref="int[]"/>.</param>
        /// <param name="peakActiveCdeCode">The peakActiveCdeCode<see cref="int[]"/>.</param>
        /// <param name="peakActiveCdeBranchTemp">The peakActiveCdeBranchTemp<see cref="int[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int ModaccFetchPeakActiveCdeArray(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, ref double[] peakActiveCde, ref int[] peakActiveCdeSpreadingFactor, ref int[] peakActiveCdeCode, ref int[] peakActiveCdeBranchTemp, int arraySize, out int actualArraySize)
        {
            // The four arrays are handed over directly, with no fixed block, and all of them share
            // arraySize.
            if (IsSixtyFourBitProcess)
            {
                return ModaccFetchPeakActiveCdeArray64(InstrHandle, selectorString, timeout, peakActiveCde, peakActiveCdeSpreadingFactor, peakActiveCdeCode, peakActiveCdeBranchTemp, arraySize, out actualArraySize);
            }
            return ModaccFetchPeakActiveCdeArray32(InstrHandle, selectorString, timeout, peakActiveCde, peakActiveCdeSpreadingFactor, peakActiveCdeCode, peakActiveCdeBranchTemp, arraySize, out actualArraySize);
        }

        /// <summary>
        /// The ModaccFetchRcdeArray.
        /// </summary>
        /// <param name="InstrHandle">The InstrHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="peakRcde">The peakRcde<see cref="double[]"/>.</param>
        /// <param name="peakRcdeSpreadingFactor">The peakRcdeSpreadingFactor<see cref="int[]"/>.</param>
        /// <param name="peakRcdeCode">The peakRcdeCode<see cref="int[]"/>.</param>
        /// <param name="peakRcdeBranchTemp">The peakRcdeBranchTemp<see cref="int[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int ModaccFetchRcdeArray(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, ref double[] peakRcde, ref int[] peakRcdeSpreadingFactor, ref int[] peakRcdeCode, ref int[] peakRcdeBranchTemp, int arraySize, out int actualArraySize)
        {
            // This method follows the same pattern as the peak active CDE array fetch: one double
            // array and three int arrays, passed unpinned under one size.
            if (IsSixtyFourBitProcess)
            {
                return ModaccFetchRcdeArray64(InstrHandle, selectorString, timeout, peakRcde, peakRcdeSpreadingFactor, peakRcdeCode, peakRcdeBranchTemp, arraySize, out actualArraySize);
            }
            return ModaccFetchRcdeArray32(InstrHandle, selectorString, timeout, peakRcde, peakRcdeSpreadingFactor, peakRcdeCode, peakRcdeBranchTemp, arraySize, out actualArraySize);
        }

        /// <summary>
        /// The ModaccFetchNumberofDetectedChannelsArray.
        /// </summary>
        /// <param name="InstrHandle">The InstrHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="numberofDetectedChannels">The numberofDetectedChannels<see cref="int[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int ModaccFetchNumberofDetectedChannelsArray(RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, ref int[] numberofDetectedChannels, int arraySize, out int actualArraySize)
        {
            // The single int array is passed directly, and actualArraySize comes back from the
            // native call.
            if (IsSixtyFourBitProcess)
            {
                return ModaccFetchNumberofDetectedChannelsArray64(InstrHandle, selectorString, timeout, numberofDetectedChannels, arraySize, out actualArraySize);
            }
            return ModaccFetchNumberofDetectedChannelsArray32(InstrHandle, selectorString, timeout, numberofDetectedChannels, arraySize, out actualArraySize);
        }

        /// <summary>
        /// The OBWConfigureAveraging.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="averagingEnabled">The averagingEnabled<see cref="int"/>.</param>
        /// <param name="averagingCount">The averagingCount<see cref="int"/>.</param>
        /// <param name="averagingType">The averagingType<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int OBWConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            // averagingEnabled, averagingCount and averagingType are plain ints passed through
            // unchecked.
            if (IsSixtyFourBitProcess)
            {
                return OBWConfigureAveraging64(instrumentHandle, selectorString, averagingEnabled, averagingCount, averagingType);
            }
            return OBWConfigureAveraging32(instrumentHandle, selectorString, averagingEnabled, averagingCount, averagingType);
        }

        /// <summary>
        /// The OBWConfigureRBWFilter.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="rbwAuto">The rbwAuto<see cref="int"/>.</param>
        /// <param name="rbw">The rbw<see cref="double"/>.</param>
        /// <param name="rbwFilterType">The rbwFilterType<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int OBWConfigureRBWFilter(RFmxInstrMXHandle instrumentHandle, string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            // rbwAuto is an int flag. rbw and rbwFilterType are forwarded as given.
            if (IsSixtyFourBitProcess)
            {
                return OBWConfigureRBWFilter64(instrumentHandle, selectorString, rbwAuto, rbw, rbwFilterType);
            }
            return OBWConfigureRBWFilter32(instrumentHandle, selectorString, rbwAuto, rbw, rbwFilterType);
        }

        /// <summary>
        /// The OBWConfigureSweepTime.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="sweepTimeAuto">The sweepTimeAuto<see cref="int"/>.</param>
        /// <param name="sweepTimeInterval">The sweepTimeInterval<see cref="double"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int OBWConfigureSweepTime(RFmxInstrMXHandle instrumentHandle, string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            // The sweep time flag and interval are passed as received.
            if (IsSixtyFourBitProcess)
            {
                return OBWConfigureSweepTime64(instrumentHandle, selectorString, sweepTimeAuto, sweepTimeInterval);
            }
            return OBWConfigureSweepTime32(instrumentHandle, selectorString, sweepTimeAuto, sweepTimeInterval);
        }

        /// <summary>
        /// The OBWFetchMeasurement.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="occupiedBandwidth">The occupiedBandwidth<see cref="double"/>.</param>
        /// <param name="absolutePower">The absolutePower<see cref="double"/>.</param>
        /// <param name="startFrequency">The startFrequency<see cref="double"/>.</param>
        /// <param name="stopFrequency">The stopFrequency<see cref="double"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int OBWFetchMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double occupiedBandwidth, out double absolutePower, out double startFrequency, out double stopFrequency)
        {
            // The four OBW results are out values from the native call.
            if (IsSixtyFourBitProcess)
            {
                return OBWFetchMeasurement64(instrumentHandle, selectorString, timeout, out occupiedBandwidth, out absolutePower, out startFrequency, out stopFrequency);
            }
            return OBWFetchMeasurement32(instrumentHandle, selectorString, timeout, out occupiedBandwidth, out absolutePower, out startFrequency, out stopFrequency);
        }

        /// <summary>
        /// The OBWFetchSpectrum.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="x0">The x0<see cref="double"/>.</param>
        /// <param name="dx">The dx<see cref="double"/>.</param>
        /// <param name="spectrum">The spectrum<see cref="float[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int OBWFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] spectrum, int arraySize, out int actualArraySize)
        {
            // spectrum is a ref float array but is passed as an array, not as a pinned pointer.
            // This differs from SEMFetchSpectrum, which pins its arrays.
            if (IsSixtyFourBitProcess)
            {
                return OBWFetchSpectrum64(instrumentHandle, selectorString, timeout, out x0, out dx, spectrum, arraySize, out actualArraySize);
            }
            return OBWFetchSpectrum32(instrumentHandle, selectorString, timeout, out x0, out dx, spectrum, arraySize, out actualArraySize);
        }

        /// <summary>
        /// The ResetToDefault.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int ResetToDefault(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            // Only the handle and selector are passed. What gets reset is decided by the native
            // side.
            if (IsSixtyFourBitProcess)
            {
                return ResetToDefault64(instrumentHandle, selectorString);
            }
            return ResetToDefault32(instrumentHandle, selectorString);
        }

        /// <summary>
        /// The ResetAttribute.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="attributeIdentifier">The attributeIdentifier<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int ResetAttribute(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeIdentifier)
        {
            // attributeIdentifier is forwarded as an int without validation.
            if (IsSixtyFourBitProcess)
            {
                return ResetAttribute64(instrumentHandle, selectorString, attributeIdentifier);
            }
            return ResetAttribute32(instrumentHandle, selectorString, attributeIdentifier);
        }

        /// <summary>
        /// The SelectMeasurements.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="measurements">The measurements<see cref="uint"/>.</param>
        /// <param name="enableTraces">The enableTraces<see cref="bool"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        internal static int SelectMeasurements(RFmxInstrMXHandle instrumentHandle, string selectorString, uint measurements, bool enableTraces)
        {
            if (IsSixtyFourBitProcess)
            {
                // Convert.ToInt32 turns the bool into 1 for true and 0 for false, because the
                // entry point takes an integer flag. measurements is forwarded as an unsigned
                // value without change.
                return SelectMeasurements64(instrumentHandle, selectorString, measurements, Convert.ToInt32(enableTraces));
            }
            // The 32-bit path uses the same bool-to-int conversion.
            return SelectMeasurements32(instrumentHandle, selectorString, measurements, Convert.ToInt32(enableTraces));
        }

        #region SEMConfiguration

        /// <summary>
        /// The SEMConfigureAveraging.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="averagingEnabled">The averagingEnabled<see cref="int"/>.</param>
        /// <param name="averagingCount">The averagingCount<see cref="int"/>.</param>
        /// <param name="averagingType">The averagingType<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        public static int SEMConfigureAveraging(
            RFmxInstrMXHandle instrumentHandle,
            string selectorString,
            int averagingEnabled,
            int averagingCount,
            int averagingType)
        {
            // These methods are declared public, but the containing class is internal, so they are
            // reachable only inside this assembly, like the internal methods above.
            if (IsSixtyFourBitProcess)
            {
                return SEMConfigureAveraging64(instrumentHandle, selectorString, averagingEnabled, averagingCount, averagingType);
            }
            return SEMConfigureAveraging32(instrumentHandle, selectorString, averagingEnabled, averagingCount, averagingType);
        }

        /// <summary>
        /// The SEMConfigureSweepTime.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="sweepTimeAuto">The sweepTimeAuto<see cref="int"/>.</param>
        /// <param name="sweepTimeInterval">The sweepTimeInterval<see cref="double"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        public static int SEMConfigureSweepTime(
            RFmxInstrMXHandle instrumentHandle,
            string selectorString,
            int sweepTimeAuto,
            double sweepTimeInterval)
        {
            // sweepTimeAuto is an integer flag passed through unchanged, and sweepTimeInterval
            // goes along with it.
            if (IsSixtyFourBitProcess)
            {
                return SEMConfigureSweepTime64(instrumentHandle, selectorString, sweepTimeAuto, sweepTimeInterval);
            }
            return SEMConfigureSweepTime32(instrumentHandle, selectorString, sweepTimeAuto, sweepTimeInterval);
        }

        #endregion

        #region SEMFetch

        /// <summary>
        /// The SEMFetchCarrierMeasurement.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="absoluteIntegratedPower">The absoluteIntegratedPower<see cref="double"/>.</param>
        /// <param name="relativeIntegratedPower">The relativeIntegratedPower<see cref="double"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        public static int SEMFetchCarrierMeasurement(
            RFmxInstrMXHandle instrumentHandle,
            string selectorString,
            double timeout,
            out double absoluteIntegratedPower,
            out double relativeIntegratedPower)
        {
            // Both power values are out parameters assigned by whichever native call runs. Every
            // path returns through one of the two calls, so they are always assigned.
            if (IsSixtyFourBitProcess)
            {
                return SEMFetchCarrierMeasurement64(instrumentHandle, selectorString, timeout, out absoluteIntegratedPower, out relativeIntegratedPower);
            }
            return SEMFetchCarrierMeasurement32(instrumentHandle, selectorString, timeout, out absoluteIntegratedPower, out relativeIntegratedPower);
        }

        /// <summary>
        /// The SEMFetchCarrierMeasurementArray.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="absoluteIntegratedPower">The absoluteIntegratedPower<see cref="double[]"/>.</param>
        /// <param name="relativeIntegratedPower">The relativeIntegratedPower<see cref="double[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        public static int SEMFetchCarrierMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, double[] absoluteIntegratedPower, double[] relativeIntegratedPower, int arraySize, out int actualArraySize)
        {
            // The two arrays are passed by value rather than ref and are not pinned. Both need at
            // least arraySize elements.
            if (IsSixtyFourBitProcess)
            {
                return SEMFetchCarrierMeasurementArray64(instrumentHandle, selectorString, timeout, absoluteIntegratedPower, relativeIntegratedPower, arraySize, out actualArraySize);
            }
            return SEMFetchCarrierMeasurementArray32(instrumentHandle, selectorString, timeout, absoluteIntegratedPower, relativeIntegratedPower, arraySize, out actualArraySize);
        }

        /// <summary>
        /// The SEMFetchLowerOffsetMargin.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="measurementStatus">The measurementStatus<see cref="int"/>.</param>
        /// <param name="margin">The margin<see cref="double"/>.</param>
        /// <param name="marginFrequency">The marginFrequency<see cref="double"/>.</param>
        /// <param name="marginAbsolutePower">The marginAbsolutePower<see cref="double"/>.</param>
        /// <param name="marginRelativePower">The marginRelativePower<see cref="double"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        public static int SEMFetchLowerOffsetMargin(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            // measurementStatus comes back as a plain int. Its meaning is defined by the native
            // side, not here.
            if (IsSixtyFourBitProcess)
            {
                return SEMFetchLowerOffsetMargin64(instrumentHandle, selectorString, timeout, out measurementStatus, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower);
            }
            return SEMFetchLowerOffsetMargin32(instrumentHandle, selectorString, timeout, out measurementStatus, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower);
        }

        /// <summary>
        /// The SEMFetchLowerOffsetMarginArray.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="measurementStatus">The measurementStatus<see cref="int[]"/>.</param>
        /// <param name="margin">The margin<see cref="double[]"/>.</param>
        /// <param name="marginFrequency">The marginFrequency<see cref="double[]"/>.</param>
        /// <param name="marginAbsolutePower">The marginAbsolutePower<see cref="double[]"/>.</param>
        /// <param name="marginRelativePower">The marginRelativePower<see cref="double[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        unsafe public static int SEMFetchLowerOffsetMarginArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower, int arraySize, out int actualArraySize)
        {
            // Five arrays are pinned together, and each must hold at least arraySize elements
            // because only one size is passed. measurementStatus is pinned as int*, while the
            // other four are pinned as double*. That element type must match the entry point.
            fixed (int* measurementStatusPtr = measurementStatus)
            fixed (double* marginPtr = margin)
            fixed (double* marginFrequencyPtr = marginFrequency)
            fixed (double* marginAbsolutePowerPtr = marginAbsolutePower)
            fixed (double* marginRelativePowerPtr = marginRelativePower)
            {
                // The call stays inside the fixed block so that all five pointers remain pinned
                // for the whole native call.
                if (IsSixtyFourBitProcess)
                {
                    return SEMFetchLowerOffsetMarginArray64(instrumentHandle, selectorString, timeout, measurementStatusPtr, marginPtr, marginFrequencyPtr, marginAbsolutePowerPtr, marginRelativePowerPtr, arraySize, out actualArraySize);
                }
                return SEMFetchLowerOffsetMarginArray32(instrumentHandle, selectorString, timeout, measurementStatusPtr, marginPtr, marginFrequencyPtr, marginAbsolutePowerPtr, marginRelativePowerPtr, arraySize, out actualArraySize);
            }
        }

        /// <summary>
        /// The SEMFetchLowerOffsetPower.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="absoluteIntegratedPower">The absoluteIntegratedPower<see cref="double"/>.</param>
        /// <param name="relativeIntegratedPower">The relativeIntegratedPower<see cref="double"/>.</param>
        /// <param name="absolutePeakPower">The absolutePeakPower<see cref="double"/>.</param>
        /// <param name="peakFrequency">The peakFrequency<see cref="double"/>.</param>
        /// <param name="relativePeakPower">The relativePeakPower<see cref="double"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        public static int SEMFetchLowerOffsetPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double absoluteIntegratedPower, out double relativeIntegratedPower, out double absolutePeakPower, out double peakFrequency, out double relativePeakPower)
        {
            // The five out values are all filled by the selected native call. The return value is
            // its status code.
            if (IsSixtyFourBitProcess)
            {
                return SEMFetchLowerOffsetPower64(instrumentHandle, selectorString, timeout, out absoluteIntegratedPower, out relativeIntegratedPower, out absolutePeakPower, out peakFrequency, out relativePeakPower);
            }
            return SEMFetchLowerOffsetPower32(instrumentHandle, selectorString, timeout, out absoluteIntegratedPower, out relativeIntegratedPower, out absolutePeakPower, out peakFrequency, out relativePeakPower);
        }

        /// <summary>
        /// The SEMFetchLowerOffsetPowerArray.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="absoluteIntegratedPower">The absoluteIntegratedPower<see cref="double[]"/>.</param>
        /// <param name="relativeIntegratedPower">The relativeIntegratedPower<see cref="double[]"/>.</param>
        /// <param name="absolutePeakPower">The absolutePeakPower<see cref="double[]"/>.</param>
        /// <param name="peakFrequency">The peakFrequency<see cref="double[]"/>.</param>
        /// <param name="relativePeakPower">The relativePeakPower<see cref="double[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        unsafe public static int SEMFetchLowerOffsetPowerArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] absoluteIntegratedPower, ref double[] relativeIntegratedPower, ref double[] absolutePeakPower, ref double[] peakFrequency, ref double[] relativePeakPower, int arraySize, out int actualArraySize)
        {
            // All five double arrays share the single arraySize, so none may be shorter than it. A
            // null array pins as a null pointer.
            fixed (double* absoluteIntegratedPowerPtr = absoluteIntegratedPower)
            fixed (double* relativeIntegratedPowerPtr = relativeIntegratedPower)
            fixed (double* absolutePeakPowerPtr = absolutePeakPower)
            fixed (double* peakFrequencyPtr = peakFrequency)
            fixed (double* relativePeakPowerPtr = relativePeakPower)
            {
                // The dispatch happens inside the pinned scope, as in the other pointer-based
                // fetches.
                if (IsSixtyFourBitProcess)
                {
                    return SEMFetchLowerOffsetPowerArray64(instrumentHandle, selectorString, timeout, absoluteIntegratedPowerPtr, relativeIntegratedPowerPtr, absolutePeakPowerPtr, peakFrequencyPtr, relativePeakPowerPtr, arraySize, out actualArraySize);
                }
                return SEMFetchLowerOffsetPowerArray32(instrumentHandle, selectorString, timeout, absoluteIntegratedPowerPtr, relativeIntegratedPowerPtr, absolutePeakPowerPtr, peakFrequencyPtr, relativePeakPowerPtr, arraySize, out actualArraySize);
            }
        }

        /// <summary>
        /// The SEMFetchMeasurementStatus.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="measurementStatus">The measurementStatus<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        public static int SEMFetchMeasurementStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus)
        {
            // measurementStatus is returned as an int, the same as in the margin fetches.
            if (IsSixtyFourBitProcess)
            {
                return SEMFetchMeasurementStatus64(instrumentHandle, selectorString, timeout, out measurementStatus);
            }
            return SEMFetchMeasurementStatus32(instrumentHandle, selectorString, timeout, out measurementStatus);
        }

        /// <summary>
        /// The SEMFetchSpectrum.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="x0">The x0<see cref="double"/>.</param>
        /// <param name="dx">The dx<see cref="double"/>.</param>
        /// <param name="spectrum">The spectrum<see cref="float[]"/>.</param>
        /// <param name="relativeMask">The relativeMask<see cref="float[]"/>.</param>
        /// <param name="absoluteMask">The absoluteMask<see cref="float[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        unsafe public static int SEMFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] spectrum, ref float[] relativeMask, ref float[] absoluteMask, int arraySize, out int actualArraySize)
        {
            // The pins are set up in the order spectrum, absoluteMask, relativeMask, but the calls
            // below pass relativeMask before absoluteMask. Pinning order has no effect. The
            // argument order in the calls is what decides which buffer the native side fills with
            // which mask, so do not reorder those arguments to match the fixed list.
            fixed (float* spectrumPtr = spectrum)
            fixed (float* absoluteMaskPtr = absoluteMask)
            fixed (float* relativeMaskPtr = relativeMask)
            {
                if (IsSixtyFourBitProcess)
                {
                    // relativeMaskPtr comes before absoluteMaskPtr, matching the parameter order
                    // of this method rather than the order of the fixed statements above.
                    return SEMFetchSpectrum64(instrumentHandle, selectorString, timeout, out x0, out dx, spectrumPtr, relativeMaskPtr, absoluteMaskPtr, arraySize, out actualArraySize);
                }
                // This call uses the same relative-then-absolute argument order as the 64-bit
                // call.
                return SEMFetchSpectrum32(instrumentHandle, selectorString, timeout, out x0, out dx, spectrumPtr, relativeMaskPtr, absoluteMaskPtr, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// The SEMFetchTotalCarrierPower.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="totalCarrierPower">The totalCarrierPower<see cref="double"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        public static int SEMFetchTotalCarrierPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double totalCarrierPower)
        {
            // This is a single out value from the native call. timeout is forwarded unchanged.
            if (IsSixtyFourBitProcess)
            {
                return SEMFetchTotalCarrierPower64(instrumentHandle, selectorString, timeout, out totalCarrierPower);
            }
            return SEMFetchTotalCarrierPower32(instrumentHandle, selectorString, timeout, out totalCarrierPower);
        }

        /// <summary>
        /// The SEMFetchUpperOffsetMargin.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="measurementStatus">The measurementStatus<see cref="int"/>.</param>
        /// <param name="margin">The margin<see cref="double"/>.</param>
        /// <param name="marginFrequency">The marginFrequency<see cref="double"/>.</param>
        /// <param name="marginAbsolutePower">The marginAbsolutePower<see cref="double"/>.</param>
        /// <param name="marginRelativePower">The marginRelativePower<see cref="double"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        public static int SEMFetchUpperOffsetMargin(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out int measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
        {
            // This is the upper-offset counterpart of SEMFetchLowerOffsetMargin, with an identical
            // parameter order.
            if (IsSixtyFourBitProcess)
            {
                return SEMFetchUpperOffsetMargin64(instrumentHandle, selectorString, timeout, out measurementStatus, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower);
            }
            return SEMFetchUpperOffsetMargin32(instrumentHandle, selectorString, timeout, out measurementStatus, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower);
        }

        /// <summary>
        /// The SEMFetchUpperOffsetMarginArray.
        /// </summary>
        /// <param name="instrumentHandle">The instrumentHandle<see cref="RFmxInstrMXHandle"/>.</param>
        /// <param name="selectorString">The selectorString<see cref="string"/>.</param>
        /// <param name="timeout">The timeout<see cref="double"/>.</param>
        /// <param name="measurementStatus">The measurementStatus<see cref="int[]"/>.</param>
        /// <param name="margin">The margin<see cref="double[]"/>.</param>
        /// <param name="marginFrequency">The marginFrequency<see cref="double[]"/>.</param>
        /// <param name="marginAbsolutePower">The marginAbsolutePower<see cref="double[]"/>.</param>
        /// <param name="marginRelativePower">The marginRelativePower<see cref="double[]"/>.</param>
        /// <param name="arraySize">The arraySize<see cref="int"/>.</param>
        /// <param name="actualArraySize">The actualArraySize<see cref="int"/>.</param>
        /// <returns>The <see cref="int"/>.</returns>
        unsafe public static int SEMFetchUpperOffsetMarginArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref int[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower, int arraySize, out int actualArraySize)
        {
            // This method is laid out the same way as SEMFetchLowerOffsetMarginArray: one int
            // array and four double arrays pinned under one shared arraySize. The argument order
            // in the two calls must match the entry points.
            fixed (int* measurementStatusPtr = measurementStatus)
            fixed (double* marginPtr = margin)
            fixed (double* marginFrequencyPtr = marginFrequency)
            fixed (double* marginAbsolutePowerPtr = marginAbsolutePower)
            fixed (double* marginRelativePowerPtr = marginRelativePower)
            {
                // The native call must stay inside the fixed block so that the pointers remain
                // valid.
                if (IsSixtyFourBitProcess)
                {
                    return SEMFetchUpperOffsetMarginArray64(instrumentHandle, selectorString, timeout, measurementStatusPtr, marginPtr, marginFrequencyPtr, marginAbsolutePowerPtr, marginRelativePowerPtr, arraySize, out actualArraySize);
                }
                return SEMFetchUpperOffsetMarginArray32(instrumentHandle, selectorString, timeout, measurementStatusPtr, marginPtr, marginFrequencyPtr, marginAbsolutePowerPtr, marginRelativePowerPtr, arraySize, out actualArraySize);
            }
        }
        #endregion
    }
}
