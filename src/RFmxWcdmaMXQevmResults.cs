namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>Represents QEVM results.</summary>
    public sealed class RFmxWcdmaMXQevmResults : RFmxWcdmaMXSubObject
    {
        /// <summary>
        /// Internal, so only code in this assembly creates it. All results are read through the
        /// session given to the base class.
        /// </summary>
        internal RFmxWcdmaMXQevmResults(NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMX session) : base(session)
        {
        }

        /// <summary>Gets the average of the individual error values calculated in the measurement interval.Use "result" as the selector string to read this property. The following table lists the characteristics of this property. </summary>
        public int GetMeanRmsEvm(string selectorString, out double value)
        {
            // Holds the status from the property layer. It goes back unchanged, so a failed read
            // shows only in this number.
            int result;
            try
            {
                // Result reads take the shared read lock, so several threads may fetch results
                // from the same session at once.
                Session.SessionFunctionLock.EnterReadLock();
                // The summary names "result" as the selector. It is still merged with the signal
                // configuration name under the lock, so the name matches the read that follows.
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Each scalar getter in this class differs only in the property id. A wrong id
                // still compiles and silently returns another result of the same type.
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.QevmResultsMeanRmsEvm, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the maximum of the individual EVM calculated in the measurement interval.Use "result" as the selector string to read this property. The following table lists the characteristics of this property. </summary>
        public int GetMaximumRmsEvm(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Only the id separates this from GetMeanRmsEvm. Swapping Mean and Maximum ids
                // would compile and go unnoticed.
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.QevmResultsMaximumRmsEvm, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the average of the individual peak EVM values calculated in the measurement interval.Use "result" as the selector string to read this property. The following table lists the characteristics of this property. </summary>
        public int GetMeanPeakEvm(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Peak and RMS ids sit side by side. Check the id matches the method name when
                // editing.
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.QevmResultsMeanPeakEvm, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the maximum of the individual peak EVM calculated in the measurement interval.Use "result" as the selector string to read this property. The following table lists the characteristics of this property. </summary>
        public int GetMaximumPeakEvm(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.QevmResultsMaximumPeakEvm, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the average of the individual magnitude error values calculated in the region of measurement.Use "result" as the selector string to read this property. The following table lists the characteristics of this property. </summary>
        public int GetMeanMagnitudeError(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Magnitude error is read as a double with no conversion in this method. Any
                // scaling is done below this call.
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.QevmResultsMeanMagnitudeError, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the maximum of the individual magnitude error values calculated in the region of measurement.Use "result" as the selector string to read this property. The following table lists the characteristics of this property. </summary>
        public int GetMaximumMagnitudeError(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.QevmResultsMaximumMagnitudeError, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the average of the individual phase error values calculated in the region of measurement.Use "result" as the selector string to read this property. The following table lists the characteristics of this property. </summary>
        public int GetMeanPhaseError(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Same pattern as the other getters; only the property id differs.
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.QevmResultsMeanPhaseError, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the maximum of the individual phase error values calculated in the region of measurement.Use "result" as the selector string to read this property. The following table lists the characteristics of this property. </summary>
        public int GetMaximumPhaseError(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.QevmResultsMaximumPhaseError, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the average of the individual frequency error values calculated in the region of measurement.Use "result" as the selector string to read this property. The following table lists the characteristics of this property. </summary>
        public int GetMeanFrequencyError(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is passed through unchanged; this method applies no unit conversion.
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.QevmResultsMeanFrequencyError, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the maximum of the individual frequency error values calculated in the region of measurement.Use "result" as the selector string to read this property. The following table lists the characteristics of this property. </summary>
        public int GetMaximumFrequencyError(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.QevmResultsMaximumFrequencyError, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the average of the individual IQ origin offset values calculated in the region of measurement.Use "result" as the selector string to read this property. The following table lists the characteristics of this property. </summary>
        public int GetMeanIQOriginOffset(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Returned as the property layer gives it, with no change to its value.
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.QevmResultsMeanIQOriginOffset, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the maximum of the individual IQ origin offset values calculated in the region of measurement.Use "result" as the selector string to read this property. The following table lists the characteristics of this property. </summary>
        public int GetMaximumIQOriginOffset(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.QevmResultsMaximumIQOriginOffset, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the average of the individual chip rate error values calculated in the region of measurement.Use "result" as the selector string to read this property. The following table lists the characteristics of this property. </summary>
        public int GetMeanChipRateError(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Chip rate error is read like the other doubles, differing only in the property
                // id.
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.QevmResultsMeanChipRateError, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the maximum of the individual chip rate error values calculated in the region of measurement.Use "result" as the selector string to read this property. The following table lists the characteristics of this property. </summary>
        public int GetMaximumChipRateError(string selectorString, out double value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                result = Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.QevmResultsMaximumChipRateError, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Downloads the EVM versus time trace.  EVM is evaluated at the data bit level. Each value in the trace defines the EVM associated with the respective data bit in the composite reference waveform.  You must commit the RFmx session before calling this method.  If you call one of the methods or read one of the properties to read the trace results, the RFmx session is committed automatically.</summary>
        /// <include file='RFmxWcdmaMXDocumentation.xml' path='RFmx/Methods[@path="RFmxWcdma/Method[@api=&apos;RFmxWcdmaMXQevmResults&apos;]/QueryResult/Summary/descendant-or-self::*"]'/>
        public int FetchEvmTrace(string selectorString, double timeout, ref AnalogWaveform<float> evm)
        {
            // Holds the status from the trace fetch, returned unchanged.
            int result;
            try
            {
                // The trace fetch holds the read lock for the whole call, including any wait up to
                // the timeout. Only a holder of the write side is kept out meanwhile.
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // evm is passed by ref, so the call may fill the caller's waveform or assign a new
                // one. The caller's variable may refer to a different object afterwards. The
                // timeout is passed on unchanged.
                result = Session.Impl.QevmFetchEvmTrace(updatedSelectorString, timeout, ref evm);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Downloads the composite constellation trace.  You must commit the RFmx session before calling this method.  If you call one of the methods or read one of the properties to read the trace results, the RFmx session is committed automatically.</summary>
        /// <include file='RFmxWcdmaMXDocumentation.xml' path='RFmx/Methods[@path="RFmxWcdma/Method[@api=&apos;RFmxWcdmaMXQevmResults&apos;]/QueryArrayResult/Summary/descendant-or-self::*"]'/>
        public int FetchConstellationTrace(string selectorString, double timeout, ref ComplexSingle[] constellation)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // constellation is passed by ref. The callee may assign a new array, so a
                // reference to the old array held elsewhere may not see the new data.
                result = Session.Impl.QevmFetchConstellationTrace(updatedSelectorString, timeout, ref constellation);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Returns the magnitude error trace. Each data bit in the composite measurement waveform is assigned a magnitude error. The magnitude error is calculated as an average over all the symbols comprising the data bit. Each value in the trace defines the magnitude error associated with the respective data bit in the composite measurement waveform. The first bit in the trace belongs to the first slot of the composite reference waveform.You must commit the RFmx session before calling this method.  If you call one of the methods or read one of the properties to read the trace results, the RFmx session is committed automatically.</summary>
        /// <include file='RFmxWcdmaMXDocumentation.xml' path='RFmx/Methods[@path="RFmxWcdma/Method[@api=&apos;RFmxWcdmaMXQevmResults&apos;]/QueryResult/Summary/descendant-or-self::*"]'/>
        public int FetchMagnitudeErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> magnitudeError)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Passed by ref, like the EVM trace. The caller's variable may point to a new
                // waveform after the call.
                result = Session.Impl.QevmFetchMagnitudeErrorTrace(updatedSelectorString, timeout, ref magnitudeError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Returns the phase error trace. Each data bit in the composite measurement waveform is assigned a phase error. The phase error is calculated as an average over all the symbols comprising the data bit. Each value in the trace defines the phase error associated with the respective data bit in the composite measurement waveform. The first bit in the trace belongs to the first slot of the composite reference waveform.You must commit the RFmx session before calling this method.  If you call one of the methods or read one of the properties to read the trace results, the RFmx session is committed automatically.</summary>
        /// <include file='RFmxWcdmaMXDocumentation.xml' path='RFmx/Methods[@path="RFmxWcdma/Method[@api=&apos;RFmxWcdmaMXQevmResults&apos;]/QueryResult/Summary/descendant-or-self::*"]'/>
        public int FetchPhaseErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> phaseError)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Passed by ref. A copy of the old reference held elsewhere is not updated if the
                // callee assigns a new waveform.
                result = Session.Impl.QevmFetchPhaseErrorTrace(updatedSelectorString, timeout, ref phaseError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Returns the EVM measurement result. </summary>
        /// <include file='RFmxWcdmaMXDocumentation.xml' path='RFmx/Methods[@path="RFmxWcdma/Method[@api=&apos;RFmxWcdmaMXQevmResults&apos;]/QueryResult/Summary/descendant-or-self::*"]'/>
        public int FetchEvm(string selectorString, double timeout, out double meanRmsEvm, out double maximumPeakEvm, out double meanFrequencyError, out double meanMagnitudeError, out double meanPhaseError, out double meanChipRateError)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Six out doubles are matched by position only. Swapping two of them still
                // compiles and swaps the results. The order here mixes one maximum,
                // maximumPeakEvm, among the means. One call under one lock hold replaces several
                // separate getter calls.
                result = Session.Impl.QevmFetchEvm(updatedSelectorString, timeout, out meanRmsEvm, out maximumPeakEvm, out meanFrequencyError, out meanMagnitudeError, out meanPhaseError, out meanChipRateError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Returns the IQ impairment measurement result.</summary>
        /// <include file='RFmxWcdmaMXDocumentation.xml' path='RFmx/Methods[@path="RFmxWcdma/Method[@api=&apos;RFmxWcdmaMXQevmResults&apos;]/QueryResult/Summary/descendant-or-self::*"]'/>
        public int FetchIQImpairments(string selectorString, double timeout, out double meanIQOriginOffset, out double meanIQGainImbalance, out double meanIQQuadratureError, out double maximumIQOriginOffset, out double maximumIQGainImbalance, out double maximumIQQuadratureError)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The six out doubles match by position: three means, then three maximums in the
                // same order. Any reordering compiles silently and mislabels the results.
                result = Session.Impl.QevmFetchIQImpairments(updatedSelectorString, timeout, out meanIQOriginOffset, out meanIQGainImbalance, out meanIQQuadratureError, out maximumIQOriginOffset, out maximumIQGainImbalance, out maximumIQQuadratureError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }
    }
}
