namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>Executes methods and sets and gets properties for Slot Power measurement</summary>
    public sealed class RFmxWcdmaMXSlotPowerConfiguration : RFmxWcdmaMXSubObject
    {
        /// <summary>
        /// Only this assembly can construct the object. It declares no fields and routes every call
        /// through the session given here.
        /// </summary>
        internal RFmxWcdmaMXSlotPowerConfiguration(RFmxWcdmaMX session) : base(session)
        {
        }

        /// <summary>Gets whether to enable the Slot Power measurement.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies whether to enable the Slot Power measurement.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            try
            {
                // Only the read side of the lock is taken, by getters and setters alike. Calls
                // here run concurrently with one another and wait only for a holder of the write
                // side.
                Session.SessionFunctionLock.EnterReadLock();
                // As in the Slot Phase class, only the string returned by
                // ValidateAndUpdateSelectorString, built with Session.SignalConfigurationName,
                // reaches the driver. Every Slot Power setting is therefore tied to the session's
                // signal configuration.
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The status code and value both come straight from GetBool, and value is only
                // meaningful when the code reports success.
                return Session.Properties.GetBool(RFmxWcdmaMXPropertyId.SlotPowerMeasurementEnabled, updatedSelectorString, out value);
            }
            finally
            {
                // The lock is released on every exit path, including exceptions from validation or
                // the property call, so an error never leaves the read lock held.
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sets whether to enable the Slot Power measurement.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies whether to enable the Slot Power measurement.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This write takes only the read side of SessionFunctionLock, so that lock does
                // not serialize it against other setters on the session.
                return Session.Properties.SetBool(RFmxWcdmaMXPropertyId.SlotPowerMeasurementEnabled, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the method for detecting the start of a slot when measuring Slot Power.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies the method for detecting the start of a slot when measuring Slot Power.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int GetSynchronizationMode(string selectorString, out global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPowerSynchronizationMode value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                System.Int32 valueRaw;
                // The property is read through the integer accessor. The public enum type exists
                // only on this side of the call.
                int result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SlotPowerSynchronizationMode, updatedSelectorString, out valueRaw);
                // No range check is made when the raw integer becomes
                // RFmxWcdmaMXSlotPowerSynchronizationMode. An integer with no defined member comes
                // back as that number; for example, 9 yields
                // (RFmxWcdmaMXSlotPowerSynchronizationMode)9. The assignment happens whatever
                // result holds, so test result first.
                value = (global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPowerSynchronizationMode) valueRaw;
                return result;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sets the method for detecting the start of a slot when measuring Slot Power.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies the method for detecting the start of a slot when measuring Slot Power.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int SetSynchronizationMode(string selectorString, global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPowerSynchronizationMode value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum goes to the driver as its Int32 value, and an undefined value is not
                // rejected here.
                return Session.Properties.SetInt(RFmxWcdmaMXPropertyId.SlotPowerSynchronizationMode, updatedSelectorString, (System.Int32) value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the offset from the first detected slot to the starting point of the Slot Power measurements.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies the offset from the first detected slot to the starting point of Slot Power measurements in slots.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int GetMeasurementOffset(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SlotPowerMeasurementOffset, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sets the offset from the first detected slot to the starting point of Slot Power measurements.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies the offset from the first detected slot to the starting point of Slot Power measurements in slots.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int SetMeasurementOffset(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // A negative offset is passed on unchanged. An offset of 0 begins at the first
                // detected slot.
                return Session.Properties.SetInt(RFmxWcdmaMXPropertyId.SlotPowerMeasurementOffset, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the measurement length to be analyzed for Slot Power measurement.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies the measurement length, in slots, to be analyzed for Slot Power measurement.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int GetMeasurementLength(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The length is returned in slots, and value is only valid when the status code
                // reports success.
                return Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SlotPowerMeasurementLength, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sets the measurement length to be analyzed for Slot Power measurement.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies the measurement length, in slots, to be analyzed for Slot Power measurement.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int SetMeasurementLength(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The length is forwarded without bounds checks, so zero or a negative length
                // reaches SetInt. With offset 3 and length 4, the measured slots are 3, 4, 5 and
                // 6, counting the first detected slot as slot 0.
                return Session.Properties.SetInt(RFmxWcdmaMXPropertyId.SlotPowerMeasurementLength, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets whether to invert the spectrum.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies whether to invert the spectrum.The measurement uses this property only when you set the RFmxWcdmaMXPropertyId.SignalConfigurationSpectrumInverted property to RFmxWcdmaMXSignalConfigurationSpectrumInverted.Auto.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int GetSpectrumInverted(string selectorString, out global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPowerSpectrumInverted value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                System.Int32 valueRaw;
                int result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SlotPowerSpectrumInverted, updatedSelectorString, out valueRaw);
                // This is the same unchecked cast as for the synchronization mode, and value is
                // set even when result signals an error.
                value = (global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPowerSpectrumInverted) valueRaw;
                return result;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sets whether to invert the spectrum.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies whether to invert the spectrum.The measurement uses this property only when you set the RFmxWcdmaMXPropertyId.SignalConfigurationSpectrumInverted property to RFmxWcdmaMXSignalConfigurationSpectrumInverted.Auto.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int SetSpectrumInverted(string selectorString, global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPowerSpectrumInverted value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is sent as Int32 with no validation here.
                return Session.Properties.SetInt(RFmxWcdmaMXPropertyId.SlotPowerSpectrumInverted, updatedSelectorString, (System.Int32) value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets whether to apply the RRC windowing to the I/Q waveform before measuring Slot Power.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies whether to apply the RRC windowing to the I/Q waveform before measuring Slot Power.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int GetRrcFilterEnabled(string selectorString, out global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPowerRrcFilterEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                System.Int32 valueRaw;
                int result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SlotPowerRrcFilterEnabled, updatedSelectorString, out valueRaw);
                // The raw integer is cast without a range check, so check result before using
                // value.
                value = (global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPowerRrcFilterEnabled) valueRaw;
                return result;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sets whether to apply the RRC windowing to the I/Q waveform before measuring Slot Power.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies whether to apply the RRC windowing to the I/Q waveform before measuring Slot Power.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int SetRrcFilterEnabled(string selectorString, global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPowerRrcFilterEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is forwarded as Int32 unchecked, so an undefined member reaches the
                // driver.
                return Session.Properties.SetInt(RFmxWcdmaMXPropertyId.SlotPowerRrcFilterEnabled, updatedSelectorString, (System.Int32) value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the synchronization mode and the measurement interval of the Slot Power measurement.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="synchronizationMode">Specifies the method for detecting the start of a slot.</param>
        /// <param name="measurementOffset">Specifies the offset, in slots, from the first detected slot to the starting point of the measurement.</param>
        /// <param name="measurementLength">Specifies the measurement length, in slots.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int ConfigureSynchronizationModeAndInterval(string selectorString, global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPowerSynchronizationMode synchronizationMode, int measurementOffset, int measurementLength)
        {
            try
            {
                // The whole combined call runs under one read lock, so no write-side holder runs
                // while it is in progress.
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // One driver call through Session.Impl applies mode, offset and length under a
                // single lock acquisition. The separate setters each take and release the lock,
                // leaving gaps in which a write-side holder may run. The integers are not checked
                // here.
                return Session.Impl.SlotPowerConfigureSynchronizationModeAndInterval(updatedSelectorString, (System.Int32) synchronizationMode, measurementOffset, measurementLength);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
    }
}
