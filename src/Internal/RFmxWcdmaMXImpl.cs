using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;
using System;
#pragma warning disable 1591
namespace NationalInstruments.RFmx.WcdmaMX.Internal
{
  /// <include file="WcdmaMXdocs.xml" path='docs/class[@name="RFmxWcdmaMXImpl"]/*' />
  internal sealed class RFmxWcdmaMXImpl : RFmxWcdmaMXSubObject, IDisposable
  {
     /// <summary>
     /// The instrument type reported for a WCDMA signal. The constructor and
     /// CheckIfCurrentSignalExists treat a same-named signal of any other type as missing, and the
     /// constructor derives the default-signal argument from this value.
     /// </summary>
     internal const int WcdmaMXInstrumentMode = 16;

     /// <summary>
     /// Set to null by Dispose. After that, InstrHandle dereferences null, so no native call may be
     /// made on a disposed object.
     /// </summary>
     private RFmxInstrMX _instrSession; 

    internal RFmxInstrMX InstrSession
    {
        get
        {
            return _instrSession;
        }
    }

    internal RFmxInstrMXHandle InstrHandle
    {
        get
        {
            // The handle is read from the session on every call rather than being cached in this
            // class.
            return InstrSession.DangerousGetSafeHandle();
        }
    }

    /// <summary>
    /// Binds this object to an existing instrument session and makes sure a WCDMA signal named
    /// signalName exists there. With cloning set, nothing is created or checked, because the clone
    /// path has already made the native signal.
    /// </summary>
    internal RFmxWcdmaMXImpl(RFmxWcdmaMX session, RFmxInstrMX instrSession, string signalName, bool cloning) : base(session)
    {
       _instrSession = instrSession;
       // A signal is created only when none exists under this name, or when the existing one
       // reports another instrument type. signalName must not be null, since Equals is called on
       // it.
       if(!cloning && !signalName.Equals(RFmxWcdmaMX.DefaultSignalName))
       {
           bool wcdmaMXSignalExists;
           int instrumentType;
           TestForError(instrSession.Impl.CheckIfSignalExists(signalName, out wcdmaMXSignalExists, out instrumentType));
           if (!wcdmaMXSignalExists || instrumentType != WcdmaMXInstrumentMode)
           {
               TestForError(RFmxWcdmaMXNativeMethods.CreateSignalConfiguration(InstrHandle,signalName ));
           }
       }
       else if (!cloning && signalName.Equals(RFmxWcdmaMX.DefaultSignalName))
       {
           bool isDefaultRFmxWcdmaMXSignalExists;
           int defaultRFmxWcdmaMXInstrumentType;
           // The default signal is looked up and created under its user-visible name, not under
           // DefaultSignalName.
           TestForError(instrSession.Impl.CheckIfSignalExists(RFmxWcdmaMX.DefaultSignalNameUserVisible, out isDefaultRFmxWcdmaMXSignalExists, out defaultRFmxWcdmaMXInstrumentType));

           if (!isDefaultRFmxWcdmaMXSignalExists || defaultRFmxWcdmaMXInstrumentType != WcdmaMXInstrumentMode)
           {
               // The last argument is log2 of the instrument mode plus one: (int)Math.Log(16, 2) +
               // 1 = 4 + 1 = 5. The cast truncates, so a mode that is not a power of two is
               // rounded down; for example, 24 would give (int)4.58 + 1 = 5.
               TestForError(instrSession.Impl.CreateDefaultSignalConfiguration(RFmxWcdmaMX.DefaultSignalNameUserVisible, (int)Math.Log(WcdmaMXInstrumentMode, 2d) + 1));
           }
       }
    }

    /// <summary>
    /// Clones all the named attributes for the specified signal configuration into to a new signal configuration.
    /// When called, Cloning copies all instrument attributes applied to the <paramref name="newSignalName"/>  signal configuration name.
    /// </summary>
    /// <param name="newSignalName"> specifies the signal configuration name where previously configured attributes are copied to.</param>
    /// <param name="signalConfiguration">Returns the Cloned WCDMA MX signal configuration.</param> 
    /// <returns> 
    /// Returns the status code of the call. 
    /// </returns>
    internal int CloneSignalConfiguration(string newSignalName, out RFmxWcdmaMX signalConfiguration)
    {
        // The clone is made from the current signal's name into newSignalName before the wrapper
        // is fetched. TestForError throws on failure, so signalConfiguration is never produced for
        // a failed clone.
        int error = CloneSignalConfiguration(Session.SignalConfigurationName, newSignalName);
        signalConfiguration = RFmxWcdmaMXSignalConfiguration.GetWcdmaSignalConfiguration(_instrSession, newSignalName, true);
        return error;
    }

     /// <summary>
    /// Used deletes the specified signal configuration and releases the resources the signal configuration uses. 
    /// </summary>
    internal int DeleteSignalConfiguration(bool ignoreDriverError)
    {
        // The delete runs before the flag is checked, so it always happens whatever
        // ignoreDriverError says.
        int error = RFmxWcdmaMXNativeMethods.DeleteSignalConfiguration(InstrHandle, Session.SignalConfigurationName);

        // With ignoreDriverError set, the native status is discarded and 0 is returned. No
        // exception is thrown, and TestForError never gets the chance to remove this configuration
        // from the session registry.
        if (ignoreDriverError)
        {
            return 0;
        }
        else
        {
            return TestForError(error);
        }
    }

