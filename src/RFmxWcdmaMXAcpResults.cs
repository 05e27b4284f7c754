using NationalInstruments.RFmx.WcdmaMX.Internal;

namespace NationalInstruments.RFmx.WcdmaMX
{
	/// <summary>
	/// Represents access to fetch methods and properties of the RFmxWcdmaMX ACP measurement.
	/// </summary>
	public sealed class RFmxWcdmaMXAcpResults : RFmxWcdmaMXSubObject
	{
		/// <summary>
		/// The constructor is internal, so instances are created inside the library. Each one is
		/// bound to the session given to the base class, and every method here uses that session's
		/// lock, signal name and implementation.
		/// </summary>
		internal RFmxWcdmaMXAcpResults(RFmxWcdmaMX session) : base(session)
		{
		}

		/// <summary>
		/// Returns the array of total carrier power, lower offset powers, and upper offset powers computed from the spectrum for the measurement
		/// interval.<br/><b>Supported Devices:</b> PXIe-5668, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5842, PXIe-5646
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// Specifies the selector string to select elements of the applicable subarray. If you set this parameter to an empty string, the method
		/// uses the signal name you specify when you call the <see cref="RFmxWcdmaMX.CreateSignalConfiguration"/> method.
		/// </para>
		/// <para>
		/// Example: "" uses the signal name from the RFmxWcdmaMXCreateSignalConfiguration method.
		/// </para>
		/// <para>
		/// Example: "signal::RFmxWcdmaMX1" overrides the signal name specified in the RFmxWcdmaMXCreateSignalConfiguration method.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// Specifies the maximum amount of time (in seconds) to wait for a reference trigger before returning a timeout error.
		/// </para>
		/// <para>
		/// To configure the reference trigger, refer to the <c>RFmxInstr_ConfigureRefTrigger.*</c> methods. To disable the trigger, set the reference
		/// trigger type to <c>NITCLK_SPECIAL_VAL_NONE</c>.
		/// </para>
		/// 
		/// <para>A value of -1 specifies that the method waits until the measurement is complete or the method detects an error.</para>
		/// 
		/// <para>
		/// A value of 0 specifies that the method does not wait and returns <c>NITCLK_SPECIAL_VAL_MEASUREMENT_PENDING</c> if the
		/// measurement is not complete.
		/// </para>
		/// </param>
		/// <param name="absolutePower">
		/// <para>
		/// Returns the array of the total power within carriers being measured in ACP measurement. The units are dBm.
		/// </para>
		/// </param>
		/// <param name="relativePower">
		/// <para>
		/// Returns the array of the total power within carriers relative to the total power within the specified measurement filter bandwidth in
		/// ACP measurement. The units are dBc.
		/// </para>
		/// </param>
		/// <returns>Returns the status code of this method. Status codes other than NITCLK_SUCCESS_STATUS are errors.</returns>
		public int FetchCarrierMeasurementArray(string selectorString, double timeout, ref double[] absolutePower, ref double[] relativePower)
		{
			// This is assigned only inside the try block. If that block throws, the return below
			// is skipped, and the exception reaches the caller after the finally block has
			// released the lock.
			int error;
			try
			{
				// The read side of the session lock is taken before the selector is resolved. The
				// default signal name and the fetch that uses it are then read under one hold of
				// the lock, not two separate ones.
				Session.SessionFunctionLock.EnterReadLock();
				// An empty selector is replaced with the session's signal configuration name here.
				// Every fetch and get in this class resolves the selector through this same call,
				// so a change to that rule belongs in the shared check, not in one method.
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The arrays are passed by ref, so the implementation can assign a different array
                // to the caller's variables. Callers should read results from those variables
                // after the call, not from an array reference they kept from before it.
                error = Session.Impl.ACPFetchCarrierMeasurementArray(updatedSelectorString, timeout, ref absolutePower, ref relativePower);
			}
			finally
			{
				// This runs on both the normal and the exceptional path. An exception from the
				// selector check or from the fetch therefore still leaves the lock released for
				// other callers.
				Session.SessionFunctionLock.ExitReadLock();
			}
			// Errors reported by the fetch come back as this status code and are not thrown. The
			// caller must check it before using absolutePower or relativePower.
			return error;
		}

