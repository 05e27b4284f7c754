/*
 * Routes each call to one of two counterpart methods, a 64-bit one or a 32-bit one, chosen on
 * every call by the IsSixtyFourBitProcess flag. The wrappers cover ACP and CHP setup and fetching,
 * RF, trigger and carrier setup, creating, cloning and deleting signal configurations, measurement
 * status, attribute reads and error text, all for a session held in an RFmxInstrMXHandle. Most
 * methods pass their arguments through unchanged and return the counterpart's int status as is, so
 * callers must check that status themselves. The few that do more adapt types at the boundary:
 * they pin float arrays for spectrum fetches, turn bools into ints and back, wrap a string in a
 * StringBuilder, and make two calls to first size and then fill a string buffer.
 */
using NationalInstruments.RFmx.InstrMX.Internal;
using System;
using System.Text;

namespace NationalInstruments.RFmx.WcdmaMX.Internal
{
    internal static partial class RFmxWcdmaMXNativeMethods
    {
        /// <summary>
        /// Every wrapper reads this flag once per call rather than caching a choice, so a single
        /// call never mixes the 64-bit and 32-bit paths; the value comes from the
        /// isSixtyFourBitProcess field, which none of these methods writes.
        /// </summary>
        internal static bool IsSixtyFourBitProcess => isSixtyFourBitProcess;

        /// <summary>
        /// Hands the handle and selector string to the matching counterpart and returns its status
        /// code untouched; nothing is checked here, so a null or empty selector reaches the
        /// counterpart exactly as given.
        /// </summary>
        internal static int AbortMeasurements(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            // This branch is the whole method and the pattern for every wrapper below: true
            // selects the counterpart ending in 64, false the one ending in 32, and both receive
            // the same arguments in the same order.
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return AbortMeasurements64(instrumentHandle, selectorString);
            }
            else
            {
                return AbortMeasurements32(instrumentHandle, selectorString);
            }
        }

