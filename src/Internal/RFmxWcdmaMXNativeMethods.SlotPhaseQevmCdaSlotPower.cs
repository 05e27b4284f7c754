/*
 * Forwards each instrument call to a 64-bit or a 32-bit native entry point, choosing between them
 * on every call by the IsSixtyFourBitProcess flag. Every wrapper returns a native int status; all
 * but GetAllNamedResultNames return it unchanged. Scalar results come back through out parameters.
 * Trace and array results are written into arrays the caller allocates, and some of those arrays
 * are pinned with fixed so a raw float pointer can be handed over. Booleans cross the boundary as
 * ints, and named result names are read with a two-call sequence: first ask for the length, then
 * fill a buffer of that size.
 */
using System;
using System.Text;
namespace NationalInstruments.RFmx.WcdmaMX.Internal
{
    internal static partial class RFmxWcdmaMXNativeMethods
    {
        /// <summary>
        /// Both variants get selectorString and timeout unchanged, and the five results are
        /// forwarded as out arguments in this order. The status is returned without inspection, and
        /// this wrapper neither clears nor validates the outputs, so callers should check the
        /// status before using the values.
        /// </summary>
        public static int SEMFetchUpperOffsetPower(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double absoluteIntegratedPower, out double relativeIntegratedPower, out double absolutePeakPower, out double peakFrequency, out double relativePeakPower)
        {
            if (IsSixtyFourBitProcess)
                return SEMFetchUpperOffsetPower64(instrumentHandle, selectorString, timeout, out absoluteIntegratedPower, out relativeIntegratedPower, out absolutePeakPower, out peakFrequency, out relativePeakPower);
            else
                return SEMFetchUpperOffsetPower32(instrumentHandle, selectorString, timeout, out absoluteIntegratedPower, out relativeIntegratedPower, out absolutePeakPower, out peakFrequency, out relativePeakPower);
        }

        /// <summary>
        /// The ref arrays reach the variant as plain array references. Results land in the caller's
        /// existing arrays, and the caller's variables are never reassigned here, so the ref
        /// keyword has no effect inside this method. arraySize is forwarded as given and is not
        /// checked against any array's Length. actualArraySize comes back from the variant.
        /// </summary>
        public static int SEMFetchUpperOffsetPowerArray(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] absoluteIntegratedPower, ref double[] relativeIntegratedPower, ref double[] absolutePeakPower, ref double[] peakFrequency, ref double[] relativePeakPower, int arraySize, out int actualArraySize)
        {
            if (IsSixtyFourBitProcess)
                return SEMFetchUpperOffsetPowerArray64(instrumentHandle, selectorString, timeout, absoluteIntegratedPower, relativeIntegratedPower, absolutePeakPower, peakFrequency, relativePeakPower, arraySize, out actualArraySize);
            else
                return SEMFetchUpperOffsetPowerArray32(instrumentHandle, selectorString, timeout, absoluteIntegratedPower, relativeIntegratedPower, absolutePeakPower, peakFrequency, relativePeakPower, arraySize, out actualArraySize);
        }

        /// <summary>
        /// Only the handle is passed. There is no selector string, so this call cannot be narrowed
        /// the way the selector-based calls can.
        /// </summary>
        internal static int SendSoftwareEdgeTrigger(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle instrumentHandle)
        {
            if (IsSixtyFourBitProcess)
                return SendSoftwareEdgeTrigger64(instrumentHandle);
            else
                return SendSoftwareEdgeTrigger32(instrumentHandle);
        }

        /// <summary>
        /// Variant names add the bitness after the type suffix, so SetAttributeF32Array64 is the
        /// 64-bit form of this call. arraySize is forwarded separately and is not derived from
        /// attrVal.Length, so callers must keep the count consistent with the array they pass.
        /// </summary>
        internal static int SetAttributeF32Array(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, float[] attrVal, int arraySize)
        {
            if (IsSixtyFourBitProcess)
                return SetAttributeF32Array64(instrumentHandle, selectorString, attributeID, attrVal, arraySize);
            else
                return SetAttributeF32Array32(instrumentHandle, selectorString, attributeID, attrVal, arraySize);
        }

        /// <summary>
        /// The doubled digits in SetAttributeF6464 and SetAttributeF6432 are the F64 type suffix
        /// followed by the bitness suffix. The double value is passed through unchanged.
        /// </summary>
        internal static int SetAttributeF64(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, double attrVal)
        {
            if (IsSixtyFourBitProcess)
                return SetAttributeF6464(instrumentHandle, selectorString, attributeID, attrVal);
            else
                return SetAttributeF6432(instrumentHandle, selectorString, attributeID, attrVal);
        }

