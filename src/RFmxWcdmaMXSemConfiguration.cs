using NationalInstruments.RFmx.WcdmaMX.Internal;

namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>
	/// This class contains methods and properties used to configure SEM measurements.
	/// </summary>
    public sealed class RFmxWcdmaMXSemConfiguration : RFmxWcdmaMXSubObject
    {
        /// <summary>
        /// Only RFmxWcdmaMXSem creates this object. It declares no fields of its own, so every
        /// member reads or writes session state directly.
        /// </summary>
        internal RFmxWcdmaMXSemConfiguration(RFmxWcdmaMX session) : base(session)
        {
        }
        
        /// <summary>
        /// Configures averaging for the SEM measurement.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="averagingEnabled">Specifies whether to enable averaging for the measurement.</param>
        /// <param name="averagingCount">Specifies the number of acquisitions used to average the measurement.</param>
        /// <param name="averagingType">Specifies the averaging type.</param>
        /// <returns>Returns the status code of the operation.</returns>
		public int ConfigureAveraging(string selectorString, RFmxWcdmaMXSemAveragingEnabled averagingEnabled, int averagingCount, RFmxWcdmaMXSemAveragingType averagingType)
		{
            int result;
            try
            {
                // Every member of this class takes the read side of the same lock, setters
                // included. The lock is held across both selector validation and the session call.
                // The finally releases it even if either of them throws.
                Session.SessionFunctionLock.EnterReadLock();
                // The caller's selector is never passed on raw. It is first checked and combined
                // with the session's signal configuration name. An empty selector is the
                // documented default and applies to all instances.
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enums cross as plain integers. One call sets all three averaging values for
                // the selector. The session's status code is returned unchanged and is the
                // caller's report of success or failure.
                result = Session.Impl.SEMConfigureAveraging(updatedSelectorString, (int)averagingEnabled, averagingCount, (int)averagingType);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }

            return result;
        }

        /// <summary>
        /// Configures the sweep time for the SEM measurement.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="sweepTimeAuto">Specifies whether the sweep time is chosen automatically.</param>
        /// <param name="sweepTimeInterval">Specifies the sweep time interval.</param>
        /// <returns>Returns the status code of the operation.</returns>
		public int ConfigureSweepTime(string selectorString, RFmxWcdmaMXSemSweepTimeAuto sweepTimeAuto, double sweepTimeInterval)
		{
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The interval is passed even when sweepTimeAuto selects automatic timing. This
                // method does not drop or adjust it.
                result = Session.Impl.SEMConfigureSweepTime(updatedSelectorString, (int)sweepTimeAuto, sweepTimeInterval);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }

            return result;
        }

        /// <summary>
        /// Gets whether to enable averaging for the measurements.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Returns whether to enable averaging for the measurements.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetAveragingEnabled(string selectorString, out RFmxWcdmaMXSemAveragingEnabled value)
        {
            int result;
            try
            {
                // A failure anywhere in the try propagates as an exception after the lock is
                // released, and in that case no status code is returned.
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int outValue;
                // The property layer yields an int, so it goes into a local first. An out
                // parameter of enum type cannot receive an int directly.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SemAveragingEnabled, updatedSelectorString, out outValue);
                // The cast does no range check. An integer with no named member of the enum
                // reaches the caller as it is.
                value = (RFmxWcdmaMXSemAveragingEnabled)outValue;
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Sets whether to enable averaging for the measurements.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Specifies whether to enable averaging for the measurements.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetAveragingEnabled(string selectorString, RFmxWcdmaMXSemAveragingEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum is stored as its underlying integer, the same encoding that
                // GetAveragingEnabled casts back from.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.SemAveragingEnabled, updatedSelectorString, (int)value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Gets the number of acquisitions used to average the measurements.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Returns the number of acquisitions used to average the measurements.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetAveragingCount(string selectorString, out int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The int goes straight into the out parameter, with no intermediate local, unlike
                // the enum getters.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SemAveragingCount, updatedSelectorString, out value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Sets the number of acquisitions used to average the measurements.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Specifies the number of acquisitions used to average the measurements.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetAveragingCount(string selectorString, int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The count is not range-checked here. Zero, a negative number or any other int
                // goes to the property layer, and its status code reports the outcome.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.SemAveragingCount, updatedSelectorString, value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Gets the averaging type used when averaging across multiple acquisitions.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Returns the averaging type.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetAveragingType(string selectorString, out RFmxWcdmaMXSemAveragingType value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int outValue;
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SemAveragingType, updatedSelectorString, out outValue);
                // This is the same unchecked cast as in GetAveragingEnabled, so an undefined value
                // passes through.
                value = (RFmxWcdmaMXSemAveragingType)outValue;
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Sets the averaging type used when averaging across multiple acquisitions.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Specifies the averaging type.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetAveragingType(string selectorString, RFmxWcdmaMXSemAveragingType value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This writes the integer encoding that GetAveragingType casts back from.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.SemAveragingType, updatedSelectorString, (int)value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Gets whether to enable measurement.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Returns whether to enable measurement.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This is a bool property read through GetBool, not an integer-backed enum like
                // the averaging flag.
                result = Session.Properties.GetBool(RFmxWcdmaMXPropertyId.SemMeasurementEnabled, updatedSelectorString, out value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Sets whether to enable measurement.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Specifies whether to enable measurement.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Only this property is written. Nothing here starts, stops or commits a
                // measurement.
                result = Session.Properties.SetBool(RFmxWcdmaMXPropertyId.SemMeasurementEnabled, updatedSelectorString, value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Gets whether to enable all traces for the measurement.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Returns whether to enable all traces for the measurement.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetAllTracesEnabled(string selectorString, out bool value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This is a plain bool property, read the same way as the measurement flag.
                result = Session.Properties.GetBool(RFmxWcdmaMXPropertyId.SemAllTracesEnabled, updatedSelectorString, out value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Sets whether to enable all traces for the measurement.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Specifies whether to enable all traces for the measurement.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetAllTracesEnabled(string selectorString, bool value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This writes only the traces flag. The enabled state of the measurement is left
                // unchanged.
                result = Session.Properties.SetBool(RFmxWcdmaMXPropertyId.SemAllTracesEnabled, updatedSelectorString, value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Gets the maximum number of threads RFmx uses for parallelism when it processes the acquired waveform.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Returns the maximum number of threads RFmx uses for parallelism when it processes the acquired waveform.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetNumberOfAnalysisThreads(string selectorString, out int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The thread count is returned as stored for the selector. This getter does not
                // derive or clamp it.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SemNumberOfAnalysisThreads, updatedSelectorString, out value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Sets the maximum number of threads RFmx uses for parallelism when it processes the acquired waveform.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Specifies the maximum number of threads RFmx uses for parallelism when it processes the acquired waveform.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetNumberOfAnalysisThreads(string selectorString, int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Any int passes through unchecked. The property layer's status code reports what
                // zero, negative or oversized counts do.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.SemNumberOfAnalysisThreads, updatedSelectorString, value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Gets the sweep time interval.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Returns the sweep time interval.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetSweepTimeInterval(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The interval is read whatever the sweep-time-auto setting is. This getter does
                // not consult that flag.
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemSweepTimeInterval, updatedSelectorString, out value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Sets the sweep time interval.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Specifies the sweep time interval.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetSweepTimeInterval(string selectorString, double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This changes only the interval, not the auto flag. ConfigureSweepTime sets both
                // in one call.
                result = Session.Properties.SetDouble(RFmxWcdmaMXPropertyId.SemSweepTimeInterval, updatedSelectorString, value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Gets whether the sweep time is chosen automatically.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Returns whether the sweep time is chosen automatically.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetSweepTimeAuto(string selectorString, out RFmxWcdmaMXSemSweepTimeAuto value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int outValue;
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SemSweepTimeAuto, updatedSelectorString, out outValue);
                // The cast is unchecked, as in the other enum getters. A value outside the named
                // members is returned as it is.
                value = (RFmxWcdmaMXSemSweepTimeAuto)outValue;
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Sets whether the sweep time is chosen automatically.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Specifies whether the sweep time is chosen automatically.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetSweepTimeAuto(string selectorString, RFmxWcdmaMXSemSweepTimeAuto value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This writes only the auto flag. Any stored interval is left as it is.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.SemSweepTimeAuto, updatedSelectorString, (int)value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Gets the carrier integration bandwidth.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Returns the carrier integration bandwidth.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetCarrierIntegrationBandwidth(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This class exposes only a getter for this property.
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemCarrierIntegrationBandwidth, updatedSelectorString, out value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Gets the number of offsets.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Returns the number of offsets.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetNumberOfOffsets(string selectorString, out int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The count is read for the validated selector. This class does not parse the
                // selector or use the count to bound the offset reads below.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SemNumberOfOffsets, updatedSelectorString, out value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Gets the offset start frequency for each offset.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Returns the offset start frequency for each offset.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetOffsetStartFrequency(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The selector decides which offset is read. Nothing here checks an offset index
                // against GetNumberOfOffsets.
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemOffsetStartFrequency, updatedSelectorString, out value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Gets the offset stop frequency for each offset.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Returns the offset stop frequency for each offset.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetOffsetStopFrequency(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This is read independently of the start frequency. Nothing here checks that stop
                // lies at or above start.
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemOffsetStopFrequency, updatedSelectorString, out value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Gets the RBW filter bandwidth for each offset.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Returns the RBW filter bandwidth for each offset.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetOffsetRbwFilterBandwidth(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This is a per-offset double read for the given selector, with no conversion or
                // scaling in this method.
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SemOffsetRbwFilterBandwidth, updatedSelectorString, out value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Gets the RBW filter type for each offset.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Returns the RBW filter type for each offset.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetOffsetRbwFilterType(string selectorString, out RFmxWcdmaMXSemOffsetRbwFilterType value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int outValue;
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SemOffsetRbwFilterType, updatedSelectorString, out outValue);
                // This is the same unchecked enum cast as the other getters. An undefined filter
                // type reaches the caller unchanged.
                value = (RFmxWcdmaMXSemOffsetRbwFilterType)outValue;
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Gets the bandwidth integral for each offset.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Returns the bandwidth integral for each offset.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetOffsetBandwidthIntegral(string selectorString, out int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This is read as a plain int, not cast to an enum, so any stored integer is
                // returned as it is.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SemOffsetBandwidthIntegral, updatedSelectorString, out value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Gets the amplitude correction type.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Returns the amplitude correction type.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetAmplitudeCorrectionType(string selectorString, out RFmxWcdmaMXSemAmplitudeCorrectionType value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int outValue;
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SemAmplitudeCorrectionType, updatedSelectorString, out outValue);
                // This is the same unchecked cast pattern. An integer with no named member of the
                // correction-type enum passes through.
                value = (RFmxWcdmaMXSemAmplitudeCorrectionType)outValue;
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }

        /// <summary>
        /// Sets the amplitude correction type.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Specifies a selector string to configure or read multiple instances of the property. If you do not specify a selector string, RFmx applies the result to all instances.</para>
        /// <para>Default value: ""</para>
        /// </param>
        /// <param name="value">Specifies the amplitude correction type.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetAmplitudeCorrectionType(string selectorString, RFmxWcdmaMXSemAmplitudeCorrectionType value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This stores the enum's underlying integer, which GetAmplitudeCorrectionType
                // casts back from.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.SemAmplitudeCorrectionType, updatedSelectorString, (int)value);
            }
            finally { Session.SessionFunctionLock.ExitReadLock(); }
            return result;
        }
    }
}
