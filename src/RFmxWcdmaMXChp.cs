using System;
using NationalInstruments.RFmx.WcdmaMX.Internal;

namespace NationalInstruments.RFmx.WcdmaMX
{
	/// <summary>
	/// Represents the CHP measurement.
	/// </summary>
	public sealed class RFmxWcdmaMXChp : RFmxWcdmaMXSubObject
	{
		/// <summary>
		/// Both helpers are created once per CHP object. Configuration and Results therefore always
		/// return the same instances for the life of this object.
		/// </summary>
		private RFmxWcdmaMXChpConfiguration _config;
		private RFmxWcdmaMXChpResults _results;

		/// <summary>
		/// Only code inside the assembly can build this object, so every instance is tied to an
		/// existing session.
		/// </summary>
		internal RFmxWcdmaMXChp(RFmxWcdmaMX session) : base(session)
		{
			// Configuration and results share the session passed in here and keep no state of
			// their own, so every read and write goes straight to that session.
			_config = new RFmxWcdmaMXChpConfiguration(session);
			_results = new RFmxWcdmaMXChpResults(session);
		}

		/// <summary>
		/// Represents access to the configuration methods and properties of the RFmxWcdmaMX CHP measurement.
		/// </summary>
		public RFmxWcdmaMXChpConfiguration Configuration { get { return _config; } }

		/// <summary>
		/// Represents access to the fetch methods and properties of the RFmxWcdmaMX CHP measurement.
		/// </summary>
		public RFmxWcdmaMXChpResults Results { get { return _results; } }
	}

	/// <summary>
	/// Represents access to the configuration methods and properties of the RFmxWcdmaMX CHP measurement.
	/// </summary>
	public sealed class RFmxWcdmaMXChpConfiguration : RFmxWcdmaMXSubObject
	{
		/// <summary>
		/// This class holds no fields beyond the base session. Each getter and setter forwards a
		/// single property ID and the resolved selector to Session.Properties.
		/// </summary>
		internal RFmxWcdmaMXChpConfiguration(RFmxWcdmaMX session) : base(session)
		{
		}

