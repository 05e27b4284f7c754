using System;

namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>
    /// This class represents the Obw Configuration functions.
    /// </summary>
    public sealed class RFmxWcdmaMXObwConfiguration : RFmxWcdmaMXSubObject
    {
        /// <summary>
        /// Only code in this assembly can create instances. Each instance is bound to the session
        /// passed to the base, and every method relies on that session's lock, signal configuration
        /// name, property store and Impl.
        /// </summary>
        internal RFmxWcdmaMXObwConfiguration(RFmxWcdmaMX session)
            :base(session)
        {
        }

        #region public methods

        /// <summary>
        /// Sets the enabled flag, count and type with one native call and one lock hold, instead of
        /// three separate property writes. averagingCount is forwarded with no range check here, so
        /// zero or negative counts are left to the native layer to accept or reject.
        /// </summary>
        public int ConfigureAveraging(string selectorString, RFmxWcdmaMXObwAveragingEnabled averagingEnabled, int averagingCount, RFmxWcdmaMXObwAveragingType averagingType)
        {
            // Declared outside the try so that the return after the finally can read it.
            int error;
            try
            {
                // The lock is taken in read mode, so calls of this kind can run side by side and
                // only wait while the lock is held for writing.
                Session.SessionFunctionLock.EnterReadLock();
                // Validation runs inside the try, so if it throws, the finally still releases the
                // lock. Only the rewritten string, built with Session.SignalConfigurationName,
                // reaches the property call; the caller's original string is never used directly.
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enums cross as their Int32 underlying values. The native layer, not this
                // method, decides whether a value is accepted, and its status comes back as the
                // return value.
                error = Session.Impl.OBWConfigureAveraging(newSelectorString, (Int32)averagingEnabled, averagingCount, (Int32)averagingType);
            }
            finally
            {
                // Runs whether the call returned or threw, so each EnterReadLock is paired with
                // exactly one exit.
                Session.SessionFunctionLock.ExitReadLock();
            }
            // A non-zero status is only reported through this return value, so callers must check
            // it. This method raises no exception of its own for a rejected setting.
            return error;
        }

        /// <summary>
        /// rbw is forwarded as given, in Hz. No range or sign check happens here, and the three
        /// settings go in one native call.
        /// </summary>
        public int ConfigureRbwFilter(string selectorString, RFmxWcdmaMXObwRbwAutoBandwidth rbwAuto, double rbw, RFmxWcdmaMXObwRbwFilterType rbwFilterType)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enums are cast to Int32, and rbw is passed as a double in Hz. The returned
                // status is the only failure signal.
                error = Session.Impl.OBWConfigureRBWFilter(newSelectorString, (Int32)rbwAuto, rbw, (Int32)rbwFilterType);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>
        /// sweepTimeInterval is forwarded as given, in seconds, with no range check. The auto flag
        /// and interval are written together in one call.
        /// </summary>
        public int ConfigureSweepTime(string selectorString, RFmxWcdmaMXObwSweepTimeAuto sweepTimeAuto, double sweepTimeInterval)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum is cast to Int32, and the interval is passed in seconds. The returned
                // status is the only failure signal.
                error = Session.Impl.OBWConfigureSweepTime(newSelectorString, (Int32)sweepTimeAuto, sweepTimeInterval);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }
        #endregion

        #region get/set attribute methods

        #region AveragingEnabled

        /// <summary>
        /// Specifies whether to enable averaging for the OBW measurement.  
        /// <para></para>
        /// Default Value: RFMX_WCDMA_MX_VALUE_OBW_AVERAGING_ENABLED_FALSE 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// 
        public int GetAveragingEnabled(string selectorString, out RFmxWcdmaMXObwAveragingEnabled value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                int returnValue;
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ObwAveragingEnabled, newSelectorString, out returnValue);
                // The cast does not check the integer against the enum's declared members, so a
                // number with no named member passes through unchanged. The value is also assigned
                // when error is non-zero, so read it only after checking error.
                value = (RFmxWcdmaMXObwAveragingEnabled)returnValue;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>
        /// Specifies whether to enable averaging for the OBW measurement.  
        /// <para></para>
        /// Default Value: RFMX_WCDMA_MX_VALUE_OBW_AVERAGING_ENABLED_FALSE 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// <param name="value">Specifies the value to which to set the attribute.</param>
        public int SetAveragingEnabled(string selectorString, RFmxWcdmaMXObwAveragingEnabled value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // SetInt takes an Int32, so the enum is cast. An undefined enum value is forwarded
                // as its plain number.
                error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ObwAveragingEnabled, newSelectorString, (Int32)(value));
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        #endregion

        #region AveragingCount

        /// <summary>
        /// Specifies the number of acquisitions used for averaging when 
        /// you set the RFMX_WCDMA_MX_ATTR_OBW_AVERAGING_ENABLED attribute to RFMX_WCDMA_MX_VALUE_OBW_AVERAGING_ENABLED_TRUE.
        /// <para></para>
        /// Default Value: 10
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// 
        public int GetAveragingCount(string selectorString, out Int32 value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Read straight into the out parameter with no cast, so a failed read still leaves
                // whatever GetInt wrote.
                error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ObwAveragingCount, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>
        /// Specifies the number of acquisitions used for averaging when 
        /// you set the RFMX_WCDMA_MX_ATTR_OBW_AVERAGING_ENABLED attribute to RFMX_WCDMA_MX_VALUE_OBW_AVERAGING_ENABLED_TRUE.
        /// <para></para>
        /// Default Value: 10
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// <para></para>
        /// <param name="value">Specifies the value to which to set the attribute.</param>
        public int SetAveragingCount(string selectorString, Int32 value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The count is forwarded without a range check, so zero or negative counts are
                // left to the property layer.
                error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ObwAveragingCount, newSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        #endregion

        #region AveragingType

        /// <summary>
        /// Specifies the averaging type when you set 
        /// the RFMX_WCDMA_MX_ATTR_OBW_AVERAGING_ENABLED attribute to RFMX_WCDMA_MX_VALUE_OBW_AVERAGING_ENABLED_TRUE.
        /// <para></para>
        /// Default Value: RFMX_WCDMA_MX_VALUE_OBW_AVERAGING_TYPE_RMS 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// 
        public int GetAveragingType(string selectorString, out RFmxWcdmaMXObwAveragingType value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                int returnValue;
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ObwAveragingType, newSelectorString, out returnValue);
                // Same unchecked cast as in the other enum getters. Check error before using
                // value.
                value = (RFmxWcdmaMXObwAveragingType)returnValue;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>
        /// Specifies the averaging type when you set 
        /// the RFMX_WCDMA_MX_ATTR_OBW_AVERAGING_ENABLED attribute to RFMX_WCDMA_MX_VALUE_OBW_AVERAGING_ENABLED_TRUE.
        /// <para></para>
        /// Default Value: RFMX_WCDMA_MX_VALUE_OBW_AVERAGING_TYPE_RMS 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// <param name="value">Specifies the value to which to set the attribute.</param>
        public int SetAveragingType(string selectorString, RFmxWcdmaMXObwAveragingType value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum is cast to its Int32 value. Undefined values are forwarded as numbers.
                error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ObwAveragingType, newSelectorString, (Int32)(value));
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        #endregion

        #region MeasurementEnabled

        /// <summary>
        /// Specifies whether to enable OBW measurement.
        /// <para></para>
        /// Default Value: false 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// 
        public int GetMeasurementEnabled(string selectorString, out Boolean value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A boolean property goes through GetBool rather than GetInt, so no enum cast is
                // needed.
                error = Session.Properties.GetBool(RFmxWcdmaMXPropertyId.ObwMeasurementEnabled, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>
        /// Specifies whether to enable OBW measurement.
        /// <para></para>
        /// Default Value: false 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// <para></para>
        /// <param name="value">Specifies the value to which to set the attribute.</param>
        public int SetMeasurementEnabled(string selectorString, Boolean value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Written through SetBool. The value is forwarded as is.
                error = Session.Properties.SetBool(RFmxWcdmaMXPropertyId.ObwMeasurementEnabled, newSelectorString, (value));
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        #endregion

        #region AllTracesEnabled

        /// <summary>
        /// Specifies whether the RFmxWCDMAMX_FetchObwSpectrum method returns the spectrum of each acquisition
        /// or the spectrum of the averaged acquisitions.
        /// <para></para>
        /// Default Value: true 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// 
        public int GetAllTracesEnabled(string selectorString, out Boolean value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Read through GetBool. The out value is only meaningful when error reports
                // success.
                error = Session.Properties.GetBool(RFmxWcdmaMXPropertyId.ObwAllTracesEnabled, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>
        /// Specifies whether the RFmxWCDMAMX_FetchObwSpectrum method returns the spectrum of each acquisition
        /// or the spectrum of the averaged acquisitions.
        /// <para></para>
        /// Default Value: true 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// <para></para>
        /// <param name="value">Specifies the value to which to set the attribute.</param>
        public int SetAllTracesEnabled(string selectorString, Boolean value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Written through SetBool. No other property is touched by this call.
                error = Session.Properties.SetBool(RFmxWcdmaMXPropertyId.ObwAllTracesEnabled, newSelectorString, (value));
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        #endregion

        #region NumberOfAnalysisThreads

        /// <summary>
        /// Specifies the number of threads used for parallel processing of multiple acquisitions.
        /// <para></para>
        /// Default Value: 1 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// 
        public int GetNumberOfAnalysisThreads(string selectorString, out Int32 value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Read straight into the out parameter. Check error before using it.
                error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ObwNumberOfAnalysisThreads, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>
        /// Specifies the number of threads used for parallel processing of multiple acquisitions.
        /// <para></para>
        /// Default Value: 1 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// <para></para>
        /// <param name="value">Specifies the value to which to set the attribute.</param>
        public int SetNumberOfAnalysisThreads(string selectorString, Int32 value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The thread count is forwarded without a range check, so values below one are
                // left to the property layer to reject.
                error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ObwNumberOfAnalysisThreads, newSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        #endregion

        #region RbwFilterBandwidth

        /// <summary>
        /// Specifies the RBW of the filter used while measuring the power spectral density.
        /// <para></para>
        /// Note: If you set this attribute to a non-zero positive value, RFmx uses the 
        /// RFMX_WCDMA_MX_ATTR_OBW_RBW_FILTER_AUTO_BANDWIDTH attribute is ignored. If you set this attribute 
        /// to zero and the RFMX_WCDMA_MX_ATTR_OBW_RBW_FILTER_AUTO_BANDWIDTH attribute to 
        /// RFMX_WCDMA_MX_VALUE_OBW_RBW_FILTER_AUTO_BANDWIDTH_FALSE, RFmx internally sets the RBW to the 
        /// default value specified for each mode. 
        /// <para></para> 
        /// Unit: Hz 
        /// <para></para>
        /// Default Value: 10000.0 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// 
        public int GetRbwFilterBandwidth(string selectorString, out Double value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Read straight into the out parameter. Check error before using the bandwidth.
                error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ObwRbwFilterBandwidth, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>
        /// Specifies the RBW of the filter used while measuring the power spectral density.
        /// <para></para>
        /// Note: If you set this attribute to a non-zero positive value, RFmx uses the 
        /// RFMX_WCDMA_MX_ATTR_OBW_RBW_FILTER_AUTO_BANDWIDTH attribute is ignored. If you set this attribute 
        /// to zero and the RFMX_WCDMA_MX_ATTR_OBW_RBW_FILTER_AUTO_BANDWIDTH attribute to 
        /// RFMX_WCDMA_MX_VALUE_OBW_RBW_FILTER_AUTO_BANDWIDTH_FALSE, RFmx internally sets the RBW to the 
        /// default value specified for each mode. 
        /// <para></para> 
        /// Unit: Hz 
        /// <para></para>
        /// Default Value: 10000.0 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// <para></para>
        /// <param name="value">Specifies the value to which to set the attribute.</param>
        public int SetRbwFilterBandwidth(string selectorString, Double value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The double is forwarded unchanged. Zero is passed through like any other value,
                // so its special meaning is applied by the property layer, not here.
                error = Session.Properties.SetDouble(RFmxWcdmaMXPropertyId.ObwRbwFilterBandwidth, newSelectorString, (value));
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        #endregion

        #region RbwFilterAutoBandwidth

        /// <summary>
        /// Specifies whether RFmx uses the value of the RFMX_WCDMA_MX_ATTR_OBW_RBW_FILTER_BANDWIDTH attribute
        /// as the RBW or sets the RBW internally to a default value specified for each mode. 
        /// <para></para>
        /// Refer to the <i>Fine RBW</i> section in the RFmx WCDMA help for more information about the 
        /// default values.
        /// <para></para>
        /// Default Value: RFMX_WCDMA_MX_VALUE_OBW_RBW_FILTER_AUTO_BANDWIDTH_FALSE 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// 
        public int GetRbwFilterAutoBandwidth(string selectorString, out RFmxWcdmaMXObwRbwAutoBandwidth value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                int returnValue;
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ObwRbwFilterAutoBandwidth, newSelectorString, out returnValue);
                // Unchecked integer-to-enum cast. The value is set even when error reports a
                // failure.
                value = (RFmxWcdmaMXObwRbwAutoBandwidth)returnValue;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>
        /// Specifies whether RFmx uses the value of the RFMX_WCDMA_MX_ATTR_OBW_RBW_FILTER_BANDWIDTH attribute
        /// as the RBW or sets the RBW internally to a default value specified for each mode. 
        /// <para></para>
        /// Refer to the <i>Fine RBW</i> section in the RFmx WCDMA help for more information about the 
        /// default values.
        /// <para></para>
        /// Default Value: RFMX_WCDMA_MX_VALUE_OBW_RBW_FILTER_AUTO_BANDWIDTH_FALSE 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// <param name="value">Specifies the value to which to set the attribute.</param>
        public int SetRbwFilterAutoBandwidth(string selectorString, RFmxWcdmaMXObwRbwAutoBandwidth value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum is cast to its Int32 value, with no validation here.
                error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ObwRbwFilterAutoBandwidth, newSelectorString, (Int32)(value));
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        #endregion

        #region RbwFilterType

        /// <summary>
        /// Specifies the shape of the RBW filter.
        /// <para></para>
        /// Default Value: RFMX_WCDMA_MX_VALUE_OBW_RBW_FILTER_TYPE_FFT_BASED 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// 
        public int GetRbwFilterType(string selectorString, out RFmxWcdmaMXObwRbwFilterType value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                int returnValue;
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ObwRbwFilterType, newSelectorString, out returnValue);
                // Unchecked integer-to-enum cast. Check error first.
                value = (RFmxWcdmaMXObwRbwFilterType)returnValue;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>
        /// Specifies the shape of the RBW filter.
        /// <para></para>
        /// Default Value: RFMX_WCDMA_MX_VALUE_OBW_RBW_FILTER_TYPE_FFT_BASED 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// <param name="value">Specifies the value to which to set the attribute.</param>
        public int SetRbwFilterType(string selectorString, RFmxWcdmaMXObwRbwFilterType value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum is cast to its Int32 value, with no validation here.
                error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ObwRbwFilterType, newSelectorString, (Int32)(value));
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        #endregion

        #region SweepTimeInterval

        /// <summary>
        /// Specifies the sweep time when you set RFMX_WCDMA_MX_ATTR_OBW_SWEEP_TIME_AUTO
        /// to RFMX_WCDMA_MX_VALUE_OBW_SWEEP_TIME_AUTO_FALSE. RFmx uses this sweep time for measuring from start
        /// frequency to stop frequency for the reference level (0 dBm) and RBW specified.
        /// <para></para> 
        /// Unit: seconds 
        /// <para></para>
        /// Default Value: 10 ms 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// 
        public int GetSweepTimeInterval(string selectorString, out Double value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Read straight into the out parameter. The value is in seconds.
                error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ObwSweepTimeInterval, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>
        /// Specifies the sweep time when you set RFMX_WCDMA_MX_ATTR_OBW_SWEEP_TIME_AUTO
        /// to RFMX_WCDMA_MX_VALUE_OBW_SWEEP_TIME_AUTO_FALSE. RFmx uses this sweep time for measuring from start
        /// frequency to stop frequency for the reference level (0 dBm) and RBW specified.
        /// <para></para> 
        /// Unit: seconds 
        /// <para></para>
        /// Default Value: 10 ms 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// <para></para>
        /// <param name="value">Specifies the value to which to set the attribute.</param>
        public int SetSweepTimeInterval(string selectorString, Double value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Seconds, forwarded unchanged. This method does not look at the auto flag, so the
                // value is stored even while the auto mode is on.
                error = Session.Properties.SetDouble(RFmxWcdmaMXPropertyId.ObwSweepTimeInterval, newSelectorString, (value));
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        #endregion

        #region SweepTimeAuto

        /// <summary>
        /// Specifies whether RFmx uses RFMX_WCDMA_MX_ATTR_OBW_SWEEP_TIME_INTERVAL attribute as the
        /// sweep time for measurement or selects the sweep time internally.
        /// <para></para>
        /// Default Value: RFMX_WCDMA_MX_VALUE_OBW_SWEEP_TIME_AUTO_FALSE 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// 
        public int GetSweepTimeAuto(string selectorString, out RFmxWcdmaMXObwSweepTimeAuto value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                int returnValue;
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ObwSweepTimeAuto, newSelectorString, out returnValue);
                // Unchecked integer-to-enum cast. Check error first.
                value = (RFmxWcdmaMXObwSweepTimeAuto)returnValue;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>
        /// Specifies whether RFmx uses RFMX_WCDMA_MX_ATTR_OBW_SWEEP_TIME_INTERVAL attribute as the
        /// sweep time for measurement or selects the sweep time internally.
        /// <para></para>
        /// Default Value: RFMX_WCDMA_MX_VALUE_OBW_SWEEP_TIME_AUTO_FALSE 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// <param name="value">Specifies the value to which to set the attribute.</param>
        public int SetSweepTimeAuto(string selectorString, RFmxWcdmaMXObwSweepTimeAuto value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum is cast to its Int32 value. The interval property is not touched.
                error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ObwSweepTimeAuto, newSelectorString, (Int32)(value));
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        #endregion

        #region Span

        /// <summary>
        /// Returns the frequency span in Hz. The frequency span is based on channel bandwidth.
        /// <para></para>
        /// Unit: Hz. 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// 
        public int GetSpan(string selectorString, out Double value)
        {
            // This class has no matching setter, so the span can only be read through it.
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                error = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.ObwSpan, newSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        #endregion

        #region AmplitudeCorrectionType

        /// <summary>
        /// Specifies whether RFmx needs to apply absolute amplitude correction on the measured 
        /// power spectral density.
        /// <para></para>
        /// Default value: RFMX_WCDMA_MX_VALUE_OBW_AMPLITUDE_CORRECTION_TYPE_SPECTRUM_AND_POWER 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// 
        public int GetAmplitudeCorrectionType(string selectorString, out RFmxWcdmaMXObwAmplitudeCorrectionType value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Declaring returnValue after validation makes no difference here, because nothing
                // reads it before GetInt assigns it.
                int returnValue;
                error = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ObwAmplitudeCorrectionType, newSelectorString, out returnValue);
                // Unchecked integer-to-enum cast. Check error first.
                value = (RFmxWcdmaMXObwAmplitudeCorrectionType)returnValue;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        /// <summary>
        /// Specifies whether RFmx needs to apply absolute amplitude correction on the measured 
        /// power spectral density.
        /// <para></para>
        /// Default value: RFMX_WCDMA_MX_VALUE_OBW_AMPLITUDE_CORRECTION_TYPE_SPECTRUM_AND_POWER 
        /// </summary>
        /// <param name="selectorString">The selector string to this method.</param>
        /// <param name="value">Specifies the value to which to set the attribute.</param>
        public int SetAmplitudeCorrectionType(string selectorString, RFmxWcdmaMXObwAmplitudeCorrectionType value)
        {
            int error;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string newSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum is cast to its Int32 value, with no validation here.
                error = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ObwAmplitudeCorrectionType, newSelectorString, (Int32)(value));
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return error;
        }

        #endregion
        #endregion
    }
}