    /// <summary>
    /// Aborts a previously initiated measurement.
    /// Call this method only if you previously called the Initiate method with the named result value set.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    internal int AbortMeasurements(string selectorString )
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.AbortMeasurements(InstrHandle,selectorString ));
    }

    /// <summary>
    /// Configures the number of times the signal is acquired and the manner in which the averaging is performed.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="averagingEnabled"> specifies if the averaging is enabled. 
    /// Averaging is not supported for the Maximum Pool power results (over the measurement interval). Those results always reflect the true extremes.
    /// </param>
    /// <param name="averagingCount"> specifies the number of acquisitions to use for the averaged result.</param>
    /// <param name="averagingType"> specifies the averaging type. </param>
    internal int ACPConfigureAveraging(string selectorString, Int32 averagingEnabled, Int32 averagingCount, Int32 averagingType)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ACPConfigureAveraging(InstrHandle,selectorString ,  averagingEnabled,  averagingCount,  averagingType));
    }

    /// <summary>
    /// Configures the measurement method used for the ACP measurement. 
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="measurementMethod"> specifies the measurement method that the ACP measurement uses to compute the absolute power measured at the carriers and the offsets.
    /// <para>(0) Normal specifies the ACP measurement uses the fixed-bandwidth integration method for both waveform acquisition and absolute power calculation.</para>
    /// <para>(1) Fast specifies the ACP measurement uses the swept-SA method to calculate the absolute power. This method is useful for measuring carrier to ACP for multicarrier wideband WCDMA
    /// signals that might have a PAR of greater than 13 dB.</para></param>
    internal int ACPConfigureMeasurementMethod(string selectorString, Int32 measurementMethod)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ACPConfigureMeasurementMethod(InstrHandle,selectorString ,  measurementMethod));
    }

    /// <summary>
    /// Configures the noise compensation to subtract the instrument noise floor from the measured power.
    /// Set this property to Enabled only when Measurement Method is set to Fast.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="noiseCompensationEnabled"> specifies enabling and disabling of noise compensation.</param>
    internal int ACPConfigureNoiseCompensationEnabled(string selectorString, Int32 noiseCompensationEnabled)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ACPConfigureNoiseCompensationEnabled(InstrHandle,selectorString ,  noiseCompensationEnabled));
    }

    /// <summary>
    /// Configures the number of offsets desired to be configured for the measurement.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="numberOfOffsets"> specifies the number of offsets to configure.</param>
    internal int ACPConfigureNumberOfOffsets(string selectorString, Int32 numberOfOffsets)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ACPConfigureNumberOfOffsets(InstrHandle,selectorString ,  numberOfOffsets));
    }

    /// <summary>
    /// Configures the reference of the offset power relative to the carrier.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="offsetPowerReferenceCarrier"> specifies the carrier whose power is used as the reference for calculating carrier to ACP measurements.</param>
    /// <param name="offsetPowerReferenceSpecific"> specifies the power the result is compared with when determining pass/fail status.</param>
    internal int ACPConfigureOffsetPowerReference(string selectorString, Int32 offsetPowerReferenceCarrier, Int32 offsetPowerReferenceSpecific)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ACPConfigureOffsetPowerReference(InstrHandle,selectorString ,  offsetPowerReferenceCarrier,  offsetPowerReferenceSpecific));
    }

    /// <summary>
    /// Configures the RBW filter parameters. RBW is used to optimize the sweep time while measuring power.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="rbwAuto"> specifies whether the RBW filter is automatically calculated.</param>
    /// <param name="rbw"> specifies the resolution bandwidth (RBW) of the channel integration. </param>
    /// <param name="rbwFilterType"> specifies the RBW filter type.</param>
    internal int ACPConfigureRbwFilter(string selectorString, Int32 rbwAuto, Double rbw, Int32 rbwFilterType)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ACPConfigureRbwFilter(InstrHandle,selectorString ,  rbwAuto,  rbw,  rbwFilterType));
    }

    /// <summary>
    /// Configures the sweep time used when measuring power.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="sweepTimeAuto"> specifies whether the sweep time (in seconds) is automatically calculated.</param>
    /// <param name="sweepTimeInterval"> specifies the time (in seconds) taken by the instrument to measure power.</param>
    internal int ACPConfigureSweepTime(string selectorString, Int32 sweepTimeAuto, Double sweepTimeInterval)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ACPConfigureSweepTime(InstrHandle,selectorString ,  sweepTimeAuto,  sweepTimeInterval));
    }

    /// <summary>
    /// Returns the results from carrier ACP, carrier to ACP and total carrier power measurements.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="absolutePower">specifies the measured power of the carrier.</param>
    /// <param name="relativePower">specifies the relative carrier power. </param>
    internal int ACPFetchCarrierMeasurement(string selectorString, Double timeout, out Double absolutePower, out Double relativePower)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.ACPFetchCarrierMeasurement(InstrHandle,selectorString ,  timeout, out  absolutePower, out  relativePower));
    }

    /// <summary>
    /// Returns the results from carrier ACP, carrier to ACP and total carrier power measurements.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="absolutePower">specifies the measured power of the carrier.</param>
    /// <param name="relativePower">specifies the relative carrier power. </param>
    internal int ACPFetchCarrierMeasurementArray(string selectorString, Double timeout, ref Double[] absolutePower, ref Double[] relativePower)
    {
       Int32 actualArraySize = 0;
        Int32 returnValue=0;
        Double[] emptyArray = null;
        // First pass: null buffers and a size of 0 only ask for the element count, which comes
        // back in actualArraySize. The same null variable stands in for both outputs.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.ACPFetchCarrierMeasurementArray(InstrHandle, selectorString ,  timeout, ref emptyArray, ref emptyArray,0,out actualArraySize));
        // TestForError has already thrown for any negative status, so this block always runs once
        // the first call returns.
        if (returnValue >= 0)
        {
            // A caller array of the right length is reused and filled in place. A null or wrongly
            // sized array is replaced, so callers must read results from the ref parameters
            // afterwards. A count of 0 yields empty arrays.
            if (absolutePower == null || absolutePower.Length != actualArraySize)
            {
                absolutePower = new Double[actualArraySize];
            }
            if (relativePower == null || relativePower.Length != actualArraySize)
            {
                relativePower = new Double[actualArraySize];
            }
            // Second pass fills the arrays sized above. actualArraySize is overwritten with the
            // count reported by this call, and a count that changed between the passes is not
            // re-checked.
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.ACPFetchCarrierMeasurementArray(InstrHandle, selectorString ,  timeout, ref  absolutePower, ref  relativePower,actualArraySize,out actualArraySize));
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the results of measurements of ACP relative power and ACP absolute power at each offset on either side of the carrier.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="lowerRelativePower">specifies the carrier to ACP measurement in dB at various offsets below the carrier. </param>
    /// <param name="upperRelativePower">specifies the carrier to ACP measurement in dB at various offsets above the carrier. </param>
    /// <param name="lowerAbsolutePower">specifies the absolute power of the ACP for power at various offsets below the carrier. </param>
    /// <param name="upperAbsolutePower">specifies the absolute power of the ACP for power at various offsets above the carrier. </param>
    internal int ACPFetchOffsetMeasurement(string selectorString, Double timeout, out Double lowerRelativePower, out Double upperRelativePower, out Double lowerAbsolutePower, out Double upperAbsolutePower)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.ACPFetchOffsetMeasurement(InstrHandle,selectorString ,  timeout, out  lowerRelativePower, out  upperRelativePower, out  lowerAbsolutePower, out  upperAbsolutePower));
    }

    /// <summary>
    /// Returns the results of measurements of ACP relative power and ACP absolute power at each offset on either side of the carrier.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="lowerRelativePower">specifies the carrier to ACP measurement in dB at various offsets below the carrier. </param>
    /// <param name="upperRelativePower">specifies the carrier to ACP measurement in dB at various offsets above the carrier. </param>
    /// <param name="lowerAbsolutePower">specifies the absolute power of the ACP for power at various offsets below the carrier. </param>
    /// <param name="upperAbsolutePower">specifies the absolute power of the ACP for power at various offsets above the carrier. </param>
    internal int ACPFetchOffsetMeasurementArray(string selectorString, Double timeout, ref Double[] lowerRelativePower, ref Double[] upperRelativePower, ref Double[] lowerAbsolutePower, ref Double[] upperAbsolutePower)
    {
       Int32 actualArraySize = 0;
        Int32 returnValue=0;
        Double[] emptyArray = null;
        // Same two-pass sizing as ACPFetchCarrierMeasurementArray. One count sizes all four
        // outputs, so lower and upper results always have equal length.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.ACPFetchOffsetMeasurementArray(InstrHandle, selectorString ,  timeout, ref emptyArray, ref emptyArray, ref emptyArray, ref emptyArray,0,out actualArraySize));
        if (returnValue >= 0)
        {
            if (lowerRelativePower == null || lowerRelativePower.Length != actualArraySize)
            {
                lowerRelativePower = new Double[actualArraySize];
            }
            if (upperRelativePower == null || upperRelativePower.Length != actualArraySize)
            {
                upperRelativePower = new Double[actualArraySize];
            }
            if (lowerAbsolutePower == null || lowerAbsolutePower.Length != actualArraySize)
            {
                lowerAbsolutePower = new Double[actualArraySize];
            }
            if (upperAbsolutePower == null || upperAbsolutePower.Length != actualArraySize)
            {
                upperAbsolutePower = new Double[actualArraySize];
            }
            // All four arrays are filled in one call with the count from the first pass.
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.ACPFetchOffsetMeasurementArray(InstrHandle, selectorString ,  timeout, ref  lowerRelativePower, ref  upperRelativePower, ref  lowerAbsolutePower, ref  upperAbsolutePower,actualArraySize,out actualArraySize));
        }
        return returnValue;
    }

    /// <summary>Returns the absolute power measured for each bin in the spectrum acquired during the ACP measurement.</summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="waveform">Returns the spectrum acquired during the ACP measurement.
    /// <para>Each element of the array contains the absolute power measured for the spectrum acquired.</para></param>
    internal int ACPFetchSpectrum(string selectorString, Double timeout, ref Spectrum<Single> waveform)
    {
        Int32 returnValue ;
       Double returnedStartFrequency = 0.0;
        Double returnedFrequencyIncrement = 0.0;
        Single[] spectrum = null;
        Int32 returnedWaveformLength = 0;
        Int32 actualArraySize = 0;
        // Sizing pass: returnedWaveformLength is still 0 and serves as the requested size. In the
        // second call it receives the returned length instead.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.ACPFetchSpectrum(InstrHandle,selectorString ,  timeout, out  returnedStartFrequency, out  returnedFrequencyIncrement, ref spectrum,returnedWaveformLength, out actualArraySize));
        if(returnValue >= 0)
        {
                    // A caller-supplied spectrum is reused; a new one is created only when
                    // waveform is null.
                    waveform = waveform ?? new Spectrum<Single>(actualArraySize);
                    var waveformSpectrumService = ((IServiceProvider)waveform).GetService(typeof(ISpectrumService<Single>)) as ISpectrumService<Single>;
                    waveformSpectrumService.InvalidateData();
                    // The native call writes into the array returned by RequestBuffer, and no copy
                    // back follows. The spectrum's data therefore comes only from that buffer
                    // being filled in place.
                    spectrum = waveformSpectrumService.RequestBuffer(actualArraySize).Array;
                    returnValue = TestForError(RFmxWcdmaMXNativeMethods.ACPFetchSpectrum(InstrHandle,selectorString ,  timeout, out  returnedStartFrequency, out  returnedFrequencyIncrement, ref spectrum, actualArraySize, out returnedWaveformLength));
                    // Start frequency and increment are set without change events, so the single
                    // OnChanged below covers both data and timing.
                    waveformSpectrumService.SetStartFrequencyNoChangedEvent(returnedStartFrequency);
                    waveformSpectrumService.SetFrequencyIncrementNoChangedEvent(returnedFrequencyIncrement);
                    // The range comes from waveform.SampleCount rather than actualArraySize, so
                    // the notification follows the spectrum's own length.
                    waveformSpectrumService.OnChanged(0, waveform.SampleCount, SpectrumChangeType.Coefficients | SpectrumChangeType.Timing);
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the absolute power measured for the carrier.
    /// This value is used as the denominator when computing relative powers.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="totalCarrierPower">Returns the total power measured at the carriers configured for the measurement.</param>
    internal int ACPFetchTotalCarrierPower(string selectorString, Double timeout, out Double totalCarrierPower)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.ACPFetchTotalCarrierPower(InstrHandle,selectorString ,  timeout, out  totalCarrierPower));
    }

    /// <summary>
    /// Calculates the reference level suitable for measuring an RFmxWcdmaMX signal over the specified measurement interval in seconds.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="measurementInterval"> specifies the length of time (in seconds) RFmxWcdmaMX acquires the waveform. Specify this value in seconds.</param>
    /// <param name="referenceLevel"> returns the reference level suitable for the already configured frequency and external attenuation.</param>
    internal int AutoLevel(string selectorString, Double measurementInterval, out Double referenceLevel)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.AutoLevel(InstrHandle,selectorString ,  measurementInterval, out  referenceLevel));
    }

    /// <summary>
    /// Configures the WCDMA bands.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="band">specifies the WCDMA bands.</param>
    internal int ConfigureBand(string selectorString, int band)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureBand(InstrHandle,selectorString ,  band));
    }

    /// <summary>
    /// Configures the carrier center frequency.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="carrierFrequency"> specifies the carrier center frequency in Hz.</param>
    internal int ConfigureCarrierFrequency(string selectorString, Double carrierFrequency)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureCarrierFrequency(InstrHandle,selectorString ,  carrierFrequency));
    }

    /// <summary>
    /// Configures the array of carrier center frequencies.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="carrierFrequency"> specifies an array of carrier center frequencies in Hz. </param>
    /// <param name="arraySize"> specifies the size of the array. </param>
    internal int ConfigureCarrierFrequencyArray(string selectorString, Double[] carrierFrequency, Int32 arraySize)
    {
        
        // arraySize is forwarded as given; nothing here compares it with carrierFrequency.Length.
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureCarrierFrequencyArray(InstrHandle,selectorString ,  carrierFrequency,  arraySize));
    }

    /// <summary>
    /// Configures the channel configuration mode used to specify the carrier composition.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="channelConfigurationMode"> specifies whether the carrier frequency, carrier spreading code,
    /// carrier spreading factor, and slot number are set explicitly or in a contiguous manner.
    /// <para> If explicitly specified,RFmx parses the individual carrier frequencies and other information from the selector string.</para>
    /// <para> If contiguous carriers are specified, RFmx expects the number of carriers and the center carrier to be specified.</para>
    /// </param>
    internal int ConfigureChannelConfigurationMode(string selectorString, Int32 channelConfigurationMode)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureChannelConfigurationMode(InstrHandle,selectorString ,  channelConfigurationMode));
    }

    /// <summary>
    /// Configures the number of carriers and the center carrier of the contiguous carriers.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="numberOfCarriers"> specifies the number of carriers in the contiguous carriers.</param>
    /// <param name="carrierAtCenterFrequency"> specifies the center carrier in the contiguous carriers.</param>
    internal int ConfigureContiguousCarriers(string selectorString, Int32 numberOfCarriers, Int32 carrierAtCenterFrequency)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureContiguousCarriers(InstrHandle,selectorString ,  numberOfCarriers,  carrierAtCenterFrequency));
    }

    /// <summary>
    /// Configures the digital edge trigger.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="digitalEdgeSource"> specifies the source terminal for the digital edge trigger.</param>
    /// <param name="digitalEdge"> specifies the digital edge trigger on which to configure the 
    /// edge of the digital waveform that RFmxWcdmaMX will detect. </param>
    /// <param name="triggerDelay"> specifies trigger Delay.</param>
    /// <param name="enableTrigger"> specifies enabling and disabling of the trigger.</param>
    internal int ConfigureDigitalEdgeTrigger(string selectorString, string digitalEdgeSource, Int32 digitalEdge, Double triggerDelay, Boolean enableTrigger)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureDigitalEdgeTrigger(InstrHandle,selectorString ,  digitalEdgeSource,  digitalEdge,  triggerDelay,  enableTrigger));
    }

    
    /// <summary>
    /// Configures the external attenuation (in dB) of the switch, cables or probes connected externally between the RF IN (RF Connector) connector and the DUT.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="externalAttenuation"> specifies a value of losses to be compensated.</param>
    internal int ConfigureExternalAttenuation(string selectorString, Double externalAttenuation)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureExternalAttenuation(InstrHandle,selectorString ,  externalAttenuation));
    }

    
    /// <summary>
    /// Configures the carrier center frequency.Call this method before calling AutoLevel so the AutoLevel method can appropriately
    /// configure the input attenuation and the IF Output Power Offset attributes.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="centerFrequency"> specifies the carrier center frequency in Hz. </param>
    internal int ConfigureFrequency(string selectorString, Double centerFrequency)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureFrequency(InstrHandle,selectorString ,  centerFrequency));
    }

    /// <summary>
    /// Configures the frequency reference.
    /// </summary>
    /// <param name="channelName"> specifies the channel name.</param>
    /// <param name="frequencyReferenceSource"> specifies the frequency reference source.</param>
    /// <param name="frequencyReferenceFrequency"> specifies the frequency reference frequency in Hz.</param>
    internal int ConfigureFrequencyReference(string channelName, string frequencyReferenceSource, double frequencyReferenceFrequency)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureFrequencyReference(InstrHandle, channelName, frequencyReferenceSource, frequencyReferenceFrequency));
       
    }
    /// <summary>
    /// Configures the UARFCN for calculating the uplink and downlink frequencies of the selected band.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="linkDirection"> specifies the link direction of the frequency to be calculated.</param>
    /// <param name="band"> specifies the WCDMA operating band.</param>
    /// <param name="uarfcn"> specifies the UARFCN to be used for calculating the frequency.</param>
    internal int ConfigureFrequencyUarfcn(string selectorString, int linkDirection, int band, int uarfcn)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureFrequencyUarfcn(InstrHandle, selectorString, linkDirection, band, uarfcn));
    }
  /// <summary>
    /// Configures the IQ Power Edge trigger.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="iqPowerEdgeSource"> specifies the source terminal for the IQ Power Edge trigger.</param>
    /// <param name="iqPowerEdgeSlope"> specifies the slope of the IQ Power Edge trigger.</param>
    /// <param name="iqPowerEdgeLevel"> specifies the IQ Power Edge trigger level. </param>
    /// <param name="triggerDelay"> specifies trigger delay.</param>
    /// <param name="minimumQuietTimeMode"> specifies whether the RFmxWcdmaMX enforces a minimum quiet time. </param>
    /// <param name="minimumQuietTime"> specifies the minimum amount of time of quiet time required before the waveform. </param>
    /// <param name="iQPowerEdgeLevelType"> specifies the units of the IQ Power Edge Trigger Level.</param>
    /// <param name="enableTrigger"> specifies enabling and disabling of the trigger.</param>
    internal int ConfigureIQPowerEdgeTrigger(string selectorString, string iqPowerEdgeSource, Int32 iqPowerEdgeSlope, Double iqPowerEdgeLevel, Double triggerDelay, Int32 minimumQuietTimeMode, Double minimumQuietTime, Int32 iQPowerEdgeLevelType, Int32 enableTrigger)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureIQPowerEdgeTrigger(InstrHandle,selectorString ,  iqPowerEdgeSource,  iqPowerEdgeSlope,  iqPowerEdgeLevel,  triggerDelay,  minimumQuietTimeMode,  minimumQuietTime,  iQPowerEdgeLevelType,  enableTrigger));
    }

    /// <summary>
    /// Configures the mechanical attenuation while acquiring WCDMA signals.
    /// </summary>   
    /// <param name="channelName"> specifies the name to be assigned to the channel. You can use this name to refer 
    ///                            to the channel and the associated configurations in later RFmxWcdmaMX calls. Channel name must be a non-empty string.</param>
    /// <param name="mechanicalAttenuationAuto"> specifies whether to automatically couple to the RF attenuation value.</param>
    /// <param name="mechanicalAttenuationValue"> specifies the mechanical attenuation to apply. </param>
    internal int ConfigureMechanicalAttenuation(string channelName, Int32 mechanicalAttenuationAuto, Double mechanicalAttenuationValue)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureMechanicalAttenuation(InstrHandle,channelName ,  mechanicalAttenuationAuto,  mechanicalAttenuationValue));
    }
    
    /// <summary>
    /// Configures the number of carriers present in the WCDMA waveform.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="numberOfCarriers"> specifies the number of carriers present in the WCDMA waveform. </param>
    internal int ConfigureNumberOfCarriers(string selectorString, Int32 numberOfCarriers)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureNumberOfCarriers(InstrHandle,selectorString ,  numberOfCarriers));
    }

    /// <summary>
    /// Configures the number of channels for the WCDMA waveform.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="numberOfChannels"> specifies the number of channels for the WCDMA waveform.</param>
    internal int ConfigureNumberOfChannels(string selectorString, Int32 numberOfChannels)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureNumberOfChannels(InstrHandle,selectorString ,  numberOfChannels));
    }

    /// <summary>
    /// Configures the Reference Level.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="referenceLevel"> specifies the maximum power at the input terminal of the RF vector signal analyzer. 
    /// The RF vector signal analyzer adjusts its input attenuation so that its mixer level is equal to this value.</param>
    internal int ConfigureReferenceLevel(string selectorString, Double referenceLevel)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureReferenceLevel(InstrHandle,selectorString ,  referenceLevel));
    }

    /// <summary>
    /// Configures various RF parameters, such as the center frequency, reference level, and external attenuation to acquire the WCDMA signal.
    /// </summary>        
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="centerFrequency">specifies the carrier center frequency in Hz. </param>
    /// <param name="referenceLevel">specifies the maximum power at the input terminal of the vector signal analyzer.
    /// The vector signal analyzer adjusts its input attenuation so that its mixer level is equal to this value.</param>
    /// <param name="externalAttenuation">specifies the gain (in dB) of the switch, cables or probes  connected externally between the RF Connector and the DUT.</param>
    internal int ConfigureRF(string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureRF(InstrHandle, selectorString, centerFrequency, referenceLevel, externalAttenuation));
    }


    /// <summary>
    /// Configures the RF attenuation while acquiring WCDMA signals.
    /// </summary>   
    /// <param name="channelName"> specifies the name to be assigned to the channel. You can use this name to refer 
    ///                            to the channel and the associated configurations in later RFmxWcdmaMX calls. Channel name must be a non-empty string.</param>
    /// <param name="attenuationAuto"> specifies whether to automatically couple to the RF attenuation value.</param>
    /// <param name="attenuationValue"> specifies the attenuation to apply. </param>
    internal int ConfigureRFAttenuation(string channelName, Int32 attenuationAuto, Double attenuationValue)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureRFAttenuation(InstrHandle,channelName ,  attenuationAuto,  attenuationValue));
    }

    /// <summary>
    /// Configures the Software Edge Trigger for an RFmxWcdmaMX session. This method must be called only if the Trigger Type property is set to Software Edge. 
    /// </summary>     
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="triggerDelay"> specifies trigger Delay.</param>
    /// <param name="enableTrigger"> specifies enabling and disabling of the trigger.</param>
    internal int ConfigureSoftwareEdgeTrigger(string selectorString, Double triggerDelay, Int32 enableTrigger)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureSoftwareEdgeTrigger(InstrHandle,selectorString ,  triggerDelay,  enableTrigger));
    }

    /// <summary>
    /// Configures the code type and uplink scrambling code used by the WCDMA.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="uplinkScramblingCode"> specifies the uplink scrambling code to use for the WCDMA. </param>
    /// <param name="uplinkScramblingType"> specifies the uplink scrambling code type to use for the WCDMA. </param>
    internal int ConfigureUplinkScrambling(string selectorString, Int32 uplinkScramblingCode, Int32 uplinkScramblingType)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureUplinkScrambling(InstrHandle,selectorString ,  uplinkScramblingCode,  uplinkScramblingType));
    }

    /// <summary>
    /// Configures the 3GPP specified uplink test model applied by the EUT in the WCDMA waveform.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="uplinkTestModel"> specifies the 3GPP specified uplink test model applied by the EUT in the WCDMA waveform.</param>
    internal int ConfigureUplinkTestModel(string selectorString, Int32 uplinkTestModel)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureUplinkTestModel(InstrHandle,selectorString ,  uplinkTestModel));
    }

    /// <summary>
    /// Configures the spreading factor and the code number of the physical channel used in the WCDMA.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="spreadingFactor"> specifies the spreading factor of the physical channel to use for the WCDMA.</param>
    /// <param name="spreadingCode"> specifies the code number of the physical channel to use for the WCDMA. </param>
    /// <param name="modulationType"> specifies the modulation type of the physical channel.</param>
    /// <param name="branch"> specifies whether the code is on the real or imaginary branch of the quadrature spreading architecture.</param>
    internal int ConfigureUserDefinedChannel(string selectorString, Int32 spreadingFactor, Int32 spreadingCode, Int32 modulationType, Int32 branch)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureUserDefinedChannel(InstrHandle,selectorString ,  spreadingFactor,  spreadingCode,  modulationType,  branch));
    }

    /// <summary>
    /// Configures the spreading factor and the code number of the physical channel used in the WCDMA.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="spreadingFactor"> specifies the spreading factor of the physical channel to use for the WCDMA. </param>
    /// <param name="spreadingCode"> specifies the code number of the physical channel to use for the WCDMA. </param>
    /// <param name="modulationType"> specifies the modulation type of the physical channel.</param>
    /// <param name="branch"> specifies whether the code is on the real or imaginary branch of the quadrature spreading architecture.</param>
    /// <param name="arraySize"> specifies the size of the array.</param>
    internal int ConfigureUserDefinedChannelArray(string selectorString, Int32[] spreadingFactor, Int32[] spreadingCode, Int32[] modulationType, Int32[] branch, Int32 arraySize)
    {
        
        // arraySize is forwarded as given; nothing here checks that the four arrays share that
        // length.
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureUserDefinedChannelArray(InstrHandle,selectorString ,  spreadingFactor,  spreadingCode,  modulationType,  branch,  arraySize));
    }

    /// <summary>Returns whether all enabled measurement operations are complete when measurements are initiated using the Initiate method.</summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="done">specifies whether an RFmxWcdmaMX signal was acquired and measurements are complete when used with the Initiate method. </param>
     internal int CheckMeasurementStatus(string selectorString, out Boolean done)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.CheckMeasurementStatus(InstrHandle,selectorString , out  done));
    }

    /// <summary>
    ///  Configures the number of times the signal is acquired and the manner in which the averaging is performed.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="averagingEnabled"> specifies if the averaging is enabled.
    ///  <para>Averaging is not supported for the Maximum Pool power results (over the measurement interval). Those results always reflect the true extremes.</para></param>
    /// <param name="averagingCount"> specifies the number of acquisitions to use for the averaged result.</param>
    /// <param name="averagingType"> specifies the averaging type.</param>
    internal int CHPConfigureAveraging(string selectorString, Int32 averagingEnabled, Int32 averagingCount, Int32 averagingType)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.CHPConfigureAveraging(InstrHandle,selectorString ,  averagingEnabled,  averagingCount,  averagingType));
    }

    /// <summary>
    /// Configures the RBW filter parameters. RBW is used to optimize the sweep time while measuring power.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="rbwAuto"> specifies whether the RBW filter is automatically calculated.</param>
    /// <param name="rbw"> specifies the resolution bandwidth (RBW) of the channel integration.</param>
    /// <param name="rbwFilterType"> specifies the RBW filter type used to perform the measurement. </param>
    internal int CHPConfigureRbwFilter(string selectorString, Int32 rbwAuto, Double rbw, Int32 rbwFilterType)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.CHPConfigureRbwFilter(InstrHandle,selectorString ,  rbwAuto,  rbw,  rbwFilterType));
    }

    /// <summary>
    /// Configures the sweep time used when measuring power.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="sweepTimeAuto"> specifies whether the sweep time (in seconds) is automatically calculated.</param>
    /// <param name="sweepTimeInterval"> specifies the time (in seconds) taken by the instrument to measure power.</param>
    internal int CHPConfigureSweepTime(string selectorString, Int32 sweepTimeAuto, Double sweepTimeInterval)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.CHPConfigureSweepTime(InstrHandle,selectorString ,  sweepTimeAuto,  sweepTimeInterval));
    }

    /// <summary>
    ///  Returns single-carrier absolute power and single-carrier relative power of the waveform acquired.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout"> specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    ///                       Set the timeout to 0, to wait indefinitely.
    ///                       Set timeout to -1, to use the current attribute value.</param>
    /// <param name="absolutePower"> returns the measured power of the carrier.</param>
    /// <param name="relativePower"> returns the relative carrier power.</param>
    internal int CHPFetchCarrierMeasurement(string selectorString, Double timeout, out Double absolutePower, out Double relativePower)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.CHPFetchCarrierMeasurement(InstrHandle,selectorString ,  timeout, out  absolutePower, out  relativePower));
    }

    /// <summary>
    /// Returns single-carrier absolute power and single-carrier relative power of the waveform acquired.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout"> specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    ///                       Set the timeout to 0, to wait indefinitely.
    ///                       Set timeout to -1, to use the current attribute value.</param>
    /// <param name="absolutePower"> returns the measured power of the carrier.</param>
    /// <param name="relativePower"> returns the relative carrier power.</param>
    internal int CHPFetchCarrierMeasurementArray(string selectorString, Double timeout, ref Double[] absolutePower, ref Double[] relativePower)
    {
       Int32 actualArraySize = 0;
        Int32 returnValue=0;
        Double[] emptyArray = null;
        // Same two-pass sizing as ACPFetchCarrierMeasurementArray. Both outputs share one count.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.CHPFetchCarrierMeasurementArray(InstrHandle, selectorString ,  timeout, ref emptyArray, ref emptyArray,0,out actualArraySize));
        if (returnValue >= 0)
        {
            if (absolutePower == null || absolutePower.Length != actualArraySize)
            {
                absolutePower = new Double[actualArraySize];
            }
            if (relativePower == null || relativePower.Length != actualArraySize)
            {
                relativePower = new Double[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.CHPFetchCarrierMeasurementArray(InstrHandle, selectorString ,  timeout, ref  absolutePower, ref  relativePower,actualArraySize,out actualArraySize));
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the absolute power measured for each bin in the spectrum acquired during the CHP measurement.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="spectrum">Returns the spectrum acquired during the CHP measurement.
    /// <para>Each element of the array contains the absolute power measured for the spectrum acquired.</para></param>
    internal int CHPFetchSpectrum(string selectorString, Double timeout, ref Spectrum<Single> spectrum)
    {
        Int32 returnValue ;
       Double returnedStartFrequency = 0.0;
        Double returnedFrequencyIncrement = 0.0;
        Single[] spectrum_array = null;
        Int32 returnedSpectrumLength = 0;
        Int32 actualArraySize = 0;
        // Same two-pass spectrum fetch as ACPFetchSpectrum. returnedSpectrumLength is 0 here and
        // becomes an out value in the second call.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.CHPFetchSpectrum(InstrHandle,selectorString ,  timeout, out  returnedStartFrequency, out  returnedFrequencyIncrement, ref spectrum_array,returnedSpectrumLength, out actualArraySize));
        if(returnValue >= 0)
        {
                    spectrum = spectrum ?? new Spectrum<Single>(actualArraySize);
                    var spectrumSpectrumService = ((IServiceProvider)spectrum).GetService(typeof(ISpectrumService<Single>)) as ISpectrumService<Single>;
                    spectrumSpectrumService.InvalidateData();
                    spectrum_array = spectrumSpectrumService.RequestBuffer(actualArraySize).Array;
                    returnValue = TestForError(RFmxWcdmaMXNativeMethods.CHPFetchSpectrum(InstrHandle,selectorString ,  timeout, out  returnedStartFrequency, out  returnedFrequencyIncrement, ref spectrum_array, actualArraySize, out returnedSpectrumLength));
                    spectrumSpectrumService.SetStartFrequencyNoChangedEvent(returnedStartFrequency);
                    spectrumSpectrumService.SetFrequencyIncrementNoChangedEvent(returnedFrequencyIncrement);
                    spectrumSpectrumService.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.Coefficients | SpectrumChangeType.Timing);
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the absolute power measured for the carrier. This value is used as the denominator when computing the relative powers.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="totalCarrierPower">Returns the total power measured at the carriers configured for the measurement.</param>
    internal int CHPFetchTotalCarrierPower(string selectorString, Double timeout, out Double totalCarrierPower)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.CHPFetchTotalCarrierPower(InstrHandle,selectorString ,  timeout, out  totalCarrierPower));
    }

    /// <summary>
    /// Clears all the measurement Named Results including the Default.
    /// </summary> 
    /// <param name="selectorString"> specifies the selector string.</param> 
    internal int ClearAllNamedResults(string selectorString)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.ClearAllNamedResults(InstrHandle,selectorString));
    }

    /// <summary>
    /// Clears all previously initiated measurements whose results match the name specified.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    internal int ClearNamedResult(string selectorString)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.ClearNamedResult(InstrHandle,selectorString));
    }

     /// <summary>
    /// Clones all the named attributes for the specified signal configuration into to a new signal configuration.
    /// When called, Cloning copies all instrument attributes applied to the <paramref name="oldSignalName"/>  signal configuration name to the <paramref name="newSignalName"/>  signal configuration name.
    /// </summary>
    /// <param name="oldSignalName"> specifies the existing signal configuration name from where previously configured attributes are copied.</param>
    /// <param name="newSignalName"> specifies the signal configuration name where previously configured attributes are copied to.</param>
    /// <returns> 
    /// Returns the status code of the call. 
    /// </returns>
    internal int CloneSignalConfiguration(string oldSignalName, string newSignalName)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.CloneSignalConfiguration(InstrHandle, oldSignalName, newSignalName));
    }

    /// <summary>
    /// Performs the Close operation.
    /// </summary>   
    internal int Close(Int32 forceDestroy)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.Close(InstrHandle, forceDestroy));
    }
    
    /// <summary>
    /// Commits the current configuration to the hardware.
    /// After you call this method, if you change the configuration of any property, RFmx may perform a more lengthy 
    /// reconfiguration the next time hardware resources are used. 
    /// Calling this method does not guarantee that RFmx reconfigures the hardware.
    /// </summary>  
    /// <param name="selectorString"> specifies the selector string.</param>  
    internal int Commit(string selectorString)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.Commit(InstrHandle,selectorString));
    }
    
    /// <summary>
    /// Creates a new signal configuration and sets it as the current signal configuration.
    /// </summary>   
    /// <param name="signalName">
    /// specifies a unique identifier for the signal configuration, so that it can be selected in the future.  
    /// </param>
    internal int CreateSignalConfiguration(string signalName )
    {
        return TestForError(RFmxWcdmaMXNativeMethods.CreateSignalConfiguration(InstrHandle,signalName ));
    }

    /// <summary>
    /// Disables the RFmxWcdmaMX trigger.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param> 
    internal int DisableTrigger( string selectorString)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.DisableTrigger(InstrHandle,selectorString));
    }
    
    /// <summary>
    /// Gets the value of an attribute.
    /// </summary>  
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="attributeIdentifier"> specifies the attribute identifier.</param>
    /// <param name="attrVal">
    /// returns the value of the corresponding attribute.
    /// This value must remain valid until you call one of the Fetch methods.
    /// </param>
    internal int GetAttributeBool(string selectorString, Int32 attributeIdentifier, out Boolean attrVal)
    {
        int valueInternal;
        int returnValue = TestForError(RFmxWcdmaMXNativeMethods.GetAttributeI32(InstrHandle, selectorString, attributeIdentifier, out valueInternal));
        // Boolean attributes are stored as 32-bit integers, and any nonzero value reads as true: 2
        // gives true, 0 gives false. If the get throws, the conversion never runs.
        attrVal = Convert.ToBoolean(valueInternal);
        return returnValue;
    }

    /// <summary>
    /// Gets the value of an attribute.
    /// </summary>  
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="attributeID"> specifies the attribute identifier.</param>
    /// <param name="attrVal"> 
    /// returns the value of the corresponding attribute.
    /// This value must remain valid until you call one of the Fetch methods.
    /// </param> 
    internal int GetAttributeF64(string selectorString, Int32 attributeID, out Double attrVal)
    {       
        return TestForError(RFmxWcdmaMXNativeMethods.GetAttributeF64(InstrHandle,selectorString , attributeID, out  attrVal));
    }
    
    /// <summary>
    /// Gets the value of an attribute.
    /// </summary>  
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="attributeID"> specifies the attribute identifier.</param>
    /// <param name="attrVal">
    /// returns the value of the corresponding attribute.
    /// This value must remain valid until you call one of the Fetch methods.
    /// </param> 
    internal int GetAttributeI32(string selectorString, Int32 attributeID, out Int32 attrVal)
    {        
        return TestForError(RFmxWcdmaMXNativeMethods.GetAttributeI32(InstrHandle,selectorString , attributeID, out  attrVal));
    }
    
    /// <summary>
    /// Gets the value of an attribute.
    /// </summary>  
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="attributeIdentifier"> specifies the attribute identifier.</param>
    /// <param name="attrVal"> returns the value of the corresponding property. This value must remain valid until you call on of the fetch  methods.</param>
    internal int GetAttributeString(string selectorString, Int32 attributeIdentifier, out string attrVal)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.GetAttributeString(InstrHandle,selectorString ,  attributeIdentifier, out  attrVal));
    }

    /// <summary>
    /// Gets the error description in the form of a string for an error code returned by a RFmx WCDMA function.
    /// </summary>
    /// <param name="errorCode"> specifies the error code for which  the error description is requested.
    /// </param>
    /// <param name="errorDescription"> returns the error description corresponding to the specified error code.
    /// </param>
    internal int GetErrorString(Int32 errorCode, out string errorDescription)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.GetErrorString(InstrHandle, errorCode, out errorDescription));
    }

    internal int Initialize(string resourceName, string optionString, Int32 isNewSession)
    {
        // The handle comes from the instrument session, so that session must already be set when
        // this is called.
        return TestForError(RFmxWcdmaMXNativeMethods.Initialize(resourceName, optionString, InstrHandle, isNewSession));
    }
    
    /// <summary>
    /// After configuring your measurement parameters, you can call this method to initiate a signal acquisition 
    /// as well as begin a measurement. Once the acquisition is complete, the measurement runs on the acquired signal.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="resultName">
    /// specifies an optional name for this invocation of the method.
    /// You can use this name to differentiate the results from multiple invocations of the method.  </param>
    /// <remarks>
    /// If you pass an empty string for this parameter, the results from this invocation of the method can be fetched in subsequent fetch method calls by passing an empty string as the result name.
    /// </remarks>
    internal int Initiate(string selectorString, string resultName)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.Initiate(InstrHandle, selectorString, resultName));
    }
  
    /// <summary>
    /// Configures the complex golden reference waveform.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="referenceWaveform"> specifies the complex baseband golden reference waveform.
    /// The optimal RMS scaling is applied to the waveform before cross-correlation is performed.</param>
    internal int ModAccConfigureReferenceWaveform(string selectorString, ComplexWaveform<ComplexSingle> referenceWaveform)
    {             
        var referenceWaveformTimeOffset = 0.0;
        var referenceWaveformSampleInterval = 0.0;
        var referenceWaveformSampleCount = 0;
        ComplexSingle[] referenceWaveformArray = null;
        // A null waveform sends a null array with zero count, zero offset and zero interval to the
        // native call.
        if(referenceWaveform != null)
        {
            // Timing is passed in seconds.
            referenceWaveformTimeOffset = referenceWaveform.PrecisionTiming.TimeOffset.TotalSeconds;
            referenceWaveformSampleInterval = referenceWaveform.PrecisionTiming.SampleInterval.TotalSeconds;
            referenceWaveformSampleCount = referenceWaveform.SampleCount;
            referenceWaveformArray = referenceWaveform.GetRawData();
        }
        return TestForError(RFmxWcdmaMXNativeMethods.ModAccCfgReferenceWaveform(InstrHandle,selectorString ,  referenceWaveformTimeOffset,  referenceWaveformSampleInterval,  referenceWaveformArray,  referenceWaveformSampleCount));
    }

    /// <summary>
    /// Configures the synchronization mode for ModAcc measurement.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="synchronizationMode"> specifies the synchronization mode for ModAcc measurement.</param>
    /// <param name="measurementOffset"> specifies the offset from the synchronization event to the start of the measurement interval.</param>
    /// <param name="measurementLength"> specifies the length of the measurement interval.</param>
    internal int ModAccConfigureSynchronizationModeAndInterval(string selectorString, Int32 synchronizationMode, Int32 measurementOffset, Int32 measurementLength)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ModAccConfigureSynchronizationModeAndInterval(InstrHandle,selectorString ,  synchronizationMode,  measurementOffset,  measurementLength));
    }

    /// <summary>
    /// Returns the spreading factor, spreading code, modulation type and branch of the detected channel.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="detectedSpreadingFactor"> returns the spreading factor of the detected channel.</param>
    /// <param name="detectedSpreadingCode"> returns the spreading code of the detected channel.</param>
    /// <param name="detectedModulationType"> returns the modulation type of the detected channel.</param>
    /// <param name="detectedBranch"> returns branch of the detected type.</param>
    internal int ModAccFetchDetectedChannel(string selectorString, Double timeout, out Int32 detectedSpreadingFactor, out Int32 detectedSpreadingCode, out Int32 detectedModulationType, out Int32 detectedBranch)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchDetectedChannel(InstrHandle, selectorString ,  timeout, out  detectedSpreadingFactor, out  detectedSpreadingCode, out  detectedModulationType, out detectedBranch));
    }

    /// <summary>
    /// Returns the spreading factor, spreading code, modulation type and branch of the detected channels.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="detectedSpreadingFactor"> returns the spreading factor of the detected channel.</param>
    /// <param name="detectedSpreadingCode"> returns the spreading code of the detected channel.</param>
    /// <param name="detectedModulationType"> returns the modulation type of the detected channel.</param>
    /// <param name="detectedBranch"> returns branch of the detected type.</param>
    internal int ModAccFetchDetectedChannelArray(string selectorString, Double timeout, ref Int32[] detectedSpreadingFactor, ref Int32[] detectedSpreadingCode, ref RFmxWcdmaMXModAccDetectedModulationType[] detectedModulationType, ref RFmxWcdmaMXModAccDetectedBranch[] detectedBranch)
    {
       Int32 actualArraySize = 0;
        Int32 returnValue=0;
        Int32[] emptyArray = null;
        // One Int32[] placeholder stands in for all four outputs in the sizing pass, including the
        // two enum-typed ones.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchDetectedChannelArray(InstrHandle, selectorString ,  timeout, ref emptyArray, ref emptyArray, ref emptyArray, ref emptyArray,0,out actualArraySize));
        if (returnValue >= 0)
        {
            if (detectedSpreadingFactor == null || detectedSpreadingFactor.Length != actualArraySize)
            {
                detectedSpreadingFactor = new Int32[actualArraySize];
            }
            if (detectedSpreadingCode == null || detectedSpreadingCode.Length != actualArraySize)
            {
                detectedSpreadingCode = new Int32[actualArraySize];
            }
            // The enum outputs are fetched as fresh Int32 arrays and converted afterwards, so the
            // caller's detectedModulationType and detectedBranch arrays are always replaced.
            Int32[] detectedModulationTypeValues = new Int32[actualArraySize];
            Int32[] detectedBranchValues = new Int32[actualArraySize];
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchDetectedChannelArray(InstrHandle, selectorString ,  timeout, ref  detectedSpreadingFactor, ref  detectedSpreadingCode, ref  detectedModulationTypeValues, ref detectedBranchValues,actualArraySize,out actualArraySize));
            // The cast does not check values. A code without a matching enum member is kept as its
            // raw number.
            detectedBranch = Array.ConvertAll<Int32, RFmxWcdmaMXModAccDetectedBranch>(detectedBranchValues, delegate(Int32 value)
            {
                return (RFmxWcdmaMXModAccDetectedBranch)value;
            });
            detectedModulationType = Array.ConvertAll<Int32, RFmxWcdmaMXModAccDetectedModulationType>(detectedModulationTypeValues, delegate(Int32 value)
            {
                return (RFmxWcdmaMXModAccDetectedModulationType)value;
            });
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the composite EVM measurement results of the detected channels analyzed.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="rmsEvm">  returns the RMS Error Vector Magnitude measurement in % of the composite waveform.</param>
    /// <param name="peakEvm"> returns the peak Error Vector Magnitude measurement of the composite waveform.</param>
    /// <param name="rho">returns the rho of the composite waveform.</param>
    /// <param name="frequencyError"> returns the frequency error of the modulation accuracy configuration.</param>
    /// <param name="chipRateError"> returns the spreading rate error of the modulation accuracy measurement.</param>
    /// <param name="rmsMagnitudeError"> returns the RMS Magnitude error of the composite waveform across all the channels.</param>
    /// <param name="rmsPhaseError"> returns the RMS phase error of the composite waveform across all the channels.</param>
    internal int ModAccFetchEvm(string selectorString, Double timeout, out Double rmsEvm, out Double peakEvm, out Double rho, out Double frequencyError, out Double chipRateError, out Double rmsMagnitudeError, out Double rmsPhaseError)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchEvm(InstrHandle,selectorString ,  timeout, out  rmsEvm, out  peakEvm, out  rho, out  frequencyError, out  chipRateError, out  rmsMagnitudeError, out  rmsPhaseError));
    }

    /// <summary>
    /// Returns the trace of composite EVM for each chip.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="waveform"> returns the trace of Error Vector Magnitude(EVM) of the modulation accuracy composite waveform.</param>
    internal int ModAccFetchEvmTrace(string selectorString, Double timeout, ref AnalogWaveform<Single> waveform)
    {
       Int32 returnedWaveformLength = 0;
        Int32 returnValue ;
       Single[] waveform_array = null;

        Double x0 = 0.0, dx = 0.0;
        Int32 actualArraySize = 0;
        // Sizing pass for the trace: returnedWaveformLength is still 0 and acts as the buffer
        // size.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchEVMTrace(InstrHandle,selectorString ,  timeout, out  x0, out  dx, ref waveform_array, returnedWaveformLength, out actualArraySize));
        if(returnValue >= 0)
        {
            waveform = waveform ?? new AnalogWaveform<Single>(actualArraySize);
            var waveformAnalogWaveformService = ((IServiceProvider)waveform).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
                  waveformAnalogWaveformService.InvalidateData();
            waveform_array = waveformAnalogWaveformService.RequestBuffer(actualArraySize).Array;
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchEVMTrace(InstrHandle,selectorString ,  timeout, out  x0, out  dx, ref waveform_array, actualArraySize, out returnedWaveformLength));
            // Timing is rebuilt from the returned x0 as the offset and dx as the interval. With x0
            // = 0 and dx = 1e-6 seconds, sample n sits at n microseconds. It is set without an
            // event, so OnChanged reports data and timing together.
            waveformAnalogWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
            waveformAnalogWaveformService.OnChanged(0, waveform.SampleCount, WaveformChangeType.Data | WaveformChangeType.Timing);
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the  I/Q origin offset, I/Q gain imbalance, and I/Q quadrature error of the carriers analyzed.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="iQOriginOffset">  returns the  I/Q origin offset of the modulation accuracy composite waveform.</param>
    /// <param name="iQGainImbalance"> returns the  I/Q gain imbalance of the modulation accuracy composite waveform.</param>
    /// <param name="iQQuadratureError"> returns the quadrature error of the modulation accuracy composite waveform.</param>
    internal int ModAccFetchIQImpairments(string selectorString, Double timeout, out Double iQOriginOffset, out Double iQGainImbalance, out Double iQQuadratureError)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchIQImpairments(InstrHandle,selectorString ,  timeout, out  iQOriginOffset, out  iQGainImbalance, out  iQQuadratureError));
    }

    /// <summary>
    /// Returns the trace of magnitude error for each chip.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="magnitudeError">returns the trace of magnitude error for each chip of the modulation accuracy composite waveform.</param>
    internal int ModAccFetchMagnitudeErrorTrace(string selectorString, Double timeout, ref AnalogWaveform<Single> magnitudeError)
    {
       Int32 traceLength = 0;
        Int32 returnValue ;
       Single[] magnitudeErrorV = null;

        Double x0 = 0.0, dx = 0.0;
        Int32 actualArraySize = 0;
        // Same two-pass waveform fetch as ModAccFetchEvmTrace. traceLength is 0 here and becomes
        // an out value in the second call.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchMagnitudeErrorTrace(InstrHandle,selectorString ,  timeout, out  x0, out  dx, ref magnitudeErrorV, traceLength, out actualArraySize));
        if(returnValue >= 0)
        {
            magnitudeError = magnitudeError ?? new AnalogWaveform<Single>(actualArraySize);
            var waveformAnalogWaveformService = ((IServiceProvider)magnitudeError).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
                  waveformAnalogWaveformService.InvalidateData();
            magnitudeErrorV = waveformAnalogWaveformService.RequestBuffer(actualArraySize).Array;
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchMagnitudeErrorTrace(InstrHandle,selectorString ,  timeout, out  x0, out  dx, ref magnitudeErrorV, actualArraySize, out traceLength));
            waveformAnalogWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
            waveformAnalogWaveformService.OnChanged(0, magnitudeError.SampleCount, WaveformChangeType.Data | WaveformChangeType.Timing);
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the number of detected channels in the input signal.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="numberOfDetectedChannels"> returns the number of channels detected in the input signal.</param>
    internal int ModAccFetchNumberOfDetectedChannels(string selectorString, Double timeout, out Int32 numberOfDetectedChannels)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchNumberOfDetectedChannels(InstrHandle,selectorString ,  timeout, out  numberOfDetectedChannels));
    }

    /// <summary>
    /// Returns the peak of CDE across the active channels of the modulation accuracy composite waveform.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="peakActiveCDE"> returns the highest CDE (dB) in the active channels of the modulation accuracy composite waveform.</param>
    /// <param name="peakActiveCDESpreadingFactor"> returns the spreading factor of the active channel in which the peak Active CDE occurred.</param>
    /// <param name="peakActiveCDECode"> returns the spreading code of the active channel in which the peak Active CDE occurred.</param>
    /// <param name="peakActiveCDEBranch"> returns the branch of the active channel in which the peak Active CDE occurred.</param>
    internal int ModAccFetchPeakActiveCDE(string selectorString, Double timeout, out Double peakActiveCDE, out Int32 peakActiveCDESpreadingFactor, out Int32 peakActiveCDECode, out Int32 peakActiveCDEBranch)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchPeakActiveCDE(InstrHandle, selectorString ,  timeout, out  peakActiveCDE, out  peakActiveCDESpreadingFactor, out  peakActiveCDECode, out peakActiveCDEBranch));
    }

    /// <summary>
    /// Returns the peak of CDE across all the detected channels of modulation accuracy composite waveform.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="peakCDE">returns the highest CDE (dB) across all the detected channels of modulation accuracy composite waveform.</param>
    /// <param name="peakCDECode">returns the spreading code of the channel in which the peak CDE occurred.</param>
    /// <param name="peakCDEBranch">returns the branch of the channel in which the peak CDE occurred.</param>
    internal int ModAccFetchPeakCDE(string selectorString, Double timeout, out Double peakCDE, out Int32 peakCDECode, out Int32 peakCDEBranch)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchPeakCDE(InstrHandle, selectorString ,  timeout, out  peakCDE, out  peakCDECode, out peakCDEBranch));
    }

    /// <summary>
    /// Returns the error between the phase of the measured waveform and phase of the ideal reference waveform at the constellation points.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="phaseError"> returns the trace of phase error at the constellation points occurring once per chip period.</param>
    internal int ModAccFetchPhaseErrorTrace(string selectorString, Double timeout, ref AnalogWaveform<Single> phaseError)
    {
       Int32 returnedWaveformLength = 0;
        Int32 returnValue ;
       Single[] waveform_array = null;

        Double x0 = 0.0, dx = 0.0;
        Int32 actualArraySize = 0;
        // Same two-pass waveform fetch as ModAccFetchEvmTrace.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchPhaseErrorTrace(InstrHandle,selectorString ,  timeout, out  x0, out  dx, ref waveform_array, returnedWaveformLength, out actualArraySize));
        if(returnValue >= 0)
        {
            phaseError = phaseError ?? new AnalogWaveform<Single>(actualArraySize);
            var waveformAnalogWaveformService = ((IServiceProvider)phaseError).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
                  waveformAnalogWaveformService.InvalidateData();
            waveform_array = waveformAnalogWaveformService.RequestBuffer(actualArraySize).Array;
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchPhaseErrorTrace(InstrHandle,selectorString ,  timeout, out  x0, out  dx, ref waveform_array, actualArraySize, out returnedWaveformLength));
            waveformAnalogWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
            waveformAnalogWaveformService.OnChanged(0, phaseError.SampleCount, WaveformChangeType.Data | WaveformChangeType.Timing);
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the peak value of RCDE measured across the active channels of the modulation accuracy composite waveform.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="peakRCDE"> returns the highest RCDE (dB) in the active channels of the modulation accuracy composite waveform.</param>
    /// <param name="peakRCDESpreadingFactor"> returns the spreading factor of the active channel in which the peak RCDE occurred.</param>
    /// <param name="peakRCDECode"> returns the spreading code of the active channel in which the peak RCDE occurred.</param>
    /// <param name="peakRCDEBranch"> returns the branch of the active channel in which the peak RCDE occurred.</param>
    internal int ModAccFetchRCDE(string selectorString, Double timeout, out Double peakRCDE, out Int32 peakRCDESpreadingFactor, out Int32 peakRCDECode, out Int32 peakRCDEBranch)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchRCDE(InstrHandle, selectorString ,  timeout, out  peakRCDE, out  peakRCDESpreadingFactor, out  peakRCDECode, out peakRCDEBranch));
    }

    /// <summary>
    /// Returns the trace of RCDE measured when using the Modulation Accuracy measurement.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="rCDE"> returns the Relative Code Domain Error(RCDE) measured when using the Modulation Accuracy measurement.</param>
    internal int ModAccFetchRCDETrace(string selectorString, Double timeout, ref Single[] rCDE)
    {
       Int32 returnedRCDELength = 0;
        Int32 actualArraySize = 0;
        int returnValue=0;
        Single[] emptyArray = null;
        // Same two-pass sizing. returnedRCDELength is still 0 here and serves as the buffer size
        // for the sizing pass.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchRCDETrace(InstrHandle, selectorString ,  timeout, ref emptyArray,returnedRCDELength, out actualArraySize));
        if (returnValue >= 0)
        {
            if (rCDE == null || rCDE.Length != actualArraySize)
            {
                rCDE = new Single[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchRCDETrace(InstrHandle, selectorString ,  timeout, ref  rCDE,actualArraySize,out actualArraySize));
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the demodulated constellation points in array form.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="recoveredWaveform"> returns the demodulated constellation points that occur once per symbol.</param>
    internal int ModAccFetchConstellationTrace(string selectorString, Double timeout, ref ComplexSingle[] recoveredWaveform)
    {
       Int32 recoveryWaveformLength = 0;
        Int32 actualArraySize = 0;
        int returnValue=0;
        ComplexSingle[] emptyArray = null;
        // Same two-pass sizing. recoveryWaveformLength is still 0 and only serves as the size for
        // the sizing pass.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchConstellationTrace(InstrHandle, selectorString ,  timeout, ref emptyArray,recoveryWaveformLength, out actualArraySize));
        if (returnValue >= 0)
        {
            if (recoveredWaveform == null || recoveredWaveform.Length != actualArraySize)
            {
                recoveredWaveform = new ComplexSingle[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchConstellationTrace(InstrHandle, selectorString ,  timeout, ref  recoveredWaveform,actualArraySize,out actualArraySize));
        }
        return returnValue;
    }

    /// <summary>
    /// Returns reference waveform with optimal RMS scaling applied that is used for cross-correlation.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="referenceWaveform"> returns the configured reference waveform with optimal RMS scaling applied that is used for cross-correlation.</param>
    internal int ModAccFetchReferenceWaveform(string selectorString, Double timeout, ref ComplexWaveform<ComplexSingle> referenceWaveform)
    {
       Int32 returnedWaveformLength = 0;
        Int32 returnValue ;
       ComplexSingle[] waveform_array = null;
        Double x0, dx;
        Int32 actualArraySize = 0;
        // Same two-pass fetch as ModAccFetchEvmTrace, but into a complex waveform.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchReferenceWaveform(InstrHandle,selectorString ,  timeout, out  x0, out  dx, ref waveform_array,returnedWaveformLength, out actualArraySize));
        if(returnValue >= 0)
        {
            // A caller-supplied waveform is reused; a new one is created only when
            // referenceWaveform is null.
            referenceWaveform = referenceWaveform ?? new ComplexWaveform<ComplexSingle>(actualArraySize);
            var waveformComplexWaveformService = ((IServiceProvider)referenceWaveform).GetService(typeof(IComplexWaveformService2<ComplexSingle>)) as IComplexWaveformService2<ComplexSingle>;
                  waveformComplexWaveformService.InvalidateData();
            waveform_array = waveformComplexWaveformService.RequestBuffer(actualArraySize).Array;
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchReferenceWaveform(InstrHandle,selectorString ,  timeout, out  x0, out  dx, ref waveform_array, actualArraySize, out returnedWaveformLength));
            waveformComplexWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
            waveformComplexWaveformService.OnChanged(0, referenceWaveform.SampleCount, WaveformChangeType.Data | WaveformChangeType.Timing);
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the composite EVM measurement results of the detected channels analyzed.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="rmsEvm">  returns the RMS Error Vector Magnitude measurement in % of the composite waveform.</param>
    /// <param name="peakEvm"> returns the peak Error Vector Magnitude measurement of the composite waveform.</param>
    /// <param name="rho">returns the rho of the composite waveform.</param>
    /// <param name="frequencyError"> returns the frequency error of the modulation accuracy configuration.</param>
    /// <param name="chipRateError"> returns the spreading rate error of the modulation accuracy measurement.</param>
    /// <param name="rmsMagnitudeError"> returns the RMS Magnitude error of the composite waveform across all the channels.</param>
    /// <param name="rmsPhaseError"> returns the RMS phase error of the composite waveform across all the channels.</param>
    internal int ModaccFetchEvmArray(string selectorString, Double timeout, ref Double[] rmsEvm, ref Double[] peakEvm, ref Double[] rho, ref Double[] frequencyError, ref Double[] chipRateError, ref Double[] rmsMagnitudeError, ref Double[] rmsPhaseError)
    {
       Int32 actualArraySize = 0;
        Int32 returnValue=0;
        Double[] emptyArray = null;
        // Same two-pass sizing. One count sizes all seven outputs, so index i refers to the same
        // result in each array.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModaccFetchEvmArray(InstrHandle, selectorString ,  timeout, ref emptyArray, ref emptyArray, ref emptyArray, ref emptyArray, ref emptyArray, ref emptyArray, ref emptyArray,0,out actualArraySize));
        if (returnValue >= 0)
        {
            if (rmsEvm == null || rmsEvm.Length != actualArraySize)
            {
                rmsEvm = new Double[actualArraySize];
            }
            if (peakEvm == null || peakEvm.Length != actualArraySize)
            {
                peakEvm = new Double[actualArraySize];
            }
            if (rho == null || rho.Length != actualArraySize)
            {
                rho = new Double[actualArraySize];
            }
            if (frequencyError == null || frequencyError.Length != actualArraySize)
            {
                frequencyError = new Double[actualArraySize];
            }
            if (chipRateError == null || chipRateError.Length != actualArraySize)
            {
                chipRateError = new Double[actualArraySize];
            }
            if (rmsMagnitudeError == null || rmsMagnitudeError.Length != actualArraySize)
            {
                rmsMagnitudeError = new Double[actualArraySize];
            }
            if (rmsPhaseError == null || rmsPhaseError.Length != actualArraySize)
            {
                rmsPhaseError = new Double[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModaccFetchEvmArray(InstrHandle, selectorString ,  timeout, ref  rmsEvm, ref  peakEvm, ref  rho, ref  frequencyError, ref  chipRateError, ref  rmsMagnitudeError, ref  rmsPhaseError,actualArraySize,out actualArraySize));
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the  I/Q origin offset, I/Q gain imbalance, and I/Q quadrature error of the carriers analyzed.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="iqOriginOffset">  returns the  I/Q origin offset of the modulation accuracy composite waveform.</param>
    /// <param name="iqGainImbalance"> returns the  I/Q gain imbalance of the modulation accuracy composite waveform.</param>
    /// <param name="iqQuadratureError"> returns the quadrature error of the modulation accuracy composite waveform.</param>
    internal int ModAccFetchIQImpairmentsArray(string selectorString, Double timeout, ref Double[] iqOriginOffset, ref Double[] iqGainImbalance, ref Double[] iqQuadratureError)
    {
       Int32 actualArraySize = 0;
        Int32 returnValue=0;
        Double[] emptyArray = null;
        // Same two-pass sizing. The three outputs share one count.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchIQImpairmentsArray(InstrHandle, selectorString ,  timeout, ref emptyArray, ref emptyArray, ref emptyArray,0,out actualArraySize));
        if (returnValue >= 0)
        {
            if (iqOriginOffset == null || iqOriginOffset.Length != actualArraySize)
            {
                iqOriginOffset = new Double[actualArraySize];
            }
            if (iqGainImbalance == null || iqGainImbalance.Length != actualArraySize)
            {
                iqGainImbalance = new Double[actualArraySize];
            }
            if (iqQuadratureError == null || iqQuadratureError.Length != actualArraySize)
            {
                iqQuadratureError = new Double[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchIQImpairmentsArray(InstrHandle, selectorString ,  timeout, ref  iqOriginOffset, ref  iqGainImbalance, ref  iqQuadratureError,actualArraySize,out actualArraySize));
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the peak of CDE across all the detected channels of modulation accuracy composite waveform.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="peakCde">returns the highest CDE (dB) across all the detected channels of modulation accuracy composite waveform.</param>
    /// <param name="peakCdeCode">returns the spreading code of the channel in which the peak CDE occurred.</param>
    /// <param name="peakCdeBranch">returns the branch of the channel in which the peak CDE occurred.</param>
    internal int ModaccFetchPeakCdeArray(string selectorString, Double timeout, ref Double[] peakCde, ref Int32[] peakCdeCode, ref RFmxWcdmaMXModAccPeakCdeBranch[] peakCdeBranch)
    {
       Int32 actualArraySize = 0;
        Int32 returnValue=0;
        Double[] emptyDoubleArray = null;
        Int32[] emptyIntArray = null;
        // Sizing pass with typed placeholders: the Double and Int32 outputs need null arrays of
        // their own element types.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModaccFetchPeakCdeArray(InstrHandle, selectorString ,  timeout, ref emptyDoubleArray, ref emptyIntArray, ref emptyIntArray,0,out actualArraySize));
        if (returnValue >= 0)
        {
            if (peakCde == null || peakCde.Length != actualArraySize)
            {
                peakCde = new Double[actualArraySize];
            }
            if (peakCdeCode == null || peakCdeCode.Length != actualArraySize)
            {
                peakCdeCode = new Int32[actualArraySize];
            }
            // The branch values are fetched into a fresh Int32 array, then converted.
            Int32[] peakCdeBranchValues = new Int32[actualArraySize];

            returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModaccFetchPeakCdeArray(InstrHandle, selectorString ,  timeout, ref  peakCde, ref  peakCdeCode,ref  peakCdeBranchValues,actualArraySize,out actualArraySize));
            // ConvertAll returns a new array, so peakCdeBranch is always replaced, never filled in
            // place. A value without a matching enum member is kept as its raw number.
            peakCdeBranch = Array.ConvertAll<Int32, RFmxWcdmaMXModAccPeakCdeBranch>(peakCdeBranchValues, delegate(Int32 value)
            {
                return (RFmxWcdmaMXModAccPeakCdeBranch)value;
            });
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the highest CDE found in the active channels of the modulation accuracy composite waveform.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="peakActiveCde"> returns the highest CDE (dB) in the active channels of the modulation accuracy composite waveform.</param>
    /// <param name="peakActiveCdeSpreadingFactor"> returns the spreading factor of the active channel in which the peak Active CDE occurred.</param>
    /// <param name="peakActiveCdeCode"> returns the spreading code of the active channel in which the peak Active CDE occurred.</param>
    /// <param name="peakActiveCdeBranch"> returns the branch of the active channel in which the peak Active CDE occurred.</param>
    internal int ModaccFetchPeakActiveCdeArray(string selectorString, Double timeout, ref Double[] peakActiveCde, ref Int32[] peakActiveCdeSpreadingFactor, ref Int32[] peakActiveCdeCode, ref RFmxWcdmaMXModAccPeakActiveCdeBranch[] peakActiveCdeBranch)
    {
       Int32 actualArraySize = 0;
        Int32 returnValue=0;
        Double[] emptyDoubleArray = null;
        Int32[] emptyIntArray = null;
        // Same sizing pass with typed placeholders. All four outputs share one count.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModaccFetchPeakActiveCdeArray(InstrHandle, selectorString ,  timeout, ref emptyDoubleArray, ref emptyIntArray, ref emptyIntArray, ref emptyIntArray,0,out actualArraySize));
        if (returnValue >= 0)
        {
            if (peakActiveCde == null || peakActiveCde.Length != actualArraySize)
            {
                peakActiveCde = new Double[actualArraySize];
            }
            if (peakActiveCdeSpreadingFactor == null || peakActiveCdeSpreadingFactor.Length != actualArraySize)
            {
                peakActiveCdeSpreadingFactor = new Int32[actualArraySize];
            }
            if (peakActiveCdeCode == null || peakActiveCdeCode.Length != actualArraySize)
            {
                peakActiveCdeCode = new Int32[actualArraySize];
            }
            Int32[] peakActiveCdeBranchValues = new Int32[actualArraySize];

            returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModaccFetchPeakActiveCdeArray(InstrHandle, selectorString ,  timeout, ref  peakActiveCde, ref  peakActiveCdeSpreadingFactor, ref  peakActiveCdeCode,ref peakActiveCdeBranchValues,actualArraySize,out actualArraySize));
            // peakActiveCdeBranch is always a new array built from the fetched integers.
            // Out-of-range values stay as raw numbers.
            peakActiveCdeBranch = Array.ConvertAll<Int32, RFmxWcdmaMXModAccPeakActiveCdeBranch>(peakActiveCdeBranchValues, delegate(Int32 value)
            {
                return (RFmxWcdmaMXModAccPeakActiveCdeBranch)value;
            });
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the highest RCDE found in the active channels of the modulation accuracy composite waveform.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="peakRcde"> returns the highest RCDE (dB) in the active channels of the modulation accuracy composite waveform.</param>
    /// <param name="peakRcdeSpreadingFactor"> returns the spreading factor of the active channel in which the peak RCDE occurred.</param>
    /// <param name="peakRcdeCode"> returns the spreading code of the active channel in which the peak RCDE occurred.</param>
    /// <param name="peakRcdeBranch"> returns the branch of the active channel in which the peak RCDE occurred.</param>
    internal int ModaccFetchRcdeArray(string selectorString, Double timeout, ref Double[] peakRcde, ref Int32[] peakRcdeSpreadingFactor, ref Int32[] peakRcdeCode, ref RFmxWcdmaMXModAccPeakRcdeBranch[] peakRcdeBranch)
    {
       Int32 actualArraySize = 0;
        Int32 returnValue=0;
        Double[] emptyDoubleArray = null;
        Int32[] emptyIntArray = null;
        // Same sizing pass with typed placeholders. All four outputs share one count.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModaccFetchRcdeArray(InstrHandle, selectorString ,  timeout, ref emptyDoubleArray, ref emptyIntArray, ref emptyIntArray, ref emptyIntArray,0,out actualArraySize));
        if (returnValue >= 0)
        {
            if (peakRcde == null || peakRcde.Length != actualArraySize)
            {
                peakRcde = new Double[actualArraySize];
            }
            if (peakRcdeSpreadingFactor == null || peakRcdeSpreadingFactor.Length != actualArraySize)
            {
                peakRcdeSpreadingFactor = new Int32[actualArraySize];
            }
            if (peakRcdeCode == null || peakRcdeCode.Length != actualArraySize)
            {
                peakRcdeCode = new Int32[actualArraySize];
            }
            Int32[] peakRcdeBranchValues = new Int32[actualArraySize];
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModaccFetchRcdeArray(InstrHandle, selectorString ,  timeout, ref  peakRcde, ref  peakRcdeSpreadingFactor, ref  peakRcdeCode,ref  peakRcdeBranchValues,actualArraySize,out actualArraySize));
            // peakRcdeBranch is always a new array built from the fetched integers. Out-of-range
            // values stay as raw numbers.
            peakRcdeBranch = Array.ConvertAll<Int32, RFmxWcdmaMXModAccPeakRcdeBranch>(peakRcdeBranchValues, delegate(Int32 value)
            {
                return (RFmxWcdmaMXModAccPeakRcdeBranch)value;
            });
           
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the number of detected channels in the input signal.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="numberofDetectedChannels"> returns the number of channels detected in the input signal.</param>
    internal int ModaccFetchNumberofDetectedChannelsArray(string selectorString, Double timeout, ref Int32[] numberofDetectedChannels)
    {
       Int32 actualArraySize = 0;
        Int32 returnValue=0;
        Int32[] emptyArray = null;
        // Same two-pass sizing as the other array fetches.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModaccFetchNumberofDetectedChannelsArray(InstrHandle, selectorString ,  timeout, ref emptyArray,0,out actualArraySize));
        if (returnValue >= 0)
        {
            if (numberofDetectedChannels == null || numberofDetectedChannels.Length != actualArraySize)
            {
                numberofDetectedChannels = new Int32[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModaccFetchNumberofDetectedChannelsArray(InstrHandle, selectorString ,  timeout, ref  numberofDetectedChannels,actualArraySize,out actualArraySize));
        }
        return returnValue;
    }

    /// <summary>
    /// Configures the number of times the signal is acquired and the manner in which the averaging is performed.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="averagingEnabled"> specifies if the averaging is enabled.</param>
    /// <param name="averagingCount"> specifies the number of acquisitions to use for the averaged result.</param>
    /// <param name="averagingType"> specifies the averaging type.</param>
    internal int OBWConfigureAveraging(string selectorString, Int32 averagingEnabled, Int32 averagingCount, Int32 averagingType)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.OBWConfigureAveraging(InstrHandle,selectorString ,  averagingEnabled,  averagingCount,  averagingType));
    }

    /// <summary>
    /// Configures the RBW filter parameters. RBW is used to optimize the sweep time while measuring power.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="rbwAuto"> specifies whether the RBW filter is automatically calculated.</param>
    /// <param name="rbw">specifies the resolution bandwidth (RBW) of the channel integration.</param>
    /// <param name="rbwFilterType"> specifies the RBW filter type used to perform the measurement.</param>
    internal int OBWConfigureRBWFilter(string selectorString, Int32 rbwAuto, Double rbw, Int32 rbwFilterType)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.OBWConfigureRBWFilter(InstrHandle,selectorString ,  rbwAuto,  rbw,  rbwFilterType));
    }

    /// <summary>
    /// Configures the sweep time used when measuring power.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="sweepTimeAuto"> specifies whether the sweep time (in seconds) is automatically calculated.</param>
    /// <param name="sweepTimeInterval"> specifies the time (in seconds) taken by the instrument to measure power.</param>
    internal int OBWConfigureSweepTime(string selectorString, Int32 sweepTimeAuto, Double sweepTimeInterval)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.OBWConfigureSweepTime(InstrHandle,selectorString ,  sweepTimeAuto,  sweepTimeInterval));
    }

    /// <summary>
    /// Returns the Occupied Bandwidth (OBW), absolute power, starting frequency and the stop frequency of the acquired WCDMA signal.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="occupiedBandwidth"> returns the calculated OBW of the selected  carrier.</param>
    /// <param name="absolutePower"> returns the measured power. </param>
    /// <param name="startFrequency"> returns the starting frequency of the calculated OBW for the selected carrier. </param>
    /// <param name="stopFrequency"> returns the stop frequency of the calculated OBW for the selected carrier. </param>
    internal int OBWFetchMeasurement(string selectorString, Double timeout, out Double occupiedBandwidth, out Double absolutePower, out Double startFrequency, out Double stopFrequency)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.OBWFetchMeasurement(InstrHandle,selectorString ,  timeout, out  occupiedBandwidth, out  absolutePower, out  startFrequency, out  stopFrequency));
    }

    /// <summary>
    /// Returns the absolute power measured for each bin in the spectrum acquired during OBW measurement.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="waveform">returns the spectrum acquired during OBW measurement.
    /// <para> Each element of the array contains the absolute power measured for the spectrum acquired.</para></param>
    internal int OBWFetchSpectrum(string selectorString, Double timeout, ref Spectrum<Single> waveform)
    {
        Int32 returnValue ;
       Double returnedStartFrequency = 0.0;
        Double returnedFrequencyIncrement = 0.0;
        Single[] waveform_array = null;
        Int32 returnedWaveformLength = 0;
        Int32 actualArraySize = 0;
        // Same two-pass spectrum fetch as ACPFetchSpectrum.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.OBWFetchSpectrum(InstrHandle,selectorString ,  timeout, out  returnedStartFrequency, out  returnedFrequencyIncrement, ref waveform_array,returnedWaveformLength, out actualArraySize));
        if(returnValue >= 0)
        {
                    waveform = waveform ?? new Spectrum<Single>(actualArraySize);
                    var waveformSpectrumService = ((IServiceProvider)waveform).GetService(typeof(ISpectrumService<Single>)) as ISpectrumService<Single>;
                    waveformSpectrumService.InvalidateData();
                    waveform_array = waveformSpectrumService.RequestBuffer(actualArraySize).Array;
                    returnValue = TestForError(RFmxWcdmaMXNativeMethods.OBWFetchSpectrum(InstrHandle,selectorString ,  timeout, out  returnedStartFrequency, out  returnedFrequencyIncrement, ref waveform_array, actualArraySize, out returnedWaveformLength));
                    waveformSpectrumService.SetStartFrequencyNoChangedEvent(returnedStartFrequency);
                    waveformSpectrumService.SetFrequencyIncrementNoChangedEvent(returnedFrequencyIncrement);
                    waveformSpectrumService.OnChanged(0, waveform.SampleCount, SpectrumChangeType.Coefficients | SpectrumChangeType.Timing);
        }
        return returnValue;
    }

    /// <summary>
    /// Resets the specified instance of RFmxWcdmaMX to a pre-defined state.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>  
    internal int ResetToDefault(string selectorString)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ResetToDefault(InstrHandle,selectorString));
    }

    /// <summary>
    /// Resets the property to its default value.
    /// </summary>  
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="attributeIdentifier"> specifies the attribute identifier.</param>
    internal int ResetAttribute(string selectorString, RFmxWcdmaMXPropertyId attributeIdentifier)
    {
        
        // The property id enum is passed as its underlying integer value.
        return TestForError(RFmxWcdmaMXNativeMethods.ResetAttribute(InstrHandle,selectorString , (int) attributeIdentifier));
    }

/// <summary>
    /// Selects the measurements you want RFmx WCDMA to perform on the acquired or the specified I/Q waveform.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="measurements"> specifies the measurements RFmxWcdmaMX performs on the configured signal.</param>
    /// <param name="enableTraces"> specifies whether you want to retrieve the traces of the selected measurements.
    /// <para>Set this parameter to true, to retrieve the traces for the selected measurements.</para>
    /// <para>Set this parameter to false, to retrieve scalar results of the selected measurements.</para></param>
    internal int SelectMeasurements(string selectorString, UInt32 measurements, Boolean enableTraces)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.SelectMeasurements(InstrHandle, selectorString, measurements, enableTraces));
    }

    /// <summary>
    /// Configures the number of times the signal is acquired and the manner in which the averaging is performed.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="averagingEnabled"> specifies if the averaging is enabled.</param>
    /// <param name="averagingCount"> specifies the number of acquisitions to use for the averaged result.</param>
    /// <param name="averagingType"> specifies the averaging type.
    /// <para>RFmxWcdmaMXSEMMeasurementAveragingTypeRms (0) computes the square root of average power </para>
    /// <para> RFmxWcdmaMXSEMMeasurementAveragingTypeDb (1) computes the average of power measured in dB. </para>
    /// <para>RFmxWcdmaMXSEMMeasurementAveragingTypeLinear (2) computes the average of power measured in linear scale.</para></param>
    internal int SEMConfigureAveraging(string selectorString, Int32 averagingEnabled, Int32 averagingCount, Int32 averagingType)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.SEMConfigureAveraging(InstrHandle,selectorString ,  averagingEnabled,  averagingCount,  averagingType));
    }

    /// <summary>
    /// Configures the sweep time used when measuring power.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="sweepTimeAuto"> specifies whether the sweep time (in seconds) is automatically calculated.</param>
    /// <param name="sweepTimeInterval"> specifies the time (in seconds) taken by the instrument to measure power.</param>
    internal int SEMConfigureSweepTime(string selectorString, Int32 sweepTimeAuto, Double sweepTimeInterval)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.SEMConfigureSweepTime(InstrHandle,selectorString ,  sweepTimeAuto,  sweepTimeInterval));
    }

    /// <summary>
    /// Returns the measured power of the carrier. This value is used when computing the relative powers.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="absoluteIntegratedPower"> returns the measured power of the carrier.</param>
    /// <param name="relativeIntegratedPower"> returns the relative carrier power.</param>
    internal int SEMFetchCarrierMeasurement(string selectorString, Double timeout, out Double absoluteIntegratedPower, out Double relativeIntegratedPower)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.SEMFetchCarrierMeasurement(InstrHandle,selectorString ,  timeout, out  absoluteIntegratedPower, out  relativeIntegratedPower));
    }

    /// <summary>
    /// Returns the measured power of the carrier. This value is used when computing the relative powers.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="absoluteIntegratedPower"> returns the measured power of the carrier.</param>
    /// <param name="relativeIntegratedPower"> returns the relative carrier power.</param>
    internal int SEMFetchCarrierMeasurementArray(string selectorString, Double timeout, ref Double[] absoluteIntegratedPower, ref Double[] relativeIntegratedPower)
    {
       Int32 actualArraySize = 0;
        Int32 returnValue=0;
        // This native overload takes the buffers without ref, so the sizing pass passes null
        // directly instead of a placeholder variable.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.SEMFetchCarrierMeasurementArray(InstrHandle, selectorString ,  timeout, null, null,0,out actualArraySize));
        if (returnValue >= 0)
        {
            if (absoluteIntegratedPower == null || absoluteIntegratedPower.Length != actualArraySize)
            {
                absoluteIntegratedPower = new Double[actualArraySize];
            }
            if (relativeIntegratedPower == null || relativeIntegratedPower.Length != actualArraySize)
            {
                relativeIntegratedPower = new Double[actualArraySize];
            }
            // The arrays allocated above are passed as they are; no ref reassignment follows this
            // call.
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.SEMFetchCarrierMeasurementArray(InstrHandle, selectorString ,  timeout, absoluteIntegratedPower, relativeIntegratedPower,actualArraySize,out actualArraySize));
        }
        return returnValue;
    }

    /// <summary>Returns the measurement status, margin, margin frequency, margin absolute power and margin relative power for the lower offset.</summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="measurementStatus">returns the pass/fail result of  the Spectrum Emission Measurement Offset measurement for the offset range.
    /// <para>The offsets for this result are those that are configured. </para></param>
    /// <param name="margin">returns the minimum margin of the frequency ranges configured.
    /// <para>The units for the margin is decibel (dB). The margin is ((limit-peak relative power)).</para>
    /// <para>If the peak absolute power is greater than the absolute limit, the margin is given by ((limit-peak absolute power) + (peak absolute power - peak relative power)</para></param>
    /// <param name="marginFrequency"> returns the frequency at which the limit margin is measured.
    /// <para>If there are multiple offsets configured, the frequency that corresponds to the minimum margin is reported.</para>
    /// <para>In case of multiple offsets, the minimum margin relative limit across all the measurements is the final Measurement Margin Relative Limit.</para></param>
    /// <param name="marginAbsolutePower"> returns the absolute power of the spectrum point used to calculate the minimum margin absolute limit for the lower offset measurement.</param>
    /// <param name="marginRelativePower"> returns the relative power of the spectrum point used to calculate the minimum margin relative limit for the lower offset measurement.</param>
    internal int SEMFetchLowerOffsetMargin(string selectorString, Double timeout, out RFmxWcdmaMXSemLowerOffsetMeasurementStatus measurementStatus, out Double margin, out Double marginFrequency, out Double marginAbsolutePower, out Double marginRelativePower)
    {
        int measurementStatusEnumValue;
        int returnValue = TestForError(RFmxWcdmaMXNativeMethods.SEMFetchLowerOffsetMargin(InstrHandle, selectorString ,  timeout, out  measurementStatusEnumValue, out  margin, out  marginFrequency, out  marginAbsolutePower, out  marginRelativePower));
        // The status code is cast without a range check. A value without a matching enum member is
        // kept as its raw number.
        measurementStatus = (RFmxWcdmaMXSemLowerOffsetMeasurementStatus)measurementStatusEnumValue;
        return returnValue;
    }

    /// <summary>
    /// Returns the measurement status, margin, margin frequency, margin absolute power and margin relative power for the lower offsets.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="measurementStatus">returns the pass/fail result of  the Spectrum Emission Measurement Offset measurement for the offset range.
    /// <para>The offsets for this result are those that are configured.</para></param>
    /// <param name="margin">returns the minimum margin of the frequency ranges configured.
    /// <para>The units for the margin is decibel (dB). The margin is ((limit-peak relative power)).</para>
    /// <para>If the peak absolute power is greater than the absolute limit, the margin is given by ((limit-peak absolute power) + (peak absolute power - peak relative power)</para></param>
    /// <param name="marginFrequency"> returns the frequency at which the limit margin is measured.
    /// <para>If there are multiple offsets configured, the frequency that corresponds to the minimum margin is reported.</para>
    /// <para>In case of multiple offsets, the minimum margin relative limit across all the measurements is the final Measurement Margin Relative Limit.</para></param>
    /// <param name="marginAbsolutePower"> returns the absolute power of the spectrum point used to calculate the minimum margin absolute limit for the lower offset measurement.</param>
    /// <param name="marginRelativePower"> returns the relative power of the spectrum point used to calculate the minimum margin relative limit for the lower offset measurement.</param>
    internal int SEMFetchLowerOffsetMarginArray(string selectorString, Double timeout, ref RFmxWcdmaMXSemLowerOffsetMeasurementStatus[] measurementStatus, ref Double[] margin, ref Double[] marginFrequency, ref Double[] marginAbsolutePower, ref Double[] marginRelativePower)
    {
       Int32 actualArraySize = 0;
        Int32 returnValue=0;
        Int32[] emptyIntArray = null;
        Double[] emptyDoubleArray = null;
        // Sizing pass with typed placeholders. The status output is integer-coded, and the other
        // four are doubles.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.SEMFetchLowerOffsetMarginArray(InstrHandle, selectorString ,  timeout, ref emptyIntArray, ref emptyDoubleArray, ref emptyDoubleArray, ref emptyDoubleArray, ref emptyDoubleArray ,0,out actualArraySize));
        if (returnValue >= 0)
        {
            if (measurementStatus == null || measurementStatus.Length != actualArraySize)
            {
                measurementStatus = new RFmxWcdmaMXSemLowerOffsetMeasurementStatus[actualArraySize];
            }
            Int32[] measurementStatusValues = new Int32[actualArraySize];
            if (margin == null || margin.Length != actualArraySize)
            {
                margin = new Double[actualArraySize];
            }
            if (marginFrequency == null || marginFrequency.Length != actualArraySize)
            {
                marginFrequency = new Double[actualArraySize];
            }
            if (marginAbsolutePower == null || marginAbsolutePower.Length != actualArraySize)
            {
                marginAbsolutePower = new Double[actualArraySize];
            }
            if (marginRelativePower == null || marginRelativePower.Length != actualArraySize)
            {
                marginRelativePower = new Double[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.SEMFetchLowerOffsetMarginArray(InstrHandle, selectorString ,  timeout, ref  measurementStatusValues, ref  margin, ref  marginFrequency, ref  marginAbsolutePower, ref  marginRelativePower,actualArraySize,out actualArraySize));
            // The converted array replaces measurementStatus, so the caller's status array is
            // never filled in place, whatever its length. Codes without a matching enum member
            // stay as raw numbers.
            measurementStatus = Array.ConvertAll<Int32, RFmxWcdmaMXSemLowerOffsetMeasurementStatus>(measurementStatusValues, delegate(Int32 value)
            {
                return (RFmxWcdmaMXSemLowerOffsetMeasurementStatus)value;
            });
        }
        return returnValue;
    }

    /// <summary>Returns the absolute and relative integrated power, the absolute and relative peak power and the peak frequency for the lower offset.</summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="absoluteIntegratedPower"> returns the absolute power measured at a specified lower offset. This value is used as the denominator when calculating relative power. </param>
    /// <param name="relativeIntegratedPower">returns the integrated power over the integration BW in the specified lower offset. This value is relative to the specified reference.</param>
    /// <param name="absolutePeakPower">returns the absolute power of the spectrum point that corresponds to the maximum.</param>
    /// <param name="peakFrequency">returns the frequency of the spectrum point that corresponds to the maximum power.</param>
    /// <param name="relativePeakPower">returns the relative power . </param>
    internal int SEMFetchLowerOffsetPower(string selectorString, Double timeout, out Double absoluteIntegratedPower, out Double relativeIntegratedPower, out Double absolutePeakPower, out Double peakFrequency, out Double relativePeakPower)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.SEMFetchLowerOffsetPower(InstrHandle,selectorString ,  timeout, out  absoluteIntegratedPower, out  relativeIntegratedPower, out  absolutePeakPower, out  peakFrequency, out  relativePeakPower));
    }

    /// <summary>
    /// Returns the absolute and relative integrated power, the absolute and relative peak power and the peak frequency for the lower offsets.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="absoluteIntegratedPower"> returns the absolute power measured at a specified lower offset. This value is used as the denominator when calculating relative power. </param>
    /// <param name="relativeIntegratedPower">returns the integrated power over the integration BW in the specified lower offset. This value is relative to the specified reference.</param>
    /// <param name="absolutePeakPower">returns the absolute power of the spectrum point that corresponds to the maximum.</param>
    /// <param name="peakFrequency">returns the frequency of the spectrum point that corresponds to the maximum power.</param>
    /// <param name="relativePeakPower">returns the relative power . </param>
    internal int SEMFetchLowerOffsetPowerArray(string selectorString, Double timeout, ref Double[] absoluteIntegratedPower, ref Double[] relativeIntegratedPower, ref Double[] absolutePeakPower, ref Double[] peakFrequency, ref Double[] relativePeakPower)
    {
       Int32 actualArraySize = 0;
        Int32 returnValue=0;
        Double[] emptyArray = null;
        // Same two-pass sizing. The five power and frequency outputs share one count.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.SEMFetchLowerOffsetPowerArray(InstrHandle, selectorString ,  timeout, ref emptyArray, ref emptyArray, ref emptyArray, ref emptyArray, ref emptyArray ,0,out actualArraySize));
        if (returnValue >= 0)
        {
            if (absoluteIntegratedPower == null || absoluteIntegratedPower.Length != actualArraySize)
            {
                absoluteIntegratedPower = new Double[actualArraySize];
            }
            if (relativeIntegratedPower == null || relativeIntegratedPower.Length != actualArraySize)
            {
                relativeIntegratedPower = new Double[actualArraySize];
            }
            if (absolutePeakPower == null || absolutePeakPower.Length != actualArraySize)
            {
                absolutePeakPower = new Double[actualArraySize];
            }
            if (peakFrequency == null || peakFrequency.Length != actualArraySize)
            {
                peakFrequency = new Double[actualArraySize];
            }
            if (relativePeakPower == null || relativePeakPower.Length != actualArraySize)
            {
                relativePeakPower = new Double[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.SEMFetchLowerOffsetPowerArray(InstrHandle, selectorString ,  timeout, ref  absoluteIntegratedPower, ref  relativeIntegratedPower, ref  absolutePeakPower, ref  peakFrequency, ref  relativePeakPower,actualArraySize,out actualArraySize));
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the Spectrum Emission Mask measurement status.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    ///                       Set the timeout to 0, to wait indefinitely.
    ///                       Set the timeout to -1, to use the current attribute value.</param>
    /// <param name="measurementStatus"> returns the Spectrum Emission Mask measurement status. </param>
    internal int SEMFetchMeasurementStatus(string selectorString, Double timeout, out RFmxWcdmaMXSemMeasurementStatus measurementStatus)
    {
        int measurementStatusEnumValue;
        int returnValue = TestForError(RFmxWcdmaMXNativeMethods.SEMFetchMeasurementStatus(InstrHandle, selectorString ,  timeout, out  measurementStatusEnumValue));
        // Cast without a range check. Unknown codes stay as raw numbers.
        measurementStatus = (RFmxWcdmaMXSemMeasurementStatus)measurementStatusEnumValue;
        return returnValue;
    }

    /// <summary>
    /// Returns the absolute power measured for each bin in the spectrum acquired during the SEM measurement, along with the relative and absolute masks.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    ///                       Set the timeout to 0, to wait indefinitely.
    ///                       Set the timeout to -1, to use the current attribute value.</param>
    /// <param name="spectrum"> returns the spectrum acquired during the SEM measurement. 
    /// Each element of the array contains the absolute power measured for the spectrum acquired. </param>
    /// <param name="relativeMask"> returns the relative mask.</param>
    /// <param name="absoluteMask"> returns the absolute mask.</param>
    internal int SemFetchSpectrum(string selectorString, Double timeout, ref Spectrum<Single> spectrum, ref Spectrum<Single> relativeMask, ref Spectrum<Single> absoluteMask)
    {
       Int32 returnValue;
        Single[] spectrum_array = null;
        Single[] relativeMaskArray = null;
        Single[] absoluteMaskArray = null;
        Int32 spectrumLength = 0;
        Int32 actualSpectrumLength = 0;
       Double returnedStartFrequency = 0.0;
        Double returnedFrequencyIncrement = 0.0;
        // One length, reported for the spectrum, sizes all three outputs.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.SEMFetchSpectrum(InstrHandle,selectorString ,  timeout, out  returnedStartFrequency, out  returnedFrequencyIncrement, ref spectrum_array, ref relativeMaskArray, ref absoluteMaskArray, spectrumLength, out actualSpectrumLength));
        if(returnValue >= 0)
        {
                    spectrum = spectrum ?? new Spectrum<Single>(actualSpectrumLength);
                    var spectrumSpectrumService = ((IServiceProvider)spectrum).GetService(typeof(ISpectrumService<Single>)) as ISpectrumService<Single>;
                    spectrumSpectrumService.InvalidateData();
                    spectrum_array = spectrumSpectrumService.RequestBuffer(actualSpectrumLength).Array;
                    // Each mask is reused if the caller passed one and created otherwise, with the
                    // same length as the spectrum.
                    relativeMask = relativeMask ?? new Spectrum<Single>(actualSpectrumLength);
            var relativeMaskSpectrumService = ((IServiceProvider)relativeMask).GetService(typeof(ISpectrumService<Single>)) as ISpectrumService<Single>;
                  relativeMaskSpectrumService.InvalidateData();
            relativeMaskArray = relativeMaskSpectrumService.RequestBuffer(actualSpectrumLength).Array;
                    absoluteMask = absoluteMask ?? new Spectrum<Single>(actualSpectrumLength);
            var absoluteMaskSpectrumService = ((IServiceProvider)absoluteMask).GetService(typeof(ISpectrumService<Single>)) as ISpectrumService<Single>;
                  absoluteMaskSpectrumService.InvalidateData();
            absoluteMaskArray = absoluteMaskSpectrumService.RequestBuffer(actualSpectrumLength).Array;
            // All three buffers are filled by one call with the same length.
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.SEMFetchSpectrum(InstrHandle,selectorString ,  timeout, out  returnedStartFrequency, out  returnedFrequencyIncrement, ref spectrum_array, ref relativeMaskArray, ref absoluteMaskArray, actualSpectrumLength, out spectrumLength));
                    spectrumSpectrumService.SetStartFrequencyNoChangedEvent(returnedStartFrequency);
                    spectrumSpectrumService.SetFrequencyIncrementNoChangedEvent(returnedFrequencyIncrement);
                    spectrumSpectrumService.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.Coefficients | SpectrumChangeType.Timing);
                    // The masks get the same start frequency and increment as the spectrum, so bin
                    // i lines up across all three.
                    relativeMaskSpectrumService.SetStartFrequencyNoChangedEvent(returnedStartFrequency);
                    relativeMaskSpectrumService.SetFrequencyIncrementNoChangedEvent(returnedFrequencyIncrement);
                    relativeMaskSpectrumService.OnChanged(0, relativeMask.SampleCount, SpectrumChangeType.Coefficients | SpectrumChangeType.Timing);
                    absoluteMaskSpectrumService.SetStartFrequencyNoChangedEvent(returnedStartFrequency);
                    absoluteMaskSpectrumService.SetFrequencyIncrementNoChangedEvent(returnedFrequencyIncrement);
                    absoluteMaskSpectrumService.OnChanged(0, absoluteMask.SampleCount, SpectrumChangeType.Coefficients | SpectrumChangeType.Timing);
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the absolute power measured for each bin in the spectrum acquired during the SEM measurement, along with the relative and absolute masks.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    ///                       Set the timeout to 0, to wait indefinitely.
    ///                       Set the timeout to -1, to use the current attribute value.</param>
    /// <param name="spectrum"> returns the spectrum acquired during the SEM measurement.
    /// Each element of the array contains the absolute power measured for the spectrum acquired.</param>
    /// <param name="relativeMask"> returns the relative mask.</param>
    /// <param name="absoluteMask"> returns the absolute mask.</param>
    internal int SEMFetchSpectrum(string selectorString, Double timeout, ref Spectrum<Single> spectrum, ref Single[] relativeMask, ref Single[] absoluteMask)
    {
       Int32 spectrumLength = 0;
        Int32 actualSpectrumLength = 0;
        Int32 returnValue;
       Double returnedStartFrequency = 0.0;
        Double returnedFrequencyIncrement = 0.0;
        Single[] spectrum_array = null;
        Single[] emptyRelativeMask = null;
        Single[] emptyAbsoluteMask = null;
        // Sizing pass. Separate null placeholders are passed for the two mask arrays.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.SEMFetchSpectrum(InstrHandle,selectorString ,  timeout, out  returnedStartFrequency, out  returnedFrequencyIncrement, ref spectrum_array, ref emptyRelativeMask, ref emptyAbsoluteMask, spectrumLength, out actualSpectrumLength));
        if(returnValue >= 0)
        {
                    // In this overload the masks are plain arrays. They are reused when their
                    // length matches and replaced otherwise, and only the spectrum gets frequency
                    // timing.
                    if (relativeMask == null || relativeMask.Length != actualSpectrumLength)
                    { 
                        relativeMask = new Single[actualSpectrumLength]; 
                    } 
                    if (absoluteMask == null || absoluteMask.Length != actualSpectrumLength)
                    { 
                        absoluteMask = new Single[actualSpectrumLength]; 
                    }
                    spectrum = spectrum ?? new Spectrum<Single>(actualSpectrumLength);
                    var spectrumSpectrumService = ((IServiceProvider)spectrum).GetService(typeof(ISpectrumService<Single>)) as ISpectrumService<Single>;
                    spectrumSpectrumService.InvalidateData();
                    spectrum_array = spectrumSpectrumService.RequestBuffer(actualSpectrumLength).Array;
                    // One call fills the spectrum buffer and both mask arrays with the same
                    // length.
                    returnValue = TestForError(RFmxWcdmaMXNativeMethods.SEMFetchSpectrum(InstrHandle,selectorString ,  timeout, out  returnedStartFrequency, out  returnedFrequencyIncrement, ref spectrum_array, ref relativeMask, ref absoluteMask, actualSpectrumLength, out spectrumLength));
                    spectrumSpectrumService.SetStartFrequencyNoChangedEvent(returnedStartFrequency);
                    spectrumSpectrumService.SetFrequencyIncrementNoChangedEvent(returnedFrequencyIncrement);
                    spectrumSpectrumService.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.Coefficients | SpectrumChangeType.Timing);
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the measured power of the carrier. This value is used when computing the relative powers.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="totalCarrierPower"> returns the total power measured at the carriers configured for the measurement.</param>
    internal int SEMFetchTotalCarrierPower(string selectorString, Double timeout, out Double totalCarrierPower)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.SEMFetchTotalCarrierPower(InstrHandle,selectorString ,  timeout, out  totalCarrierPower));
    }

    /// <summary>Returns the measurement status, margin, margin frequency, margin absolute power and margin relative power for the upper offset.</summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="measurementStatus">returns the pass/fail result of  the Spectrum Emission Measurement Offset measurement for the offset range.
    /// <para>The offsets for this result are those that are configured. </para></param>
    /// <param name="margin">returns the minimum margin of the frequency ranges configured.
    /// <para>The units for the margin is decibel (dB). The margin is ((limit-peak relative power)).</para>
    /// <para>If the peak absolute power is greater than the absolute limit, the margin is given by ((limit-peak absolute power) + (peak absolute power - peak relative power)</para></param>
    /// <param name="marginFrequency"> returns the frequency at which the limit margin is measured.
    /// <para>If there are multiple offsets configured, the frequency that corresponds to the minimum margin is reported.</para>
    /// <para>In case of multiple offsets, the minimum margin relative limit across all the measurements is the final Measurement Margin Relative Limit.</para></param>
    /// <param name="marginAbsolutePower"> returns the absolute power of the spectrum point used to calculate the minimum margin absolute limit for the upper offset measurement.</param>
    /// <param name="marginRelativePower"> returns the relative power of the spectrum point used to calculate the minimum margin relative limit for the upper offset measurement.</param>
    internal int SEMFetchUpperOffsetMargin(string selectorString, Double timeout, out RFmxWcdmaMXSemUpperOffsetMeasurementStatus measurementStatus, out Double margin, out Double marginFrequency, out Double marginAbsolutePower, out Double marginRelativePower)
    {
        int measurementStatusEnumValue;
        int returnValue = TestForError(RFmxWcdmaMXNativeMethods.SEMFetchUpperOffsetMargin(InstrHandle, selectorString ,  timeout, out  measurementStatusEnumValue, out  margin, out  marginFrequency, out  marginAbsolutePower, out  marginRelativePower));
        // Cast without a range check. Unknown codes stay as raw numbers.
        measurementStatus = (RFmxWcdmaMXSemUpperOffsetMeasurementStatus)measurementStatusEnumValue;
        return returnValue;
    }

    /// <summary>
    /// Returns the measurement status, margin, margin frequency, margin absolute power and margin relative power for the upper offsets.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="measurementStatus">returns the pass/fail result of  the Spectrum Emission Measurement Offset measurement for the offset range.
    /// <para>The offsets for this result are those that are configured.</para></param>
    /// <param name="margin">returns the minimum margin of the frequency ranges configured.
    /// <para>The units for the margin is decibel (dB). The margin is ((limit-peak relative power)).</para>
    /// <para>If the peak absolute power is greater than the absolute limit, the margin is given by ((limit-peak absolute power) + (peak absolute power - peak relative power)</para></param>
    /// <param name="marginFrequency"> returns the frequency at which the limit margin is measured.
    /// <para>If there are multiple offsets configured, the frequency that corresponds to the minimum margin is reported.</para>
    /// <para>In case of multiple offsets, the minimum margin relative limit across all the measurements is the final Measurement Margin Relative Limit.</para></param>
    /// <param name="marginAbsolutePower"> returns the absolute power of the spectrum point used to calculate the minimum margin absolute limit for the upper offset measurement.</param>
    /// <param name="marginRelativePower"> returns the relative power of the spectrum point used to calculate the minimum margin relative limit for the upper offset measurement.</param>
    internal int SEMFetchUpperOffsetMarginArray(string selectorString, Double timeout, ref RFmxWcdmaMXSemUpperOffsetMeasurementStatus[] measurementStatus, ref Double[] margin, ref Double[] marginFrequency, ref Double[] marginAbsolutePower, ref Double[] marginRelativePower)
    {
       Int32 actualArraySize = 0;
        Int32 returnValue=0;
        Int32[] emptyIntArray = null;
        Double[] emptyDoubleArray = null;
        // Sizing pass with typed placeholders, mirroring SEMFetchLowerOffsetMarginArray.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.SEMFetchUpperOffsetMarginArray(InstrHandle, selectorString ,  timeout, ref emptyIntArray, ref emptyDoubleArray, ref emptyDoubleArray, ref emptyDoubleArray, ref emptyDoubleArray ,0,out actualArraySize));
        if (returnValue >= 0)
        {
            if (measurementStatus == null || measurementStatus.Length != actualArraySize)
            {
                measurementStatus = new RFmxWcdmaMXSemUpperOffsetMeasurementStatus[actualArraySize];
            }
            Int32[] measurementStatusValues = new Int32[actualArraySize];
            if (margin == null || margin.Length != actualArraySize)
            {
                margin = new Double[actualArraySize];
            }
            if (marginFrequency == null || marginFrequency.Length != actualArraySize)
            {
                marginFrequency = new Double[actualArraySize];
            }
            if (marginAbsolutePower == null || marginAbsolutePower.Length != actualArraySize)
            {
                marginAbsolutePower = new Double[actualArraySize];
            }
            if (marginRelativePower == null || marginRelativePower.Length != actualArraySize)
            {
                marginRelativePower = new Double[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.SEMFetchUpperOffsetMarginArray(InstrHandle, selectorString ,  timeout, ref  measurementStatusValues, ref  margin, ref  marginFrequency, ref  marginAbsolutePower, ref  marginRelativePower,actualArraySize,out actualArraySize));
            // measurementStatus is always replaced by the converted array. Out-of-range codes stay
            // as raw numbers.
            measurementStatus = Array.ConvertAll<Int32, RFmxWcdmaMXSemUpperOffsetMeasurementStatus>(measurementStatusValues, delegate(Int32 value)
            {
                return (RFmxWcdmaMXSemUpperOffsetMeasurementStatus)value;
            });

        }
        return returnValue;
    }

    /// <summary>Returns the absolute and relative integrated power, the absolute and relative peak power and the peak frequency for the upper offset.</summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="absoluteIntegratedPower">returns the absolute power measured at the specified upper offset. This value is used as the denominator when computing the relative power. </param>
    /// <param name="relativeIntegratedPower">returns the integrated power over the integration BW in the specified upper offset. This value is relative to the specified reference.</param>
    /// <param name="absolutePeakPower">returns the absolute power of the spectrum point that corresponds to the maximum.</param>
    /// <param name="peakFrequency"> returns the frequency of the spectrum point that corresponds to the maximum power.</param>
    /// <param name="relativePeakPower">returns the relative power. </param>
    internal int SEMFetchUpperOffsetPower(string selectorString, Double timeout, out Double absoluteIntegratedPower, out Double relativeIntegratedPower, out Double absolutePeakPower, out Double peakFrequency, out Double relativePeakPower)
    {
     
        return TestForError(RFmxWcdmaMXNativeMethods.SEMFetchUpperOffsetPower(InstrHandle,selectorString ,  timeout, out  absoluteIntegratedPower, out  relativeIntegratedPower, out  absolutePeakPower, out  peakFrequency, out  relativePeakPower));
    }

    /// <summary>
    /// Returns the absolute and relative integrated power, the absolute and relative peak power and the peak frequency for the upper offsets.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    ///                       Set the timeout to 0, to wait indefinitely.
    ///                       Set the timeout to -1, to use the current attribute value.</param>
    /// <param name="absoluteIntegratedPower">returns the absolute power measured at the specified upper offset. This value is used as the denominator when computing the relative power. </param>
    /// <param name="relativeIntegratedPower">returns the integrated power over the integration BW in the specified upper offset. This value is relative to the specified reference.</param>
    /// <param name="absolutePeakPower">returns the absolute power of the spectrum point that corresponds to the maximum.</param>
    /// <param name="peakFrequency"> returns the frequency of the spectrum point that corresponds to the maximum power.</param>
    /// <param name="relativePeakPower">returns the relative power. </param>
    internal int SEMFetchUpperOffsetPowerArray(string selectorString, Double timeout, ref Double[] absoluteIntegratedPower, ref Double[] relativeIntegratedPower, ref Double[] absolutePeakPower, ref Double[] peakFrequency, ref Double[] relativePeakPower)
    {
       Int32 actualArraySize = 0;
        Int32 returnValue=0;
        Double[] emptyArray = null;
        // Same two-pass sizing. The five outputs share one count.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.SEMFetchUpperOffsetPowerArray(InstrHandle, selectorString ,  timeout, ref emptyArray, ref emptyArray, ref emptyArray, ref emptyArray, ref emptyArray ,0,out actualArraySize));
        if (returnValue >= 0)
        {
            if (absoluteIntegratedPower == null || absoluteIntegratedPower.Length != actualArraySize)
            {
                absoluteIntegratedPower = new Double[actualArraySize];
            }
            if (relativeIntegratedPower == null || relativeIntegratedPower.Length != actualArraySize)
            {
                relativeIntegratedPower = new Double[actualArraySize];
            }
            if (absolutePeakPower == null || absolutePeakPower.Length != actualArraySize)
            {
                absolutePeakPower = new Double[actualArraySize];
            }
            if (peakFrequency == null || peakFrequency.Length != actualArraySize)
            {
                peakFrequency = new Double[actualArraySize];
            }
            if (relativePeakPower == null || relativePeakPower.Length != actualArraySize)
            {
                relativePeakPower = new Double[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.SEMFetchUpperOffsetPowerArray(InstrHandle, selectorString ,  timeout, ref  absoluteIntegratedPower, ref  relativeIntegratedPower, ref  absolutePeakPower, ref  peakFrequency, ref  relativePeakPower,actualArraySize,out actualArraySize));
        }
        return returnValue;
    }

    /// <summary>
    /// Sends a software trigger to the RFmxWcdmaMX Measurement instrument. 
    /// This method can only be used if the Trigger Type property is set to Software Edge. 
    /// </summary>     
    internal int SendSoftwareEdgeTrigger()
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.SendSoftwareEdgeTrigger(InstrHandle));
    }


    
    /// <summary>
    /// Sets the value of an attribute
    /// </summary>  
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="attributeID"> specifies the attribute identifier.</param> 
    /// <param name="attrVal"> specifies the value of the corresponding attribute</param>
    /// <returns> 
    /// Returns the status code of the call.
    /// </returns>
    internal int SetAttributeF64(string selectorString, Int32 attributeID, Double attrVal)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.SetAttributeF64(InstrHandle,selectorString , attributeID, attrVal));
    }
    
    /// <summary>
    /// Sets the value of an attribute
    /// </summary>  
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="attributeID"> specifies the attribute identifier.</param>
    /// <param name="attrVal"> specifies the value of the corresponding attribute</param>
    /// <returns> 
    /// Returns the status code of the call.
    /// </returns>
    internal int SetAttributeI32(string selectorString, Int32 attributeID, Int32 attrVal)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.SetAttributeI32(InstrHandle,selectorString , attributeID, attrVal));
    }
    
    /// <summary>
    /// Sets the value of an attribute. 
    /// </summary>  
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="attributeID"> specifies the attribute identifier.</param>
    /// <param name="attrVal"> specifies the value of the corresponding property. </param>
    internal int SetAttributeString(string selectorString, Int32 attributeID, string attrVal)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.SetAttributeString(InstrHandle,selectorString , attributeID, attrVal));
    }
    
    /// <summary>Used to verify that all acquisitions are complete.</summary>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete. 
    ///Set the timeout to 0, to wait indefinitely. Set the timeout to -1, to use the current attribute value.</param>
     internal int WaitForAcquisitionComplete(Double timeout)
    {
       
        return TestForError(RFmxWcdmaMXNativeMethods.WaitForAcquisitionComplete(InstrHandle, timeout));
    }

    /// <summary>Waits until all RFmxWcdmaMX measurements finish.</summary>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Measurement to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="selectorString"> specifies the selector string.</param>
    internal int WaitForMeasurementComplete(string selectorString, Double timeout)
    {
       
        return TestForError(RFmxWcdmaMXNativeMethods.WaitForMeasurementComplete(InstrHandle, selectorString, timeout));
    }

    /// <summary>
    /// Sets the value of an attribute.
    /// </summary>  
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="propertyId"> specifies the attribute identifier.</param>
    /// <param name="value"> specifies the value of the corresponding property.	</param>
    internal int SetAttributeBool(string selectorString, Int32 propertyId, Boolean value)
    {
        // true is written as 1 and false as 0 through the integer setter, which is the encoding
        // GetAttributeBool reads back.
        return TestForError(RFmxWcdmaMXNativeMethods.SetAttributeI32(InstrHandle, selectorString, propertyId, Convert.ToInt32(value)));
    }
    

    /// <summary>Returns the error code and error description for the error.</summary> 
    /// <param name="errorCode">returns the error code for the error.</param>
    /// <param name="errorDescription">returns the description of the error.</param>

    internal int GetError(out Int32 errorCode, out string errorDescription)
    {
        
        // If this native GetError fails, TestForError queries the error again through QueryError
        // before throwing.
        return TestForError(RFmxWcdmaMXNativeMethods.GetError(InstrHandle, out  errorCode, out  errorDescription));
    }

    /// <summary>
    /// Configures the synchronization mode and the measurement interval for the code domain analysis.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="synchronizationMode"> specifies the synchronization mode.</param>
    /// <param name="measurementOffset"> specifies the offset from the synchronization event to the start of the measurement interval.</param>
    /// <param name="measurementLength"> specifies the length of the measurement interval.</param>
    internal int CdaConfigureSynchronizationModeAndInterval(string selectorString, Int32 synchronizationMode, Int32 measurementOffset, Int32 measurementLength)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.CdaConfigureSynchronizationModeAndInterval(InstrHandle,selectorString, synchronizationMode, measurementOffset, measurementLength));
    }


    /// <summary>
    /// Configures the channel to use for the code domain analysis.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="spreadingFactor"> specifies a value used to configure the SpreadingFactor in the Measurement Channel. </param>
    /// <param name="spreadingCode"> specifies a value used to configure the CodeNumber in the Measurement Channel.</param>
    /// <param name="modulationType"> specifies a value used to configure the ModulationType in the Measurement Channel.</param>
    /// <param name="branch"> specifies a value used to configure the Branch in the Measurement Channel.</param>
    internal int CDACfgMeasurementChannel(string selectorString, Int32 spreadingFactor, Int32 spreadingCode, Int32 modulationType, Int32 branch)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.CDACfgMeasurementChannel(InstrHandle, selectorString , spreadingFactor, spreadingCode, modulationType, branch));
    }


    /// <summary>
    /// Specifies the units in which the measured demodulated powers are reported (dBm versus W).
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="powerUnit"> specifies the power unit.</param>
    internal int CdaConfigurePowerUnit(string selectorString, Int32 powerUnit)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.CdaConfigurePowerUnit(InstrHandle,selectorString, powerUnit));
    }


    /// <summary>
    /// Returns various scalar values associated with Error Vector Magnitude (EVM).
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param> 
    /// <param name="rmsSymbolEvm"> returns the computed average symbol data EVM.
    ///See the RMS EVM attribute for a definition of RMS EVM.
    ///The averaging is done in linear scale. The averaging is over symbols. </param>
    /// <param name="peakSymbolEvm"> returns the peak symbol data EVM, which is the EVM of the symbol with the highest EVM.</param>
    ///<param name="rmsSymbolMagnitudeError">returns the computed average symbol data magnitude error.
    ///See the RMS Magnitude Error attribute for a definition of RMS Magnitude Error.
    ///The averaging is done in linear scale. The averaging is over symbols.</param>
    /// <param name="rmsSymbolPhaseError">returns the computed average symbol data phase error.
     ///See the RMS Phase Error attribute for a definition of RMS Phase Error
     /// </param>
    /// <param name="meanSymbolPower">Returns the power averaged over one symbol time for all the data symbols</param>
    /// <param name="chipRateError">returns the average chip rate error measured.</param>
    internal int CdaFetchSymbolEvm(string selectorString, Double timeout, out Double rmsSymbolEvm, out Double peakSymbolEvm, out Double rmsSymbolMagnitudeError, out Double rmsSymbolPhaseError, out Double meanSymbolPower, out Double chipRateError)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.CdaFetchSymbolEvm(InstrHandle, selectorString , timeout, out  rmsSymbolEvm, out  peakSymbolEvm, out  rmsSymbolMagnitudeError, out  rmsSymbolPhaseError, out  meanSymbolPower, out  chipRateError));
    }


    /// <summary>
    /// Returns the measured code domain power and peak inactive channel power.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param> 
    /// <param name="totalPower">Returns the code domain power over all codes.</param>
    /// <param name="totalActivePower"> returns the code domain power over all active codes.This is at the overall configured reference level and relative to the TXP reference point.</param> 
    /// <param name="meanActivePower">  returns the mean code domain power over all active codes.This is at the overall configured reference level and relative to the TXP reference point.</param> 
    /// <param name="peakActivePower"> returns the peak code domain power over the active codes.This is at the overall configured reference level and relative to the TXP reference point.</param> 
    /// <param name="meanInactivePower"> returns the mean code domain power over all inactive codes.</param> 
    /// <param name="peakInactivePower"> returns the peak code domain power over the inactive codes.This is at the overall configured reference level and relative to the TXP reference point.This value is computed only if spreading factor is less than 256</param> 
    internal int CdaFetchCodeDomainPower(string selectorString, Double timeout, out Double totalPower, out Double totalActivePower, out Double meanActivePower, out Double peakActivePower, out Double meanInactivePower, out Double peakInactivePower)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.CdaFetchCodeDomainPower(InstrHandle, selectorString , timeout, out  totalPower, out  totalActivePower, out  meanActivePower, out  peakActivePower, out  meanInactivePower, out peakInactivePower));
    }


    /// <summary>
    /// Returns the measured code domain power of I and Q peak inactive channel power.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param> 
    /// <param name="IMeanActivePower"> returns the mean code domain I power over all active codes.This is at the overall configured reference level and relative to the TXP reference point.</param> 
    /// <param name="QMeanActivePower">  returns the mean code domain Q power over all active codes.This is at the overall configured reference level and relative to the TXP reference point.</param> 
    /// <param name="IPeakInactivePower">returns the peak code domain I power over the inactive codes.This is at the overall configured reference level and relative to the TXP reference point.This value is computed only if spreading factor is less than 256. </param> 
    /// <param name="QPeakInactivePower"> returns the peak code domain Q power over the inactive codes.This is at the overall configured reference level and relative to the TXP reference point.This value is computed only if spreading factor is less than 256.</param> 
    internal int CDAFetchCodeDomainIAndQPower(string selectorString, Double timeout, out Double IMeanActivePower, out Double QMeanActivePower, out Double IPeakInactivePower, out Double QPeakInactivePower)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.CDAFetchCodeDomainIAndQPower(InstrHandle, selectorString , timeout, out  IMeanActivePower, out QMeanActivePower, out IPeakInactivePower, out QPeakInactivePower));
    }

    /// <summary>
    /// Returns the Error Vector Magnitude (EVM) for each symbol, including control and pilot symbols.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param> 
    /// <param name="symbolEVM">returns the EVM for each symbol including control and pilot symbols.</param> 
    internal int CdaFetchSymbolEVMTrace(string selectorString, Double timeout, ref Single[] symbolEVM)
    {
       Int32 returnedSymbolLength = 0;
        Int32 actualArraySize = 0;
        int returnValue=0;
        Single[] emptyArray = null;
        // Same two-pass sizing. returnedSymbolLength is still 0 and acts as the size for the
        // sizing pass.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.CdaFetchSymbolEVMTrace(InstrHandle, selectorString ,  timeout, ref emptyArray,returnedSymbolLength, out actualArraySize));
        if (returnValue >= 0)
        {
            if (symbolEVM == null || symbolEVM.Length != actualArraySize)
            {
                symbolEVM = new Single[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.CdaFetchSymbolEVMTrace(InstrHandle, selectorString , timeout, ref  symbolEVM,actualArraySize,out actualArraySize));
        }
        return returnValue;
    }


    /// <summary>
    /// Returns the magnitude error for each symbol, including control and pilot symbols.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param> 
    /// <param name="symbolMagnitudeError">returns the magnitude error of each symbol in the trace.</param> 
    internal int CdaFetchSymbolMagnitudeErrorTrace(string selectorString, Double timeout, ref Single[] symbolMagnitudeError)
    {
       Int32 returnedSymbolLength = 0;
        Int32 actualArraySize = 0;
        int returnValue=0;
        Single[] emptyArray = null;
        // Same two-pass sizing as CdaFetchSymbolEVMTrace.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.CdaFetchSymbolMagnitudeErrorTrace(InstrHandle, selectorString ,  timeout, ref emptyArray,returnedSymbolLength, out actualArraySize));
        if (returnValue >= 0)
        {
            if (symbolMagnitudeError == null || symbolMagnitudeError.Length != actualArraySize)
            {
                symbolMagnitudeError = new Single[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.CdaFetchSymbolMagnitudeErrorTrace(InstrHandle, selectorString ,  timeout, ref  symbolMagnitudeError,actualArraySize,out actualArraySize));
        }
        return returnValue;
    }


    /// <summary>
    /// Returns the error between the phase of the measured waveform and the phase of the ideal reference waveform at each symbol, including control and pilot symbols.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param> 
    /// <param name="symbolPhaseError">returns the phase error of each symbol in the trace.</param> 
    internal int CdaFetchSymbolPhaseErrorTrace(string selectorString, Double timeout, ref Single[] symbolPhaseError)
    {
       Int32 returnedSymbolLength = 0;
        Int32 actualArraySize = 0;
        int returnValue=0;
        Single[] emptyArray = null;
        // Same two-pass sizing as CdaFetchSymbolEVMTrace.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.CdaFetchSymbolPhaseErrorTrace(InstrHandle, selectorString ,  timeout, ref emptyArray,returnedSymbolLength, out actualArraySize));
        if (returnValue >= 0)
        {
            if (symbolPhaseError == null || symbolPhaseError.Length != actualArraySize)
            {
                symbolPhaseError = new Single[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.CdaFetchSymbolPhaseErrorTrace(InstrHandle, selectorString , timeout, ref  symbolPhaseError,actualArraySize,out actualArraySize));
        }
        return returnValue;
    }


    /// <summary>
    /// Returns the mean power expressed in dB within each code.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param> 
    /// <param name="codeDomainPowers">returns the mean power at each code normalized to the total power (dB).</param> 
    internal int CdaFetchCodeDomainPowerTrace(string selectorString, Double timeout, ref Single[] codeDomainPowers)
    {
       Int32 returnedPowerLength = 0;
        Int32 actualArraySize = 0;
        int returnValue=0;
        Single[] emptyArray = null;
        // Same two-pass sizing. returnedPowerLength is still 0 for the sizing pass.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.CdaFetchCodeDomainPowerTrace(InstrHandle, selectorString ,  timeout, ref emptyArray,returnedPowerLength, out actualArraySize));
        if (returnValue >= 0)
        {
            if (codeDomainPowers == null || codeDomainPowers.Length != actualArraySize)
            {
                codeDomainPowers = new Single[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.CdaFetchCodeDomainPowerTrace(InstrHandle, selectorString ,  timeout, ref  codeDomainPowers,actualArraySize,out actualArraySize));
        }
        return returnValue;
    }


    /// <summary>
    /// Returns the mean power of I and Q expressed in dB within each code.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param> 
    /// <param name="ICodeDomainPowers">returns the mean power of I at each code normalized to the total power (dB).</param> 
    /// <param name="QCodeDomainPowers">returns the mean power of Q at each code normalized to the total power (dB).</param> 
    internal int CDAFetchCodeDomainIAndQPowerTrace(string selectorString, Double timeout, ref Single[] ICodeDomainPowers, ref Single[] QCodeDomainPowers)
    {
       Int32 returnedPowerLength = 0;
        Int32 actualArraySize = 0;
        int returnValue=0;
        Single[] emptyIArray = null;
        Single[] emptyQArray = null;
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.CDAFetchCodeDomainIAndQPowerTrace(InstrHandle, selectorString ,  timeout, ref emptyIArray, ref emptyQArray,returnedPowerLength, out actualArraySize));
        if (returnValue >= 0)
        {
            if (ICodeDomainPowers == null || ICodeDomainPowers.Length != actualArraySize)
            {
                ICodeDomainPowers = new Single[actualArraySize];
            }
            if (QCodeDomainPowers == null || QCodeDomainPowers.Length != actualArraySize)
            {
                QCodeDomainPowers = new Single[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.CDAFetchCodeDomainIAndQPowerTrace(InstrHandle, selectorString ,  timeout, ref  ICodeDomainPowers, ref  QCodeDomainPowers,actualArraySize,out actualArraySize));
        }
        return returnValue;
    }


    /// <summary>
    /// Returns the symbol power at each symbol averaged across the entire measurement interval.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param> 
    /// <param name="symbolPowers">returns the mean symbol powers averaged across the entire measurement interval.</param> 

    internal int CdaFetchSymbolPowerTrace(string selectorString, Double timeout, ref Single[] symbolPowers)
    {
       Int32 returnedPowerLength = 0;
        Int32 actualArraySize = 0;
        int returnValue=0;
        Single[] emptyArray = null;
        // Same two-pass sizing. returnedPowerLength is still 0 for the sizing pass.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.CdaFetchSymbolPowerTrace(InstrHandle, selectorString ,  timeout, ref emptyArray,returnedPowerLength, out actualArraySize));
        if (returnValue >= 0)
        {
            if (symbolPowers == null || symbolPowers.Length != actualArraySize)
            {
                symbolPowers = new Single[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.CdaFetchSymbolPowerTrace(InstrHandle, selectorString ,  timeout, ref  symbolPowers,actualArraySize,out actualArraySize));
        }
        return returnValue;
    }

    

    /// <summary>
    /// Configures the time-domain slot power measurement.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param> 
    /// <param name="synchronizationMode"> specifies the synchronization mode.</param> 
    /// <param name="measurementOffset"> specifies the offset from the synchronization event to the start of the measurement interval.</param>
    /// <param name="measurementLength"> specifies the length of the measurement interval.</param>
    internal int SlotPowerConfigureSynchronizationModeAndInterval(string selectorString, Int32 synchronizationMode, Int32 measurementOffset, Int32 measurementLength)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.SlotPowerConfigureSynchronizationModeAndInterval(InstrHandle,selectorString ,  synchronizationMode,  measurementOffset,  measurementLength));
    }

    /// <summary>
    /// Returns the slot power and the difference in power between adjacent slots.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="slotPower">returns the power for each slot.</param> 
    /// <param name="slotPowerDelta">returns the difference in power between the slot and the preceding slot.</param> 
    internal int SlotPowerFetchPowers(string selectorString, Double timeout, ref Double[] slotPower, ref Double[] slotPowerDelta)
    {
       Int32 returnedSlotPowerLength = 0;
        Int32 actualArraySize = 0;
        int returnValue=0;
        Double[] emptyArray = null;
        // Same two-pass sizing. slotPower and slotPowerDelta share one count, so index i of each
        // refers to the same slot.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.SlotPowerFetchPowers(InstrHandle, selectorString ,  timeout, ref emptyArray, ref emptyArray,returnedSlotPowerLength, out actualArraySize));
        if (returnValue >= 0)
        {
            if (slotPower == null || slotPower.Length != actualArraySize)
            {
                slotPower = new Double[actualArraySize];
            }
            if (slotPowerDelta == null || slotPowerDelta.Length != actualArraySize)
            {
                slotPowerDelta = new Double[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.SlotPowerFetchPowers(InstrHandle, selectorString ,  timeout, ref  slotPower, ref  slotPowerDelta,actualArraySize,out actualArraySize));
        }
        return returnValue;
    }

    
    /// <summary>
    /// Every native status passes through here. Negative values throw; zero and positive values,
    /// including warnings, go back to the caller unchanged. Callers that test "returnValue &gt;= 0"
    /// after this call therefore always find it true.
    /// </summary>
    internal int TestForError(Int32 status)
    {
        if(status < 0)
        {
            // An invalid-handle status removes the session's resource entry and throws at once.
            // The signal check below is skipped because it would query through the same handle.
            if (RFmxInstrMXImpl.IsErrorCodeForInvalidHandle(status))
            {
                // The exception is built before the resource is removed, since its description is
                // read through InstrHandle in QueryError.
                System.Exception exception = GetException(status, false);
                _instrSession.RemoveCurrentResourceFromMap();
                throw exception;
            }
            // For any other failure, the current signal may no longer exist, or may now report
            // another instrument type. In that case this configuration is removed from the session
            // registry before the exception is thrown.
            if (!CheckIfCurrentSignalExists())
            {
                RFmxWcdmaMXSignalConfiguration.RemoveSignalConfiguration(InstrSession, Session);
            }

            throw GetException(status, false);
        }
        return status;
    }

    /// <summary>
    /// True only if a signal with the current name exists and reports WcdmaMXInstrumentMode. A
    /// same-named signal of another instrument type counts as absent.
    /// </summary>
    internal bool CheckIfCurrentSignalExists()
    {
        bool wcdmaMXSignalExists = false;
        bool isDefaultRFmxWcdmaMXSignalExists;
        int instrumentType;
        // The default signal is known here as DefaultSignalName but is stored under
        // DefaultSignalNameUserVisible, so the lookup switches names. This comparison ignores
        // case.
        if (Session.SignalConfigurationName.Equals(RFmxWcdmaMX.DefaultSignalName, StringComparison.OrdinalIgnoreCase))
        {
            // The status of this lookup is not passed to TestForError. That keeps a failure here
            // from re-entering TestForError, which calls this method, and the result rests only on
            // the out values.
            InstrSession.Impl.CheckIfSignalExists(RFmxWcdmaMX.DefaultSignalNameUserVisible, out isDefaultRFmxWcdmaMXSignalExists, out instrumentType);
            wcdmaMXSignalExists = isDefaultRFmxWcdmaMXSignalExists && instrumentType == WcdmaMXInstrumentMode;
        }
        else
        {
            InstrSession.Impl.CheckIfSignalExists(Session.SignalConfigurationName, out wcdmaMXSignalExists, out instrumentType);
            wcdmaMXSignalExists = wcdmaMXSignalExists && instrumentType == WcdmaMXInstrumentMode;
        }
        return wcdmaMXSignalExists;
    }

    /// <summary>
    /// The message is the description, a newline, the localized error-code label, ": " and the
    /// status.
    /// </summary>
    internal System.Exception GetException(Int32 status, bool returnNullIfDescriptionEmpty)
    {
        string description = QueryError(status);
        // With returnNullIfDescriptionEmpty set, a null or empty description yields null instead
        // of an exception. Callers passing true must handle a null result.
        if (returnNullIfDescriptionEmpty && string.IsNullOrEmpty(description))
        {
            return null;
        }

        return CreateException(string.Format("{0}{1}{2}: {3}", description, Environment.NewLine, RFmxWcdmaMXExceptionBuilder.GetResourceString("xErrorCode"), status));
    }

    /// <summary>
    /// Picks a description that belongs to this status. It tries the session's last error first,
    /// then the error held for the null handle, and finally the static text for the code. A queried
    /// description is kept only when its reported code equals status.
    /// </summary>
    internal string QueryError(Int32 status)
    {
        string description;
        Int32 actualError;
        // GetError is called directly rather than through TestForError, because TestForError
        // reaches this method on failure and would recurse. If this query fails, its description
        // is not used.
        if (RFmxWcdmaMXNativeMethods.GetError(InstrHandle, out actualError, out description) < 0)
        {
            description = GetStaticErrorMessage(status);
        }
        else if (actualError != status)
        {
            // The session's last error may come from a different call. The null handle is asked
            // next, and if that query also fails or reports a different code, the static text is
            // used.
            if ((RFmxWcdmaMXNativeMethods.GetError(RFmxInstrMXNativeImpl.NullInstrumentHandle, out actualError, out description) < 0) || (actualError != status))
            {
                description = GetStaticErrorMessage(status);
            }
        }
        return description;
    }

    /// <summary>
    /// Used where no session handle is available, such as the static UARFCN calculation. It never
    /// touches a signal configuration or the resource map, and its text comes only from
    /// GetStaticErrorMessage.
    /// </summary>
    internal static int StaticTestForError(Int32 status)
    {
        if (status < 0)
        {
            throw StaticGetException(status, false);
        }

        return status;
    }

    internal static System.Exception StaticGetException(Int32 status, bool returnNullIfDescriptionEmpty)
    {
        string description = GetStaticErrorMessage(status);
        if (returnNullIfDescriptionEmpty && string.IsNullOrEmpty(description))
        {
            return null;
        }

        return CreateException(string.Format("{0}{1}{2}: {3}", description, Environment.NewLine, RFmxWcdmaMXExceptionBuilder.GetResourceString("xErrorCode"), status));
    }

    internal static string GetStaticErrorMessage(Int32 errorCode)
    {
        string description;
        // The status of this lookup is not checked, so description is whatever the native call
        // left in the out parameter.
        RFmxWcdmaMXNativeMethods.GetErrorString(RFmxInstrMXNativeImpl.NullInstrumentHandle, errorCode, out description);
        return description;
    }

    /// <summary>
    /// Every exception from this class is created here, so changing the exception type changes it
    /// for every failing call.
    /// </summary>
    private static System.Exception CreateException(string description)
    {
        return RFmxWcdmaMXExceptionBuilder.RFmxException(description);
    }

    /// <summary>
    /// Releases the signal configuration held by this object.
    /// </summary>
    public void Dispose()
    {
        // A second call does nothing, because _isDisposed is already set.
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    private bool _isDisposed;
    private void Dispose(bool disposing)
    {
        if(!_isDisposed)
        {
            if (disposing)
            {
                if (_instrSession != null)    
                {
                    // Only the session registry entry for this configuration is removed here;
                    // DeleteSignalConfiguration is not called.
                    RFmxWcdmaMXSignalConfiguration.RemoveSignalConfiguration(_instrSession, Session);
                    // Clearing the field makes every later native call on this object throw
                    // NullReferenceException through InstrHandle.
                    _instrSession = null;
                }
            }
            
            _isDisposed = true;
        }
    }

    /// <summary>
    /// Calculates the center frequency from the UARFCN for the specified link direction and band.
    /// </summary>
    /// <param name="linkDirection"> specifies the link direction of the frequency to be calculated.</param>
    /// <param name="band"> specifies the WCDMA operating band.</param>
    /// <param name="uarfcn"> specifies the UARFCN to be used for calculating the frequency.</param>
    /// <param name="centerFrequency"> returns the calculated center frequency in Hz.</param>
    internal static int CalculateFrequencyFromUarfcn(int linkDirection, int band, int uarfcn, out double centerFrequency)
    {
        return StaticTestForError(RFmxWcdmaMXNativeMethods.CalculateFrequencyFromUarfcn(linkDirection, band, uarfcn, out centerFrequency));
    }

    /// <summary>
    /// Returns the residual I/Q impairments of the multicarrier signal.
    /// </summary>   
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.</param>
    /// <param name="multicarrierIQOriginOffset"> returns the  I/Q origin offset.</param> 
    /// <param name="multicarrierIQGainImbalance"> returns the  I/Q gain imbalance.</param> 
    /// <param name="multicarrierIQQuadratureError"> returns the  I/Q quadrature error.</param> 
    /// <returns> 
    /// Returns the status code of the call.
    /// </returns>
    internal int ModAccFetchMulticarrierIQImpairments(string selectorString, Double timeout, out Double multicarrierIQOriginOffset, out Double multicarrierIQGainImbalance, out Double multicarrierIQQuadratureError)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchMulticarrierIQImpairments(InstrHandle,selectorString ,  timeout, out  multicarrierIQOriginOffset, out  multicarrierIQGainImbalance, out  multicarrierIQQuadratureError));
    }

    /// <summary>
    /// Gets all the measurement results names that are available for fetching the measurement results. Every time you call the Initiate method with a new result name, a new measurement result instance is created in addition to the Default Result.
    /// </summary> 
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="resultNames"> specifies an array of all the measurement result names.</param>
    /// <param name="defaultResultExists"> specifies if the default result exists.</param>
    internal int GetAllNamedResultNames(string selectorString, out string[] resultNames, out bool defaultResultExists)
    {
        int defaultResult;
        string unJoinedResultNamesString;
        Int32 status = RFmxWcdmaMXNativeMethods.GetAllNamedResultNames(InstrHandle, selectorString, out unJoinedResultNamesString, out defaultResult);
        // The status is tested before splitting, so a failed call throws before the unset string
        // reaches SplitStringByComma.
        TestForError(status);
        resultNames = SplitStringByComma(unJoinedResultNamesString);
        // Any nonzero flag means the default result exists.
        defaultResultExists = Convert.ToBoolean(defaultResult);
        return status;
    }

    /// <summary>
    /// splits the given string into arrays.
    /// </summary>  
    /// <param name="commaSeperatedString"> specifies the comma seperated string.</param> 
    /// <returns> 
    /// Returns string[] 
    /// </returns>
    internal static string[] SplitStringByComma(string commaSeperatedString)
    {
        // Empty entries are dropped, but spaces are kept. "a,,b" gives {"a","b"}, "a, b" gives
        // {"a"," b"}, and "" gives an empty array. A null argument throws NullReferenceException.
        return commaSeperatedString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>
    /// Returns the ACP trace in decibels relative to the carrier power. The resulting power array has the same number of points as the frequency array.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout"> specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    ///                       Set the timeout to 0, to wait indefinitely.
    ///                       Set the timeout to -1, to use the current attribute value.</param>
    /// <param name="traceIndex"> specifies the trace index.</param>
    /// <param name="relativePowersTrace"> returns the ACP trace in decibels relative to the carrier power. 
    /// The resulting power array has the same number of points as the frequency array. </param>
    internal int ACPFetchRelativePowersTrace(string selectorString, Double timeout, Int32 traceIndex, ref Spectrum<Single> relativePowersTrace)
    {
        Int32 returnValue;
       Single[] relativePowersTrace_array = null;
        Int32 relativePowersTraceLength = 0;
        Int32 returnedRelativePowersTraceLength = 0;
       Double returnedStartFrequency = 0.0;
        Double returnedFrequencyIncrement = 0.0;

       
        // Here the raw status is kept and TestForError is called separately. The outcome is the
        // same, since it throws for any negative status.
        returnValue = RFmxWcdmaMXNativeMethods.ACPFetchRelativePowersTrace(InstrHandle,selectorString , timeout, traceIndex, out returnedStartFrequency, out returnedFrequencyIncrement, ref relativePowersTrace_array, relativePowersTraceLength, out returnedRelativePowersTraceLength);
        TestForError(returnValue);

        // This block always runs once the TestForError call above returns.
        if (returnValue >= 0)
        {
            {
                // traceIndex selects the trace in both calls, and the second call uses the length
                // reported by the first.
                relativePowersTrace = relativePowersTrace ?? new Spectrum<Single>(returnedRelativePowersTraceLength);
                var spectrumService = ((IServiceProvider)relativePowersTrace).GetService(typeof(ISpectrumService<Single>)) as ISpectrumService<Single>;
                spectrumService.InvalidateData();
                relativePowersTrace_array = spectrumService.RequestBuffer(returnedRelativePowersTraceLength).Array;
                returnValue = RFmxWcdmaMXNativeMethods.ACPFetchRelativePowersTrace(InstrHandle, selectorString, timeout, traceIndex, out returnedStartFrequency, out returnedFrequencyIncrement, ref relativePowersTrace_array, returnedRelativePowersTraceLength, out relativePowersTraceLength);
                TestForError(returnValue);
                spectrumService.SetStartFrequencyNoChangedEvent(returnedStartFrequency);
                spectrumService.SetFrequencyIncrementNoChangedEvent(returnedFrequencyIncrement);
                spectrumService.OnChanged(0, relativePowersTrace.SampleCount, SpectrumChangeType.Coefficients | SpectrumChangeType.Timing);   
            }
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the ACP trace in dBm. The resulting power array has the same number of points as the frequency array.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout"> specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    ///                       Set the timeout to 0, to wait indefinitely.
    ///                       Set the timeout to -1, to use the current attribute value.</param>
    /// <param name="traceIndex"> specifies the trace index.</param>
    /// <param name="absolutePowersTrace"> returns the ACP trace in dBm. 
    /// The resulting power array has the same number of points as the frequency array.</param>
    internal int ACPFetchAbsolutePowersTrace(string selectorString, Double timeout, Int32 traceIndex, ref Spectrum<Single> absolutePowersTrace)
    {
        Int32 returnValue;
       Single[] absolutePowersTrace_array = null;
        Int32 absolutePowersTraceLength = 0;
        Int32 returnedAbsolutePowersTraceLength = 0;
       Double returnedStartFrequency = 0.0;
        Double returnedFrequencyIncrement = 0.0;
       
        // Same two-pass fetch as ACPFetchRelativePowersTrace, for the absolute trace.
        returnValue = RFmxWcdmaMXNativeMethods.ACPFetchAbsolutePowersTrace(InstrHandle,selectorString , timeout, traceIndex, out returnedStartFrequency, out returnedFrequencyIncrement, ref absolutePowersTrace_array, absolutePowersTraceLength, out returnedAbsolutePowersTraceLength);
        TestForError(returnValue);

        if (returnValue >= 0)
        {
            {
                absolutePowersTrace = absolutePowersTrace ?? new Spectrum<Single>(returnedAbsolutePowersTraceLength);
                var spectrumService = ((IServiceProvider)absolutePowersTrace).GetService(typeof(ISpectrumService<Single>)) as ISpectrumService<Single>;
                spectrumService.InvalidateData();
                absolutePowersTrace_array = spectrumService.RequestBuffer(returnedAbsolutePowersTraceLength).Array;
                returnValue = RFmxWcdmaMXNativeMethods.ACPFetchAbsolutePowersTrace(InstrHandle, selectorString, timeout, traceIndex, out returnedStartFrequency, out returnedFrequencyIncrement, ref absolutePowersTrace_array, returnedAbsolutePowersTraceLength, out absolutePowersTraceLength);
                TestForError(returnValue);
                spectrumService.SetStartFrequencyNoChangedEvent(returnedStartFrequency);
                spectrumService.SetFrequencyIncrementNoChangedEvent(returnedFrequencyIncrement);
                spectrumService.OnChanged(0, absolutePowersTrace.SampleCount, SpectrumChangeType.Coefficients | SpectrumChangeType.Timing);   
            }
        }
        return returnValue;
    }

    /// <summary>
    /// Configures the units for the RFmxWcdmaMX Configure Reference Level method.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="referenceLevelUnits"> specifies the units for the RFmxWcdmaMX Configure Reference Level method.
    /// Refer to the Configure Reference Level method for more information.</param>
    internal int ConfigureReferenceLevelUnits(string selectorString, Int32 referenceLevelUnits)
    {
        
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureReferenceLevelUnits(InstrHandle,selectorString ,  referenceLevelUnits));
    }

    /// <summary>
    /// Analyzes the I/Q waveform that you pass into waveform.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="resultName"> specifies an optional name for this invocation of the method.
    /// You can use this name to differentiate the results from multiple invocations of the method.  </param>
    /// <param name="iq"> specifies the I/Q waveform you want to analyze.</param> 
    /// <param name="reset"> specifies whether you want to reset the averaging, RBW filter, and any other
    /// accumulation based algorithm before analyzing the record.</param>
    /// <param name="averagingDone">  Indicates whether the number of records to average as specified by the Averaging Count
    /// property has been reached.</param>
    internal int AnalyzeIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, Boolean reset, out bool averagingDone)
    { 
        double xIncrement = 0;
        double t0 = 0;
        ComplexSingle[] iqArray = null;
        int numberOfSamples = 0;
        // A null iq sends a null array with zero samples, zero offset and zero interval.
        if(iq != null)
        {
            xIncrement = iq.PrecisionTiming.SampleInterval.TotalSeconds;
            t0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
            numberOfSamples = iq.SampleCount;
            iqArray = iq.GetRawData();
        }
       // TestForError throws on failure, so a caller never receives averagingDone from a failed
       // call.
       Int32 status = RFmxWcdmaMXNativeMethods.AnalyzeIQ(InstrHandle,selectorString , resultName, t0, xIncrement, iqArray, numberOfSamples, reset, out  averagingDone);
        TestForError(status);
        return status;
    }

    /// <summary>
    /// Analyzes the spectrum that you pass into the waveform.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="resultName"> specifies an optional name for this invocation of the method.
    /// You can use this name to differentiate the results from multiple invocations of the method.  </param>
    /// <param name="spectrum"> specifies the spectrum you want to analyze.</param> 
    /// <param name="reset"> specifies whether you want to reset the averaging, RBW filter, and any other
    /// accumulation based algorithm before analyzing the record.</param>
    /// <param name="averagingDone">  Indicates whether the number of records to average as specified by the Averaging Count
    /// property has been reached.</param>
    internal int AnalyzeSpectrum(string selectorString, string resultName, Spectrum<Single> spectrum, Boolean reset, out bool averagingDone)
    {        
        double xIncrement = 0;
        double x0 = 0;
        Single[] spectrumArray = null;
        int numberOfSamples = 0;
        // A null spectrum sends a null array with zero samples, zero start frequency and zero
        // increment.
        if (spectrum != null)
        {
            // Here x0 and xIncrement are frequencies in the spectrum's own units, not times.
            xIncrement = spectrum.FrequencyIncrement;
            x0 = spectrum.StartFrequency;
            numberOfSamples = spectrum.SampleCount;
            spectrumArray = spectrum.GetData();
        }
       Int32 status = RFmxWcdmaMXNativeMethods.AnalyzeSpectrum(InstrHandle,selectorString , resultName, x0, xIncrement, spectrumArray, numberOfSamples, reset, out  averagingDone);
        TestForError(status);
        return status;
    }

    /// <summary>
    /// Analyzes the I/Q waveform that you pass into iq.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="resultName"> specifies an optional name for this invocation of the method.</param>
    /// <param name="iq"> specifies the I/Q waveform you want to analyze.</param>
    /// <param name="reset"> specifies whether you want to reset the averaging, RBW filter, and any other
    /// accumulation based algorithm before analyzing the record.</param>
    /// <param name="reserved"> reserved.</param>
    internal int AnalyzeIQ1Waveform(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, Boolean reset, Int64 reserved)
    {
        double t0 = 0;
        double xIncrement = 0;
        int numberOfSamples = 0;
        ComplexSingle[] iqArray = null;
        // A null iq sends a null array with zeros, as in AnalyzeIQ.
        if (iq != null)
        {
            t0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
            xIncrement = iq.PrecisionTiming.SampleInterval.TotalSeconds;
            numberOfSamples = iq.SampleCount;
            iqArray = iq.GetRawData();
        }
        return TestForError(RFmxWcdmaMXNativeMethods.AnalyzeIQ1Waveform(InstrHandle, selectorString, resultName, t0, xIncrement, iqArray, numberOfSamples, reset, reserved));
    }

    /// <summary>
    /// Analyzes the spectrum that you pass into spectrum.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="resultName"> specifies an optional name for this invocation of the method.</param>
    /// <param name="spectrum"> specifies the spectrum you want to analyze.</param>
    /// <param name="reset"> specifies whether you want to reset the averaging, RBW filter, and any other
    /// accumulation based algorithm before analyzing the record.</param>
    /// <param name="reserved"> reserved.</param>
    internal int AnalyzeSpectrum1Waveform(string selectorString, string resultName, Spectrum<Single> spectrum, Boolean reset, Int64 reserved)
    {
        double x0 = 0;
        double xIncrement = 0;
        int numberOfSamples = 0;
        Single[] spectrumArray = null;
        // A null spectrum sends a null array with zeros, as in AnalyzeSpectrum.
        if (spectrum != null)
        {
            x0 = spectrum.StartFrequency;
            xIncrement = spectrum.FrequencyIncrement;
            numberOfSamples = spectrum.SampleCount;
            spectrumArray = spectrum.GetData();
        }
        return TestForError(RFmxWcdmaMXNativeMethods.AnalyzeSpectrum1Waveform(InstrHandle, selectorString, resultName, x0, xIncrement, spectrumArray, numberOfSamples, reset, reserved));
    }

    /// <summary>
    /// Configures the synchronization mode for SlotPhase measurement.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="synchronizationMode"> specifies the synchronization mode for SlotPhase measurement.</param>
    /// <param name="measurementOffset"> specifies the offset from the synchronization event
    /// to the start of the measurement interval.</param>
    /// <param name="measurementLength"> specifies the length of the measurement interval.</param>
    internal int SlotPhaseConfigureSynchronizationModeAndInterval(string selectorString, int synchronizationMode, int measurementOffset, int measurementLength)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.SlotPhaseConfigureSynchronizationModeAndInterval(InstrHandle, selectorString, synchronizationMode, measurementOffset, measurementLength));
    }

    /// <summary>
    /// Configures the number of times the signal is acquired
    /// </summary>
    internal int QevmConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.QevmConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount));

    }

    internal int QevmConfigureMeasurementLength(string selectorString, int measurementLength)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.QevmConfigureMeasurementLength(InstrHandle, selectorString, measurementLength));
    }

    /// <summary>
    /// Returns the single-value scalar results of the SlotPhase measurement
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="maximumPhaseDiscontinuity"> returns the maximum phase discontinuity over the measurement interval.
    /// This value is expressed in units of radians</param>
    /// <param name="discontinuityCountGreaterThanLimit1"> returns the number of phase discontinuities over the measurement interval
    /// that exceed the Phase Discontinuity Limit1 property.</param>
    /// <param name="discontinuityCountGreaterThanLimit2"> returns the number of phase discontinuities over the measurement
    ///interval that exceed the Phase Discontinuity Limit2 property.</param>
    /// <param name="discontinuityMinimumDistance"> returns the minimum distance between adjacent phase discontinuities that exceed
    ///Phase Discontinuity Limit2 property.</param>
    internal int SlotPhaseFetchMeasurement(string selectorString, Double timeout, out Double maximumPhaseDiscontinuity, out Int32 discontinuityCountGreaterThanLimit1, out Int32 discontinuityCountGreaterThanLimit2, out Int32 discontinuityMinimumDistance)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.SlotPhaseFetchMeasurement(InstrHandle, selectorString, timeout, out  maximumPhaseDiscontinuity, out discontinuityCountGreaterThanLimit1, out discontinuityCountGreaterThanLimit2, out discontinuityMinimumDistance));
    }

    /// <summary>
    /// Returns the composite EVM measurement results of the detected channels analyzed.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="meanRmsEvm">Returns the average of RMS Error Vector Magnitude measured on channels across the selected component carrier, expressed in %.</param>
    /// <param name="maximumPeakEvm">Returns the maximum Peak Error Vector Magnitude measured on channels across the selected component carrier, expressed in %.</param>
    /// <param name="meanFrequencyError">Returns the average of frequency error measured on the channels across the selected component carrier, expressed in Hz.</param>
    /// <param name="meanMagnitudeError">Returns the average of RMS magnitude error measured on channels across the selected component carrier, expressed in %.</param>
    /// <param name="meanPhaseError">Returns the average of RMS phase error measured on channels across the selected component carrier, expressed in degrees.</param>
    /// <param name="meanChipRateError">Returns the average of Spreading Rate Error measured on channels across the selected component carrier, expressed in ppm.</param>
    internal int QevmFetchEvm(string selectorString, Double timeout, out Double meanRmsEvm, out Double maximumPeakEvm, out Double meanFrequencyError, out Double meanMagnitudeError, out Double meanPhaseError, out Double meanChipRateError)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.QevmFetchEvm(InstrHandle, selectorString, timeout, out meanRmsEvm, out maximumPeakEvm, out meanFrequencyError, out meanMagnitudeError, out meanPhaseError, out meanChipRateError));
    }

    /// <summary>
    /// Returns the I/Q origin offset, I/Q gain imbalance, and I/Q quadrature error measurements on a selected component carrier.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="meanIQOriginOffset">Returns the determined I/Q origin offset on the selected component carrier. This value is expressed in dB.</param>
    /// <param name="meanIQGainImbalance">Returns the determined I/Q gain imbalance on the selected component carrier. This value is expressed in dB.</param>
    /// <param name="meanIQQuadratureError">returns the quadrature error on the selected component carrier. This value is expressed in degrees.</param>
    /// <param name="maximumIQOriginOffset">Returns the determined I/Q origin offset measured on the selected component carrier. This value is expressed in dB.</param>
    /// <param name="maximumIQGainImbalance">Returns the determined I/Q gain imbalance measured on the selected component carrier. This value is expressed in dB.</param>
    /// <param name="maximumIQQuadratureError">Returns the quadrature error measured on the selected component carrier. This value is expressed in degrees.</param>
    internal int QevmFetchIQImpairments(string selectorString, Double timeout, out Double meanIQOriginOffset, out Double meanIQGainImbalance, out Double meanIQQuadratureError, out Double maximumIQOriginOffset, out Double maximumIQGainImbalance, out Double maximumIQQuadratureError)
    {
        return TestForError(RFmxWcdmaMXNativeMethods.QevmFetchIQImpairments(InstrHandle, selectorString, timeout, out meanIQOriginOffset, out meanIQGainImbalance, out meanIQQuadratureError, out maximumIQOriginOffset, out maximumIQGainImbalance, out maximumIQQuadratureError));
    }

    /// <summary>
    /// Returns array of values, with each value represents the phase discontinuity between two adjacent slots, expressed in radians.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="slotPhaseDiscontinuity">Returns the array of phase discontinuities. Each of the elements in the array represent the absolute value of phase
    /// difference, expressed in radians between two adjacent slots.</param>
    internal int SlotPhaseFetchPhaseDiscontinuities(string selectorString, Double timeout, ref Double[] slotPhaseDiscontinuity)
    {
        Int32 returnedslotPhaseDiscontinuityLength = 0;
        Int32 actualArraySize = 0;
        int returnValue = 0;
        Double[] emptyArray = null;
        // Same two-pass sizing. returnedslotPhaseDiscontinuityLength is still 0 for the sizing
        // pass.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.SlotPhaseFetchPhaseDiscontinuities(InstrHandle, selectorString, timeout, ref emptyArray, returnedslotPhaseDiscontinuityLength, out actualArraySize));
        if (returnValue >= 0)
        {
            if (slotPhaseDiscontinuity == null || slotPhaseDiscontinuity.Length != actualArraySize)
            {
                slotPhaseDiscontinuity = new Double[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.SlotPhaseFetchPhaseDiscontinuities(InstrHandle, selectorString, timeout, ref slotPhaseDiscontinuity, actualArraySize, out actualArraySize));
        }
        return returnValue;
    }

    /// <summary>
    /// Returns an array of phase error values at each chip, expressed in degrees.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="chipPhaseError">Returns the array of phase error values at each chip.</param>
    internal int SlotPhaseFetchChipPhaseErrorTrace(string selectorString, Double timeout, ref AnalogWaveform<Single> chipPhaseError)
    {
        int returnValue;
        Single[] chipPhaseError_array = null;
        Int32 chipPhaseErrorLength = 0;
        Int32 returnedChipPhaseErrorLength = 0;
        double x0 = 0.0, dx = 0.0;
      
        // Same two-pass waveform fetch as ModAccFetchEvmTrace. chipPhaseErrorLength is 0 here and
        // receives the returned length later.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.SlotPhaseFetchChipPhaseErrorTrace(InstrHandle,selectorString ,  timeout, out  x0, out  dx, ref chipPhaseError_array, chipPhaseErrorLength, out returnedChipPhaseErrorLength));
                if (returnValue >= 0)
                {
                            chipPhaseError = chipPhaseError ?? new AnalogWaveform<Single>(returnedChipPhaseErrorLength);
                            var waveformAnalogWaveformService = ((IServiceProvider)chipPhaseError).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
                            waveformAnalogWaveformService.InvalidateData();
                            chipPhaseError_array = waveformAnalogWaveformService.RequestBuffer(returnedChipPhaseErrorLength).Array;
                            returnValue = TestForError(RFmxWcdmaMXNativeMethods.SlotPhaseFetchChipPhaseErrorTrace(InstrHandle,selectorString ,  timeout, out  x0, out  dx, ref chipPhaseError_array, returnedChipPhaseErrorLength, out chipPhaseErrorLength));
                            waveformAnalogWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                            waveformAnalogWaveformService.OnChanged(0, chipPhaseError.SampleCount, WaveformChangeType.Data | WaveformChangeType.Timing);
                }
        return returnValue;
    }

    /// <summary>
    /// Returns an array of a theoretical linear fit that was applied to the phase error values at each chip, expressed as a phase error slope of degrees per chip.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="chipPhaseErrorLinearFit">Returns the array of a theoretical linear fit that was applied to the phase error values at each chip.</param>
    internal int SlotPhaseFetchChipPhaseErrorLinearFitTrace(string selectorString, Double timeout, ref AnalogWaveform<Single> chipPhaseErrorLinearFit)
    {
        int returnValue;
        Single[] chipPhaseErrorLinearFit_array = null;
        Int32 chipPhaseErrorLinearFitLength = 0;
        Int32 returnedChipPhaseErrorLinearFitLength = 0;
        double x0 = 0.0, dx = 0.0;
      
        // Same two-pass waveform fetch as ModAccFetchEvmTrace.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.SlotPhaseFetchChipPhaseErrorLinearFitTrace(InstrHandle,selectorString ,  timeout, out  x0, out  dx, ref chipPhaseErrorLinearFit_array, chipPhaseErrorLinearFitLength, out returnedChipPhaseErrorLinearFitLength));
                if (returnValue >= 0)
                {
                            chipPhaseErrorLinearFit = chipPhaseErrorLinearFit ?? new AnalogWaveform<Single>(returnedChipPhaseErrorLinearFitLength);
                            var waveformAnalogWaveformService = ((IServiceProvider)chipPhaseErrorLinearFit).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
                            waveformAnalogWaveformService.InvalidateData();
                            chipPhaseErrorLinearFit_array = waveformAnalogWaveformService.RequestBuffer(returnedChipPhaseErrorLinearFitLength).Array;
                            returnValue = TestForError(RFmxWcdmaMXNativeMethods.SlotPhaseFetchChipPhaseErrorLinearFitTrace(InstrHandle,selectorString ,  timeout, out  x0, out  dx, ref chipPhaseErrorLinearFit_array, returnedChipPhaseErrorLinearFitLength, out chipPhaseErrorLinearFitLength));
                            waveformAnalogWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                            waveformAnalogWaveformService.OnChanged(0, chipPhaseErrorLinearFit.SampleCount, WaveformChangeType.Data | WaveformChangeType.Timing);
                }
        return returnValue;
    }

    /// <summary>
    /// Returns the Error Vector Magnitude (EVM) for each slot.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="evm">Returns the EVM for each slot. This value is expressed in percentage.</param>
    internal int QevmFetchEvmTrace(string selectorString, Double timeout, ref AnalogWaveform<Single> evm)
    {
        int returnValue;
        Single[] evm_array = null;
        Int32 evmLength = 0;
        Int32 returnedEvmLength = 0;
        double x0 = 0.0, dx = 0.0;

        // Same two-pass waveform fetch as ModAccFetchEvmTrace.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.QevmFetchEvmTrace(InstrHandle,selectorString ,  timeout, out  x0, out  dx, ref evm_array, evmLength, out returnedEvmLength));
                if (returnValue >= 0)
                {
                            evm = evm ?? new AnalogWaveform<Single>(returnedEvmLength);
                            var waveformAnalogWaveformService = ((IServiceProvider)evm).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
                            waveformAnalogWaveformService.InvalidateData();
                            evm_array = waveformAnalogWaveformService.RequestBuffer(returnedEvmLength).Array;
                            returnValue = TestForError(RFmxWcdmaMXNativeMethods.QevmFetchEvmTrace(InstrHandle,selectorString ,  timeout, out  x0, out  dx, ref evm_array, returnedEvmLength, out evmLength));
                            waveformAnalogWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
                            waveformAnalogWaveformService.OnChanged(0, evm.SampleCount, WaveformChangeType.Data | WaveformChangeType.Timing);
                }
        return returnValue;
    }

    /// <summary>
    /// Demodulates the input signal and returns the constellation points in an array.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="constellation">Returns an array of complex numbers representing constellation points.</param>
    internal int QevmFetchConstellationTrace(string selectorString, Double timeout, ref ComplexSingle[] constellation)
    {
        Int32 constellationLength = 0;
        Int32 actualArraySize = 0;
        int returnValue = 0;
        ComplexSingle[] emptyArray = null;
        // Same two-pass sizing. constellationLength is still 0 for the sizing pass.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.QevmFetchConstellationTrace(InstrHandle, selectorString, timeout, ref emptyArray, constellationLength, out actualArraySize));
        if (returnValue >= 0)
        {
            if (constellation == null || constellation.Length != actualArraySize)
            {
                constellation = new ComplexSingle[actualArraySize];
            }
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.QevmFetchConstellationTrace(InstrHandle, selectorString, timeout, ref constellation, actualArraySize, out actualArraySize));
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the error between the magnitude of the measured waveform and the magnitude of the ideal waveform.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="magnitudeError">Returns the magnitude error of the measured waveform on the composite trace of the selected carrier.
    /// This value is expressed in  percentage.
    ///The error is calculated as the difference between the magnitude of the measured waveform and the magnitude of the ideal waveform.</param>
    internal int QevmFetchMagnitudeErrorTrace(string selectorString, Double timeout, ref AnalogWaveform<Single> magnitudeError)
    {
        int returnValue;
        Single[] magnitudeError_array = null;
        Int32 magnitudeErrorLength = 0;
        Int32 returnedMagnitudeErrorLength = 0;
        double x0 = 0.0, dx = 0.0;

        // Same two-pass waveform fetch as ModAccFetchEvmTrace.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.QevmFetchMagnitudeErrorTrace(InstrHandle, selectorString, timeout, out x0, out dx, ref magnitudeError_array, magnitudeErrorLength, out returnedMagnitudeErrorLength));
        if (returnValue >= 0)
        {
            magnitudeError = magnitudeError ?? new AnalogWaveform<Single>(returnedMagnitudeErrorLength);
            var waveformAnalogWaveformService = ((IServiceProvider)magnitudeError).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
            waveformAnalogWaveformService.InvalidateData();
            magnitudeError_array = waveformAnalogWaveformService.RequestBuffer(returnedMagnitudeErrorLength).Array;
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.QevmFetchMagnitudeErrorTrace(InstrHandle, selectorString, timeout, out x0, out dx, ref magnitudeError_array, returnedMagnitudeErrorLength, out magnitudeErrorLength));
            waveformAnalogWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
            waveformAnalogWaveformService.OnChanged(0, magnitudeError.SampleCount, WaveformChangeType.Data | WaveformChangeType.Timing);
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the error between the phase of the measured waveform and the phase of the ideal reference waveform.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="phaseError">Returns the phase error of the measured waveform for each chip of the selected component carrier.
    /// This value is expressed in degrees.</param>
    internal int QevmFetchPhaseErrorTrace(string selectorString, Double timeout, ref AnalogWaveform<Single> phaseError)
    {
        int returnValue;
        Single[] phaseError_array = null;
        Int32 phaseErrorLength = 0;
        Int32 returnedPhaseErrorLength = 0;
        double x0 = 0.0, dx = 0.0;

        // Same two-pass waveform fetch as ModAccFetchEvmTrace.
        returnValue = TestForError(RFmxWcdmaMXNativeMethods.QevmFetchPhaseErrorTrace(InstrHandle, selectorString, timeout, out x0, out dx, ref phaseError_array, phaseErrorLength, out returnedPhaseErrorLength));
        if (returnValue >= 0)
        {
            phaseError = phaseError ?? new AnalogWaveform<Single>(returnedPhaseErrorLength);
            var waveformAnalogWaveformService = ((IServiceProvider)phaseError).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
            waveformAnalogWaveformService.InvalidateData();
            phaseError_array = waveformAnalogWaveformService.RequestBuffer(returnedPhaseErrorLength).Array;
            returnValue = TestForError(RFmxWcdmaMXNativeMethods.QevmFetchPhaseErrorTrace(InstrHandle, selectorString, timeout, out x0, out dx, ref phaseError_array, returnedPhaseErrorLength, out phaseErrorLength));
            waveformAnalogWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dx), new PrecisionTimeSpan(x0)));
            waveformAnalogWaveformService.OnChanged(0, phaseError.SampleCount, WaveformChangeType.Data | WaveformChangeType.Timing);
        }
        return returnValue;
    }

    /// <summary>
    /// Returns the highest CDE measured across the active channels of the selected component carrier.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="peakActiveCDE">Returns the highest CDE measured across the active channels of the selected component carrier.</param>
    /// <param name="peakActiveCDESpreadingFactor">Returns the spreading factor of the active channel in which the Peak Active CDE value occurred.</param>
    /// <param name="peakActiveCDECode">Returns the spreading code of the active channel in which the Peak Active CDE value occurred.</param>
    /// <param name="peakActiveCDEBranch">Returns the branch of the active channel in which the Peak Active CDE value occurred.</param>
    internal int ModAccFetchPeakActiveCDE(string selectorString, Double timeout, out Double peakActiveCDE, out Int32 peakActiveCDESpreadingFactor, out Int32 peakActiveCDECode, out RFmxWcdmaMXModAccPeakActiveCdeBranch peakActiveCDEBranch)
    {
     
        int peakActiveCDEBranchValue;
        int returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchPeakActiveCDE(InstrHandle, selectorString ,  timeout, out  peakActiveCDE, out  peakActiveCDESpreadingFactor, out  peakActiveCDECode, out peakActiveCDEBranchValue));
        // This overload differs from the int-branch version only in casting the branch to an enum,
        // without a range check.
        peakActiveCDEBranch = (RFmxWcdmaMXModAccPeakActiveCdeBranch)peakActiveCDEBranchValue;
        return returnValue;
    }

    /// <summary>
    /// Returns the highest CDE measured across all the detected channels of the selected component carrier.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="peakCDE">Returns the highest CDE measured across all the detected channels of the selected component carrier.</param>
    /// <param name="peakCDECode">Returns the spreading code of the detected channel in which the Peak CDE value occurred.</param>
    /// <param name="peakCDEBranch">Returns the branch of the detected channel in which the Peak CDE value occurred.</param>
    internal int ModAccFetchPeakCDE(string selectorString, Double timeout, out Double peakCDE, out Int32 peakCDECode, out RFmxWcdmaMXModAccPeakCdeBranch peakCDEBranch)
    {
     
        int peakCDEBranchValue;
        int returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchPeakCDE(InstrHandle, selectorString ,  timeout, out  peakCDE, out  peakCDECode, out peakCDEBranchValue));
        // Cast without a range check. Unknown codes stay as raw numbers.
        peakCDEBranch = (RFmxWcdmaMXModAccPeakCdeBranch)peakCDEBranchValue;
        return returnValue;
    }

    /// <summary>
    /// Returns the highest RCDE found in the measured waveform.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="timeout">specifies the time (in seconds) to wait for the RFmxWcdmaMX Waveform Acquisition to complete.
    /// <para>Set the timeout to 0, to wait indefinitely.</para>
    /// <para>Set the timeout to -1, to use the current attribute value.</para></param>
    /// <param name="peakRCDE">Returns the highest RCDE found in the measured waveform.</param>
    /// <param name="peakRCDESpreadingFactor">Returns the spreading factor of the channel in which the Peak RCDE value occurred.</param>
    /// <param name="peakRCDECode">Returns the spreading code of the channel in which the Peak RCDE value occurred.</param>
    /// <param name="peakRCDEBranch">Returns the branch of the channel in which the Peak RCDE value occurred.</param>
    internal int ModAccFetchRCDE(string selectorString, Double timeout, out Double peakRCDE, out Int32 peakRCDESpreadingFactor, out Int32 peakRCDECode, out RFmxWcdmaMXModAccPeakRcdeBranch peakRCDEBranch)
    {
     
        int peakRCDEBranchValue;
        int returnValue = TestForError(RFmxWcdmaMXNativeMethods.ModAccFetchRCDE(InstrHandle, selectorString ,  timeout, out  peakRCDE, out  peakRCDESpreadingFactor, out  peakRCDECode, out peakRCDEBranchValue));
        // Cast without a range check. Unknown codes stay as raw numbers.
        peakRCDEBranch = (RFmxWcdmaMXModAccPeakRcdeBranch)peakRCDEBranchValue;
        return returnValue;
    }

    /// <summary>
    /// Configures the uplink code type and uplink scrambling code used by WCDMA.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="uplinkScramblingType"> specifies the uplink scrambling type used by WCDMA.</param>
    /// <param name="uplinkScramblingCode"> specifies the uplink scrambling code used by WCDMA.</param>
    /// <param name="arraySize"> specifies the size of the array.</param>
    internal int ConfigureUplinkScramblingArray(string selectorString, Int32[] uplinkScramblingType, Int32[] uplinkScramblingCode, Int32 arraySize)
    {
        
        // arraySize is forwarded as given; nothing here checks it against either array's length.
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureUplinkScramblingArray(InstrHandle,selectorString ,  uplinkScramblingType,  uplinkScramblingCode,  arraySize));
    }

    /// <summary>
    /// Configures the 3GPP specified uplink test models applied by the UE in the WCDMA waveform.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="uplinkTestModel"> specifies the 3GPP specified uplink test model applied by the UE in the WCDMA waveform.</param>
    /// <param name="arraySize"> specifies the size of the array.</param>
    internal int ConfigureUplinkTestModelArray(string selectorString, Int32[] uplinkTestModel, Int32 arraySize)
    {
        
        // arraySize is forwarded as given; nothing here checks it against uplinkTestModel.Length.
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureUplinkTestModelArray(InstrHandle,selectorString ,  uplinkTestModel,  arraySize));
    }

    /// <summary>
    /// Configures the number of channels for the WCDMA waveform.
    /// </summary>
    /// <param name="selectorString"> specifies the selector string.</param>
    /// <param name="numberOfChannels"> specifies the number of channels for the WCDMA waveform.</param>
    /// <param name="arraySize"> specifies the size of the array.</param>
    internal int ConfigureNumberOfChannelsArray(string selectorString, Int32[] numberOfChannels, Int32 arraySize)
    {
        
        // arraySize is forwarded as given; nothing here checks it against numberOfChannels.Length.
        return TestForError(RFmxWcdmaMXNativeMethods.ConfigureNumberOfChannelsArray(InstrHandle,selectorString ,  numberOfChannels,  arraySize));
    }
  
    }
}
#pragma warning restore 1591