		/// <summary>
		/// <para>Configures the averaging type, averaging count, and enable averaging for the CHP measurement.</para>
		/// <para>If you set this method's averaging type parameter to the "Exponential" value, this</para>
		/// <para>method configures the RFmxInstr Exponential Averaging Weight and Exponential Averaging Mode</para>
		/// <para>properties. Valid values are in the interval (0.0,1.0].</para>
		/// <para>You can reconfigure this information only if you have not committed the configuration by using the</para>
		/// <para>RFmxWcdmaMXMethods.Commit method or the RFmxWcdmaMXAttributes_Init attribute.</para>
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
		/// <param name="averagingEnabled">
		/// <para>
		/// Specifies whether to compute average. This parameter accepts the following values:
		/// </para>
		/// <para>
		/// <list type="bullet">
		/// <item>
		/// <term>False (0) - </term>
		/// 
		/// <description>(Default) Disables averaging.</description>
		/// 
		/// </item>
		/// <item>
		/// <term>True (1) - </term>
		/// 
		/// <description>Enables averaging.</description>
		/// 
		/// </item>
		/// </list>
		/// </para>
		/// <para>Default value: False (0)</para>
		/// <para>Supported Devices:PXIe-5830/5831/5832/5842/5646/5840</para>
		/// </param>
		/// <param name="averagingCount">
		/// <para>Specifies the number of acquisitions over which the RFmxInstr averages or accumulates the measurement results.</para>
		/// <para>Default value: 10</para>
		/// </param>
		/// <param name="averagingType">
		/// <para>Specifies the averaging type to use when averaging spectral measurements. This parameter accepts the following values:</para>
		/// 
		/// <para>
		/// <list type="bullet">
		/// <item>
		/// <term>RMS (0) - </term>
		/// 
		/// <description>(Default) The RFmxInstr method computes the average by using RMS averaging.</description>
		/// 
		/// </item>
		/// <item>
		/// <term>Log (1) - </term>
		/// 
		/// <description>The RFmxInstr method computes the average by averaging the log values.</description>
		/// 
		/// </item>
		/// <item>
		/// <term>Scalar (2) - </term>
		/// 
		/// <description>The RFmxInstr method computes the average by using scalar averaging.</description>
		/// 
		/// </item>
		/// <item>
		/// <term>MinimumHold (3) - </term>
		/// 
		/// <description>The RFmxInstr method computes the average by using minimum hold.</description>
		/// 
		/// </item>
		/// <item>
		/// <term>MaximumHold (4) - </term>
		/// 
		/// <description>The RFmxInstr method computes the average by using maximum hold.</description>
		/// 
		/// </item>
		/// <item>
		/// <term>Sample (5) - </term>
		/// 
		/// <description>The RFmxInstr method computes the average by using sample averaging.</description>
		/// 
		/// </item>
		/// <item>
		/// <term>Exponential (6) - </term>
		/// 
		/// <description>The RFmxInstr method computes the average by using exponential averaging. </description>
		/// 
		/// </item>
		/// </list>
		/// </para>
		/// 
		/// <para>
		/// The following table illustrates what value is being averaged and at what level (trace or measurement) for each type of available averaging.
		/// </para>
		/// 
		/// <para>
		/// <list type="table">
		/// <listheader>
		/// <term> Averaging Type </term>
		/// <term> Unit of Averaging </term>
		/// <term> Averaged Value </term>
		/// </listheader>
		/// <item>
		/// <term>RMS </term>
		/// <term>Trace </term>
		/// <term>Linear power </term>
		/// </item>
		/// <item>
		/// <term>Log </term>
		/// <term>Trace </term>
		/// <term>Log power </term>
		/// </item>
		/// <item>
		/// <term>Scalar </term>
		/// <term>Measurement </term>
		/// <term>Scalar measurement for the configured measurement function </term>
		/// </item>
		/// <item>
		/// <term>Minimum Hold </term>
		/// <term>Trace </term>
		/// <term>Linear power </term>
		/// </item>
		/// <item>
		/// <term>Maximum Hold </term>
		/// <term>Trace </term>
		/// <term>Linear power </term>
		/// </item>
		/// <item>
		/// <term>Sample </term>
		/// <term>Trace </term>
		/// <term>Complex Intensity </term>
		/// </item>
		/// <item>
		/// <term>Exponential </term>
		/// <term>Trace </term>
		/// <term>Linear power </term>
		/// </item>
		/// </list>
		/// </para>
		/// </param>
		/// <returns>Returns the status code of this method. Status codes other than NITCLK_SUCCESS_STATUS are errors.</returns>
		public int ConfigureAveraging(string selectorString, RFmxWcdmaMXChpAveragingEnabled averagingEnabled, int averagingCount, RFmxWcdmaMXChpAveragingType averagingType)
		{
			// The status is assigned only inside the try block. It is returned only when that
			// block finishes without throwing.
			int error;
			try
			{
				// The read side of the session lock is taken here and in every setter, so property
				// writes do not exclude one another. They only wait for code that holds the write
				// side of SessionFunctionLock.
				Session.SessionFunctionLock.EnterReadLock();
				// The selector is resolved inside the lock, so an empty selector picks up
				// Session.SignalConfigurationName as it stands while the lock is held. A rename
				// that happens under the write side cannot interleave with this call.
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // A single native call sets the enable flag, the count and the type together, with
                // the enums passed as their underlying integers. The count goes through unchecked,
                // so zero or a negative count is left for the native layer to accept or reject.
                error = Session.Impl.CHPConfigureAveraging(updatedSelectorString, (int)averagingEnabled, averagingCount, (int)averagingType);
			}
			finally
			{
				// The lock is released on every path, including when selector validation or the
				// native call throws. In that case the exception propagates and no status code is
				// returned.
				Session.SessionFunctionLock.ExitReadLock();
			}
			// Failures from the native layer come back as a nonzero status rather than as an
			// exception, so callers must check this value.
			return error;
		}

