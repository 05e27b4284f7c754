namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>Represents QEVM configurations.</summary>
    public sealed class RFmxWcdmaMXQevmConfiguration : RFmxWcdmaMXSubObject
    {
        internal RFmxWcdmaMXQevmConfiguration(NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMX session) : base(session)
        {
        }

        /// <summary>Gets whether RFmxWCDMA QEVM enables the measurement.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __result = Session.Properties.GetBool(RFmxWcdmaMXPropertyId.QevmMeasurementEnabled, __selectorStringOut, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Enables or disables measurement.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. The following table lists the characteristics of this property. . n = 0</summary>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __result = Session.Properties.SetBool(RFmxWcdmaMXPropertyId.QevmMeasurementEnabled, __selectorStringOut, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Gets the length of the region to measure. Use "subblock&lt;n&gt;" as the selector string to configure or read this property.The following table lists the characteristics of this property. . n = 0</summary>
        public int GetMeasurementLength(string selectorString, out int value)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.QevmMeasurementLength, __selectorStringOut, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Specifies the length of the region to measure.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int SetMeasurementLength(string selectorString, int value)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.QevmMeasurementLength, __selectorStringOut, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Gets whether averaging is enabled.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. The following table lists the characteristics of this property. . n = 0</summary>
        public int GetAveragingEnabled(string selectorString, out RFmxWcdmaMXQevmAveragingEnabled value)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int __value;
                __result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.QevmAveragingEnabled, __selectorStringOut, out __value);
                value = (RFmxWcdmaMXQevmAveragingEnabled)__value;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Enables averaging. When set to True, RFmxWCDMA averages all measurements.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. The following table lists the characteristics of this property. . n = 0</summary>
        public int SetAveragingEnabled(string selectorString, RFmxWcdmaMXQevmAveragingEnabled value)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.QevmAveragingEnabled, __selectorStringOut, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Gets the number of acquisitions over which RFmxWCDMA averages the measurement.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. The following table lists the characteristics of this property. . n = 0</summary>
        public int GetAveragingCount(string selectorString, out int value)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.QevmAveragingCount, __selectorStringOut, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Specifies the number of acquisitions over which the measurement is averaged.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int SetAveragingCount(string selectorString, int value)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.QevmAveragingCount, __selectorStringOut, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Gets whether RFmxWCDMA measurements inverts the signal spectrum.Use "subblock&lt;n&gt;" as the selector string to read this property. . n = 0</summary>
        public int GetSpectrumInverted(string selectorString, out RFmxWcdmaMXQevmSpectrumInverted value)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int __value;
                __result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.QevmSpectrumInverted, __selectorStringOut, out __value);
                value = (RFmxWcdmaMXQevmSpectrumInverted)__value;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Configures spectrum inversion.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. The following table lists the characteristics of this property. . n = 0</summary>
        public int SetSpectrumInverted(string selectorString, RFmxWcdmaMXQevmSpectrumInverted value)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.QevmSpectrumInverted, __selectorStringOut, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Gets whether RFmxWCDMA measurements remove the IQ origin offset before evaluating error vector based measurements, such as EVM.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int GetIQOffsetRemovalEnabled(string selectorString, out RFmxWcdmaMXQevmIQOffsetRemovalEnabled value)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int __value;
                __result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.QevmIQOffsetRemovalEnabled, __selectorStringOut, out __value);
                value = (RFmxWcdmaMXQevmIQOffsetRemovalEnabled)__value;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Enables the removal of IQ origin offset.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int SetIQOffsetRemovalEnabled(string selectorString, RFmxWcdmaMXQevmIQOffsetRemovalEnabled value)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.QevmIQOffsetRemovalEnabled, __selectorStringOut, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Gets whether root raised cosine (RRC) filter is enabled or disabled. When you enable the RRC filter, the QEVM measurement first passes the acquired waveform through an RRC filter with the roll off factor and measurement interval that you specify before calculating the EVM.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int GetRrcFilterEnabled(string selectorString, out RFmxWcdmaMXQevmRrcFilterEnabled value)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int __value;
                __result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.QevmRrcFilterEnabled, __selectorStringOut, out __value);
                value = (RFmxWcdmaMXQevmRrcFilterEnabled)__value;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Configures or enables the RRC filter.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. The following table lists the characteristics of this property. . n = 0</summary>
        public int SetRrcFilterEnabled(string selectorString, RFmxWcdmaMXQevmRrcFilterEnabled value)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.QevmRrcFilterEnabled, __selectorStringOut, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Gets whether the RF (EVM Trace, Constellation Trace, Magnitude Error Trace, and Phase Error Trace) are enabled.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. The following table lists the characteristics of this property. . n = 0</summary>
        public int GetAllTracesEnabled(string selectorString, out bool value)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __result = Session.Properties.GetBool(RFmxWcdmaMXPropertyId.QevmAllTracesEnabled, __selectorStringOut, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Specifies whether all the QEVM result traces (EVM Trace, Constellation Trace, Magnitude Error Trace, and Phase Error Trace) are enabled.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int SetAllTracesEnabled(string selectorString, bool value)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __result = Session.Properties.SetBool(RFmxWcdmaMXPropertyId.QevmAllTracesEnabled, __selectorStringOut, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Gets the number of threads RFmxWCDMA QEVM uses for computing measurements.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int GetNumberOfAnalysisThreads(string selectorString, out int value)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.QevmNumberOfAnalysisThreads, __selectorStringOut, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Sets the number of threads to use for computing measurements.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int SetNumberOfAnalysisThreads(string selectorString, int value)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.QevmNumberOfAnalysisThreads, __selectorStringOut, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Configures averaging for QEVM measurement.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. The following table lists the characteristics of this property. . n = 0</summary>
        public int ConfigureAveraging(string selectorString, RFmxWcdmaMXQevmAveragingEnabled averagingEnabled, int averagingCount)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __result = Session.Impl.QevmConfigureAveraging(__selectorStringOut, (int)averagingEnabled, averagingCount);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }

        /// <summary>Configures the length of the region to measure.Use "subblock&lt;n&gt;" as the selector string to configure or read this property. . n = 0</summary>
        public int ConfigureMeasurementLength(string selectorString, int measurementLength)
        {
            int __result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string __selectorStringOut = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                __result = Session.Impl.QevmConfigureMeasurementLength(__selectorStringOut, measurementLength);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return __result;
        }
    }
}
