using NationalInstruments.RFmx.WcdmaMX.Internal;
using System.Diagnostics.CodeAnalysis;

namespace NationalInstruments.RFmx.WcdmaMX
{
	/// <summary>
	/// Provides methods to fetch and read the results of a modulation accuracy measurement.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Modular architecture")]
	public sealed class RFmxWcdmaMXModAccResults : RFmxWcdmaMXSubObject
	{
		/// <summary>
		/// The constructor is internal, so results objects come only from a session. Every member
		/// below reaches the driver through Session on each call, so this object always acts on the
		/// session it was built with.
		/// </summary>
		internal RFmxWcdmaMXModAccResults(RFmxWcdmaMX session) : base(session) { }

		/// <summary>
		/// Fetches the detected spreading code, detected modulation type, and detected branch of the spreading factor of each detected channel.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="detectedSpreadingFactor">
		/// <para>This parameter returns the detected spreading factor for each of the detected channels.</para>
		/// <para>You must ensure that the array size is greater than or equal to the size of the result. The size of the result is equal to the value of the <see cref="RFmxWcdmaMXPropertyId.ModAccResultsNumberOfDetectedChannels"/> attribute.</para>
		/// </param>
		/// <param name="detectedSpreadingCode">
		/// <para>This parameter returns the detected code for each of the detected channels.</para>
		/// <para>You must ensure that the array size is greater than or equal to the size of the result. The size of the result is equal to the value of the <see cref="RFmxWcdmaMXPropertyId.ModAccResultsNumberOfDetectedChannels"/> attribute.</para>
		/// </param>
		/// <param name="detectedModulationType">
		/// <para>This parameter returns the detected modulation type for each of the detected channels.</para>
		/// <para>You must ensure that the array size is greater than or equal to the size of the result. The size of the result is equal to the value of the <see cref="RFmxWcdmaMXPropertyId.ModAccResultsNumberOfDetectedChannels"/> attribute.</para>
		/// </param>
		/// <param name="detectedBranch">
		/// <para>This parameter returns the detected branch of the spreading factor for each of the detected channels.</para>
		/// <para>You must ensure that the array size is greater than or equal to the size of the result. The size of the result is equal to the value of the <see cref="RFmxWcdmaMXPropertyId.ModAccResultsNumberOfDetectedChannels"/> attribute.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchDetectedChannelArray(string selectorString, double timeout, ref int[] detectedSpreadingFactor, ref int[] detectedSpreadingCode, ref RFmxWcdmaMXModAccDetectedModulationType[] detectedModulationType, ref RFmxWcdmaMXModAccDetectedBranch[] detectedBranch)
		{
			// Every method in this class has the same shape. It takes the session lock in read
			// mode, rewrites the selector, makes one driver call, releases the lock in finally,
			// and returns the status code. A failed fetch is reported through that code, not an
			// exception, so callers must check it before using any out or ref value.
			int result;
			try
			{
				// Read mode lets fetches and gets on this session overlap with each other.
				// Anything that takes the same lock in write mode has to wait until these calls
				// have left, so results are not read while the session is being changed.
				Session.SessionFunctionLock.EnterReadLock();
				// The selector is validated and rebuilt against the session's signal configuration
				// name while the lock is held. The driver receives the returned string, not the
				// caller's argument, so later code must keep using the reassigned variable.
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The four arrays are passed by ref, so the callee may replace them. Callers
				// should read the variables after the call, not array references kept from before
				// it. Each array must hold at least ModAccResultsNumberOfDetectedChannels entries.
				result = Session.Impl.ModAccFetchDetectedChannelArray(selectorString, timeout, ref detectedSpreadingFactor, ref detectedSpreadingCode, ref detectedModulationType, ref detectedBranch);
			}
			finally
			{
				// This runs on every exit path, including when validation or the driver call
				// throws, so a reader is not left holding the lock and blocking writers.
				Session.SessionFunctionLock.ExitReadLock();
			}
			// The status code is returned unchanged; a non-zero code is not turned into an
			// exception anywhere in this class.
			return result;
		}