        /// <summary>
        /// The string is forwarded as is. This wrapper does no encoding, trimming or length
        /// handling.
        /// </summary>
        internal static int SetAttributeString(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, string attrVal)
        {
            if (IsSixtyFourBitProcess)
                return SetAttributeString64(instrumentHandle, selectorString, attributeID, attrVal);
            else
                return SetAttributeString32(instrumentHandle, selectorString, attributeID, attrVal);
        }

        /// <summary>
        /// The ushort value goes through unchanged. Its variants are SetAttributeU1664 and
        /// SetAttributeU1632, which follow the same suffix scheme.
        /// </summary>
        internal static int SetAttributeU16(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, ushort attrVal)
        {
            if (IsSixtyFourBitProcess)
                return SetAttributeU1664(instrumentHandle, selectorString, attributeID, attrVal);
            else
                return SetAttributeU1632(instrumentHandle, selectorString, attributeID, attrVal);
        }

        /// <summary>
        /// The uint value is forwarded without any conversion to int in this wrapper, so values
        /// above int.MaxValue are not altered here.
        /// </summary>
        internal static int SetAttributeU32(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, uint attrVal)
        {
            if (IsSixtyFourBitProcess)
                return SetAttributeU3264(instrumentHandle, selectorString, attributeID, attrVal);
            else
                return SetAttributeU3232(instrumentHandle, selectorString, attributeID, attrVal);
        }

        /// <summary>
        /// This is the signed counterpart of the uint setter. With it, this file holds six setter
        /// wrappers: F32 array, F64, string, U16, U32 and I32.
        /// </summary>
        internal static int SetAttributeI32(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, int attrVal)
        {
            if (IsSixtyFourBitProcess)
                return SetAttributeI3264(instrumentHandle, selectorString, attributeID, attrVal);
            else
                return SetAttributeI3232(instrumentHandle, selectorString, attributeID, attrVal);
        }

        /// <summary>
        /// Unlike WaitForMeasurementComplete, this call takes no selector string, only the handle
        /// and the timeout.
        /// </summary>
        internal static int WaitForAcquisitionComplete(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle instrumentHandle, double timeout)
        {
            if (IsSixtyFourBitProcess)
                return WaitForAcquisitionComplete64(instrumentHandle, timeout);
            else
                return WaitForAcquisitionComplete32(instrumentHandle, timeout);
        }

        /// <summary>
        /// The timeout is forwarded with no unit conversion or clamping. Whatever status the
        /// variant returns on expiry is passed straight back.
        /// </summary>
        internal static int WaitForMeasurementComplete(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout)
        {
            if (IsSixtyFourBitProcess)
                return WaitForMeasurementComplete64(instrumentHandle, selectorString, timeout);
            else
                return WaitForMeasurementComplete32(instrumentHandle, selectorString, timeout);
        }

        /// <summary>
        /// Both branches perform the same bool/int conversions around the native call. Only the
        /// variant that gets called differs.
        /// </summary>
        internal static int AnalyzeIQ(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, ComplexSingle[] y, int numberOfSamples, bool reset, out bool averagingDone)
        {
            if (IsSixtyFourBitProcess)
            {
                // The variant reports the averaging flag as an int, so a temporary receives it
                // before it is converted to the bool out parameter.
                int tempAveragingDone;
                // Convert.ToInt32(reset) sends 1 for true and 0 for false. numberOfSamples is
                // forwarded separately from y and is not taken from y.Length.
                int result = AnalyzeIQ64(instrumentHandle, selectorString, resultName, x0, dx, y, numberOfSamples, Convert.ToInt32(reset), out tempAveragingDone);
                // Convert.ToBoolean treats any nonzero int as true: 1 gives true and 0 gives
                // false, and an unexpected 2 or -1 would also give true. The conversion runs even
                // when result is an error status.
                averagingDone = Convert.ToBoolean(tempAveragingDone);
                return result;
            }
            else
            {
                // The 32-bit branch duplicates the 64-bit one line for line. Any change to the
                // reset or averagingDone conversion must be made in both branches.
                int tempAveragingDone;
                int result = AnalyzeIQ32(instrumentHandle, selectorString, resultName, x0, dx, y, numberOfSamples, Convert.ToInt32(reset), out tempAveragingDone);
                averagingDone = Convert.ToBoolean(tempAveragingDone);
                return result;
            }
        }

        /// <summary>
        /// This has the same shape as AnalyzeIQ, with the same bool/int bridging in each branch,
        /// but y is a float array instead of ComplexSingle. x0, dx and numberOfSamples are
        /// forwarded unchanged.
        /// </summary>
        internal static int AnalyzeSpectrum(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, float[] y, int numberOfSamples, bool reset, out bool averagingDone)
        {
            if (IsSixtyFourBitProcess)
            {
                int tempAveragingDone;
                int result = AnalyzeSpectrum64(instrumentHandle, selectorString, resultName, x0, dx, y, numberOfSamples, Convert.ToInt32(reset), out tempAveragingDone);
                // As in AnalyzeIQ, any nonzero value from the variant becomes true. For example, 0
                // yields false and 1 yields true.
                averagingDone = Convert.ToBoolean(tempAveragingDone);
                return result;
            }
            else
            {
                int tempAveragingDone;
                int result = AnalyzeSpectrum32(instrumentHandle, selectorString, resultName, x0, dx, y, numberOfSamples, Convert.ToInt32(reset), out tempAveragingDone);
                averagingDone = Convert.ToBoolean(tempAveragingDone);
                return result;
            }
        }