        /// <summary>
        /// The three int settings go through with no range check, so any limit on the averaging
        /// count or type is enforced only by the counterpart, whose status is returned unchanged.
        /// </summary>
        internal static int ACPConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ACPConfigureAveraging64(instrumentHandle, selectorString, averagingEnabled, averagingCount, averagingType);
            }
            else
            {
                return ACPConfigureAveraging32(instrumentHandle, selectorString, averagingEnabled, averagingCount, averagingType);
            }
        }

        /// <summary>
        /// The measurement method arrives as a plain int, not a typed value; this wrapper adds no
        /// mapping, so the caller's int is exactly what the counterpart sees.
        /// </summary>
        internal static int ACPConfigureMeasurementMethod(RFmxInstrMXHandle instrumentHandle, string selectorString, int measurementMethod)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ACPConfigureMeasurementMethod64(instrumentHandle, selectorString, measurementMethod);
            }
            else
            {
                return ACPConfigureMeasurementMethod32(instrumentHandle, selectorString, measurementMethod);
            }
        }

        /// <summary>
        /// Unlike ConfigureDigitalEdgeTrigger, this wrapper takes its enable setting already as an
        /// int and does no bool conversion, so callers must supply the int form themselves.
        /// </summary>
        internal static int ACPConfigureNoiseCompensationEnabled(RFmxInstrMXHandle instrumentHandle, string selectorString, int noiseCompensationEnabled)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ACPConfigureNoiseCompensationEnabled64(instrumentHandle, selectorString, noiseCompensationEnabled);
            }
            else
            {
                return ACPConfigureNoiseCompensationEnabled32(instrumentHandle, selectorString, noiseCompensationEnabled);
            }
        }

        /// <summary>
        /// The offset count is forwarded as given; zero or a negative count reaches the
        /// counterpart, and any rejection shows up only in the returned status.
        /// </summary>
        internal static int ACPConfigureNumberOfOffsets(RFmxInstrMXHandle instrumentHandle, string selectorString, int numberOfOffsets)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ACPConfigureNumberOfOffsets64(instrumentHandle, selectorString, numberOfOffsets);
            }
            else
            {
                return ACPConfigureNumberOfOffsets32(instrumentHandle, selectorString, numberOfOffsets);
            }
        }

        /// <summary>
        /// Both settings are ints in the order carrier then specific; because the types match,
        /// swapping the two arguments at a call site would still compile and would silently send
        /// the wrong values.
        /// </summary>
        internal static int ACPConfigureOffsetPowerReference(RFmxInstrMXHandle instrumentHandle, string selectorString, int offsetPowerReferenceCarrier, int offsetPowerReferenceSpecific)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ACPConfigureOffsetPowerReference64(instrumentHandle, selectorString, offsetPowerReferenceCarrier, offsetPowerReferenceSpecific);
            }
            else
            {
                return ACPConfigureOffsetPowerReference32(instrumentHandle, selectorString, offsetPowerReferenceCarrier, offsetPowerReferenceSpecific);
            }
        }

        /// <summary>
        /// The auto flag, the double bandwidth and the filter type are forwarded in that order; the
        /// double is passed even when the auto flag is set, and this wrapper does not decide which
        /// one takes effect.
        /// </summary>
        internal static int ACPConfigureRbwFilter(RFmxInstrMXHandle instrumentHandle, string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ACPConfigureRbwFilter64(instrumentHandle, selectorString, rbwAuto, rbw, rbwFilterType);
            }
            else
            {
                return ACPConfigureRbwFilter32(instrumentHandle, selectorString, rbwAuto, rbw, rbwFilterType);
            }
        }

        /// <summary>
        /// Passes the auto flag and the interval together in one call, so both settings travel to
        /// the counterpart at once and in this order.
        /// </summary>
        internal static int ACPConfigureSweepTime(RFmxInstrMXHandle instrumentHandle, string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ACPConfigureSweepTime64(instrumentHandle, selectorString, sweepTimeAuto, sweepTimeInterval);
            }
            else
            {
                return ACPConfigureSweepTime32(instrumentHandle, selectorString, sweepTimeAuto, sweepTimeInterval);
            }
        }

        /// <summary>
        /// The two power results are out parameters handed straight to the counterpart, so their
        /// values come only from it; the wrapper reads neither and returns just the status.
        /// </summary>
        internal static int ACPFetchCarrierMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double absolutePower, out double relativePower)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ACPFetchCarrierMeasurement64(instrumentHandle, selectorString, timeout, out absolutePower, out relativePower);
            }
            else
            {
                return ACPFetchCarrierMeasurement32(instrumentHandle, selectorString, timeout, out absolutePower, out relativePower);
            }
        }

        /// <summary>
        /// The arrays are declared ref here but go to the counterpart as plain array arguments, so
        /// the counterpart can fill their elements yet cannot replace the caller's array; arraySize
        /// is forwarded separately and is not derived from either array's Length.
        /// </summary>
        internal static int ACPFetchCarrierMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower, int arraySize, out int actualArraySize)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ACPFetchCarrierMeasurementArray64(instrumentHandle, selectorString, timeout, absolutePower, relativePower, arraySize, out actualArraySize);
            }
            else
            {
                return ACPFetchCarrierMeasurementArray32(instrumentHandle, selectorString, timeout, absolutePower, relativePower, arraySize, out actualArraySize);
            }
        }

        /// <summary>
        /// All four results are doubles in the order lower relative, upper relative, lower
        /// absolute, upper absolute; since the types match, reordering them at a call site would
        /// compile and mislabel the results.
        /// </summary>
        internal static int ACPFetchOffsetMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double lowerRelativePower, out double upperRelativePower, out double lowerAbsolutePower, out double upperAbsolutePower)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ACPFetchOffsetMeasurement64(instrumentHandle, selectorString, timeout, out lowerRelativePower, out upperRelativePower, out lowerAbsolutePower, out upperAbsolutePower);
            }
            else
            {
                return ACPFetchOffsetMeasurement32(instrumentHandle, selectorString, timeout, out lowerRelativePower, out upperRelativePower, out lowerAbsolutePower, out upperAbsolutePower);
            }
        }

        /// <summary>
        /// Same array rule as ACPFetchCarrierMeasurementArray: four caller arrays share one
        /// arraySize, and actualArraySize is set by the counterpart, not computed here.
        /// </summary>
        internal static int ACPFetchOffsetMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] lowerRelativePower, ref double[] upperRelativePower, ref double[] lowerAbsolutePower, ref double[] upperAbsolutePower, int arraySize, out int actualArraySize)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ACPFetchOffsetMeasurementArray64(instrumentHandle, selectorString, timeout, lowerRelativePower, upperRelativePower, lowerAbsolutePower, upperAbsolutePower, arraySize, out actualArraySize);
            }
            else
            {
                return ACPFetchOffsetMeasurementArray32(instrumentHandle, selectorString, timeout, lowerRelativePower, upperRelativePower, lowerAbsolutePower, upperAbsolutePower, arraySize, out actualArraySize);
            }
        }

        /// <summary>
        /// The spectrum is returned as a start value x0, a step dx and the y samples, so sample i
        /// sits at x0 + i * dx; for example x0 = 100 and dx = 0.5 put sample 4 at 102.
        /// </summary>
        unsafe internal static int ACPFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] y, int arraySize, out int actualArraySize)
        {
            // Pinning keeps the garbage collector from moving the array while its address is in
            // use; per the C# rules a null or zero-length array yields a null pointer here, and
            // the pointer is valid only until this block exits.
            fixed (float* yPtr = y)
            {
                // The bitness branch sits inside the fixed block so that either counterpart call
                // runs while the array is still pinned.
                if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
                {
                    return ACPFetchSpectrum64(instrumentHandle, selectorString, timeout, out x0, out dx, yPtr, arraySize, out actualArraySize);
                }
                else
                {
                    return ACPFetchSpectrum32(instrumentHandle, selectorString, timeout, out x0, out dx, yPtr, arraySize, out actualArraySize);
                }
            }
        }

        /// <summary>
        /// A single-value fetch: the timeout is forwarded unchanged and the one power result comes
        /// back through the out parameter.
        /// </summary>
        internal static int ACPFetchTotalCarrierPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double totalCarrierPower)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ACPFetchTotalCarrierPower64(instrumentHandle, selectorString, timeout, out totalCarrierPower);
            }
            else
            {
                return ACPFetchTotalCarrierPower32(instrumentHandle, selectorString, timeout, out totalCarrierPower);
            }
        }

        /// <summary>
        /// The measurement interval goes in and the chosen reference level comes back as an out
        /// parameter, alongside the status code.
        /// </summary>
        internal static int AutoLevel(RFmxInstrMXHandle instrumentHandle, string selectorString, double measurementInterval, out double referenceLevel)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return AutoLevel64(instrumentHandle, selectorString, measurementInterval, out referenceLevel);
            }
            else
            {
                return AutoLevel32(instrumentHandle, selectorString, measurementInterval, out referenceLevel);
            }
        }

        /// <summary>
        /// The band is a plain int passed without any check against the carrier frequency or UARFCN
        /// settings.
        /// </summary>
        internal static int ConfigureBand(RFmxInstrMXHandle instrumentHandle, string selectorString, int band)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureBand64(instrumentHandle, selectorString, band);
            }
            else
            {
                return ConfigureBand32(instrumentHandle, selectorString, band);
            }
        }

        /// <summary>
        /// Forwards one double frequency for the carrier picked by the selector string, with no
        /// conversion or unit change.
        /// </summary>
        internal static int ConfigureCarrierFrequency(RFmxInstrMXHandle instrumentHandle, string selectorString, double carrierFrequency)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureCarrierFrequency64(instrumentHandle, selectorString, carrierFrequency);
            }
            else
            {
                return ConfigureCarrierFrequency32(instrumentHandle, selectorString, carrierFrequency);
            }
        }

        /// <summary>
        /// arraySize is forwarded as given, not taken from carrierFrequency.Length; a four-element
        /// array passed with arraySize 2 reaches the counterpart with the size 2.
        /// </summary>
        internal static int ConfigureCarrierFrequencyArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double[] carrierFrequency, int arraySize)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureCarrierFrequencyArray64(instrumentHandle, selectorString, carrierFrequency, arraySize);
            }
            else
            {
                return ConfigureCarrierFrequencyArray32(instrumentHandle, selectorString, carrierFrequency, arraySize);
            }
        }

        /// <summary>
        /// The mode is a raw int passed as is; any valid set of values is enforced by the
        /// counterpart, not here.
        /// </summary>
        internal static int ConfigureChannelConfigurationMode(RFmxInstrMXHandle instrumentHandle, string selectorString, int channelConfigurationMode)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureChannelConfigurationMode64(instrumentHandle, selectorString, channelConfigurationMode);
            }
            else
            {
                return ConfigureChannelConfigurationMode32(instrumentHandle, selectorString, channelConfigurationMode);
            }
        }

        /// <summary>
        /// Both ints go through unchanged in the order count then center carrier; swapping them
        /// would compile since they share a type.
        /// </summary>
        internal static int ConfigureContiguousCarriers(RFmxInstrMXHandle instrumentHandle, string selectorString, int numberOfCarriers, int carrierAtCenterFrequency)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureContiguousCarriers64(instrumentHandle, selectorString, numberOfCarriers, carrierAtCenterFrequency);
            }
            else
            {
                return ConfigureContiguousCarriers32(instrumentHandle, selectorString, numberOfCarriers, carrierAtCenterFrequency);
            }
        }

        /// <summary>
        /// This is the only trigger wrapper that takes its enable flag as a bool;
        /// ConfigureIQPowerEdgeTrigger and ConfigureSoftwareEdgeTrigger take an int.
        /// </summary>
        internal static int ConfigureDigitalEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString, string digitalEdgeSource, int digitalEdge, double triggerDelay, bool enableTrigger)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                // Convert.ToInt32 turns true into 1 and false into 0, which is the int form the
                // counterpart takes.
                return ConfigureDigitalEdgeTrigger64(instrumentHandle, selectorString, digitalEdgeSource, digitalEdge, triggerDelay, Convert.ToInt32(enableTrigger));
            }
            else
            {
                return ConfigureDigitalEdgeTrigger32(instrumentHandle, selectorString, digitalEdgeSource, digitalEdge, triggerDelay, Convert.ToInt32(enableTrigger));
            }
        }

        /// <summary>
        /// One double is forwarded for the signal chosen by the selector, with no conversion.
        /// </summary>
        internal static int ConfigureExternalAttenuation(RFmxInstrMXHandle instrumentHandle, string selectorString, double externalAttenuation)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureExternalAttenuation64(instrumentHandle, selectorString, externalAttenuation);
            }
            else
            {
                return ConfigureExternalAttenuation32(instrumentHandle, selectorString, externalAttenuation);
            }
        }

        /// <summary>
        /// Sets only the center frequency; ConfigureRF sends center frequency, reference level and
        /// external attenuation in one call.
        /// </summary>
        internal static int ConfigureFrequency(RFmxInstrMXHandle instrumentHandle, string selectorString, double centerFrequency)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureFrequency64(instrumentHandle, selectorString, centerFrequency);
            }
            else
            {
                return ConfigureFrequency32(instrumentHandle, selectorString, centerFrequency);
            }
        }

        /// <summary>
        /// Takes a channelName rather than a selector string, like the attenuation wrappers, so
        /// callers pass a channel name here.
        /// </summary>
        internal static int ConfigureFrequencyReference(RFmxInstrMXHandle instrumentHandle, string channelName, string frequencyReferenceSource, double frequencyReferenceFrequency)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                {
                    // The source string is wrapped in a fresh StringBuilder on each call because
                    // that is the type the counterpart takes; per the .NET rules a null source
                    // gives an empty builder.
                    return ConfigureFrequencyReference64(instrumentHandle, channelName, new System.Text.StringBuilder(frequencyReferenceSource), frequencyReferenceFrequency);
                }
            }
            else
            {
                {
                    return ConfigureFrequencyReference32(instrumentHandle, channelName, new System.Text.StringBuilder(frequencyReferenceSource), frequencyReferenceFrequency);
                }
            }
        }

        /// <summary>
        /// Three ints in the order link direction, band, UARFCN; all share a type, so the order at
        /// the call site is the only guard against mixing them up.
        /// </summary>
        internal static int ConfigureFrequencyUarfcn(RFmxInstrMXHandle instrumentHandle, string selectorString, int linkDirection, int band, int uarfcn)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureFrequencyUarfcn64(instrumentHandle, selectorString, linkDirection, band, uarfcn);
            }
            else
            {
                return ConfigureFrequencyUarfcn32(instrumentHandle, selectorString, linkDirection, band, uarfcn);
            }
        }

        /// <summary>
        /// Ten arguments pass through in this exact order, with the enable flag already an int; two
        /// doubles and several ints sit side by side, so a misordered call can still compile.
        /// </summary>
        internal static int ConfigureIQPowerEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString, string iqPowerEdgeSource, int iqPowerEdgeSlope, double iqPowerEdgeLevel, double triggerDelay, int minimumQuietTimeMode, double minimumQuietTime, int iqPowerEdgeLevelType, int enableTrigger)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureIQPowerEdgeTrigger64(instrumentHandle, selectorString, iqPowerEdgeSource, iqPowerEdgeSlope, iqPowerEdgeLevel, triggerDelay, minimumQuietTimeMode, minimumQuietTime, iqPowerEdgeLevelType, enableTrigger);
            }
            else
            {
                return ConfigureIQPowerEdgeTrigger32(instrumentHandle, selectorString, iqPowerEdgeSource, iqPowerEdgeSlope, iqPowerEdgeLevel, triggerDelay, minimumQuietTimeMode, minimumQuietTime, iqPowerEdgeLevelType, enableTrigger);
            }
        }

        /// <summary>
        /// Takes a channelName rather than a selector string; the auto flag and the value are
        /// forwarded together.
        /// </summary>
        internal static int ConfigureMechanicalAttenuation(RFmxInstrMXHandle instrumentHandle, string channelName, int mechanicalAttenuationAuto, double mechanicalAttenuationValue)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureMechanicalAttenuation64(instrumentHandle, channelName, mechanicalAttenuationAuto, mechanicalAttenuationValue);
            }
            else
            {
                return ConfigureMechanicalAttenuation32(instrumentHandle, channelName, mechanicalAttenuationAuto, mechanicalAttenuationValue);
            }
        }

        /// <summary>
        /// The carrier count is forwarded unchecked; a zero or negative count reaches the
        /// counterpart as given.
        /// </summary>
        internal static int ConfigureNumberOfCarriers(RFmxInstrMXHandle instrumentHandle, string selectorString, int numberOfCarriers)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureNumberOfCarriers64(instrumentHandle, selectorString, numberOfCarriers);
            }
            else
            {
                return ConfigureNumberOfCarriers32(instrumentHandle, selectorString, numberOfCarriers);
            }
        }

        /// <summary>
        /// Like ConfigureNumberOfCarriers, the channel count is forwarded with no range check.
        /// </summary>
        internal static int ConfigureNumberOfChannels(RFmxInstrMXHandle instrumentHandle, string selectorString, int numberOfChannels)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureNumberOfChannels64(instrumentHandle, selectorString, numberOfChannels);
            }
            else
            {
                return ConfigureNumberOfChannels32(instrumentHandle, selectorString, numberOfChannels);
            }
        }

        /// <summary>
        /// Sets only the reference level; the same value can also travel through ConfigureRF
        /// together with the frequency and attenuation.
        /// </summary>
        internal static int ConfigureReferenceLevel(RFmxInstrMXHandle instrumentHandle, string selectorString, double referenceLevel)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureReferenceLevel64(instrumentHandle, selectorString, referenceLevel);
            }
            else
            {
                return ConfigureReferenceLevel32(instrumentHandle, selectorString, referenceLevel);
            }
        }

        /// <summary>
        /// Three doubles in the order center frequency, reference level, external attenuation;
        /// swapping any two would compile and send wrong values.
        /// </summary>
        internal static int ConfigureRF(RFmxInstrMXHandle instrumentHandle, string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureRF64(instrumentHandle, selectorString, centerFrequency, referenceLevel, externalAttenuation);
            }
            else
            {
                return ConfigureRF32(instrumentHandle, selectorString, centerFrequency, referenceLevel, externalAttenuation);
            }
        }

        /// <summary>
        /// Takes a channelName rather than a selector string, and forwards the auto flag together
        /// with the attenuation value.
        /// </summary>
        internal static int ConfigureRFAttenuation(RFmxInstrMXHandle instrumentHandle, string channelName, int attenuationAuto, double attenuationValue)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureRFAttenuation64(instrumentHandle, channelName, attenuationAuto, attenuationValue);
            }
            else
            {
                return ConfigureRFAttenuation32(instrumentHandle, channelName, attenuationAuto, attenuationValue);
            }
        }

        /// <summary>
        /// The enable flag is already an int here, unlike ConfigureDigitalEdgeTrigger, which
        /// converts a bool.
        /// </summary>
        internal static int ConfigureSoftwareEdgeTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString, double triggerDelay, int enableTrigger)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureSoftwareEdgeTrigger64(instrumentHandle, selectorString, triggerDelay, enableTrigger);
            }
            else
            {
                return ConfigureSoftwareEdgeTrigger32(instrumentHandle, selectorString, triggerDelay, enableTrigger);
            }
        }

        /// <summary>
        /// Code and type are both ints, passed in that order without validation.
        /// </summary>
        internal static int ConfigureUplinkScrambling(RFmxInstrMXHandle instrumentHandle, string selectorString, int uplinkScramblingCode, int uplinkScramblingType)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureUplinkScrambling64(instrumentHandle, selectorString, uplinkScramblingCode, uplinkScramblingType);
            }
            else
            {
                return ConfigureUplinkScrambling32(instrumentHandle, selectorString, uplinkScramblingCode, uplinkScramblingType);
            }
        }

        /// <summary>
        /// The test model is a plain int forwarded unchanged.
        /// </summary>
        internal static int ConfigureUplinkTestModel(RFmxInstrMXHandle instrumentHandle, string selectorString, int uplinkTestModel)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureUplinkTestModel64(instrumentHandle, selectorString, uplinkTestModel);
            }
            else
            {
                return ConfigureUplinkTestModel32(instrumentHandle, selectorString, uplinkTestModel);
            }
        }

        /// <summary>
        /// Four ints in the order spreading factor, spreading code, modulation type, branch; all
        /// share a type, so the order is the only safeguard.
        /// </summary>
        internal static int ConfigureUserDefinedChannel(RFmxInstrMXHandle instrumentHandle, string selectorString, int spreadingFactor, int spreadingCode, int modulationType, int branch)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureUserDefinedChannel64(instrumentHandle, selectorString, spreadingFactor, spreadingCode, modulationType, branch);
            }
            else
            {
                return ConfigureUserDefinedChannel32(instrumentHandle, selectorString, spreadingFactor, spreadingCode, modulationType, branch);
            }
        }

        /// <summary>
        /// Four parallel arrays share one arraySize, which is forwarded as given and not compared
        /// with any array's Length, so the caller must keep the arrays and the count consistent.
        /// </summary>
        internal static int ConfigureUserDefinedChannelArray(RFmxInstrMXHandle instrumentHandle, string selectorString, int[] spreadingFactor, int[] spreadingCode, int[] modulationType, int[] branch, int arraySize)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ConfigureUserDefinedChannelArray64(instrumentHandle, selectorString, spreadingFactor, spreadingCode, modulationType, branch, arraySize);
            }
            else
            {
                return ConfigureUserDefinedChannelArray32(instrumentHandle, selectorString, spreadingFactor, spreadingCode, modulationType, branch, arraySize);
            }
        }

        /// <summary>
        /// Turns the counterpart's int flag into a bool so callers get a bool while the counterpart
        /// deals only in ints.
        /// </summary>
        internal static int CheckMeasurementStatus(RFmxInstrMXHandle instrumentHandle, string selectorString, out bool done)
        {
            // Declared before the branch so both paths can fill it through the out argument.
            int intDone;
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                {
                    int ret = CheckMeasurementStatus64(instrumentHandle, selectorString, out intDone);
                    // Convert.ToBoolean gives false only for 0 and true for any other value, so 1
                    // and -1 both mean done; done is set even when ret is a nonzero status.
                    done = Convert.ToBoolean(intDone);
                    return ret;
                }
            }
            else
            {
                {
                    int ret = CheckMeasurementStatus32(instrumentHandle, selectorString, out intDone);
                    done = Convert.ToBoolean(intDone);
                    return ret;
                }
            }
        }

        /// <summary>
        /// Same shape as ACPConfigureAveraging, but routed to the CHP counterparts.
        /// </summary>
        internal static int CHPConfigureAveraging(RFmxInstrMXHandle instrumentHandle, string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return CHPConfigureAveraging64(instrumentHandle, selectorString, averagingEnabled, averagingCount, averagingType);
            }
            else
            {
                return CHPConfigureAveraging32(instrumentHandle, selectorString, averagingEnabled, averagingCount, averagingType);
            }
        }

        /// <summary>
        /// Auto flag, bandwidth and filter type go in that order, with no check on the bandwidth
        /// value.
        /// </summary>
        internal static int CHPConfigureRbwFilter(RFmxInstrMXHandle instrumentHandle, string selectorString, int rbwAuto, double rbw, int rbwFilterType)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return CHPConfigureRbwFilter64(instrumentHandle, selectorString, rbwAuto, rbw, rbwFilterType);
            }
            else
            {
                return CHPConfigureRbwFilter32(instrumentHandle, selectorString, rbwAuto, rbw, rbwFilterType);
            }
        }

        /// <summary>
        /// Auto flag and interval are forwarded together in one call.
        /// </summary>
        internal static int CHPConfigureSweepTime(RFmxInstrMXHandle instrumentHandle, string selectorString, int sweepTimeAuto, double sweepTimeInterval)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return CHPConfigureSweepTime64(instrumentHandle, selectorString, sweepTimeAuto, sweepTimeInterval);
            }
            else
            {
                return CHPConfigureSweepTime32(instrumentHandle, selectorString, sweepTimeAuto, sweepTimeInterval);
            }
        }

        /// <summary>
        /// Both power results come only from the counterpart through the out parameters.
        /// </summary>
        internal static int CHPFetchCarrierMeasurement(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double absolutePower, out double relativePower)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return CHPFetchCarrierMeasurement64(instrumentHandle, selectorString, timeout, out absolutePower, out relativePower);
            }
            else
            {
                return CHPFetchCarrierMeasurement32(instrumentHandle, selectorString, timeout, out absolutePower, out relativePower);
            }
        }

        /// <summary>
        /// As in the ACP array fetch, the arrays are ref here but passed on as plain arrays, so
        /// only their elements can be filled; arraySize is forwarded without comparing it with the
        /// arrays' lengths.
        /// </summary>
        internal static int CHPFetchCarrierMeasurementArray(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower, int arraySize, out int actualArraySize)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return CHPFetchCarrierMeasurementArray64(instrumentHandle, selectorString, timeout, absolutePower, relativePower, arraySize, out actualArraySize);
            }
            else
            {
                return CHPFetchCarrierMeasurementArray32(instrumentHandle, selectorString, timeout, absolutePower, relativePower, arraySize, out actualArraySize);
            }
        }

        /// <summary>
        /// Same layout as ACPFetchSpectrum: sample i lies at x0 + i * dx, read from the spectrum
        /// array.
        /// </summary>
        unsafe internal static int CHPFetchSpectrum(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double x0, out double dx, ref float[] spectrum, int arraySize, out int actualArraySize)
        {
            // Pins the array for the duration of the counterpart call; a null or empty array gives
            // a null pointer, and the pointer is valid only inside this block.
            fixed (float* spectrumPtr = spectrum)
            {
                if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
                {
                    return CHPFetchSpectrum64(instrumentHandle, selectorString, timeout, out x0, out dx, spectrumPtr, arraySize, out actualArraySize);
                }
                else
                {
                    return CHPFetchSpectrum32(instrumentHandle, selectorString, timeout, out x0, out dx, spectrumPtr, arraySize, out actualArraySize);
                }
            }
        }

        /// <summary>
        /// Returns the total through the out parameter and the status as the return value.
        /// </summary>
        internal static int CHPFetchTotalCarrierPower(RFmxInstrMXHandle instrumentHandle, string selectorString, double timeout, out double totalCarrierPower)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return CHPFetchTotalCarrierPower64(instrumentHandle, selectorString, timeout, out totalCarrierPower);
            }
            else
            {
                return CHPFetchTotalCarrierPower32(instrumentHandle, selectorString, timeout, out totalCarrierPower);
            }
        }

        /// <summary>
        /// Forwards the selector unchanged; which results are cleared is left entirely to the
        /// counterpart.
        /// </summary>
        internal static int ClearAllNamedResults(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ClearAllNamedResults64(instrumentHandle, selectorString);
            }
            else
            {
                return ClearAllNamedResults32(instrumentHandle, selectorString);
            }
        }

        /// <summary>
        /// Differs from ClearAllNamedResults only in the counterpart it calls; the selector is
        /// passed as given.
        /// </summary>
        internal static int ClearNamedResult(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return ClearNamedResult64(instrumentHandle, selectorString);
            }
            else
            {
                return ClearNamedResult32(instrumentHandle, selectorString);
            }
        }

        /// <summary>
        /// Names go in the order old then new; both are strings, so swapping them would compile and
        /// reverse the clone.
        /// </summary>
        internal static int CloneSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string oldSignalName, string newSignalName)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return CloneSignalConfiguration64(instrumentHandle, oldSignalName, newSignalName);
            }
            else
            {
                return CloneSignalConfiguration32(instrumentHandle, oldSignalName, newSignalName);
            }
        }

        /// <summary>
        /// The force flag is an int, not a bool, and is forwarded unchanged.
        /// </summary>
        internal static int Close(RFmxInstrMXHandle instrumentHandle, int forceDestroy)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return Close64(instrumentHandle, forceDestroy);
            }
            else
            {
                return Close32(instrumentHandle, forceDestroy);
            }
        }

        /// <summary>
        /// Forwards the selector as given; nothing is cached or marked locally.
        /// </summary>
        internal static int Commit(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return Commit64(instrumentHandle, selectorString);
            }
            else
            {
                return Commit32(instrumentHandle, selectorString);
            }
        }

        /// <summary>
        /// The signal name is passed straight through; a duplicate or empty name is handled, if at
        /// all, only by the counterpart.
        /// </summary>
        internal static int CreateSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string signalName)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return CreateSignalConfiguration64(instrumentHandle, signalName);
            }
            else
            {
                return CreateSignalConfiguration32(instrumentHandle, signalName);
            }
        }

        /// <summary>
        /// Forwards the name unchanged and returns the counterpart's status.
        /// </summary>
        internal static int DeleteSignalConfiguration(RFmxInstrMXHandle instrumentHandle, string signalName)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return DeleteSignalConfiguration64(instrumentHandle, signalName);
            }
            else
            {
                return DeleteSignalConfiguration32(instrumentHandle, signalName);
            }
        }

        /// <summary>
        /// Takes only the handle and selector; the trigger settings made by the Configure trigger
        /// wrappers are not touched here.
        /// </summary>
        internal static int DisableTrigger(RFmxInstrMXHandle instrumentHandle, string selectorString)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return DisableTrigger64(instrumentHandle, selectorString);
            }
            else
            {
                return DisableTrigger32(instrumentHandle, selectorString);
            }
        }

        /// <summary>
        /// The array is a plain argument, neither ref nor pinned, so the counterpart fills its
        /// elements; arraySize is forwarded separately and is not taken from attrVal.Length.
        /// </summary>
        internal static int GetAttributeF32Array(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, float[] attrVal, int arraySize, out int actualArraySize)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return GetAttributeF32Array64(instrumentHandle, selectorString, attributeID, attrVal, arraySize, out actualArraySize);
            }
            else
            {
                return GetAttributeF32Array32(instrumentHandle, selectorString, attributeID, attrVal, arraySize, out actualArraySize);
            }
        }

        /// <summary>
        /// The counterpart names add the bitness suffix after the type suffix, so this wrapper
        /// calls GetAttributeF6464 or GetAttributeF6432.
        /// </summary>
        internal static int GetAttributeF64(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out double attrVal)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return GetAttributeF6464(instrumentHandle, selectorString, attributeID, out attrVal);
            }
            else
            {
                return GetAttributeF6432(instrumentHandle, selectorString, attributeID, out attrVal);
            }
        }

        /// <summary>
        /// Same naming pattern: GetAttributeI3264 for 64-bit, GetAttributeI3232 for 32-bit.
        /// </summary>
        internal static int GetAttributeI32(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out int attrVal)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return GetAttributeI3264(instrumentHandle, selectorString, attributeID, out attrVal);
            }
            else
            {
                return GetAttributeI3232(instrumentHandle, selectorString, attributeID, out attrVal);
            }
        }

        /// <summary>
        /// Uses a two-call pattern: the first call asks only for the needed length, and the second
        /// fills a buffer of that length.
        /// </summary>
        internal static int GetAttributeString(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeIdentifier, out string attrVal)
        {
            int actualSize;
            StringBuilder tempString;
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                // Passing size 0 and a null buffer makes the return value the needed length on
                // success, or a negative status on failure.
                actualSize = GetAttributeString64(instrumentHandle, selectorString, attributeIdentifier, 0, null);
                // A negative result is a failure, so no buffer is made, attrVal becomes null, and
                // that status is returned to the caller.
                if (actualSize < 0)
                {
                    attrVal = null;
                    return actualSize;
                }

                // The capacity is the length the first call reported; for a reported length of 12
                // the builder starts with room for 12 characters, and a length of 0 gives an empty
                // builder.
                tempString = new System.Text.StringBuilder(actualSize);
                // The second call's return replaces the length, so the method returns this call's
                // status, not the size found by the first call.
                actualSize = GetAttributeString64(instrumentHandle, selectorString, attributeIdentifier, actualSize, tempString);
                // attrVal is whatever the builder holds after the second call, whether or not that
                // call reported success.
                attrVal = tempString.ToString();
                return actualSize;
            }
            else
            {
                actualSize = GetAttributeString32(instrumentHandle, selectorString, attributeIdentifier, 0, null);
                if (actualSize < 0)
                {
                    attrVal = null;
                    return actualSize;
                }

                tempString = new System.Text.StringBuilder(actualSize);
                actualSize = GetAttributeString32(instrumentHandle, selectorString, attributeIdentifier, actualSize, tempString);
                attrVal = tempString.ToString();
                return actualSize;
            }
        }

        /// <summary>
        /// Forwards to the U16 counterparts and returns the ushort through the out parameter.
        /// </summary>
        internal static int GetAttributeU16(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out ushort attrVal)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return GetAttributeU1664(instrumentHandle, selectorString, attributeID, out attrVal);
            }
            else
            {
                return GetAttributeU1632(instrumentHandle, selectorString, attributeID, out attrVal);
            }
        }

        /// <summary>
        /// Forwards to the U32 counterparts and returns the uint through the out parameter.
        /// </summary>
        internal static int GetAttributeU32(RFmxInstrMXHandle instrumentHandle, string selectorString, int attributeID, out uint attrVal)
        {
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                return GetAttributeU3264(instrumentHandle, selectorString, attributeID, out attrVal);
            }
            else
            {
                return GetAttributeU3232(instrumentHandle, selectorString, attributeID, out attrVal);
            }
        }

        /// <summary>
        /// Like GetAttributeString, this makes a sizing call first and fetches the text only when
        /// there is an error to describe.
        /// </summary>
        internal static int GetError(RFmxInstrMXHandle instrumentHandle, out int errorCode, out string errorDescription)
        {
            int actualSize;
            StringBuilder tempString;
            if (RFmxWcdmaMXNativeMethods.IsSixtyFourBitProcess)
            {
                // Set before any call so the description is an empty string, never null, when no
                // text is fetched.
                errorDescription = string.Empty;
                // The first call, with size 0 and a null buffer, reports both the error code and
                // the length the description needs.
                actualSize = GetError64(instrumentHandle, out errorCode, 0, null);
                // Text is fetched only when the sizing call did not fail and an error exists; with
                // errorCode 0 the description stays empty and the sizing result is returned.
                if (actualSize >= 0 && errorCode != 0)
                {
                    // The builder is sized by the first call's result; a reported length of 40
                    // gives a builder with room for 40 characters.
                    tempString = new StringBuilder(actualSize);
                    // The second call sets errorCode again, so the returned code is the one
                    // matching the fetched text.
                    actualSize = GetError64(instrumentHandle, out errorCode, actualSize, tempString);
                    errorDescription = tempString.ToString();
                }

                // Returns either the sizing result or the second call's status, depending on
                // whether the text was fetched.
                return actualSize;
            }
            else
            {
                errorDescription = string.Empty;
                actualSize = GetError32(instrumentHandle, out errorCode, 0, null);
                if (actualSize >= 0 && errorCode != 0)
                {
                    tempString = new StringBuilder(actualSize);
                    actualSize = GetError32(instrumentHandle, out errorCode, actualSize, tempString);
                    errorDescription = tempString.ToString();
                }

                return actualSize;
            }
        }
    }
}
