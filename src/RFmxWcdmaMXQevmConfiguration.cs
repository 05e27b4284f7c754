namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>Represents QEVM configurations.</summary>
    public sealed class RFmxWcdmaMXQevmConfiguration : RFmxWcdmaMXSubObject
    {
        /// <summary>
        /// Internal, so only code in this assembly creates it. It keeps no state of its own and
        /// reads and writes every value through the session given to the base class.
        /// </summary>
        internal RFmxWcdmaMXQevmConfiguration(NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMX session) : base(session)
        {
        }

        /// <summary>Gets whether RFmxWCDMA QEVM enables the measurement.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            // Holds the status from the property layer. It is returned unchanged, so a failing
            // status reaches the caller as a number; this method never inspects it.
            int result;
            // The lock is taken inside the try, so the finally releases it even when selector
            // validation or the property call throws.
            try
            {
                // Every method in this class takes this same read lock, so calls from several
                // threads may run together. Only a holder of the write side of the session lock
                // keeps them out.
                Session.SessionFunctionLock.EnterReadLock();
                // Validation merges the selector with the signal configuration name while the lock
                // is held, so the name used matches the one in force for the property call below.
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // If GetBool throws, the method leaves by exception and the caller never sees
                // value.
                result = Session.Properties.GetBool(RFmxWcdmaMXPropertyId.QevmMeasurementEnabled, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            // The result is returned after the finally has run, so the lock is already released
            // when the caller gets the status.
            return result;
        }

        /// <summary>Enables or disables measurement.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. The following table lists the characteristics of this property. . n = 0</summary>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            int result;
            try
            {
                // The setter takes the read side of the lock, like the getter, so a set can
                // overlap other gets and sets on the same session.
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Uses the same property id as GetMeasurementEnabled. A change to one id must be
                // made to the other, or the getter will read a different property than the setter
                // writes.
                result = Session.Properties.SetBool(RFmxWcdmaMXPropertyId.QevmMeasurementEnabled, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the length of the region to measure. Use "subblock&lt;n&gt;" as the selector string to configure or read this property.The following table lists the characteristics of this property. . n = 0</summary>
        public int GetMeasurementLength(string selectorString, out int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Any int comes back unchecked here. This method applies no range rule to the
                // length.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.QevmMeasurementLength, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Specifies the length of the region to measure.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int SetMeasurementLength(string selectorString, int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The length is passed as given, including zero or a negative number. Any range
                // check happens below this call, and a rejection shows up only in the returned
                // status.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.QevmMeasurementLength, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets whether averaging is enabled.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. The following table lists the characteristics of this property. . n = 0</summary>
        public int GetAveragingEnabled(string selectorString, out RFmxWcdmaMXQevmAveragingEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The property layer works in int, so the enum is read as a raw number first and
                // converted after.
                int valueRaw;
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.QevmAveragingEnabled, updatedSelectorString, out valueRaw);
                // A C# cast from int to enum does not check that the number is a defined member. A
                // value the enum does not name comes back as that raw number, without error.
                value = (RFmxWcdmaMXQevmAveragingEnabled)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Enables averaging. When set to True, RFmxWCDMA averages all measurements.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. The following table lists the characteristics of this property. . n = 0</summary>
        public int SetAveragingEnabled(string selectorString, RFmxWcdmaMXQevmAveragingEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // (int)value sends the enum's underlying number. An enum holding an undefined
                // number, for example (RFmxWcdmaMXQevmAveragingEnabled)7, passes through here
                // unchecked.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.QevmAveragingEnabled, updatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the number of acquisitions over which RFmxWCDMA averages the measurement.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. The following table lists the characteristics of this property. . n = 0</summary>
        public int GetAveragingCount(string selectorString, out int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.QevmAveragingCount, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Specifies the number of acquisitions over which the measurement is averaged.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int SetAveragingCount(string selectorString, int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The count is sent as given. Zero, a negative count or a count above any limit is
                // not caught in this method.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.QevmAveragingCount, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets whether RFmxWCDMA measurements inverts the signal spectrum.Use "subblock&lt;n&gt;" as the selector string to read this property. . n = 0</summary>
        public int GetSpectrumInverted(string selectorString, out RFmxWcdmaMXQevmSpectrumInverted value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.QevmSpectrumInverted, updatedSelectorString, out valueRaw);
                // As in GetAveragingEnabled, an undefined raw number converts to the enum without
                // error.
                value = (RFmxWcdmaMXQevmSpectrumInverted)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Configures spectrum inversion.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. The following table lists the characteristics of this property. . n = 0</summary>
        public int SetSpectrumInverted(string selectorString, RFmxWcdmaMXQevmSpectrumInverted value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum's underlying number is written as is; this method applies no range
                // check.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.QevmSpectrumInverted, updatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets whether RFmxWCDMA measurements remove the IQ origin offset before evaluating error vector based measurements, such as EVM.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int GetIQOffsetRemovalEnabled(string selectorString, out RFmxWcdmaMXQevmIQOffsetRemovalEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.QevmIQOffsetRemovalEnabled, updatedSelectorString, out valueRaw);
                // The cast accepts any int, so callers comparing against named members should
                // allow for an unnamed value.
                value = (RFmxWcdmaMXQevmIQOffsetRemovalEnabled)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Enables the removal of IQ origin offset.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int SetIQOffsetRemovalEnabled(string selectorString, RFmxWcdmaMXQevmIQOffsetRemovalEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Undefined enum numbers reach the property layer unchanged.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.QevmIQOffsetRemovalEnabled, updatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets whether root raised cosine (RRC) filter is enabled or disabled. When you enable the RRC filter, the QEVM measurement first passes the acquired waveform through an RRC filter with the roll off factor and measurement interval that you specify before calculating the EVM.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int GetRrcFilterEnabled(string selectorString, out RFmxWcdmaMXQevmRrcFilterEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueRaw;
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.QevmRrcFilterEnabled, updatedSelectorString, out valueRaw);
                // The cast accepts any int, defined member or not.
                value = (RFmxWcdmaMXQevmRrcFilterEnabled)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Configures or enables the RRC filter.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. The following table lists the characteristics of this property. . n = 0</summary>
        public int SetRrcFilterEnabled(string selectorString, RFmxWcdmaMXQevmRrcFilterEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum's underlying number is sent unchanged, with no check here.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.QevmRrcFilterEnabled, updatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets whether the RF (EVM Trace, Constellation Trace, Magnitude Error Trace, and Phase Error Trace) are enabled.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. The following table lists the characteristics of this property. . n = 0</summary>
        public int GetAllTracesEnabled(string selectorString, out bool value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetBool(RFmxWcdmaMXPropertyId.QevmAllTracesEnabled, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Specifies whether all the QEVM result traces (EVM Trace, Constellation Trace, Magnitude Error Trace, and Phase Error Trace) are enabled.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int SetAllTracesEnabled(string selectorString, bool value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The same property id is read by GetAllTracesEnabled; the two must stay paired.
                result = Session.Properties.SetBool(RFmxWcdmaMXPropertyId.QevmAllTracesEnabled, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the number of threads RFmxWCDMA QEVM uses for computing measurements.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int GetNumberOfAnalysisThreads(string selectorString, out int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.QevmNumberOfAnalysisThreads, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Sets the number of threads to use for computing measurements.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int SetNumberOfAnalysisThreads(string selectorString, int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The thread count is sent as given, zero and negative included. No limit is
                // enforced in this method.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.QevmNumberOfAnalysisThreads, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Configures averaging for QEVM measurement.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. The following table lists the characteristics of this property. . n = 0</summary>
        public int ConfigureAveraging(string selectorString, RFmxWcdmaMXQevmAveragingEnabled averagingEnabled, int averagingCount)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Sets both averaging values through one Impl call under a single hold of the
                // lock. Calling SetAveragingEnabled and then SetAveragingCount takes the lock
                // twice, and another caller may run between the two.
                result = Session.Impl.QevmConfigureAveraging(updatedSelectorString, (int)averagingEnabled, averagingCount);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Configures the length of the region to measure.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int ConfigureMeasurementLength(string selectorString, int measurementLength)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Goes through Session.Impl rather than Session.Properties, after the same
                // selector validation as the property setters.
                result = Session.Impl.QevmConfigureMeasurementLength(updatedSelectorString, measurementLength);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }
    }
}