        #region WCDMA MX Methods
        /// <summary>
        /// The three int settings are forwarded unchanged, and no range checks happen here. The
        /// returned status is the only sign of whether the variant accepted them.
        /// </summary>
        internal static int SlotPhaseConfigureSynchronizationModeAndInterval(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, int synchronizationMode, int measurementOffset, int measurementLength)
        {
            if (IsSixtyFourBitProcess)
                return SlotPhaseConfigureSynchronizationModeAndInterval64(InstrHandle, selectorString, synchronizationMode, measurementOffset, measurementLength);
            else
                return SlotPhaseConfigureSynchronizationModeAndInterval32(InstrHandle, selectorString, synchronizationMode, measurementOffset, measurementLength);
        }
        /// <summary>
        /// averagingEnabled is an int rather than a bool. Callers therefore pass the numeric flag
        /// directly, and unlike AnalyzeIQ there is no Convert step.
        /// </summary>
        internal static int QevmConfigureAveraging(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, int averagingEnabled, int averagingCount)
        {
            if (IsSixtyFourBitProcess)
                return QevmConfigureAveraging64(InstrHandle, selectorString, averagingEnabled, averagingCount);
            else
                return QevmConfigureAveraging32(InstrHandle, selectorString, averagingEnabled, averagingCount);
        }


        /// <summary>
        /// A single int is configured, and measurementLength passes through without scaling or
        /// validation.
        /// </summary>
        internal static int QevmConfigureMeasurementLength(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, int measurementLength)
        {
            if (IsSixtyFourBitProcess)
                return QevmConfigureMeasurementLength64(InstrHandle, selectorString, measurementLength);
            else
                return QevmConfigureMeasurementLength32(InstrHandle, selectorString, measurementLength);
        }


        /// <summary>
        /// This call mixes one double result with three int counts, all forwarded as out arguments.
        /// C# allows no implicit conversion on out arguments, so these types must match the
        /// variant's declaration exactly.
        /// </summary>
        internal static int SlotPhaseFetchMeasurement(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double maximumPhaseDiscontinuity, out int discontinuityCountGreaterThanLimit1, out int discontinuityCountGreaterThanLimit2, out int discontinuityMinimumDistance)
        {
            if (IsSixtyFourBitProcess)
                return SlotPhaseFetchMeasurement64(InstrHandle, selectorString, timeout, out maximumPhaseDiscontinuity, out discontinuityCountGreaterThanLimit1, out discontinuityCountGreaterThanLimit2, out discontinuityMinimumDistance);
            else
                return SlotPhaseFetchMeasurement32(InstrHandle, selectorString, timeout, out maximumPhaseDiscontinuity, out discontinuityCountGreaterThanLimit1, out discontinuityCountGreaterThanLimit2, out discontinuityMinimumDistance);
        }

        /// <summary>
        /// Six doubles come back in one call. The values are matched by position, so reordering the
        /// parameters on either side would swap results without any compile error.
        /// </summary>
        internal static int QevmFetchEvm(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double meanRmsEvm, out double maximumPeakEvm, out double meanFrequencyError, out double meanMagnitudeError, out double meanPhaseError, out double meanChipRateError)
        {
            if (IsSixtyFourBitProcess)
                return QevmFetchEvm64(InstrHandle, selectorString, timeout, out meanRmsEvm, out maximumPeakEvm, out meanFrequencyError, out meanMagnitudeError, out meanPhaseError, out meanChipRateError);
            else
                return QevmFetchEvm32(InstrHandle, selectorString, timeout, out meanRmsEvm, out maximumPeakEvm, out meanFrequencyError, out meanMagnitudeError, out meanPhaseError, out meanChipRateError);
        }

        /// <summary>
        /// The three mean values come first, then the three maximum values, each as its own out
        /// parameter in that order.
        /// </summary>
        internal static int QevmFetchIQImpairments(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double meanIQOriginOffset, out double meanIQGainImbalance, out double meanIQQuadratureError, out double maximumIQOriginOffset, out double maximumIQGainImbalance, out double maximumIQQuadratureError)
        {
            if (IsSixtyFourBitProcess)
                return QevmFetchIQImpairments64(InstrHandle, selectorString, timeout, out meanIQOriginOffset, out meanIQGainImbalance, out meanIQQuadratureError, out maximumIQOriginOffset, out maximumIQGainImbalance, out maximumIQQuadratureError);
            else
                return QevmFetchIQImpairments32(InstrHandle, selectorString, timeout, out meanIQOriginOffset, out meanIQGainImbalance, out meanIQQuadratureError, out maximumIQOriginOffset, out maximumIQGainImbalance, out maximumIQQuadratureError);
        }