		/// <summary>
		/// Returns the total absolute power, total relative power, and other carrier named results computed from the spectrum for the measurement
		/// interval.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// Specifies the selector string to select elements of the applicable subarray. If you set this parameter to an empty string, the method
		/// uses the signal name you specify when you call the <see cref="RFmxWcdmaMX.CreateSignalConfiguration"/> method.
		/// </para>
		/// <para>
		/// Example: "" uses the signal name from the RFmxWcdmaMXCreateSignalConfiguration method.
		/// </para>
		/// <para>
		/// Example: "signal::RFmxWcdmaMX1" overrides the signal name specified in the RFmxWcdmaMXCreateSignalConfiguration method.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// Specifies the maximum amount of time (in seconds) to wait for a reference trigger before returning a timeout error.
		/// </para>
		/// <para>
		/// To configure the reference trigger, refer to the <c>RFmxInstr_ConfigureRefTrigger.*</c> methods. To disable the trigger, set the reference
		/// trigger type to <c>NITCLK_SPECIAL_VAL_NONE</c>.
		/// </para>
		/// 
		/// <para>A value of -1 specifies that the method waits until the measurement is complete or the method detects an error.</para>
		/// 
		/// <para>
		/// A value of 0 specifies that the method does not wait and returns <c>NITCLK_SPECIAL_VAL_MEASUREMENT_PENDING</c> if the
		/// measurement is not complete.
		/// </para>
		/// </param>
		/// <param name="absolutePower">
		/// <para>
		/// Returns the total carrier power in the first carrier being measured in ACP measurement. The units are dBm.
		/// absolutePower[0] corresponds to total carrier power in the 1st carrier, and also equals the total power of
		///  carriers (aggregate power for all the carriers present in the spectrum but excludes the leakage power).
		/// </para>
		/// </param>
		/// <param name="relativePower">
		/// <para>
		/// Returns the total power within first carrier relative to the total power within the specified measurement
		/// filter bandwidth in ACP measurement. The units are dBc. relativePower[0] corresponds to total carrier  power in the first carrier, and
		///  also equals the total power of carriers relative to integrated power in  Measurement Bandwidth.
		/// </para>
		/// </param>
		/// <returns>Returns the status code of this method. Status codes other than NITCLK_SUCCESS_STATUS are errors.</returns>
		public int FetchCarrierMeasurement(string selectorString, double timeout, out double absolutePower, out double relativePower)
		{
			int error;
			try
			{
				// Same order as the other methods: take the read lock, resolve the selector,
				// fetch, then release in the finally block. Keeping selector resolution inside the
				// lock keeps the signal name consistent with the fetch.
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Whenever the call returns normally, the language guarantees both out values are
                // assigned, even when the status code reports an error. A value being present does
                // not by itself mean the measurement completed.
                error = Session.Impl.ACPFetchCarrierMeasurement(updatedSelectorString, timeout, out absolutePower, out relativePower);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// Returns arrays of relative power and absolute power from the spectrum for Adjacent Channel Power for the measurement interval.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// Specifies the selector string to select elements of the applicable subarray. If you set this parameter to an empty string, the method
		/// uses the signal name you specify when you call the <see cref="RFmxWcdmaMX.CreateSignalConfiguration"/> method.
		/// </para>
		/// <para>
		/// Example: "" uses the signal name from the RFmxWcdmaMXCreateSignalConfiguration method.
		/// </para>
		/// <para>
		/// Example: "signal::RFmxWcdmaMX1" overrides the signal name specified in the RFmxWcdmaMXCreateSignalConfiguration method.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// Specifies the maximum amount of time (in seconds) to wait for a reference trigger before returning a timeout error.
		/// </para>
		/// <para>
		/// To configure the reference trigger, refer to the <c>RFmxInstr_ConfigureRefTrigger.*</c> methods. To disable the trigger, set the reference
		/// trigger type to <c>NITCLK_SPECIAL_VAL_NONE</c>.
		/// </para>
		/// 
		/// <para>A value of -1 specifies that the method waits until the measurement is complete or the method detects an error.</para>
		/// 
		/// <para>
		/// A value of 0 specifies that the method does not wait and returns <c>NITCLK_SPECIAL_VAL_MEASUREMENT_PENDING</c> if the
		/// measurement is not complete.
		/// </para>
		/// </param>
		/// <param name="lowerRelativePower">
		/// <para>Returns the measurements of lower offset relative power in ACP measurement. The units are dBc.</para>
		/// </param>
		/// <param name="upperRelativePower">
		/// <para>Returns the measurements of upper offset relative power in ACP measurement. The units are dBc.</para>
		/// </param>
		/// <param name="lowerAbsolutePower">
		/// <para>Returns the measurements of lower offset absolute power in ACP measurement. The units are dBm.</para>
		/// </param>
		/// <param name="upperAbsolutePower">
		/// <para>Returns the measurements of upper offset absolute power in ACP measurement. The units are dBm.</para>
		/// </param>
		/// <returns>Returns the status code of this method. Status codes other than NITCLK_SUCCESS_STATUS are errors.</returns>
		public int FetchOffsetMeasurementArray(string selectorString, double timeout, ref double[] lowerRelativePower, ref double[] upperRelativePower, ref double[] lowerAbsolutePower, ref double[] upperAbsolutePower)
		{
			int error;
			try
			{
				// The read lock is taken before selector resolution, so the default signal name
				// and all four arrays are fetched under one hold of the lock.
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The order here is lower relative, upper relative, lower absolute, upper
                // absolute. The carrier fetches put absolute before relative. Every argument is a
                // double array, so a reordered list still compiles and only shows up as
                // mislabelled results.
                error = Session.Impl.ACPFetchOffsetMeasurementArray(updatedSelectorString, timeout, ref lowerRelativePower, ref upperRelativePower, ref lowerAbsolutePower, ref upperAbsolutePower);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>
		/// Returns lower relative, upper relative, lower absolute, and upper absolute power array from the spectrum for
		/// Adjacent Channel Power for the measurement interval.</para>
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// Specifies the selector string to select elements of the applicable subarray. If you set this parameter to an empty string, the method
		/// uses the signal name you specify when you call the <see cref="RFmxWcdmaMX.CreateSignalConfiguration"/> method.
		/// </para>
		/// <para>
		/// Example: "" uses the signal name from the RFmxWcdmaMXCreateSignalConfiguration method.
		/// </para>
		/// <para>
		/// Example: "signal::RFmxWcdmaMX1" overrides the signal name specified in the RFmxWcdmaMXCreateSignalConfiguration method.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// Specifies the maximum amount of time (in seconds) to wait for a reference trigger before returning a timeout error.
		/// </para>
		/// <para>
		/// To configure the reference trigger, refer to the <c>RFmxInstr_ConfigureRefTrigger.*</c> methods. To disable the trigger, set the reference
		/// trigger type to <c>NITCLK_SPECIAL_VAL_NONE</c>.
		/// </para>
		/// 
		/// <para>A value of -1 specifies that the method waits until the measurement is complete or the method detects an error.</para>
		/// 
		/// <para>
		/// A value of 0 specifies that the method does not wait and returns <c>NITCLK_SPECIAL_VAL_MEASUREMENT_PENDING</c> if the
		/// measurement is not complete.
		/// </para>
		/// </param>
		/// <param name="lowerRelativePower">
		/// <para>
		/// Returns the measurements of lower offset relative power in the first offset in ACP 
		/// measurement. The units are dBc.  LowerRelativePower[0] corresponds to lower offset relative power in the first offset, next
		///  offset if present is in lowerRelativePower[1], so on. 
		/// </para>
		/// </param>
		/// <param name="upperRelativePower">
		/// <para>
		/// Returns the measurements of upper offset relative power in the first offset in ACP 
		/// measurement. The units are dBc.  upperRelativePower[0] corresponds to upper offset relative power in the first offset, next offset
		///  if present is in upperRelativePower[1], so on. 
		/// </para>
		/// </param>
		/// <param name="lowerAbsolutePower">
		/// <para>
		/// Returns the measurements of lower offset absolute power in the first offset in ACP 
		/// measurement. The units are dBm.  lowerAbsolutePower[0] corresponds to lower offset absolute power in the first offset, next
		///  offset if present is in lowerAbsolutePower[1], so on. 
		/// </para>
		/// </param>
		/// <param name="upperAbsolutePower">
		/// <para>
		/// Returns the measurements of upper offset absolute power in the first offset in ACP 
		/// measurement. The units are dBm.  upperAbsolutePower[0] corresponds to  upper offset absolute power in the first offset, next offset
		///  if present is in upperAbsolutePower[1], so on. 
		/// </para>
		/// </param>
		/// <returns>Returns the status code of this method. Status codes other than NITCLK_SUCCESS_STATUS are errors.</returns>
		public int FetchOffsetMeasurement(string selectorString, double timeout, out double lowerRelativePower, out double upperRelativePower, out double lowerAbsolutePower, out double upperAbsolutePower)
		{
			int error;
			try
			{
				// The read lock is taken first, so the selector and the four single values are
				// resolved and fetched under the same hold of the lock.
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Same order as the array fetch: relative before absolute, lower before upper. All
                // four are plain doubles, so swapped arguments compile silently. Whenever the call
                // returns normally, the language guarantees the out values are assigned, even when
                // the status code reports an error.
                error = Session.Impl.ACPFetchOffsetMeasurement(updatedSelectorString, timeout, out lowerRelativePower, out upperRelativePower, out lowerAbsolutePower, out upperAbsolutePower);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// Outputs the spectrum the acquisition resulting from the ACP measurement.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// Specifies the selector string to select elements of the applicable subarray. If you set this parameter to an empty string, the method
		/// uses the signal name you specify when you call the <see cref="RFmxWcdmaMX.CreateSignalConfiguration"/> method.
		/// </para>
		/// <para>
		/// Example: "" uses the signal name from the RFmxWcdmaMXCreateSignalConfiguration method.
		/// </para>
		/// <para>
		/// Example: "signal::RFmxWcdmaMX1" overrides the signal name specified in the RFmxWcdmaMXCreateSignalConfiguration method.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// Specifies the maximum amount of time (in seconds) to wait for a reference trigger before returning a timeout error.
		/// </para>
		/// <para>
		/// To configure the reference trigger, refer to the <c>RFmxInstr_ConfigureRefTrigger.*</c> methods. To disable the trigger, set the reference
		/// trigger type to <c>NITCLK_SPECIAL_VAL_NONE</c>.
		/// </para>
		/// 
		/// <para>A value of -1 specifies that the method waits until the measurement is complete or the method detects an error.</para>
		/// 
		/// <para>
		/// A value of 0 specifies that the method does not wait and returns <c>NITCLK_SPECIAL_VAL_MEASUREMENT_PENDING</c> if the
		/// measurement is not complete.
		/// </para>
		/// </param>
		/// <param name="spectrum">
		/// <para>Returns the spectrum of the acquired signal.</para>
		/// </param>
		/// <returns>Returns the status code of this method. Status codes other than NITCLK_SUCCESS_STATUS are errors.</returns>
		public int FetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The spectrum is passed by ref, so the implementation can assign a different
                // instance to the caller's variable. Read the result from that variable after the
                // call.
                error = Session.Impl.ACPFetchSpectrum(updatedSelectorString, timeout, ref spectrum);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// Returns the  total carrier power from the spectrum for the measurement interval.
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// Specifies the selector string to select elements of the applicable subarray. If you set this parameter to an empty string, the method
		/// uses the signal name you specify when you call the <see cref="RFmxWcdmaMX.CreateSignalConfiguration"/> method.
		/// </para>
		/// <para>
		/// Example: "" uses the signal name from the RFmxWcdmaMXCreateSignalConfiguration method.
		/// </para>
		/// <para>
		/// Example: "signal::RFmxWcdmaMX1" overrides the signal name specified in the RFmxWcdmaMXCreateSignalConfiguration method.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// Specifies the maximum amount of time (in seconds) to wait for a reference trigger before returning a timeout error.
		/// </para>
		/// <para>
		/// To configure the reference trigger, refer to the <c>RFmxInstr_ConfigureRefTrigger.*</c> methods. To disable the trigger, set the reference
		/// trigger type to <c>NITCLK_SPECIAL_VAL_NONE</c>.
		/// </para>
		/// 
		/// <para>A value of -1 specifies that the method waits until the measurement is complete or the method detects an error.</para>
		/// 
		/// <para>
		/// A value of 0 specifies that the method does not wait and returns <c>NITCLK_SPECIAL_VAL_MEASUREMENT_PENDING</c> if the
		/// measurement is not complete.
		/// </para>
		/// </param>
		/// <param name="totalCarrierPower">
		/// <para>
		/// Returns the value of the total power within the carrier being measured in ACP measurement. The units are dBm.
		/// </para>
		/// </param>
		/// <returns>Returns the status code of this method. Status codes other than NITCLK_SUCCESS_STATUS are errors.</returns>
		public int FetchTotalCarrierPower(string selectorString, double timeout, out double totalCarrierPower)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // Only one out value is produced here. The status code still has to be checked
                // before totalCarrierPower is used, because an out value is assigned even on an
                // error return.
                error = Session.Impl.ACPFetchTotalCarrierPower(updatedSelectorString, timeout, out totalCarrierPower);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// Returns the absolute power trace in ACP results.<br/><b>Supported Devices:</b> PXIe-5668, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5842,
		/// PXIe-5646
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// Specifies the selector string to select elements of the applicable subarray. If you set this parameter to an empty string, the method
		/// uses the signal name you specify when you call the <see cref="RFmxWcdmaMX.CreateSignalConfiguration"/> method.
		/// </para>
		/// <para>
		/// Example: "" uses the signal name from the RFmxWcdmaMXCreateSignalConfiguration method.
		/// </para>
		/// <para>
		/// Example: "signal::RFmxWcdmaMX1" overrides the signal name specified in the RFmxWcdmaMXCreateSignalConfiguration method.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// Specifies the maximum amount of time (in seconds) to wait for a reference trigger before returning a timeout error.
		/// </para>
		/// <para>
		/// To configure the reference trigger, refer to the <c>RFmxInstr_ConfigureRefTrigger.*</c> methods. To disable the trigger, set the reference
		/// trigger type to <c>NITCLK_SPECIAL_VAL_NONE</c>.
		/// </para>
		/// 
		/// <para>A value of -1 specifies that the method waits until the measurement is complete or the method detects an error.</para>
		/// 
		/// <para>
		/// A value of 0 specifies that the method does not wait and returns <c>NITCLK_SPECIAL_VAL_MEASUREMENT_PENDING</c> if the
		/// measurement is not complete.
		/// </para>
		/// </param>
		/// <param name="traceIndex">
		/// <para>Specifies the trace index for an incremental averaging trace.</para>
		/// 
		/// <para>
		/// Use "Averaging Count" property to configure the number traces
		/// averaged by RFmxInstr. Valid values are between 0 to ("Averaging Count"-1)
		/// </para>
		/// 
		/// <para>
		/// Default value: - 1 - This value returns the AccumulatedAverageTrace.
		/// </para>
		/// 
		/// <para>
		/// Supported devices: PXIe-5668, PXIe-5831, PXIe-5832
		/// </para>
		/// </param>
		/// <param name="absolutePowersTrace">
		/// <para>
		/// Returns the absolute power spectrum of the acquired signal.
		/// </para>
		/// </param>
		/// <returns>Returns the status code of this method. Status codes other than NITCLK_SUCCESS_STATUS are errors.</returns>
		public int FetchAbsolutePowersTrace(string selectorString, double timeout, int traceIndex, ref Spectrum<float> absolutePowersTrace)
		{
			int error;
			try
			{
				// The lock is held across selector resolution and the trace fetch, and released in
				// the finally block even if either step throws.
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The trace index is passed through unchanged. A value of -1 selects the
                // accumulated average trace. With an averaging count of 10, the individual traces
                // are indexes 0 through 9, so 10 is already out of range.
                error = Session.Impl.ACPFetchAbsolutePowersTrace(updatedSelectorString, timeout, traceIndex, ref absolutePowersTrace);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// Returns the relative power trace in ACP results.<br/><b>Supported Devices:</b> PXIe-5668, PXIe-5830, PXIe-5831, PXIe-5832, PXIe-5842,
		/// PXIe-5646
		/// </summary>
		/// <param name="selectorString">
		/// <para>
		/// Specifies the selector string to select elements of the applicable subarray. If you set this parameter to an empty string, the method
		/// uses the signal name you specify when you call the <see cref="RFmxWcdmaMX.CreateSignalConfiguration"/> method.
		/// </para>
		/// <para>
		/// Example: "" uses the signal name from the RFmxWcdmaMXCreateSignalConfiguration method.
		/// </para>
		/// <para>
		/// Example: "signal::RFmxWcdmaMX1" overrides the signal name specified in the RFmxWcdmaMXCreateSignalConfiguration method.
		/// </para>
		/// </param>
		/// <param name="timeout">
		/// <para>
		/// Specifies the maximum amount of time (in seconds) to wait for a reference trigger before returning a timeout error.
		/// </para>
		/// <para>
		/// To configure the reference trigger, refer to the <c>RFmxInstr_ConfigureRefTrigger.*</c> methods. To disable the trigger, set the reference
		/// trigger type to <c>NITCLK_SPECIAL_VAL_NONE</c>.
		/// </para>
		/// 
		/// <para>A value of -1 specifies that the method waits until the measurement is complete or the method detects an error.</para>
		/// 
		/// <para>
		/// A value of 0 specifies that the method does not wait and returns <c>NITCLK_SPECIAL_VAL_MEASUREMENT_PENDING</c> if the
		/// measurement is not complete.
		/// </para>
		/// </param>
		/// <param name="traceIndex">
		/// <para>Specifies the trace index for an incremental averaging trace.</para>
		/// 
		/// <para>
		/// Use "Averaging Count" property to configure the number traces
		/// averaged by RFmxInstr. Valid values are between 0 to ("Averaging Count"-1)
		/// </para>
		/// 
		/// <para>
		/// Default value: - 1 - This value returns the accumulated average trace.
		/// </para>
		/// 
		/// <para>
		/// Supported devices: PXIe-5668, PXIe-5831, PXIe-5832
		/// </para>
		/// </param>
		/// <param name="relativePowersTrace">
		/// <para>
		/// Returns the relative power spectrum of the acquired signal.
		/// </para>
		/// </param>
		/// <returns>Returns the status code of this method. Status codes other than NITCLK_SUCCESS_STATUS are errors.</returns>
		public int FetchRelativePowersTrace(string selectorString, double timeout, int traceIndex, ref Spectrum<float> relativePowersTrace)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The trace index follows the same rule as the absolute trace fetch: -1 selects
                // the accumulated average, and 0 to averaging count minus 1 select single traces.
                // For example, with a count of 4, the valid single indexes are 0, 1, 2 and 3.
                error = Session.Impl.ACPFetchRelativePowersTrace(updatedSelectorString, timeout, traceIndex, ref relativePowersTrace);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Gets the total power within the carrier being measured in ACP measurement.</para>
		/// <para>The units are dBm. </para>
		/// <para>Use "RFmxWcdmaMX_FetchCarrierMeasurement" to read this result</para>
		/// </summary>
		public int GetCarrierAbsolutePower(string selectorString, out double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// This reads one result property by id. Unlike the fetch methods, no timeout is
				// passed here. The status code is the only sign of whether the value is usable.
				error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.AcpResultsCarrierAbsolutePower, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Gets the total power within the carrier measured in ACP measurement relative</para>
		/// <para>to the total power within the specified measurement filter bandwidth. The units are dBc. </para>
		/// <para>Use "RFmxWcdmaMX_FetchCarrierMeasurement" to read this result</para>
		/// </summary>
		public int GetCarrierRelativePower(string selectorString, out double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// This differs from the other getters only in the property id. A getter copied
				// from this one needs only this id changed, with the lock and selector steps kept
				// as they are.
				error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.AcpResultsCarrierRelativePower, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Gets the total power in the Lower Offset channel.</para>
		/// <para>The units are dBm. </para>
		/// <para>Use "RFmxWcdmaMX_FetchOffsetMeasurement" to read this result</para>
		/// </summary>
		public int GetLowerOffsetAbsolutePower(string selectorString, out double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// This reads the lower offset absolute power property for the resolved selector.
				// The lower and upper getters differ only in this id, so check the id when editing
				// either one.
				error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.AcpResultsLowerOffsetAbsolutePower, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Gets the total power in the Lower Offset channel</para>
		/// <para>relative to the total power within the specified measurement filter bandwidth. </para>
		/// <para>The units are dBc. </para>
		/// <para>Use "RFmxWcdmaMX_FetchOffsetMeasurement" to read this result</para>
		/// </summary>
		public int GetLowerOffsetRelativePower(string selectorString, out double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The lower offset relative power property is read here. Relative and absolute
				// variants differ only in the id, and a wrong id still compiles and returns a
				// plausible double.
				error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.AcpResultsLowerOffsetRelativePower, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Gets the total power in the Total channel.</para>
		/// <para>The units are dBm. </para>
		/// <para>Use "RFmxWcdmaMX_FetchCarrierMeasurement" to read this result</para>
		/// </summary>
		public int GetTotalCarrierPower(string selectorString, out double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// This reads the total carrier power property by id under the same read lock as
				// the fetch methods. The selector is resolved the same way, so an empty selector
				// uses the session's signal name.
				error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.AcpResultsTotalCarrierPower, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Gets the total power in the Upper Offset channel</para>
		/// <para>The units are dBm. </para>
		/// <para>Use "RFmxWcdmaMX_FetchOffsetMeasurement" to read this result</para>
		/// </summary>
		public int GetUpperOffsetAbsolutePower(string selectorString, out double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// This reads the upper offset absolute power property. A mix-up with the lower
				// offset id would compile and return a value of the same type, so only the id
				// tells them apart.
				error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.AcpResultsUpperOffsetAbsolutePower, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Gets the total power in the Upper Offset channel</para>
		/// <para>relative to the total power within the specified measurement filter bandwidth. </para>
		/// <para>The units are dBc. </para>
		/// <para>Use "RFmxWcdmaMX_FetchOffsetMeasurement" to read this result</para>
		/// </summary>
		public int GetUpperOffsetRelativePower(string selectorString, out double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// This reads the upper offset relative power property. As with the other getters,
				// the out value is assigned whenever the call returns normally, so check the
				// status code first.
				error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.AcpResultsUpperOffsetRelativePower, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}
	}
}