		/// <summary>
		/// Fetches the detected spreading factor of the carrier, detected spreading code of the carrier, detected modulation type, and detected branch of the spreading factor.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="detectedSpreadingFactor">
		/// <para>This parameter returns the detected spreading factor of the component carrier.</para>
		/// </param>
		/// <param name="detectedSpreadingCode">
		/// <para>This parameter returns the detected spreading code of the component carrier.</para>
		/// </param>
		/// <param name="detectedModulationType">
		/// <para>This parameter returns the detected modulation type of the component carrier.</para>
		/// </param>
		/// <param name="detectedBranch">
		/// <para>This parameter returns the detected branch of the spreading factor.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchDetectedChannel(string selectorString, double timeout, out int detectedSpreadingFactor, out int detectedSpreadingCode, out RFmxWcdmaMXModAccDetectedModulationType detectedModulationType, out RFmxWcdmaMXModAccDetectedBranch detectedBranch)
		{
			// This is the single-carrier form of FetchDetectedChannelArray and returns one value
			// per output instead of arrays. The driver returns modulation type and branch as plain
			// ints, which are converted to enums here.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The driver reports modulation type and branch through int temporaries. The enum
				// outputs are filled from them only after the call returns.
				result = Session.Impl.ModAccFetchDetectedChannel(selectorString, timeout, out detectedSpreadingFactor, out detectedSpreadingCode, out int _detectedModulationType, out int _detectedBranch);
				// An int-to-enum cast does not check that the number is a defined member. An
				// unknown code from the driver arrives as an unnamed enum value, not as an error.
				detectedModulationType = (RFmxWcdmaMXModAccDetectedModulationType)_detectedModulationType;
				// This cast runs whatever the status code is, so after a failed fetch this output
				// still holds whatever int the call left in the temporary.
				detectedBranch = (RFmxWcdmaMXModAccDetectedBranch)_detectedBranch;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the error vector magnitude (EVM) trace from a modulation accuracy measurement.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="evm">
		/// <para>This parameter returns EVM trace of the captured IQ signal. You can use this waveform to debug EVM when you get unexpected EVM values.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchEvmTrace(string selectorString, double timeout, ref AnalogWaveform<float> evm)
		{
			// The EVM trace is written into the caller's waveform object. Because it is passed by
			// ref, the caller should use the variable after the call.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Impl.ModAccFetchEvmTrace(selectorString, timeout, ref evm);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the root mean square (RMS) error vector magnitude (EVM), peak EVM, rho, frequency error, chip rate error, RMS magnitude error and RMS phase error.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="rmsEvm">
		/// <para>This parameter returns the computed root mean square (RMS) error vector magnitude (EVM) of the signal analyzed.</para>
		/// <para>The unit is decibels.</para>
		/// </param>
		/// <param name="peakEvm">
		/// <para>This parameter returns the peak error vector magnitude of the signal analyzed.</para>
		/// <para>The unit is decibels.</para>
		/// </param>
		/// <param name="rho">
		/// <para>This parameter returns the computed Rho of the signal analyzed.</para>
		/// </param>
		/// <param name="frequencyError">
		/// <para>This parameter returns the computed frequency error of the signal analyzed.</para>
		/// <para>The unit is hertz.</para>
		/// </param>
		/// <param name="chipRateError">
		/// <para>This parameter returns the computed chip rate error of the signal analyzed.</para>
		/// <para>The unit is ppm.</para>
		/// </param>
		/// <param name="rmsMagnitudeError">
		/// <para>This parameter returns the computed RMS magnitude error of the signal analyzed.</para>
		/// <para>The unit is percentage.</para>
		/// </param>
		/// <param name="rmsPhaseError">
		/// <para>This parameter returns the computed RMS phase error of the signal analyzed.</para>
		/// <para>The unit is degrees.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchEvm(string selectorString, double timeout, out double rmsEvm, out double peakEvm, out double rho, out double frequencyError, out double chipRateError, out double rmsMagnitudeError, out double rmsPhaseError)
		{
			// All seven scalars come from one driver call made under one hold of the read lock.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// Calling GetRmsEvm, GetPeakEvm, GetRho and the other getters one by one takes and
				// releases the lock on each call, so a write can land between them. This single
				// call does not have that gap, which is why the values here belong together.
				result = Session.Impl.ModAccFetchEvm(selectorString, timeout, out rmsEvm, out peakEvm, out rho, out frequencyError, out chipRateError, out rmsMagnitudeError, out rmsPhaseError);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the IQ origin offset, IQ gain imbalance, and IQ quadrature error.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="iqOriginOffset">
		/// <para>This parameter returns the computed IQ origin offset.</para>
		/// <para>The unit is dBc.</para>
		/// </param>
		/// <param name="iqGainImbalance">
		/// <para>This parameter returns the computed IQ gain imbalance.</para>
		/// <para>The unit is decibels.</para>
		/// </param>
		/// <param name="iqQuadratureError">
		/// <para>This parameter returns the computed IQ quadrature error.</para>
		/// <para>The unit is degrees.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchIQImpairments(string selectorString, double timeout, out double iqOriginOffset, out double iqGainImbalance, out double iqQuadratureError)
		{
			// This returns the same three IQ impairment values as GetIQOriginOffset,
			// GetIQGainImbalance and GetIQQuadratureError. Here they are read in one call under
			// one lock hold, so they cannot straddle a write made by another thread.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Impl.ModAccFetchIQImpairments(selectorString, timeout, out iqOriginOffset, out iqGainImbalance, out iqQuadratureError);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the magnitude error trace from a modulation accuracy measurement.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="magnitudeError">
		/// <para>This parameter returns the magnitude error trace of the captured IQ signal. You can use this waveform to debug EVM when you get unexpected EVM values.</para>
		/// <para>The unit is percentage.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchMagnitudeErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> magnitudeError)
		{
			// The magnitude error trace is written into the caller's waveform object; use the ref
			// variable after the call returns.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Impl.ModAccFetchMagnitudeErrorTrace(selectorString, timeout, ref magnitudeError);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the number of detected channels.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="numberOfDetectedChannels">
		/// <para>This parameter returns the number of detected channels.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchNumberOfDetectedChannels(string selectorString, double timeout, out int numberOfDetectedChannels)
		{
			// This fetch form takes a timeout. GetNumberOfDetectedChannels reads the same count
			// through the property interface and takes no timeout.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The count returned here sets the minimum array size the caller must pass to
				// FetchDetectedChannelArray.
				result = Session.Impl.ModAccFetchNumberOfDetectedChannels(selectorString, timeout, out numberOfDetectedChannels);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the peak active channel, spreading factor for the peak active channel, code for the peak active channel, and branch for the peak active channel.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="peakActiveCde">
		/// <para>This parameter returns the peak active channel power.</para>
		/// <para>The unit is dBm.</para>
		/// </param>
		/// <param name="peakActiveCdeSpreadingFactor">
		/// <para>This parameter returns the spreading factor for the peak active channel.</para>
		/// </param>
		/// <param name="peakActiveCdeCode">
		/// <para>This parameter returns the channel index for the peak active channel.</para>
		/// </param>
		/// <param name="peakActiveCdeBranch">
		/// <para>This parameter returns the I/Q branch for the peak active channel.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		[System.Obsolete("Use ModAccFetchPeakActiveCDE(string selectorString, double timeout, out double peakActiveCDE, out int peakActiveCDESpreadingFactor, out int peakActiveCDECode, out RFmxWcdmaMXModAccPeakActiveCdeBranch peakActiveCDEBranch)")]
		public int FetchPeakActiveCde(string selectorString, double timeout, out double peakActiveCde, out int peakActiveCdeSpreadingFactor, out int peakActiveCdeCode, out int peakActiveCdeBranch)
		{
			// This obsolete overload hands the branch back as a raw int. The current
			// FetchPeakActiveCde has the same name and parameter list apart from the type of the
			// last out parameter, and that difference is all the compiler uses to choose between
			// them.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The branch int passes through exactly as the driver returns it, with no enum
				// conversion.
				result = Session.Impl.ModAccFetchPeakActiveCDE(selectorString, timeout, out peakActiveCde, out peakActiveCdeSpreadingFactor, out peakActiveCdeCode, out peakActiveCdeBranch);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the peak code channel power, code for the peak code channel, and branch for the peak code channel.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="peakCde">
		/// <para>This parameter returns the peak code channel power.</para>
		/// <para>The unit is dBm.</para>
		/// </param>
		/// <param name="peakCdeCode">
		/// <para>This parameter returns the channel index for the peak code channel.</para>
		/// </param>
		/// <param name="peakCdeBranch">
		/// <para>This parameter returns the I/Q branch for the peak code channel.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		[System.Obsolete("Use FetchPeakCde(string selectorString, double timeout, out double peakCde, out int peakCdeCode, out RFmxWcdmaMXModAccPeakCdeBranch peakCdeBranch)")]
		public int FetchPeakCde(string selectorString, double timeout, out double peakCde, out int peakCdeCode, out int peakCdeBranch)
		{
			// This obsolete overload returns the branch as a raw int. It differs from the current
			// FetchPeakCde only in the type of its last out parameter.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The branch is passed through without conversion; callers of this overload
				// interpret the int themselves.
				result = Session.Impl.ModAccFetchPeakCDE(selectorString, timeout, out peakCde, out peakCdeCode, out peakCdeBranch);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the phase error trace from a modulation accuracy measurement.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="phaseError">
		/// <para>This parameter returns the phase error trace of the captured IQ signal. You can use this waveform to debug EVM when you get unexpected EVM values.</para>
		/// <para>The unit is degrees.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchPhaseErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> phaseError)
		{
			// The phase error trace is written into the caller's waveform object; use the ref
			// variable after the call returns.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Impl.ModAccFetchPhaseErrorTrace(selectorString, timeout, ref phaseError);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the reference waveform from a modulation accuracy measurement.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="referenceWaveform">
		/// <para>This parameter returns the reference waveform of the captured IQ signal. You can use this waveform to debug EVM when you get unexpected EVM values.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchReferenceWaveform(string selectorString, double timeout, ref ComplexWaveform<ComplexSingle> referenceWaveform)
		{
			// The reference waveform is complex, unlike the real-valued error traces above, and is
			// written into the caller's ComplexWaveform.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Impl.ModAccFetchReferenceWaveform(selectorString, timeout, ref referenceWaveform);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the constellation trace from a modulation accuracy measurement.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="constellation">
		/// <para>This parameter returns the constellation trace of the captured IQ signal. You can use this waveform to debug EVM when you get unexpected EVM values.</para>
		/// <para>You must ensure that the array size is greater than or equal to the size of the result. Refer to the Properties for  information about the size of the result.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] constellation)
		{
			// The constellation is filled into a plain ComplexSingle array, not a waveform, so no
			// timing information comes with it. The array must be at least as large as the result.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Impl.ModAccFetchConstellationTrace(selectorString, timeout, ref constellation);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the relative code domain error (RCDE) trace.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="rcde">
		/// <para>This parameter returns the RCDE trace.</para>
		/// <para>You must ensure that the array size is greater than or equal to the size of the result. Refer to the Properties for  information about the size of the result.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchRcdeTrace(string selectorString, double timeout, ref float[] rcde)
		{
			// The RCDE trace comes back as a plain float array, not a waveform. Its size rule is
			// the same as for the constellation.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Impl.ModAccFetchRCDETrace(selectorString, timeout, ref rcde);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the peak relative code domain error (RCDE), the corresponding spreading code and the I/Q branch.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="peakRcde">
		/// <para>This parameter returns the peak value of the RCDE trace.</para>
		/// <para>The unit is dB.</para>
		/// </param>
		/// <param name="peakRcdeSpreadingFactor">
		/// <para>This parameter returns the spreading factor of the channel corresponding to the peak RCDE.</para>
		/// </param>
		/// <param name="peakRcdeCode">
		/// <para>This parameter returns the channel index corresponding to the peak RCDE.</para>
		/// </param>
		/// <param name="peakRcdeBranch">
		/// <para>This parameter returns the I/Q branch corresponding to the peak RCDE.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		[System.Obsolete("Use FetchRcde(string selectorString, double timeout, out double peakRcde, out int peakRcdeSpreadingFactor, out int peakRcdeCode, out RFmxWcdmaMXModAccPeakRcdeBranch peakRcdeBranch)")]
		public int FetchRcde(string selectorString, double timeout, out double peakRcde, out int peakRcdeSpreadingFactor, out int peakRcdeCode, out int peakRcdeBranch)
		{
			// This obsolete overload returns the peak RCDE branch as a raw int. The current
			// FetchRcde differs only in the type of that last out parameter.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The branch int is returned exactly as the driver gives it.
				result = Session.Impl.ModAccFetchRCDE(selectorString, timeout, out peakRcde, out peakRcdeSpreadingFactor, out peakRcdeCode, out peakRcdeBranch);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the number of detected channels.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetNumberOfDetectedChannels(string selectorString, out int value)
		{
			// This reads the detected channel count as a property. Unlike
			// FetchNumberOfDetectedChannels, no timeout is passed.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccResultsNumberOfDetectedChannels, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the detected spreading factor of the component carrier.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetDetectedSpreadingFactor(string selectorString, out int value)
		{
			// This is the property form of one output of FetchDetectedChannel. Reading several of
			// these getters separately takes and releases the lock each time, so they may not
			// describe the same measurement.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccResultsDetectedSpreadingFactor, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the detected spreading code of the component carrier.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetDetectedSpreadingCode(string selectorString, out int value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccResultsDetectedSpreadingCode, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the detected modulation type of the component carrier.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetDetectedModulationType(string selectorString, out RFmxWcdmaMXModAccDetectedModulationType value)
		{
			// The property is stored as an int and converted to the enum after it is read.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccResultsDetectedModulationType, selectorString, out int _value);
				// The cast runs even when GetInt reports a failure and does not reject undefined
				// values. Check the returned status before relying on value.
				value = (RFmxWcdmaMXModAccDetectedModulationType)_value;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the detected branch of the spreading factor.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetDetectedBranch(string selectorString, out RFmxWcdmaMXModAccDetectedBranch value)
		{
			// The detected branch is read as an int and converted to the enum in the same way as
			// the modulation type above.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccResultsDetectedBranch, selectorString, out int _value);
				// There is no range check on the cast, and it runs whatever the status code is.
				value = (RFmxWcdmaMXModAccDetectedBranch)_value;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the computed root mean square (RMS) error vector magnitude (EVM) of the signal analyzed.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetRmsEvm(string selectorString, out double value)
		{
			// This returns the same RMS EVM value that FetchEvm returns alongside six other
			// results.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ModAccResultsRmsEvm, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the peak error vector magnitude of the signal analyzed.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetPeakEvm(string selectorString, out double value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ModAccResultsPeakEvm, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the computed RMS magnitude error of the signal analyzed.</para>
		/// <para>The unit is percentage.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetRmsMagnitudeError(string selectorString, out double value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ModAccResultsRmsMagnitudeError, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the computed RMS phase error of the signal analyzed.</para>
		/// <para>The unit is degrees.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetRmsPhaseError(string selectorString, out double value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ModAccResultsRmsPhaseError, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the computed Rho of the signal analyzed.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetRho(string selectorString, out double value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ModAccResultsRho, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the computed IQ origin offset.</para>
		/// <para>The unit is dBc.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetIQOriginOffset(string selectorString, out double value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ModAccResultsIQOriginOffset, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the computed frequency error of the signal analyzed.</para>
		/// <para>The unit is hertz.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetFrequencyError(string selectorString, out double value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ModAccResultsFrequencyError, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the computed chip rate error of the signal analyzed.</para>
		/// <para>The unit is ppm.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetChipRateError(string selectorString, out double value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ModAccResultsChipRateError, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the peak code channel power.</para>
		/// <para>The unit is dBm.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetPeakCde(string selectorString, out double value)
		{
			// This returns the same peak CDE value as FetchPeakCde, but without a timeout and
			// without its code and branch. GetPeakCdeCode and GetPeakCdeBranch each take the lock
			// separately.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ModAccResultsPeakCde, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the peak active channel power.</para>
		/// <para>The unit is dBm.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetPeakActiveCde(string selectorString, out double value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ModAccResultsPeakActiveCde, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the peak value of the RCDE trace.</para>
		/// <para>The unit is dB.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetPeakRcde(string selectorString, out double value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ModAccResultsPeakRcde, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the channel index for the peak code channel.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetPeakCdeCode(string selectorString, out int value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccResultsPeakCdeCode, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the I/Q branch for the peak code channel.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetPeakCdeBranch(string selectorString, out RFmxWcdmaMXModAccPeakCdeBranch value)
		{
			// The branch property is read as an int and cast to the enum.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccResultsPeakCdeBranch, selectorString, out int _value);
				// An unknown branch code arrives as an unnamed enum value, and the assignment
				// happens even after a failed read.
				value = (RFmxWcdmaMXModAccPeakCdeBranch)_value;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the spreading factor for the peak active channel.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetPeakActiveCdeSpreadingFactor(string selectorString, out int value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccResultsPeakActiveCdeSpreadingFactor, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the channel index for the peak active channel.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetPeakActiveCdeCode(string selectorString, out int value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccResultsPeakActiveCdeCode, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the I/Q branch for the peak active channel.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetPeakActiveCdeBranch(string selectorString, out RFmxWcdmaMXModAccPeakActiveCdeBranch value)
		{
			// The branch property is read as an int and cast to the enum.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccResultsPeakActiveCdeBranch, selectorString, out int _value);
				// The cast has no range check and runs whatever the status code is.
				value = (RFmxWcdmaMXModAccPeakActiveCdeBranch)_value;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the spreading factor of the channel corresponding to the peak RCDE.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetPeakRcdeSpreadingFactor(string selectorString, out int value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccResultsPeakRcdeSpreadingFactor, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the channel index corresponding to the peak RCDE.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetPeakRcdeCode(string selectorString, out int value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccResultsPeakRcdeCode, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the I/Q branch corresponding to the peak RCDE.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetPeakRcdeBranch(string selectorString, out RFmxWcdmaMXModAccPeakRcdeBranch value)
		{
			// The branch property is read as an int and cast to the enum.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccResultsPeakRcdeBranch, selectorString, out int _value);
				// The cast has no range check and runs whatever the status code is.
				value = (RFmxWcdmaMXModAccPeakRcdeBranch)_value;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the computed IQ gain imbalance.</para>
		/// <para>The unit is decibels.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetIQGainImbalance(string selectorString, out double value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ModAccResultsIQGainImbalance, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the computed IQ quadrature error.</para>
		/// <para>The unit is degrees.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetIQQuadratureError(string selectorString, out double value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ModAccResultsIQQuadratureError, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the peak active channel, spreading factor for the peak active channel, code for the peak active channel, and branch for the peak active channel.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="peakActiveCde">
		/// <para>This parameter returns the peak active channel power.</para>
		/// <para>The unit is dBm.</para>
		/// </param>
		/// <param name="peakActiveCdeSpreadingFactor">
		/// <para>This parameter returns the spreading factor for the peak active channel.</para>
		/// </param>
		/// <param name="peakActiveCdeCode">
		/// <para>This parameter returns the channel index for the peak active channel.</para>
		/// </param>
		/// <param name="peakActiveCdeBranch">
		/// <para>This parameter returns the I/Q branch for the peak active channel.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchPeakActiveCde(string selectorString, double timeout, out double peakActiveCde, out int peakActiveCdeSpreadingFactor, out int peakActiveCdeCode, out RFmxWcdmaMXModAccPeakActiveCdeBranch peakActiveCdeBranch)
		{
			// This is the current overload. The driver call fills the enum branch directly, so no
			// int temporary or cast appears here.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// The same driver entry as the obsolete overload is used, and overload resolution
				// on the type of the last out argument selects the enum form.
				result = Session.Impl.ModAccFetchPeakActiveCDE(selectorString, timeout, out peakActiveCde, out peakActiveCdeSpreadingFactor, out peakActiveCdeCode, out peakActiveCdeBranch);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the peak code channel power, code for the peak code channel, and branch for the peak code channel.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="peakCde">
		/// <para>This parameter returns the peak code channel power.</para>
		/// <para>The unit is dBm.</para>
		/// </param>
		/// <param name="peakCdeCode">
		/// <para>This parameter returns the channel index for the peak code channel.</para>
		/// </param>
		/// <param name="peakCdeBranch">
		/// <para>This parameter returns the I/Q branch for the peak code channel.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchPeakCde(string selectorString, double timeout, out double peakCde, out int peakCdeCode, out RFmxWcdmaMXModAccPeakCdeBranch peakCdeBranch)
		{
			// This is the current overload of FetchPeakCde, with the branch delivered as the enum.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Impl.ModAccFetchPeakCDE(selectorString, timeout, out peakCde, out peakCdeCode, out peakCdeBranch);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the peak relative code domain error (RCDE), the corresponding spreading code and the I/Q branch.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="peakRcde">
		/// <para>This parameter returns the peak value of the RCDE trace.</para>
		/// <para>The unit is dB.</para>
		/// </param>
		/// <param name="peakRcdeSpreadingFactor">
		/// <para>This parameter returns the spreading factor of the channel corresponding to the peak RCDE.</para>
		/// </param>
		/// <param name="peakRcdeCode">
		/// <para>This parameter returns the channel index corresponding to the peak RCDE.</para>
		/// </param>
		/// <param name="peakRcdeBranch">
		/// <para>This parameter returns the I/Q branch corresponding to the peak RCDE.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchRcde(string selectorString, double timeout, out double peakRcde, out int peakRcdeSpreadingFactor, out int peakRcdeCode, out RFmxWcdmaMXModAccPeakRcdeBranch peakRcdeBranch)
		{
			// This is the current overload of FetchRcde, with the branch delivered as the enum.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Impl.ModAccFetchRCDE(selectorString, timeout, out peakRcde, out peakRcdeSpreadingFactor, out peakRcdeCode, out peakRcdeBranch);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the root mean square (RMS) error vector magnitude (EVM), peak EVM, rho, frequency error, chip rate error, RMS magnitude error and RMS phase error.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="rmsEvm">
		/// <para>This parameter returns the array of computed root mean square (RMS) error vector magnitude (EVM) of the signal analyzed.</para>
		/// <para>The unit is decibels.</para>
		/// </param>
		/// <param name="peakEvm">
		/// <para>This parameter returns the peak error vector magnitude of the signal analyzed.</para>
		/// <para>The unit is decibels.</para>
		/// </param>
		/// <param name="rho">
		/// <para>This parameter returns the array of computed Rho of the signal analyzed.</para>
		/// </param>
		/// <param name="frequencyError">
		/// <para>This parameter returns the computed frequency error of the signal analyzed.</para>
		/// <para>The unit is hertz.</para>
		/// </param>
		/// <param name="chipRateError">
		/// <para>This parameter returns the array of computed chip rate error of the signal analyzed.</para>
		/// <para>The unit is ppm.</para>
		/// </param>
		/// <param name="rmsMagnitudeError">
		/// <para>This parameter returns the array of computed RMS magnitude error of the signal analyzed.</para>
		/// <para>The unit is percentage.</para>
		/// </param>
		/// <param name="rmsPhaseError">
		/// <para>This parameter returns the array of computed RMS phase error of the signal analyzed.</para>
		/// <para>The unit is degrees.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchEvmArray(string selectorString, double timeout, ref double[] rmsEvm, ref double[] peakEvm, ref double[] rho, ref double[] frequencyError, ref double[] chipRateError, ref double[] rmsMagnitudeError, ref double[] rmsPhaseError)
		{
			// This is the array counterpart of FetchEvm. All seven arrays are filled by one driver
			// call under one lock hold.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				// Each array is passed by ref; read the variables after the call, not array
				// references kept from before it.
				result = Session.Impl.ModaccFetchEvmArray(selectorString, timeout, ref rmsEvm, ref peakEvm, ref rho, ref frequencyError, ref chipRateError, ref rmsMagnitudeError, ref rmsPhaseError);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the IQ origin offset, IQ gain imbalance, and IQ quadrature error.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="iqOriginOffset">
		/// <para>This parameter returns the array of computed IQ origin offset.</para>
		/// <para>The unit is dBc.</para>
		/// </param>
		/// <param name="iqGainImbalance">
		/// <para>This parameter returns the array of computed IQ gain imbalance.</para>
		/// <para>The unit is decibels.</para>
		/// </param>
		/// <param name="iqQuadratureError">
		/// <para>This parameter returns the array of computed IQ quadrature error.</para>
		/// <para>The unit is degrees.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchIQImpairmentsArray(string selectorString, double timeout, ref double[] iqOriginOffset, ref double[] iqGainImbalance, ref double[] iqQuadratureError)
		{
			// This is the array counterpart of FetchIQImpairments, with all three arrays filled by
			// one call.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Impl.ModAccFetchIQImpairmentsArray(selectorString, timeout, ref iqOriginOffset, ref iqGainImbalance, ref iqQuadratureError);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the peak code channel power, code for the peak code channel, and branch for the peak code channel.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="peakCde">
		/// <para>This parameter returns the array of peak code channel power.</para>
		/// <para>The unit is dBm.</para>
		/// </param>
		/// <param name="peakCdeCode">
		/// <para>This parameter returns the array of channel index for the peak code channel.</para>
		/// </param>
		/// <param name="peakCdeBranch">
		/// <para>This parameter returns the array I/Q branch for the peak code channel.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchPeakCdeArray(string selectorString, double timeout, ref double[] peakCde, ref int[] peakCdeCode, ref RFmxWcdmaMXModAccPeakCdeBranch[] peakCdeBranch)
		{
			// This is the array counterpart of FetchPeakCde. The branch array is already typed as
			// the enum, so no per-element cast is done here.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Impl.ModaccFetchPeakCdeArray(selectorString, timeout, ref peakCde, ref peakCdeCode, ref peakCdeBranch);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the peak active channel, spreading factor for the peak active channel, code for the peak active channel, and branch for the peak active channel.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="peakActiveCde">
		/// <para>This parameter returns the peak active channel power.</para>
		/// <para>The unit is dBm.</para>
		/// </param>
		/// <param name="peakActiveCdeSpreadingFactor">
		/// <para>This parameter returns the spreading factor for the peak active channel.</para>
		/// </param>
		/// <param name="peakActiveCdeCode">
		/// <para>This parameter returns the channel index for the peak active channel.</para>
		/// </param>
		/// <param name="peakActiveCdeBranch">
		/// <para>This parameter returns the I/Q branch for the peak active channel.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchPeakActiveCdeArray(string selectorString, double timeout, ref double[] peakActiveCde, ref int[] peakActiveCdeSpreadingFactor, ref int[] peakActiveCdeCode, ref RFmxWcdmaMXModAccPeakActiveCdeBranch[] peakActiveCdeBranch)
		{
			// This is the array counterpart of FetchPeakActiveCde. The branch array is typed as
			// the enum and filled by the driver call.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Impl.ModaccFetchPeakActiveCdeArray(selectorString, timeout, ref peakActiveCde, ref peakActiveCdeSpreadingFactor, ref peakActiveCdeCode, ref peakActiveCdeBranch);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the peak relative code domain error (RCDE), the corresponding spreading code and the I/Q branch.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the timeout for fetching the results. Timeout is expressed in seconds. A value of -1 specifies that the method waits until the waveform is read.</para>
		/// </param>
		/// <param name="peakRcde">
		/// <para>This parameter returns the array of peak value of the RCDE trace.</para>
		/// <para>The unit is dB.</para>
		/// </param>
		/// <param name="peakRcdeSpreadingFactor">
		/// <para>This parameter returns the array of spreading factor of the channel corresponding to the peak RCDE.</para>
		/// </param>
		/// <param name="peakRcdeCode">
		/// <para>This parameter returns the array of channel index corresponding to the peak RCDE.</para>
		/// </param>
		/// <param name="peakRcdeBranch">
		/// <para>This parameter returns the array of I/Q branch corresponding to the peak RCDE.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchRcdeArray(string selectorString, double timeout, ref double[] peakRcde, ref int[] peakRcdeSpreadingFactor, ref int[] peakRcdeCode, ref RFmxWcdmaMXModAccPeakRcdeBranch[] peakRcdeBranch)
		{
			// This is the array counterpart of FetchRcde. The branch array is typed as the enum
			// and filled by the driver call.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Impl.ModaccFetchRcdeArray(selectorString, timeout, ref peakRcde, ref peakRcdeSpreadingFactor, ref peakRcdeCode, ref peakRcdeBranch);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the number of detected channels.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the time to wait in seconds to fetch the measurement result. The default time is 10s.</para>
		/// </param>
		/// <param name="numberofDetectedChannels">
		/// <para>This parameter returns the array of number of detected channels of the signal analyzed.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchNumberofDetectedChannelsArray(string selectorString, double timeout, ref int[] numberofDetectedChannels)
		{
			// This is the array counterpart of FetchNumberOfDetectedChannels, filled by one driver
			// call.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Impl.ModaccFetchNumberofDetectedChannelsArray(selectorString, timeout, ref numberofDetectedChannels);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Fetches the Multicarrier IQ Impairment results. Multicarrier IQ Impairment values are obtained from the first carrier in the subblock.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="timeout">
		/// <para>Specifies the time to wait in seconds to fetch the measurement result. The default time is 10s.</para>
		/// </param>
		/// <param name="multicarrierIQOriginOffset">
		/// <para>This parameter returns the computed multicarrier IQ origin offset.</para>
		/// </param>
		/// <param name="multicarrierIQGainImbalance">
		/// <para>This parameter returns the computed multicarrier IQ gain imbalance.</para>
		/// </param>
		/// <param name="multicarrierIQQuadratureError">
		/// <para>This parameter returns the computed multicarrier IQ quadrature error.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int FetchMulticarrierIQImpairments(string selectorString, double timeout, out double multicarrierIQOriginOffset, out double multicarrierIQGainImbalance, out double multicarrierIQQuadratureError)
		{
			// The three multicarrier values come from one driver call made under one lock hold.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Impl.ModAccFetchMulticarrierIQImpairments(selectorString, timeout, out multicarrierIQOriginOffset, out multicarrierIQGainImbalance, out multicarrierIQQuadratureError);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>Returns the computed multicarrier IQ origin offset.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetMultiCarrierIQOriginOffset(string selectorString, out double value)
		{
			// This returns the same origin offset value as the first output of
			// FetchMulticarrierIQImpairments, but read on its own without a timeout.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ModAccResultsMultiCarrierIQOriginOffset, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the computed P-SCH (Primary Synchronization Channel) power.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetPschPower(string selectorString, out double value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ModAccResultsPschPower, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the computed S-SCH (Secondary Synchronization Channel) power.</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetSschPower(string selectorString, out double value)
		{
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ModAccResultsSschPower, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}

		/// <summary>
		/// Gets an attribute value.
		/// </summary>
		/// <param name="selectorString">
		/// <para>Specifies the named result, or a string to filter the results.</para>
		/// <para>You can use this input to filter results by a specific measurement, subblock, or component carrier.</para>
		/// <para>Example:</para> 
		/// <para><c>subblock0/cc0/mod_acc</c></para>
		/// <para>If you do not have named results or do not want to filter the results, you can specify an empty string.</para>
		/// </param>
		/// <param name="value">
		/// <para>This parameter returns the computed timing offset of DPCH (Dedicated Physical Channel) with respect to the CPICH (Common Pilot Channel).</para>
		/// </param>
		/// <returns>
		/// <para>The method returns the status code of the operation.</para>
		/// </returns>
		public int GetDpchTimingOffset(string selectorString, out double value)
		{
			// The DPCH timing offset is read as a double property; no unit conversion is applied
			// here.
			int result;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				selectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.Session.SignalConfigurationName);
				result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ModAccResultsDpchTimingOffset, selectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return result;
		}
	}
}