		/// <summary>
		/// <para>Configures the resolution bandwidth (RBW) filter type and bandwidth. You can also</para>
		/// <para>configure the RBW accordingly by using the Auto parameter of this method. If</para>
		/// <para>you disable the specAnRbwFilterAutoBandwidth parameter of</para>
		/// <para>the RFmxWcdmaMXConfigureRBWFilter method, you can configure the RBW filter</para>
		/// <para>by using the specAnRbwFilterBandwidth parameter. You can reconfigure this information</para>
		/// <para>only if you have not committed the configuration by using the</para>
		/// <para>RFmxWcdmaMXMethods.Commit method or the RFmxWcdmaMXAttributes_Init attribute.</para>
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
		/// <param name="rbwAuto">
		/// <para>Specifies whether the RBW is computed automatically. This parameter accepts the following values:</para>
		/// 
		/// <para>
		/// <list type="bullet">
		/// <item>
		/// <term>RBWFilterAutoBandwidth.False (0) - </term>
		/// 
		/// <description>(Default) You must configure the RBW by using the specAnRbwFilterBandwidth parameter.</description>
		/// 
		/// </item>
		/// <item>
		/// <term>RBWFilterAutoBandwidth.True (1) - </term>
		/// 
		/// <description>Sets the RBW to an appropriate value based on measurement requirements.</description>
		/// 
		/// </item>
		/// </list>
		/// </para>
		/// </param>
		/// <param name="rbw">
		/// <para>
		/// Specifies the RBW chp results measurement, in Hz. This value is used only when the specAnRbwFilterAutoBandwidth parameter of the
		/// RFmxWcdmaMXConfigureRBWFilter method is disabled.
		/// </para>
		/// </param>
		/// <param name="rbwFilterType">
		/// <para>Specifies the filter shape of the RBW filter. This parameter accepts the following values:</para>
		/// 
		/// <para>
		/// <list type="bullet">
		/// <item>
		/// <term>Gaussian (0) - </term>
		/// 
		/// <description>(Default) Specifies a Gaussian filter shape.</description>
		/// 
		/// </item>
		/// <item>
		/// <term>FlatTop (1) - </term>
		/// 
		/// <description>Specifies a filter with a flat passband and Gaussian transition bands.</description>
		/// 
		/// </item>
		/// <item>
		/// <term>RRC (2) - </term>
		/// 
		/// <description>Specifies a Root Raised Cosine filter with a roll-off of 0.22.</description>
		/// 
		/// </item>
		/// </list>
		/// </para>
		/// </param>
		/// <returns>Returns the status code of this method. Status codes other than NITCLK_SUCCESS_STATUS are errors.</returns>
		public int ConfigureRbwFilter(string selectorString, RFmxWcdmaMXChpRbwAutoBandwidth rbwAuto, double rbw, RFmxWcdmaMXChpRbwFilterType rbwFilterType)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // The rbw value is passed even when rbwAuto is True. The parameter notes say it
                // takes effect only when automatic bandwidth is disabled, so the native layer is
                // left to decide whether to ignore it.
                error = Session.Impl.CHPConfigureRbwFilter(updatedSelectorString, (int)rbwAuto, rbw, (int)rbwFilterType);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Configures </para>
		/// <para>the sweep time auto property</para>
		/// <para>and the sweep time interval for the current instrument session or multiinstrument session</para>
		/// <para>. You can reconfigure this information</para>
		/// <para>only if you have not committed the configuration by using the</para>
		/// <para>RFmxWcdmaMXMethods.Commit method or the RFmxWcdmaMXAttributes_Init attribute.</para>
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
		/// <param name="sweepTimeAuto">
		/// <para>Specifies whether to use Auto Sweep Time.</para>
		/// 
		/// <para>
		/// In Auto mode, the RBW filter is used to compute the sweep time.
		/// </para>
		/// 
		/// <para>
		/// When set to NITCLK_SPECIAL_VAL_OPTIMIZE_FOR_ACCURACY, the RBW filter type is set fo Gaussian filter type. When set to
		/// NITCLK_SPECIAL_VAL_OPTIMIZE_FOR_SPEED , the RBW filter type is set fo flat-top filter.
		/// </para>
		/// </param>
		/// <param name="sweepTimeInterval">
		/// <para>Specifies the sweep time value that you want RFmxInstr to use in place of CHP estimated sweep.</para>
		/// 
		/// <para>
		/// Valid values are greater than 0.0. The unit is seconds.
		/// </para>
		/// 
		/// <para>
		/// The default value is 0.0005.
		/// </para>
		/// 
		/// <para>
		/// This property is ignored if Sweep Time Auto is set to NITCLK_SPECIAL_VAL_AUTO.
		/// </para>
		/// </param>
		/// <returns>Returns the status code of this method. Status codes other than NITCLK_SUCCESS_STATUS are errors.</returns>
		public int ConfigureSweepTime(string selectorString, RFmxWcdmaMXChpSweepTimeAuto sweepTimeAuto, double sweepTimeInterval)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

