using NationalInstruments.RFmx.WcdmaMX.Internal;

namespace NationalInstruments.RFmx.WcdmaMX
{
	/// <summary>
	/// Represents access to the configuration methods and properties of the RFmxWcdmaMX ACP measurement.
	/// </summary>
	public sealed class RFmxWcdmaMXAcpConfiguration : RFmxWcdmaMXSubObject
	{
		/// <summary>
		/// Keeps no state of its own. Every member below validates the selector against the owning
		/// session's signal name, holds the session's read lock for the whole call, and returns the
		/// status code of the call it wraps.
		/// </summary>
		internal RFmxWcdmaMXAcpConfiguration(RFmxWcdmaMX session) : base(session)
		{
		}

		/// <summary>Configures averaging for the ACP measurement.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="averagingEnabled">Specifies whether to enable averaging.</param>
		/// <param name="averagingCount">Specifies the number of acquisitions used for averaging.</param>
		/// <param name="averagingType">Specifies the averaging type.</param>
		/// <returns>Returns the status code of this method.</returns>
		public int ConfigureAveraging(string selectorString, RFmxWcdmaMXAcpAveragingEnabled averagingEnabled, int averagingCount, RFmxWcdmaMXAcpAveragingType averagingType)
		{
			int error;
			try
			{
				// Only the read side of the session lock is taken, so configuration calls from
				// several threads may run together. They wait only while some caller holds the
				// write side.
				Session.SessionFunctionLock.EnterReadLock();
				// The caller's selector is never passed on as given; only the string updated
				// against this signal's name is used. If the check throws, the finally block still
				// releases the lock and nothing is sent.
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The enums go over as their underlying integers, so an undeclared enum value
				// still reaches the driver from here. The averaging count is forwarded with no
				// range applied in this wrapper.
				error = Session.Impl.ACPConfigureAveraging(updatedSelectorString, (int)averagingEnabled, averagingCount, (int)averagingType);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Configures the method for performing the ACP measurement.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="measurementMethod">Specifies the method for performing the ACP measurement.</param>
		/// <returns>Returns the status code of this method.</returns>
		public int ConfigureMeasurementMethod(string selectorString, RFmxWcdmaMXAcpMeasurementMethod measurementMethod)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// Sets the method through a dedicated driver call. GetMeasurementMethod and
				// SetMeasurementMethod reach the same setting through the AcpMeasurementMethod
				// property id.
				error = Session.Impl.ACPConfigureMeasurementMethod(updatedSelectorString, (int)measurementMethod);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Configures compensation of the instrument noise floor for the ACP measurement.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="noiseCompensationEnabled">Specifies whether to enable noise compensation.</param>
		/// <returns>Returns the status code of this method.</returns>
		public int ConfigureNoiseCompensationEnabled(string selectorString, RFmxWcdmaMXAcpNoiseCompensationEnabled noiseCompensationEnabled)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The enum crosses as its integer value, the same encoding
				// SetNoiseCompensationEnabled uses through the property.
				error = Session.Impl.ACPConfigureNoiseCompensationEnabled(updatedSelectorString, (int)noiseCompensationEnabled);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Configures the number of offset channels for the ACP measurement.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="numberOfOffsets">Specifies the number of offset channels.</param>
		/// <returns>Returns the status code of this method.</returns>
		public int ConfigureNumberOfOffsets(string selectorString, int numberOfOffsets)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The count is forwarded without a bounds check, so zero and negative values reach
				// the driver as given.
				error = Session.Impl.ACPConfigureNumberOfOffsets(updatedSelectorString, numberOfOffsets);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Configures the power reference used to compute the offset channel relative power.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="offsetPowerReferenceCarrier">Specifies the carrier to be used as power reference.</param>
		/// <param name="offsetPowerReferenceSpecific">Specifies the index of the reference carrier when offsetPowerReferenceCarrier is Specific.</param>
		/// <returns>Returns the status code of this method.</returns>
		public int ConfigureOffsetPowerReference(string selectorString, RFmxWcdmaMXAcpOffsetPowerReferenceCarrier offsetPowerReferenceCarrier, int offsetPowerReferenceSpecific)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// Both values go in one call. The specific index is sent whatever carrier is
				// chosen; per the parameter description it matters only when the carrier is
				// Specific.
				error = Session.Impl.ACPConfigureOffsetPowerReference(updatedSelectorString, (int)offsetPowerReferenceCarrier, offsetPowerReferenceSpecific);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Configures the RBW filter for the ACP measurement.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="rbwAuto">Specifies whether the measurement computes the RBW.</param>
		/// <param name="rbw">Specifies the RBW, in Hz, used when rbwAuto is False.</param>
		/// <param name="rbwFilterType">Specifies the shape of the RBW filter.</param>
		/// <returns>Returns the status code of this method.</returns>
		public int ConfigureRbwFilter(string selectorString, RFmxWcdmaMXAcpRbwAutoBandwidth rbwAuto, double rbw, RFmxWcdmaMXAcpRbwFilterType rbwFilterType)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// rbw is always sent, even when rbwAuto asks the measurement to compute the
				// bandwidth. Per the parameter description, it is used only when auto is False.
				error = Session.Impl.ACPConfigureRbwFilter(updatedSelectorString, (int)rbwAuto, rbw, (int)rbwFilterType);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Configures the sweep time for the ACP measurement.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="sweepTimeAuto">Specifies whether the measurement computes the sweep time.</param>
		/// <param name="sweepTimeInterval">Specifies the sweep time, in seconds, used when sweepTimeAuto is False.</param>
		/// <returns>Returns the status code of this method.</returns>
		public int ConfigureSweepTime(string selectorString, RFmxWcdmaMXAcpSweepTimeAuto sweepTimeAuto, double sweepTimeInterval)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The interval is always sent as well, and per the parameter description applies
				// only when sweepTimeAuto is False.
				error = Session.Impl.ACPConfigureSweepTime(updatedSelectorString, (int)sweepTimeAuto, sweepTimeInterval);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies whether to enable the ACP measurement.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetMeasurementEnabled(string selectorString, out bool value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.GetBool(RFmxWcdmaMXPropertyId.AcpMeasurementEnabled, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies whether to enable the ACP measurement.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetMeasurementEnabled(string selectorString, bool value)
		{
			int error;
			try
			{
				// Setters take the read side of the lock too, the same as getters; this class
				// never takes the write side.
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// Measurement enable is a plain bool, while averaging and noise compensation
				// enable flags are enums written through SetInt.
				error = Session.Properties.SetBool(RFmxWcdmaMXPropertyId.AcpMeasurementEnabled, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies whether to enable the traces to be stored and retrieved after performing the ACP measurement.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetAllTracesEnabled(string selectorString, out bool value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// Reads a plain bool, so no cast is needed, unlike the enum-backed flags.
				error = Session.Properties.GetBool(RFmxWcdmaMXPropertyId.AcpAllTracesEnabled, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies whether to enable the traces to be stored and retrieved after performing the ACP measurement.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetAllTracesEnabled(string selectorString, bool value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.SetBool(RFmxWcdmaMXPropertyId.AcpAllTracesEnabled, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies whether to enable averaging for the ACP measurement.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetAveragingEnabled(string selectorString, out RFmxWcdmaMXAcpAveragingEnabled value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				int valueRaw;
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.AcpAveragingEnabled, updatedSelectorString, out valueRaw);
				// The raw integer is cast without a range check, so an undeclared value comes back
				// as that bare number. The cast runs even when error is nonzero, so value holds
				// whatever GetInt wrote; check error first.
				value = (RFmxWcdmaMXAcpAveragingEnabled)valueRaw;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies whether to enable averaging for the ACP measurement.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetAveragingEnabled(string selectorString, RFmxWcdmaMXAcpAveragingEnabled value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// Sent as the enum's integer. The getter reads the same property id, so both must
				// change together.
				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.AcpAveragingEnabled, updatedSelectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the number of acquisitions used for averaging when averaging is enabled.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetAveragingCount(string selectorString, out int value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// value is left as GetInt wrote it, so use it only when error is zero.
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.AcpAveragingCount, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the number of acquisitions used for averaging when averaging is enabled.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetAveragingCount(string selectorString, int value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// Written unchanged; any range is applied by the driver, and its status code is
				// the return value.
				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.AcpAveragingCount, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the averaging type for averaging multiple spectrum acquisitions.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetAveragingType(string selectorString, out RFmxWcdmaMXAcpAveragingType value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				int valueRaw;
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.AcpAveragingType, updatedSelectorString, out valueRaw);
				// Same unchecked cast as the other enum getters; the value is set even when the
				// read fails.
				value = (RFmxWcdmaMXAcpAveragingType)valueRaw;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the averaging type for averaging multiple spectrum acquisitions.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetAveragingType(string selectorString, RFmxWcdmaMXAcpAveragingType value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The integer is written as is; no check here that it names a declared averaging
				// type.
				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.AcpAveragingType, updatedSelectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the frequency range, in Hz, over which the carrier power is measured.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetCarrierIntegrationBandwidth(string selectorString, out double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.AcpCarrierIntegrationBandwidth, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the frequency range, in Hz, over which the carrier power is measured.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetCarrierIntegrationBandwidth(string selectorString, double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The bandwidth is forwarded unchanged; zero or negative values are not rejected
				// here.
				error = Session.Properties.SetDouble(RFmxWcdmaMXPropertyId.AcpCarrierIntegrationBandwidth, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the number of offset channels.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetNumberOfOffsets(string selectorString, out int value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The same property id as SetNumberOfOffsets, so a change to one id must be made
				// in both.
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.AcpNumberOfOffsets, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the number of offset channels.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetNumberOfOffsets(string selectorString, int value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// This writes the AcpNumberOfOffsets property directly. ConfigureNumberOfOffsets
				// sets the count through a separate driver call instead of this property id.
				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.AcpNumberOfOffsets, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the center or edge frequency, in Hz, of the offset channel relative to the carrier.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetOffsetFrequency(string selectorString, out double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// Whether the value is a center or an edge frequency is not decided in this
				// wrapper.
				error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.AcpOffsetFrequency, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the center or edge frequency, in Hz, of the offset channel relative to the carrier.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetOffsetFrequency(string selectorString, double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.SetDouble(RFmxWcdmaMXPropertyId.AcpOffsetFrequency, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the frequency range, in Hz, over which the offset channel power is measured.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetOffsetIntegrationBandwidth(string selectorString, out double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.AcpOffsetIntegrationBandwidth, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the frequency range, in Hz, over which the offset channel power is measured.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetOffsetIntegrationBandwidth(string selectorString, double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The offset bandwidth is a separate property id from the carrier bandwidth;
				// setting one leaves the other untouched.
				error = Session.Properties.SetDouble(RFmxWcdmaMXPropertyId.AcpOffsetIntegrationBandwidth, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the carrier to be used as power reference to measure the offset channel relative power.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetOffsetPowerReferenceCarrier(string selectorString, out RFmxWcdmaMXAcpOffsetPowerReferenceCarrier value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				int valueRaw;
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.AcpOffsetPowerReferenceCarrier, updatedSelectorString, out valueRaw);
				// Unchecked cast; an integer outside the enum comes back unchanged.
				value = (RFmxWcdmaMXAcpOffsetPowerReferenceCarrier)valueRaw;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the carrier to be used as power reference to measure the offset channel relative power.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetOffsetPowerReferenceCarrier(string selectorString, RFmxWcdmaMXAcpOffsetPowerReferenceCarrier value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// Choosing the Specific carrier does not set the index.
				// SetOffsetPowerReferenceSpecific or ConfigureOffsetPowerReference supplies it.
				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.AcpOffsetPowerReferenceCarrier, updatedSelectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the index of the carrier used as power reference when the offset power reference carrier is Specific.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetOffsetPowerReferenceSpecific(string selectorString, out int value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.AcpOffsetPowerReferenceSpecific, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the index of the carrier used as power reference when the offset power reference carrier is Specific.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetOffsetPowerReferenceSpecific(string selectorString, int value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The index is forwarded without a range check against the number of carriers.
				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.AcpOffsetPowerReferenceSpecific, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies whether the measurement computes the RBW.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetRbwFilterAutoBandwidth(string selectorString, out RFmxWcdmaMXAcpRbwAutoBandwidth value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				int valueRaw;
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.AcpRbwFilterAutoBandwidth, updatedSelectorString, out valueRaw);
				// Cast without a range check, as for every enum getter in this class.
				value = (RFmxWcdmaMXAcpRbwAutoBandwidth)valueRaw;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies whether the measurement computes the RBW.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetRbwFilterAutoBandwidth(string selectorString, RFmxWcdmaMXAcpRbwAutoBandwidth value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.AcpRbwFilterAutoBandwidth, updatedSelectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the bandwidth, in Hz, of the RBW filter used to sweep the acquired signal.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetRbwFilterBandwidth(string selectorString, out double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.AcpRbwFilterBandwidth, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the bandwidth, in Hz, of the RBW filter used to sweep the acquired signal.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetRbwFilterBandwidth(string selectorString, double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// Per the property description, this bandwidth is used only when auto bandwidth is
				// off. Writing it does not turn auto off.
				error = Session.Properties.SetDouble(RFmxWcdmaMXPropertyId.AcpRbwFilterBandwidth, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the shape of the RBW filter.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetRbwFilterType(string selectorString, out RFmxWcdmaMXAcpRbwFilterType value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				int valueRaw;
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.AcpRbwFilterType, updatedSelectorString, out valueRaw);
				// Unchecked cast from the raw integer, as elsewhere.
				value = (RFmxWcdmaMXAcpRbwFilterType)valueRaw;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the shape of the RBW filter.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetRbwFilterType(string selectorString, RFmxWcdmaMXAcpRbwFilterType value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.AcpRbwFilterType, updatedSelectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies whether the measurement computes the sweep time.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetSweepTimeAuto(string selectorString, out RFmxWcdmaMXAcpSweepTimeAuto value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				int valueRaw;
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.AcpSweepTimeAuto, updatedSelectorString, out valueRaw);
				// Cast without a range check; read the status code before trusting value.
				value = (RFmxWcdmaMXAcpSweepTimeAuto)valueRaw;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies whether the measurement computes the sweep time.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetSweepTimeAuto(string selectorString, RFmxWcdmaMXAcpSweepTimeAuto value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.AcpSweepTimeAuto, updatedSelectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the sweep time, in seconds, when sweep time auto is False.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetSweepTimeInterval(string selectorString, out double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.AcpSweepTimeInterval, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the sweep time, in seconds, when sweep time auto is False.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetSweepTimeInterval(string selectorString, double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// Writing the interval does not change the auto setting; SetSweepTimeAuto controls
				// that separately.
				error = Session.Properties.SetDouble(RFmxWcdmaMXPropertyId.AcpSweepTimeInterval, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the method for performing the ACP measurement.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetMeasurementMethod(string selectorString, out RFmxWcdmaMXAcpMeasurementMethod value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				int valueRaw;
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.AcpMeasurementMethod, updatedSelectorString, out valueRaw);
				// Unchecked cast; an undeclared method comes back as its bare integer.
				value = (RFmxWcdmaMXAcpMeasurementMethod)valueRaw;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the method for performing the ACP measurement.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetMeasurementMethod(string selectorString, RFmxWcdmaMXAcpMeasurementMethod value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.AcpMeasurementMethod, updatedSelectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies whether RFmx compensates for the instrument noise when performing the measurement.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetNoiseCompensationEnabled(string selectorString, out RFmxWcdmaMXAcpNoiseCompensationEnabled value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				int valueRaw;
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.AcpNoiseCompensationEnabled, updatedSelectorString, out valueRaw);
				// Unchecked cast; value is assigned even when GetInt fails.
				value = (RFmxWcdmaMXAcpNoiseCompensationEnabled)valueRaw;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies whether RFmx compensates for the instrument noise when performing the measurement.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetNoiseCompensationEnabled(string selectorString, RFmxWcdmaMXAcpNoiseCompensationEnabled value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.AcpNoiseCompensationEnabled, updatedSelectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies whether the measurement computes an IF output power level offset for the offset channels.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetIFOutputPowerOffsetAuto(string selectorString, out RFmxWcdmaMXAcpIFOutputPowerOffsetAuto value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				int valueRaw;
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.AcpIFOutputPowerOffsetAuto, updatedSelectorString, out valueRaw);
				// Cast without a range check, as for the other enum getters.
				value = (RFmxWcdmaMXAcpIFOutputPowerOffsetAuto)valueRaw;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies whether the measurement computes an IF output power level offset for the offset channels.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetIFOutputPowerOffsetAuto(string selectorString, RFmxWcdmaMXAcpIFOutputPowerOffsetAuto value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.AcpIFOutputPowerOffsetAuto, updatedSelectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the offset, in dB, by which to adjust the IF output power level for offset channels that are near the carrier channel.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetNearIFOutputPowerOffset(string selectorString, out double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.AcpNearIFOutputPowerOffset, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the offset, in dB, by which to adjust the IF output power level for offset channels that are near the carrier channel.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetNearIFOutputPowerOffset(string selectorString, double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The near and far offsets are separate property ids. Setting one leaves the other
				// as it was.
				error = Session.Properties.SetDouble(RFmxWcdmaMXPropertyId.AcpNearIFOutputPowerOffset, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the offset, in dB, by which to adjust the IF output power level for offset channels that are far from the carrier channel.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetFarIFOutputPowerOffset(string selectorString, out double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.AcpFarIFOutputPowerOffset, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the offset, in dB, by which to adjust the IF output power level for offset channels that are far from the carrier channel.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetFarIFOutputPowerOffset(string selectorString, double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// Forwarded unchanged; this wrapper applies no range or sign check to the dB
				// value.
				error = Session.Properties.SetDouble(RFmxWcdmaMXPropertyId.AcpFarIFOutputPowerOffset, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the maximum number of threads used for parallelism for the ACP measurement.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetNumberOfAnalysisThreads(string selectorString, out int value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.AcpNumberOfAnalysisThreads, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the maximum number of threads used for parallelism for the ACP measurement.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetNumberOfAnalysisThreads(string selectorString, int value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The thread count is forwarded as given, with zero and negative values not
				// rejected here.
				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.AcpNumberOfAnalysisThreads, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies whether the amplitude correction is applied at the RF center frequency or at each spectrum frequency bin.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetAmplitudeCorrectionType(string selectorString, out RFmxWcdmaMXAcpAmplitudeCorrectionType value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				int valueRaw;
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.AcpAmplitudeCorrectionType, updatedSelectorString, out valueRaw);
				// Unchecked cast from the raw integer.
				value = (RFmxWcdmaMXAcpAmplitudeCorrectionType)valueRaw;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies whether the amplitude correction is applied at the RF center frequency or at each spectrum frequency bin.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetAmplitudeCorrectionType(string selectorString, RFmxWcdmaMXAcpAmplitudeCorrectionType value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The integer is written as is; no check here that it names a declared correction
				// type.
				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.AcpAmplitudeCorrectionType, updatedSelectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the FFT size when the measurement method is Sequential FFT.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetSequentialFftSize(string selectorString, out int value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.AcpSequentialFftSize, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the FFT size when the measurement method is Sequential FFT.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetSequentialFftSize(string selectorString, int value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// Writing the FFT size does not change the measurement method; it applies only
				// under Sequential FFT, per the property description.
				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.AcpSequentialFftSize, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the overlap mode when you set the measurement method to Sequential FFT.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetFftOverlapMode(string selectorString, out RFmxWcdmaMXAcpFftOverlapMode value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				int valueRaw;
				error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.AcpFftOverlapMode, updatedSelectorString, out valueRaw);
				// Cast without a range check; value is assigned even on a failed read.
				value = (RFmxWcdmaMXAcpFftOverlapMode)valueRaw;
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the overlap mode when you set the measurement method to Sequential FFT.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetFftOverlapMode(string selectorString, RFmxWcdmaMXAcpFftOverlapMode value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// Like the FFT size, the overlap mode takes effect only when the method is
				// Sequential FFT.
				error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.AcpFftOverlapMode, updatedSelectorString, (int)value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the number of overlapped samples between consecutive chunks as a percentage of the Sequential FFT size.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Returns the value of the property.</param>
		public int GetFftOverlap(string selectorString, out double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.AcpFftOverlap, updatedSelectorString, out value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}

		/// <summary>Specifies the number of overlapped samples between consecutive chunks as a percentage of the Sequential FFT size.</summary>
		/// <param name="selectorString">Specifies the selector string.</param>
		/// <param name="value">Specifies the value to set.</param>
		public int SetFftOverlap(string selectorString, double value)
		{
			int error;
			try
			{
				Session.SessionFunctionLock.EnterReadLock();
				string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);

				// The value is a percentage of the Sequential FFT size. For example, 50 with a
				// size of 1024 means 512 samples shared by consecutive chunks.
				error = Session.Properties.SetDouble(RFmxWcdmaMXPropertyId.AcpFftOverlap, updatedSelectorString, value);
			}
			finally
			{
				Session.SessionFunctionLock.ExitReadLock();
			}
			return error;
		}
	}
}
