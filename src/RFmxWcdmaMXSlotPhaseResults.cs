namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>Accesses the Slot Phase measurement results</summary>
    public sealed class RFmxWcdmaMXSlotPhaseResults : RFmxWcdmaMXSubObject
    {
        /// <summary>
        /// Holds no state of its own; every result below is read through the session passed to the
        /// base class.
        /// </summary>
        internal RFmxWcdmaMXSlotPhaseResults(RFmxWcdmaMX session) : base(session)
        {
        }

        /// <summary>Gets the maximum value the Slot Phase measurement returns across all acquired slots, based on the value of the RFmxWcdmaMXPropertyId.SlotPhaseSynchronizationMode property.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">The maximum value the Slot Phase measurement returns across all acquired slots, based on the value of the RFmxWcdmaMXPropertyId.SlotPhaseSynchronizationMode property.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int GetMaximumPhaseDiscontinuity(string selectorString, out double value)
        {
            // The read lock covers selector validation and the property read, and the finally
            // block releases it even when validation throws.
            try
            {
                // Read mode lets several result readers run together, while anything taking the
                // write side of this lock waits until ExitReadLock.
                Session.SessionFunctionLock.EnterReadLock();
                // The caller's selector is checked and rewritten against this session's signal
                // configuration name, and only the rewritten string reaches the property layer.
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The getter's status code is returned unchanged; this method adds no checks of
                // its own on value.
                return Session.Properties.GetDouble(RFmxWcdmaMXPropertyId.SlotPhaseResultsMaximumPhaseDiscontinuity, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the number of discontinuities between consecutive slots for which the phase discontinuity is greater than the limit specified by RFmxWcdmaMXAttributeSlotPhaseLimit1, based on the value of the RFmxWcdmaMXPropertyId.SlotPhaseSynchronizationMode property.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Returns the number of discontinuities between consecutive slots for which the phase discontinuity is greater than the limit specified by RFmxWcdmaMXAttributeSlotPhaseLimit1, based on the value of the RFmxWcdmaMXPropertyId.SlotPhaseSynchronizationMode property.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int GetDiscontinuityCountGreaterThanLimit1(string selectorString, out int value)
        {
            // Same locking and selector handling as GetMaximumPhaseDiscontinuity; only the
            // property ID and value type differ.
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This property is a count, so it is read with GetInt rather than GetDouble.
                return Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SlotPhaseResultsDiscontinuityCountGreaterThanLimit1, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the number of discontinuities between consecutive slots for which the phase difference is greater than the limit specified by RFmxWcdmaMXAttributeSlotPhaseLimit2, based on the value of the RFmxWcdmaMXPropertyId.SlotPhaseSynchronizationMode property.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Returns the number detected discontinuities between consecutive slots for which the phase difference is greater than the limit specified by RFmxWcdmaMXAttributeSlotPhaseLimit2, based on the value of the RFmxWcdmaMXPropertyId.SlotPhaseSynchronizationMode property.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int GetDiscontinuityCountGreaterThanLimit2(string selectorString, out int value)
        {
            // Same locking and selector handling as the limit 1 count above.
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Counted against limit 2, separately from the limit 1 count; both results depend
                // on the synchronization mode.
                return Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SlotPhaseResultsDiscontinuityCountGreaterThanLimit2, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the minimum number of slot phases to skip after a discontinuity is detected.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies the minimum number of slot phases to skip after a discontinuity is detected.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int GetDiscontinuityMinimumDistance(string selectorString, out int value)
        {
            // Same locking and selector handling as the other getters.
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Read from the slot phase results property set, like the counts above, not from
                // the configuration.
                return Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SlotPhaseResultsDiscontinuityMinimumDistance, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Returns the phase discontinuities measured by the Slot Phase measurement.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="timeout">The time to wait, in seconds, for the measurement to finish.</param>
        /// <param name="slotPhaseDiscontinuity">Returns the phase discontinuities between consecutive slots.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int FetchPhaseDiscontinuities(string selectorString, double timeout, ref double[] slotPhaseDiscontinuity)
        {
            // Unlike the Get methods, Fetch calls go through Session.Impl and take a timeout in
            // seconds, and the read lock stays held for that whole wait, so writers are blocked
            // until the fetch returns.
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The array is passed by ref, so the reference the caller holds can be replaced by
                // the callee.
                return Session.Impl.SlotPhaseFetchPhaseDiscontinuities(updatedSelectorString, timeout, ref slotPhaseDiscontinuity);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Returns the Chip Phase Error trace measured by the Slot Phase measurement. This trace shows the detected chip phase error with respect to the reference phase and the linear fit that was used to fit the data.The indices of the reference phases are defined by the value of the RFmxWcdmaMXPropertyId.SlotPhaseMeasurementOffset property.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="timeout">The time to wait, in seconds, for the measurement to finish.</param>
        /// <param name="chipPhaseError">Returns Chip Phase Error trace of the Slot Phase measurement.
        ///            <para></para>
        ///            When the value of the RFmxWcdmaMXPropertyId.SlotPhaseSynchronizationMode is RFmxWcdmaMXSlotPhaseSynchronizationMode.Chip, the measured Chip Phase Error trace contains 2 parts: the graph shows the chip phase error starting from the onset of the first slot to the offset of the last slot at a time resolution of 1 chip. The result waveform is actually three traces stringed together back to back. The first waveform is the phase error data, the second waveform is the fit phase data, and the third waveform is a contstant trace with a value equal to the value of RFmxWcdmaMXAttributeSlotPhaseLimit2 multiplied by the average of fit trace with the sign of the average slope. The duration of each of these traces is equal to the measurement length.
        ///            <para></para>
        ///            When the value of the RFmxWcdmaMXPropertyId.SlotPhaseSynchronizationMode property is RFmxWcdmaMXSlotPhaseSynchronizationMode.Finger, the Chip Phase Error trace contains raw chip phase errors in the radians of each finger on a slot-by-slot basis. The X0 property of the waveform contains the relative time of the beginning of each finger, and the Dx property contains the finger separation in seconds.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int FetchChipPhaseErrorTrace(string selectorString, double timeout, ref AnalogWaveform<float> chipPhaseError)
        {
            // The read lock is held while waiting up to timeout seconds, as in
            // FetchPhaseDiscontinuities.
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // In Chip mode the waveform is three equal parts back to back at 1 chip per
                // sample; a 10 slot measurement at 2560 chips per slot gives 25600 samples per
                // part, 76800 in all.
                return Session.Impl.SlotPhaseFetchChipPhaseErrorTrace(updatedSelectorString, timeout, ref chipPhaseError);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Returns the Chip Phase Error Linear Fit trace measured by the Slot Phase measurement. This trace shows the detected chip phase error with respect to the reference phase and the linear fit that was used to fit the data.The indices of the reference phases are defined by the value of the RFmxWcdmaMXPropertyId.SlotPhaseMeasurementOffset property.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="timeout">The time to wait, in seconds, for the measurement to finish.</param>
        /// <param name="chipPhaseErrorLinearFit">Chip Phase Error Linear Fit trace of the Slot Phase measurement.
        ///            <para></para>
        ///            Unit: degrees when the RFmxWcdmaMXPropertyId.SlotPhaseSynchronizationMode property is RFmxWcdmaMXSlotPhaseSynchronizationMode.Chip and RFmxWcdmaMXPropertyId.AcquisitionType property is RFmxWcdmaMXAcquisitionType.IQ and RFmxWcdmaMXPropertyId.SignalConfigurationModulationType is either RFmxWcdmaMXSignalConfigurationModulationType.Qpsk, or RFmxWcdmaMXSignalConfigurationModulationType.Bpsk to test the power control pattern of DPCCH.
        ///            <para></para>
        ///            Unit: radians for all other cases.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int FetchChipPhaseErrorLinearFitTrace(string selectorString, double timeout, ref AnalogWaveform<float> chipPhaseErrorLinearFit)
        {
            // The read lock is held for the whole timeout wait, as in the other Fetch calls.
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The unit of this trace is degrees or radians depending on mode, acquisition type
                // and modulation type, so check those settings before comparing it with the other
                // traces.
                return Session.Impl.SlotPhaseFetchChipPhaseErrorLinearFitTrace(updatedSelectorString, timeout, ref chipPhaseErrorLinearFit);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Waits for the measurement to complete and returns the Slot Phase measurement results.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="timeout">The time to wait, in seconds, for the measurement to finish.</param>
        /// <param name="maximumPhaseDiscontinuity">Returns the maximum value the Slot Phase measurement returns across all acquired slots, based on the value of the RFmxWcdmaMXPropertyId.SlotPhaseSynchronizationMode property.</param>
        /// <param name="discontinuityCountGreaterThanLimit1">Returns the number of discontinuities between consecutive slots for which the phase discontinuity is greater than the limit specified by RFmxWcdmaMXAttributeSlotPhaseLimit1, based on the value of the RFmxWcdmaMXPropertyId.SlotPhaseSynchronizationMode property.</param>
        /// <param name="discontinuityCountGreaterThanLimit2">Returns the number detected discontinuities between consecutive slots for which the phase difference is greater than the limit specified by RFmxWcdmaMXAttributeSlotPhaseLimit2, based on the value of the RFmxWcdmaMXPropertyId.SlotPhaseSynchronizationMode property.</param>
        /// <param name="discontinuityMinimumDistance">Specifies the minimum number of slot phases to skip after a discontinuity is detected.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int FetchMeasurement(string selectorString, double timeout, out double maximumPhaseDiscontinuity, out int discontinuityCountGreaterThanLimit1, out int discontinuityCountGreaterThanLimit2, out int discontinuityMinimumDistance)
        {
            // The read lock is held for the whole timeout wait, as in the other Fetch calls.
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // All four results come from one call under one lock; separate Get calls release
                // the lock between them, so a writer could run in between.
                return Session.Impl.SlotPhaseFetchMeasurement(updatedSelectorString, timeout, out maximumPhaseDiscontinuity, out discontinuityCountGreaterThanLimit1, out discontinuityCountGreaterThanLimit2, out discontinuityMinimumDistance);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
    }
}