                // No range check is made on sweepTimeInterval here. The parameter notes require a
                // value above 0.0 seconds and say it is ignored in Auto mode, so 0.0 or a negative
                // value is passed on as is and any rejection comes back as the status code.
                error = Session.Impl.CHPConfigureSweepTime(updatedSelectorString, (int)sweepTimeAuto, sweepTimeInterval);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies whether to measure CHP.</para>
		/// <para>You can read the results using </para>
		/// <para>the RFmxWcdmaMX_FetchCarrierMeasurementArray method.</para>
		/// </summary>
		public int GetMeasurementEnabled(string selectorString, out bool value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The boolean is read for the resolved selector, so different signals or subarrays
				// can each hold their own setting.
				error = Session.Properties.GetBool(RFmxWcdmaMXPropertyId.ChpMeasurementEnabled, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies whether to measure CHP.</para>
		/// <para>You can read the results using </para>
		/// <para>the RFmxWcdmaMX_FetchCarrierMeasurementArray method.</para>
		/// </summary>
		public int SetMeasurementEnabled(string selectorString, bool value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// Per the summary, enabling CHP controls whether carrier results can be fetched.
				// Turning it off after a measurement is configured changes what later fetches
				// return.
				error = Session.Properties.SetBool(RFmxWcdmaMXPropertyId.ChpMeasurementEnabled, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies the RBW filter shape that RFmxInstr uses to perform Channel Power measurements.</para>
		/// <para>You can reconfigure this property only if you have not committed the configuration by using the </para>
		/// <para>RFmxWcdmaMXMethods.Commit method or the RFmxWcdmaMXAttributes_Init attribute.</para>
		/// </summary>
		public int GetRbwFilterType(string selectorString, out RFmxWcdmaMXChpRbwFilterType value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				int valueRaw;
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ChpRbwFilterType, updatedSelectorString, out valueRaw);
				// The raw integer is cast with no range check, so a value the enum does not define
				// passes through unchanged. GetInt must assign valueRaw as an out argument, so
				// value is always set, even when error reports a failure.
				value = (RFmxWcdmaMXChpRbwFilterType)valueRaw;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies the RBW filter shape that RFmxInstr uses to perform Channel Power measurements.</para>
		/// <para>You can reconfigure this property only if you have not committed the configuration by using the </para>
		/// <para>RFmxWcdmaMXMethods.Commit method or the RFmxWcdmaMXAttributes_Init attribute.</para>
		/// </summary>
		public int SetRbwFilterType(string selectorString, RFmxWcdmaMXChpRbwFilterType value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// Convert.ToInt32 sends the enum's underlying numeric value, which for an
				// int-backed enum is the same number a plain (int) cast gives. For example,
				// FlatTop is sent as 1.
				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ChpRbwFilterType, updatedSelectorString, Convert.ToInt32(value));
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies whether the RBW filter bandwidth is configured automatically or set by the user.</para>
		/// <para>You can reconfigure this property only if you have not committed the configuration by using the </para>
		/// <para>RFmxWcdmaMXMethods.Commit method or the RFmxWcdmaMXAttributes_Init attribute.</para>
		/// </summary>
		public int GetRbwFilterAutoBandwidth(string selectorString, out RFmxWcdmaMXChpRbwAutoBandwidth value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				int valueRaw;
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ChpRbwFilterAutoBandwidth, updatedSelectorString, out valueRaw);
				// As with the other enum getters, an undefined raw value is not rejected here and
				// reaches the caller as an unnamed enum value.
				value = (RFmxWcdmaMXChpRbwAutoBandwidth)valueRaw;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies whether the RBW filter bandwidth is configured automatically or set by the user.</para>
		/// <para>You can reconfigure this property only if you have not committed the configuration by using the </para>
		/// <para>RFmxWcdmaMXMethods.Commit method or the RFmxWcdmaMXAttributes_Init attribute.</para>
		/// </summary>
		public int SetRbwFilterAutoBandwidth(string selectorString, RFmxWcdmaMXChpRbwAutoBandwidth value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The auto-bandwidth flag is stored as its underlying integer. The summary ties
				// this flag to whether the stored RBW filter bandwidth is used.
				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ChpRbwFilterAutoBandwidth, updatedSelectorString, Convert.ToInt32(value));
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies the bandwidth of RBW filter used to make the Channel Power measurements.</para>
		/// <para>You can reconfigure this property only if you have not committed the configuration by using the </para>
		/// <para>RFmxWcdmaMXMethods.Commit method or the RFmxWcdmaMXAttributes_Init attribute.</para>
		/// </summary>
		public int GetRbwFilterBandwidth(string selectorString, out double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ChpRbwFilterBandwidth, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies the bandwidth of RBW filter used to make the Channel Power measurements.</para>
		/// <para>You can reconfigure this property only if you have not committed the configuration by using the </para>
		/// <para>RFmxWcdmaMXMethods.Commit method or the RFmxWcdmaMXAttributes_Init attribute.</para>
		/// </summary>
		public int SetRbwFilterBandwidth(string selectorString, double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The bandwidth is stored exactly as given, in Hz, with no range check. Per the
				// ConfigureRbwFilter notes it matters only while automatic bandwidth is disabled.
				error = Session.Properties.SetDouble(RFmxWcdmaMXPropertyId.ChpRbwFilterBandwidth, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Gets averaging is enabled</para>
		/// </summary>
		public int GetAveragingEnabled(string selectorString, out RFmxWcdmaMXChpAveragingEnabled value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				int valueRaw;
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ChpAveragingEnabled, updatedSelectorString, out valueRaw);
				// The averaging-enabled flag is an enum rather than a bool here, unlike
				// MeasurementEnabled and AllTracesEnabled, so it is read as an integer and cast.
				value = (RFmxWcdmaMXChpAveragingEnabled)valueRaw;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Sets averaging is enabled</para>
		/// </summary>
		public int SetAveragingEnabled(string selectorString, RFmxWcdmaMXChpAveragingEnabled value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ChpAveragingEnabled, updatedSelectorString, Convert.ToInt32(value));
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies the number of acquisitions over which the method averages or accumulates measurement results.</para>
		/// <para>You can reconfigure this property only if you have not committed the configuration by using the </para>
		/// <para>RFmxWcdmaMXMethods.Commit method or the RFmxWcdmaMXAttributes_Init attribute.</para>
		/// </summary>
		public int GetAveragingCount(string selectorString, out int value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The count is returned exactly as stored. ConfigureAveraging documents a default
				// of 10.
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ChpAveragingCount, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies the number of acquisitions over which the method averages or accumulates measurement results.</para>
		/// <para>You can reconfigure this property only if you have not committed the configuration by using the </para>
		/// <para>RFmxWcdmaMXMethods.Commit method or the RFmxWcdmaMXAttributes_Init attribute.</para>
		/// </summary>
		public int SetAveragingCount(string selectorString, int value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The count is written unchecked, so zero or a negative value reaches the property
				// store and any rejection arrives only as the status code.
				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ChpAveragingCount, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies the type of averaging to use when averaging spectral measurements.</para>
		/// <para>You can reconfigure this property only if you have not committed the configuration by using the </para>
		/// <para>RFmxWcdmaMXMethods.Commit method or the RFmxWcdmaMXAttributes_Init attribute.</para>
		/// </summary>
		public int GetAveragingType(string selectorString, out RFmxWcdmaMXChpAveragingType value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				int valueRaw;
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ChpAveragingType, updatedSelectorString, out valueRaw);
				// The averaging type is cast from the raw integer. For example, a stored 6 reads
				// back as Exponential, which the ConfigureAveraging notes link to the exponential
				// weight settings.
				value = (RFmxWcdmaMXChpAveragingType)valueRaw;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies the type of averaging to use when averaging spectral measurements.</para>
		/// <para>You can reconfigure this property only if you have not committed the configuration by using the </para>
		/// <para>RFmxWcdmaMXMethods.Commit method or the RFmxWcdmaMXAttributes_Init attribute.</para>
		/// </summary>
		public int SetAveragingType(string selectorString, RFmxWcdmaMXChpAveragingType value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ChpAveragingType, updatedSelectorString, Convert.ToInt32(value));
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies whether to enable Channel Power measurements on traces.</para>
		/// <para>If set to </para>
		/// <para>False, Channel Power measurements are calculated on traces corresponding to all input</para>
		/// <para>waveforms during the RFmxWcdmaMXMethods.ChpRead, or</para>
		/// <para>RFmxWcdmaMXMethods.MeasureandFetchChp method calls.</para>
		/// <para>If set </para>
		/// <para>to True, Channel Power measurements are calculated on a trace corresponding to</para>
		/// <para>the first input waveform only. </para>
		/// <para>You can reconfigure this property only if you have disabled</para>
		/// <para>measurements of other modulation type.</para>
		/// </summary>
		public int GetAllTracesEnabled(string selectorString, out bool value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// Per the summary, False means traces for all input waveforms are measured and
				// True means only the first waveform's trace. The stored flag is returned without
				// inversion.
				error = Session.Properties.GetBool(RFmxWcdmaMXPropertyId.ChpAllTracesEnabled, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies whether to enable Channel Power measurements on traces.</para>
		/// <para>If set to </para>
		/// <para>False, Channel Power measurements are calculated on traces corresponding to all input</para>
		/// <para>waveforms during the RFmxWcdmaMXMethods.ChpRead, or</para>
		/// <para>RFmxWcdmaMXMethods.MeasureandFetchChp method calls.</para>
		/// <para>If set </para>
		/// <para>to True, Channel Power measurements are calculated on a trace corresponding to</para>
		/// <para>the first input waveform only. </para>
		/// <para>You can reconfigure this property only if you have disabled</para>
		/// <para>measurements of other modulation type.</para>
		/// </summary>
		public int SetAllTracesEnabled(string selectorString, bool value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The flag is written exactly as given. The summary says it can change only when
				// measurements of other modulation types are disabled, and a refusal shows up only
				// in the returned status.
				error = Session.Properties.SetBool(RFmxWcdmaMXPropertyId.ChpAllTracesEnabled, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies the number of worker threads the RFmxWcdmaMX_FetchCarrierMeasurementArray</para>
		/// <para>and</para>
		/// <para>the RFmxWcdmaMX_FetchOffsetMeasurementArray methods use to parallelize the computation of results.</para>
		/// <para>Valid values are between 1 and the number of threads on the CPU.</para>
		/// <para>You can reconfigure this property any time before fetching the results.</para>
		/// </summary>
		public int GetNumberOfAnalysisThreads(string selectorString, out int value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The thread count is returned exactly as stored. The summary states valid values
				// run from 1 to the number of CPU threads.
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ChpNumberOfAnalysisThreads, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies the number of worker threads the RFmxWcdmaMX_FetchCarrierMeasurementArray</para>
		/// <para>and</para>
		/// <para>the RFmxWcdmaMX_FetchOffsetMeasurementArray methods use to parallelize the computation of results.</para>
		/// <para>Valid values are between 1 and the number of threads on the CPU.</para>
		/// <para>You can reconfigure this property any time before fetching the results.</para>
		/// </summary>
		public int SetNumberOfAnalysisThreads(string selectorString, int value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// No range check is made on the thread count here. A value outside 1 through the
				// CPU thread count is passed on, and any rejection comes back as the status code.
				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ChpNumberOfAnalysisThreads, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies the sweep time value that you want RFmxInstr to use in place of CHP estimated sweep.</para>
		/// <para>Valid values are greater than 0.0. The unit is seconds. The default value is 0.0005.</para>
		/// <para>This property is ignored if the NITCLK_ATTR_WCDMAMX_CHP_SWEEP_TIME_AUTO property is set to NITCLK_SPECIAL_VAL_AUTO. </para>
		/// </summary>
		public int GetSweepTimeInterval(string selectorString, out double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The interval is in seconds. The summary documents a default of 0.0005, which is
				// 500 microseconds.
				error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ChpSweepTimeInterval, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies the sweep time value that you want RFmxInstr to use in place of CHP estimated sweep.</para>
		/// <para>Valid values are greater than 0.0. The unit is seconds. The default value is 0.0005.</para>
		/// <para>This property is ignored if the NITCLK_ATTR_WCDMAMX_CHP_SWEEP_TIME_AUTO property is set to NITCLK_SPECIAL_VAL_AUTO. </para>
		/// </summary>
		public int SetSweepTimeInterval(string selectorString, double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The interval is stored even while Sweep Time Auto is in Auto mode. The summary
				// says it is then ignored rather than rejected.
				error = Session.Properties.SetDouble(RFmxWcdmaMXPropertyId.ChpSweepTimeInterval, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies whether to use Auto Sweep Time. In Auto, the RBW filter is used to compute the sweep time.</para>
		/// <para>When set to NITCLK_SPECIAL_VAL_OPTIMIZE_FOR_ACCURACY, the RBW filter type is set to Gaussian. When set to NITCLK_SPECIAL_VAL_OPTIMIZE_FOR_SPEED</para>
		/// <para>, the RBW filter type is set to flat top filter.</para>
		/// </summary>
		public int GetSweepTimeAuto(string selectorString, out RFmxWcdmaMXChpSweepTimeAuto value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				int valueRaw;
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ChpSweepTimeAuto, updatedSelectorString, out valueRaw);
				// The sweep-time mode is cast from the raw integer. The summary says its accuracy
				// and speed settings also choose the RBW filter type, so reading this may explain
				// a filter type that was never set directly.
				value = (RFmxWcdmaMXChpSweepTimeAuto)valueRaw;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies whether to use Auto Sweep Time. In Auto, the RBW filter is used to compute the sweep time.</para>
		/// <para>When set to NITCLK_SPECIAL_VAL_OPTIMIZE_FOR_ACCURACY, the RBW filter type is set to Gaussian. When set to NITCLK_SPECIAL_VAL_OPTIMIZE_FOR_SPEED</para>
		/// <para>, the RBW filter type is set to flat top filter.</para>
		/// </summary>
		public int SetSweepTimeAuto(string selectorString, RFmxWcdmaMXChpSweepTimeAuto value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// Per the summary, writing the sweep-time mode can also change the RBW filter
				// type. Callers that set both should write this one first, or recheck the filter
				// type afterwards.
				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ChpSweepTimeAuto, updatedSelectorString, Convert.ToInt32(value));
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Gets Channel Power integration bandwidth in Hz.</para>
		/// </summary>
		public int GetCarrierIntegrationBandwidth(string selectorString, out double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The integration bandwidth is returned in Hz for the resolved selector.
				error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ChpCarrierIntegrationBandwidth, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies the amplitude correction type used for CHP measurements.</para>
		/// <para>You can reconfigure this property only if you have not committed the settings by using the RFmxWcdmaMXMethods.Commit method or the RFmxWcdmaMXAttributes_Init attribute.</para>
		/// </summary>
		public int GetAmplitudeCorrectionType(string selectorString, out RFmxWcdmaMXChpAmplitudeCorrectionType value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				int valueRaw;
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ChpAmplitudeCorrectionType, updatedSelectorString, out valueRaw);
				// The amplitude correction type is cast from the raw integer without a range
				// check, the same as the other enum getters.
				value = (RFmxWcdmaMXChpAmplitudeCorrectionType)valueRaw;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>
		/// <para>Specifies the amplitude correction type used for CHP measurements.</para>
		/// <para>You can reconfigure this property only if you have not committed the settings by using the RFmxWcdmaMXMethods.Commit method or the RFmxWcdmaMXAttributes_Init attribute.</para>
		/// </summary>
		public int SetAmplitudeCorrectionType(string selectorString, RFmxWcdmaMXChpAmplitudeCorrectionType value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// This setter uses a direct (int) cast where the other enum setters use
				// Convert.ToInt32. For an int-backed enum both send the same underlying value, so
				// the native property sees no difference.
				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ChpAmplitudeCorrectionType, updatedSelectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}
	}
}