        /// <summary>
        /// Unlike the trace fetches below, this double array is passed as an array argument rather
        /// than through fixed. arraySize and actualArraySize follow the same convention as the
        /// other array fetches.
        /// </summary>
        internal static int SlotPhaseFetchPhaseDiscontinuities(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, ref double[] slotPhaseDiscontinuity, int arraySize, out int actualArraySize)
        {
            if (IsSixtyFourBitProcess)
                return SlotPhaseFetchPhaseDiscontinuities64(InstrHandle, selectorString, timeout, slotPhaseDiscontinuity, arraySize, out actualArraySize);
            else
                return SlotPhaseFetchPhaseDiscontinuities32(InstrHandle, selectorString, timeout, slotPhaseDiscontinuity, arraySize, out actualArraySize);
        }

        /// <summary>
        /// The method pins chipPhaseError and passes a float pointer, so the variant writes into
        /// the managed array's own memory. x0 and dx come back as out values next to the trace.
        /// </summary>
        internal static unsafe int SlotPhaseFetchChipPhaseErrorTrace(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] chipPhaseError, int arraySize, out int actualArraySize)
        {
            // fixed stops the garbage collector from moving the array while the pointer is in use.
            // For a null or zero-length array the pointer is null, and arraySize is still
            // forwarded exactly as given.
            fixed (float* ychipPhaseError = chipPhaseError)
            {
                // The bitness check sits inside the fixed block so both variants receive the same
                // pinned pointer. The pin is released when the return statement leaves the block.
                if (IsSixtyFourBitProcess)
                    return SlotPhaseFetchChipPhaseErrorTrace64(InstrHandle, selectorString, timeout, out x0, out dx, ychipPhaseError, arraySize, out actualArraySize);
                else
                    return SlotPhaseFetchChipPhaseErrorTrace32(InstrHandle, selectorString, timeout, out x0, out dx, ychipPhaseError, arraySize, out actualArraySize);
            }
        }

        /// <summary>
        /// This follows the same pinning pattern as SlotPhaseFetchChipPhaseErrorTrace. Only the
        /// variant and the target array differ.
        /// </summary>
        internal static unsafe int SlotPhaseFetchChipPhaseErrorLinearFitTrace(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] chipPhaseErrorLinearFit, int arraySize, out int actualArraySize)
        {
            fixed (float* ychipPhaseErrorLinearFit = chipPhaseErrorLinearFit)
            {
                if (IsSixtyFourBitProcess)
                    return SlotPhaseFetchChipPhaseErrorLinearFitTrace64(InstrHandle, selectorString, timeout, out x0, out dx, ychipPhaseErrorLinearFit, arraySize, out actualArraySize);
                else
                    return SlotPhaseFetchChipPhaseErrorLinearFitTrace32(InstrHandle, selectorString, timeout, out x0, out dx, ychipPhaseErrorLinearFit, arraySize, out actualArraySize);
            }
        }

        /// <summary>
        /// The evm array is pinned and passed as a float pointer, together with out values x0 and
        /// dx.
        /// </summary>
        internal static unsafe int QevmFetchEvmTrace(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] evm, int arraySize, out int actualArraySize)
        {
            fixed (float* yevm = evm)
            {
                if (IsSixtyFourBitProcess)
                    return QevmFetchEvmTrace64(InstrHandle, selectorString, timeout, out x0, out dx, yevm, arraySize, out actualArraySize);
                else
                    return QevmFetchEvmTrace32(InstrHandle, selectorString, timeout, out x0, out dx, yevm, arraySize, out actualArraySize);
            }
        }

        /// <summary>
        /// The ComplexSingle array is passed as an array, not pinned with fixed. Unlike the other
        /// QEVM trace fetches, this call returns no x0 or dx.
        /// </summary>
        internal static int QevmFetchConstellationTrace(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, ref ComplexSingle[] constellation, int arraySize, out int actualArraySize)
        {
            if (IsSixtyFourBitProcess)
                return QevmFetchConstellationTrace64(InstrHandle, selectorString, timeout, constellation, arraySize, out actualArraySize);
            else
                return QevmFetchConstellationTrace32(InstrHandle, selectorString, timeout, constellation, arraySize, out actualArraySize);
        }


        /// <summary>
        /// The array is pinned like QevmFetchEvmTrace. The pointer stays valid only for the
        /// duration of the call, so the variant must not hold on to it after returning.
        /// </summary>
        internal static unsafe int QevmFetchMagnitudeErrorTrace(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] magnitudeError, int arraySize, out int actualArraySize)
        {
            fixed (float* ymagnitudeError = magnitudeError)
            {
                if (IsSixtyFourBitProcess)
                    return QevmFetchMagnitudeErrorTrace64(InstrHandle, selectorString, timeout, out x0, out dx, ymagnitudeError, arraySize, out actualArraySize);
                else
                    return QevmFetchMagnitudeErrorTrace32(InstrHandle, selectorString, timeout, out x0, out dx, ymagnitudeError, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// This mirrors the magnitude error trace wrapper, using phaseError as the pinned buffer.
        /// </summary>
        internal static unsafe int QevmFetchPhaseErrorTrace(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] phaseError, int arraySize, out int actualArraySize)
        {
            fixed (float* yphaseError = phaseError)
            {
                if (IsSixtyFourBitProcess)
                    return QevmFetchPhaseErrorTrace64(InstrHandle, selectorString, timeout, out x0, out dx, yphaseError, arraySize, out actualArraySize);
                else
                    return QevmFetchPhaseErrorTrace32(InstrHandle, selectorString, timeout, out x0, out dx, yphaseError, arraySize, out actualArraySize);
            }
        }
        //CDA

        internal static int CdaConfigureSynchronizationModeAndInterval(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, int synchronizationMode, int measurementOffset, int measurementLength)
        {
            // It takes the same three int settings as the slot phase and slot power versions but
            // is routed to the CDA variants. Each of the three is a separate native call.
            if (IsSixtyFourBitProcess)
                return CdaConfigureSynchronizationModeAndInterval64(InstrHandle, selectorString, synchronizationMode, measurementOffset, measurementLength);
            else
                return CdaConfigureSynchronizationModeAndInterval32(InstrHandle, selectorString, synchronizationMode, measurementOffset, measurementLength);
        }
        /// <summary>
        /// spreadingFactor, spreadingCode, modulationType and branch are forwarded as raw ints.
        /// There is no enum mapping here, so callers pass the numeric values directly.
        /// </summary>
        internal static int CDACfgMeasurementChannel(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, int spreadingFactor, int spreadingCode, int modulationType, int branch)
        {
            if (IsSixtyFourBitProcess)
                return CDACfgMeasurementChannel64(InstrHandle, selectorString, spreadingFactor, spreadingCode, modulationType, branch);
            else
                return CDACfgMeasurementChannel32(InstrHandle, selectorString, spreadingFactor, spreadingCode, modulationType, branch);
        }
        /// <summary>
        /// powerUnit is a raw int passed through unchanged.
        /// </summary>
        internal static int CdaConfigurePowerUnit(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, int powerUnit)
        {
            if (IsSixtyFourBitProcess)
                return CdaConfigurePowerUnit64(InstrHandle, selectorString, powerUnit);
            else
                return CdaConfigurePowerUnit32(InstrHandle, selectorString, powerUnit);
        }
        //SlotPower
        internal static int SlotPowerConfigureSynchronizationModeAndInterval(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, int synchronizationMode, int measurementOffset, int measurementLength)
        {
            // This is the slot power version of the synchronization mode and interval call, with
            // the same three ints forwarded unchanged.
            if (IsSixtyFourBitProcess)
                return SlotPowerConfigureSynchronizationModeAndInterval64(InstrHandle, selectorString, synchronizationMode, measurementOffset, measurementLength);
            else
                return SlotPowerConfigureSynchronizationModeAndInterval32(InstrHandle, selectorString, synchronizationMode, measurementOffset, measurementLength);
        }

        /// <summary>
        /// The six symbol-level doubles come back as out parameters, in the order listed.
        /// </summary>
        internal static int CdaFetchSymbolEvm(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double rmsSymbolEvm, out double peakSymbolEvm, out double rmsSymbolMagnitudeError, out double rmsSymbolPhaseError, out double meanSymbolPower, out double chipRateError)
        {
            if (IsSixtyFourBitProcess)
                return CdaFetchSymbolEvm64(InstrHandle, selectorString, timeout, out rmsSymbolEvm, out peakSymbolEvm, out rmsSymbolMagnitudeError, out rmsSymbolPhaseError, out meanSymbolPower, out chipRateError);
            else
                return CdaFetchSymbolEvm32(InstrHandle, selectorString, timeout, out rmsSymbolEvm, out peakSymbolEvm, out rmsSymbolMagnitudeError, out rmsSymbolPhaseError, out meanSymbolPower, out chipRateError);
        }

        /// <summary>
        /// Total, active and inactive results are returned as six doubles. Their positions must
        /// stay in step with the variant's parameter order.
        /// </summary>
        internal static int CdaFetchCodeDomainPower(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double totalPower, out double totalActivePower, out double meanActivePower, out double peakActivePower, out double meanInactivePower, out double peakInactivePower)
        {
            if (IsSixtyFourBitProcess)
                return CdaFetchCodeDomainPower64(InstrHandle, selectorString, timeout, out totalPower, out totalActivePower, out meanActivePower, out peakActivePower, out meanInactivePower, out peakInactivePower);
            else
                return CdaFetchCodeDomainPower32(InstrHandle, selectorString, timeout, out totalPower, out totalActivePower, out meanActivePower, out peakActivePower, out meanInactivePower, out peakInactivePower);
        }
        internal static int CDAFetchCodeDomainIAndQPower(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double IMeanActivePower, out double QMeanActivePower, out double IPeakInactivePower, out double QPeakInactivePower)
        {
            if (IsSixtyFourBitProcess)
                return CDAFetchCodeDomainIAndQPower64(InstrHandle, selectorString, timeout, out IMeanActivePower, out QMeanActivePower, out IPeakInactivePower, out QPeakInactivePower);
            else
                return CDAFetchCodeDomainIAndQPower32(InstrHandle, selectorString, timeout, out IMeanActivePower, out QMeanActivePower, out IPeakInactivePower, out QPeakInactivePower);
        }

        /// <summary>
        /// The CDA trace fetches pass float arrays as array arguments without fixed. They return no
        /// x0 or dx, only the filled array and actualArraySize.
        /// </summary>
        internal static int CdaFetchSymbolEVMTrace(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, ref float[] symbolEVM, int arraySize, out int actualArraySize)
        {
            if (IsSixtyFourBitProcess)
                return CdaFetchSymbolEVMTrace64(InstrHandle, selectorString, timeout, symbolEVM, arraySize, out actualArraySize);
            else
                return CdaFetchSymbolEVMTrace32(InstrHandle, selectorString, timeout, symbolEVM, arraySize, out actualArraySize);
        }

        /// <summary>
        /// This uses the same array-argument convention as CdaFetchSymbolEVMTrace.
        /// </summary>
        internal static int CdaFetchSymbolMagnitudeErrorTrace(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, ref float[] symbolMagnitudeError, int arraySize, out int actualArraySize)
        {
            if (IsSixtyFourBitProcess)
                return CdaFetchSymbolMagnitudeErrorTrace64(InstrHandle, selectorString, timeout, symbolMagnitudeError, arraySize, out actualArraySize);
            else
                return CdaFetchSymbolMagnitudeErrorTrace32(InstrHandle, selectorString, timeout, symbolMagnitudeError, arraySize, out actualArraySize);
        }

        /// <summary>
        /// The array convention is the same here, with symbolPhaseError as the output buffer.
        /// </summary>
        internal static int CdaFetchSymbolPhaseErrorTrace(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, ref float[] symbolPhaseError, int arraySize, out int actualArraySize)
        {
            if (IsSixtyFourBitProcess)
                return CdaFetchSymbolPhaseErrorTrace64(InstrHandle, selectorString, timeout, symbolPhaseError, arraySize, out actualArraySize);
            else
                return CdaFetchSymbolPhaseErrorTrace32(InstrHandle, selectorString, timeout, symbolPhaseError, arraySize, out actualArraySize);
        }

        /// <summary>
        /// codeDomainPowers is handed over as an array. arraySize is not checked against its Length
        /// here.
        /// </summary>
        internal static int CdaFetchCodeDomainPowerTrace(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, ref float[] codeDomainPowers, int arraySize, out int actualArraySize)
        {
            if (IsSixtyFourBitProcess)
                return CdaFetchCodeDomainPowerTrace64(InstrHandle, selectorString, timeout, codeDomainPowers, arraySize, out actualArraySize);
            else
                return CdaFetchCodeDomainPowerTrace32(InstrHandle, selectorString, timeout, codeDomainPowers, arraySize, out actualArraySize);
        }
        /// <summary>
        /// The two float arrays share one arraySize and one actualArraySize, so a single count
        /// describes both buffers.
        /// </summary>
        internal static int CDAFetchCodeDomainIAndQPowerTrace(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, ref float[] ICodeDomainPowers, ref float[] QCodeDomainPowers, int arraySize, out int actualArraySize)
        {
            if (IsSixtyFourBitProcess)
                return CDAFetchCodeDomainIAndQPowerTrace64(InstrHandle, selectorString, timeout, ICodeDomainPowers, QCodeDomainPowers, arraySize, out actualArraySize);
            else
                return CDAFetchCodeDomainIAndQPowerTrace32(InstrHandle, selectorString, timeout, ICodeDomainPowers, QCodeDomainPowers, arraySize, out actualArraySize);
        }


        /// <summary>
        /// This fills symbolPowers the same way as the other CDA trace fetches.
        /// </summary>
        internal static int CdaFetchSymbolPowerTrace(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, ref float[] symbolPowers, int arraySize, out int actualArraySize)
        {
            if (IsSixtyFourBitProcess)
                return CdaFetchSymbolPowerTrace64(InstrHandle, selectorString, timeout, symbolPowers, arraySize, out actualArraySize);
            else
                return CdaFetchSymbolPowerTrace32(InstrHandle, selectorString, timeout, symbolPowers, arraySize, out actualArraySize);
        }

        //SlotPower
        internal static int SlotPowerFetchPowers(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, ref double[] slotPower, ref double[] slotPowerDelta, int arraySize, out int actualArraySize)
        {
            // slotPower and slotPowerDelta share one arraySize and one actualArraySize, so both
            // buffers should hold at least that many elements.
            if (IsSixtyFourBitProcess)
                return SlotPowerFetchPowers64(InstrHandle, selectorString, timeout, slotPower, slotPowerDelta, arraySize, out actualArraySize);
            else
                return SlotPowerFetchPowers32(InstrHandle, selectorString, timeout, slotPower, slotPowerDelta, arraySize, out actualArraySize);
        }

        /// <summary>
        /// The two int arrays are forwarded with a single arraySize that covers both. Neither
        /// array's Length is checked here.
        /// </summary>
        internal static int ConfigureUplinkScramblingArray(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, int[] uplinkScramblingType, int[] uplinkScramblingCode, int arraySize)
        {
            if (IsSixtyFourBitProcess)
                return ConfigureUplinkScramblingArray64(InstrHandle, selectorString, uplinkScramblingType, uplinkScramblingCode, arraySize);
            else
                return ConfigureUplinkScramblingArray32(InstrHandle, selectorString, uplinkScramblingType, uplinkScramblingCode, arraySize);
        }
        /// <summary>
        /// The uplinkTestModel values are forwarded as a raw int array with an explicit count.
        /// </summary>
        internal static int ConfigureUplinkTestModelArray(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, int[] uplinkTestModel, int arraySize)
        {
            if (IsSixtyFourBitProcess)
                return ConfigureUplinkTestModelArray64(InstrHandle, selectorString, uplinkTestModel, arraySize);
            else
                return ConfigureUplinkTestModelArray32(InstrHandle, selectorString, uplinkTestModel, arraySize);
        }

        /// <summary>
        /// numberOfChannels goes through as an int array. arraySize is supplied by the caller
        /// rather than read from the array.
        /// </summary>
        internal static int ConfigureNumberOfChannelsArray(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, int[] numberOfChannels, int arraySize)
        {
            if (IsSixtyFourBitProcess)
                return ConfigureNumberOfChannelsArray64(InstrHandle, selectorString, numberOfChannels, arraySize);
            else
                return ConfigureNumberOfChannelsArray32(InstrHandle, selectorString, numberOfChannels, arraySize);
        }

        /// <summary>
        /// Three doubles are returned as out parameters, and the status passes through.
        /// </summary>
        internal static int ModAccFetchMulticarrierIQImpairments(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, out double multicarrierIQOriginOffset, out double multicarrierIQGainImbalance, out double multicarrierIQQuadratureError)
        {
            if (IsSixtyFourBitProcess)
                return ModAccFetchMulticarrierIQImpairments64(InstrHandle, selectorString, timeout, out multicarrierIQOriginOffset, out multicarrierIQGainImbalance, out multicarrierIQQuadratureError);
            else
                return ModAccFetchMulticarrierIQImpairments32(InstrHandle, selectorString, timeout, out multicarrierIQOriginOffset, out multicarrierIQGainImbalance, out multicarrierIQQuadratureError);
        }
        /// <summary>
        /// The names are read in two calls: a query with no buffer learns the required length, then
        /// a second call fills a buffer of that capacity.
        /// </summary>
        internal static int GetAllNamedResultNames(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle instrumentHandle, string selectorString, out string resultNames, out int defaultResultExists)
        {
            // This holds the length reported by the query call, which the same variable then
            // passes back in as the buffer size for the fill call.
            int resultNamesBufferSize;
            int status;
            if (IsSixtyFourBitProcess)
            {
                // Starting at 0 with a null buffer asks the variant for the needed length rather
                // than for the names themselves.
                resultNamesBufferSize = 0;
                status = GetAllNamedResultNames64(instrumentHandle, selectorString, null, resultNamesBufferSize, out resultNamesBufferSize, out defaultResultExists);
                // A negative status ends the method early with resultNames set to null.
                // defaultResultExists keeps whatever the query call set.
                if (status < 0)
                {
                    resultNames = null;
                    return status;
                }
                // The capacity is the reported length; for example, a reported 24 gives a
                // 24-character buffer for the second call. A negative length would make the
                // StringBuilder constructor throw ArgumentOutOfRangeException.
                StringBuilder resultNamesBuffer = new StringBuilder(resultNamesBufferSize);
                // The second call passes the same size that was allocated. Its status is returned
                // as is, and both outputs are overwritten by this call.
                status = GetAllNamedResultNames64(instrumentHandle, selectorString, resultNamesBuffer, resultNamesBufferSize, out resultNamesBufferSize, out defaultResultExists);
                // The names are read from the buffer whatever the second status is.
                resultNames = resultNamesBuffer.ToString();
                return status;
            }
            else
            {
                // The 32-bit branch repeats the same query-then-fill sequence, so changes must be
                // made in both branches.
                resultNamesBufferSize = 0;
                status = GetAllNamedResultNames32(instrumentHandle, selectorString, null, resultNamesBufferSize, out resultNamesBufferSize, out defaultResultExists);
                if (status < 0)
                {
                    resultNames = null;
                    return status;
                }
                StringBuilder resultNamesBuffer = new StringBuilder(resultNamesBufferSize);
                status = GetAllNamedResultNames32(instrumentHandle, selectorString, resultNamesBuffer, resultNamesBufferSize, out resultNamesBufferSize, out defaultResultExists);
                resultNames = resultNamesBuffer.ToString();
                return status;
            }
        }
        #endregion
        #region ACP
        /// <summary>
        /// traceIndex is forwarded ahead of x0 and dx. Otherwise this uses the same pinned float
        /// pointer pattern as the slot phase traces.
        /// </summary>
        internal static unsafe int ACPFetchRelativePowersTrace(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, int traceIndex, out double x0, out double dx, ref float[] relativePowersTrace, int arraySize, out int actualArraySize)
        {
            // Pinning here has the same effect as in the other pinned fetches: a null or empty
            // array yields a null pointer.
            fixed (float* yrelativePowersTrace = relativePowersTrace)
            {
                if (IsSixtyFourBitProcess)
                    return ACPFetchRelativePowersTrace64(InstrHandle, selectorString, timeout, traceIndex, out x0, out dx, yrelativePowersTrace, arraySize, out actualArraySize);
                else
                    return ACPFetchRelativePowersTrace32(InstrHandle, selectorString, timeout, traceIndex, out x0, out dx, yrelativePowersTrace, arraySize, out actualArraySize);
            }

        }
        /// <summary>
        /// This mirrors ACPFetchRelativePowersTrace, with absolutePowersTrace pinned instead.
        /// </summary>
        internal static unsafe int ACPFetchAbsolutePowersTrace(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle InstrHandle, string selectorString, double timeout, int traceIndex, out double x0, out double dx, ref float[] absolutePowersTrace, int arraySize, out int actualArraySize)
        {
            fixed (float* yabsolutePowersTrace = absolutePowersTrace)
            {
                if (IsSixtyFourBitProcess)
                    return ACPFetchAbsolutePowersTrace64(InstrHandle, selectorString, timeout, traceIndex, out x0, out dx, yabsolutePowersTrace, arraySize, out actualArraySize);
                else
                    return ACPFetchAbsolutePowersTrace32(InstrHandle, selectorString, timeout, traceIndex, out x0, out dx, yabsolutePowersTrace, arraySize, out actualArraySize);
            }
        }
        /// <summary>
        /// referenceLevelUnits is a raw int forwarded unchanged.
        /// </summary>
        internal static int ConfigureReferenceLevelUnits(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle instrumentHandle, string selectorString, int referenceLevelUnits)
        {
            if (IsSixtyFourBitProcess)
                return ConfigureReferenceLevelUnits64(instrumentHandle, selectorString, referenceLevelUnits);
            else
                return ConfigureReferenceLevelUnits32(instrumentHandle, selectorString, referenceLevelUnits);
        }
        #endregion
        #region Analog Waveform
        /// <summary>
        /// Unlike AnalyzeIQ, this returns no averaging flag. reset still becomes 1 or 0 through
        /// Convert.ToInt32, and reserved is forwarded untouched as a long.
        /// </summary>
        internal static int AnalyzeIQ1Waveform(NationalInstruments.RFmx.InstrMX.Internal.RFmxInstrMXHandle instrumentHandle, string selectorString, string resultName, double x0, double dx, ComplexSingle[] complexWaveformData, int arraySize, bool reset, long reserved)
        {
            if (IsSixtyFourBitProcess)
                return AnalyzeIQ1Waveform64(instrumentHandle, selectorString, resultName, x0, dx, complexWaveformData, arraySize, Convert.ToInt32(reset), reserved);
            else
                return AnalyzeIQ1Waveform32(instrumentHandle, selectorString, resultName, x0, dx, complexWaveformData, arraySize, Convert.ToInt32(reset), reserved);
        }
        #endregion
    }
}
