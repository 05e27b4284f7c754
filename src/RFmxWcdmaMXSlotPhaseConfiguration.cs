namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>Executes methods and sets and gets properties for Slot Phase measurement</summary>
    public sealed class RFmxWcdmaMXSlotPhaseConfiguration : RFmxWcdmaMXSubObject
    {
        /// <summary>
        /// Only code in this assembly can create this object. This class declares no fields; each
        /// member below reaches the driver through the session passed here, under that session's
        /// function lock.
        /// </summary>
        internal RFmxWcdmaMXSlotPhaseConfiguration(RFmxWcdmaMX session) : base(session)
        {
        }

        /// <summary>Gets whether to enable the Slot Phase measurement.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies whether to enable the Slot Phase measurement.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            try
            {
                // Getters and setters alike take only the read side of SessionFunctionLock. Calls
                // on this object therefore do not exclude one another; they wait only while
                // another path holds the write side of the same lock.
                Session.SessionFunctionLock.EnterReadLock();
                // The caller's selector string is never passed on as given. It is first run
                // through ValidateAndUpdateSelectorString together with
                // Session.SignalConfigurationName, and only the returned string addresses the
                // property. Every read and write in this class is therefore tied to the session's
                // signal configuration rather than to the raw text the caller supplied.
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // GetBool's status code is returned as is and value is passed straight through, so
                // a caller must read the code to know whether value holds the stored setting.
                return Session.Properties.GetBool(RFmxWcdmaMXPropertyId.SlotPhaseMeasurementEnabled, updatedSelectorString, out value);
            }
            finally
            {
                // This release runs on every exit path, including an exception thrown by selector
                // validation or by the property call, so a failed call does not leave the session
                // holding a read lock.
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sets whether to enable the Slot Phase measurement.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies whether to enable the Slot Phase measurement.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Although this call changes configuration, it still takes only the read side of
                // the lock, so concurrent setters on the same session are not serialized by
                // SessionFunctionLock.
                return Session.Properties.SetBool(RFmxWcdmaMXPropertyId.SlotPhaseMeasurementEnabled, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the method for detecting the start of a slot when measuring Slot Phase.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies the method for detecting the start of a slot when measuring Slot Phase.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int GetSynchronizationMode(string selectorString, out global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPhaseSynchronizationMode value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                System.Int32 valueRaw;
                // The property is read through the integer accessor into valueRaw. The public enum
                // type exists only on this side of the call.
                int result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SlotPhaseSynchronizationMode, updatedSelectorString, out valueRaw);
                // The cast performs no range check. The driver stores the mode as a 32-bit
                // integer, and a raw value with no matching member, for example 7, comes back as
                // (RFmxWcdmaMXSlotPhaseSynchronizationMode)7, for which Enum.IsDefined returns
                // false. The assignment also happens when result reports a failure, so callers
                // should test the status code before relying on value.
                value = (global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPhaseSynchronizationMode) valueRaw;
                return result;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sets the method for detecting the start of a slot when measuring Slot Phase.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies the method for detecting the start of a slot when measuring Slot Phase.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int SetSynchronizationMode(string selectorString, global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPhaseSynchronizationMode value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum is sent as its underlying Int32. A value cast from an integer with no
                // defined member is not rejected here and reaches the driver unchanged.
                return Session.Properties.SetInt(RFmxWcdmaMXPropertyId.SlotPhaseSynchronizationMode, updatedSelectorString, (System.Int32) value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the offset from the first detected slot to the starting point of Slot Phase measurement.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies the offset from the first detected slot to the starting point of Slot Phase measurement in slots.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int GetMeasurementOffset(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The offset is read as a plain int in slots. As with the other getters, value is
                // only meaningful when the returned status code reports success.
                return Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SlotPhaseMeasurementOffset, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sets the offset from the first detected slot to the starting point of Slot Phase measurement.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies the offset from the first detected slot to the starting point of Slot Phase measurement in slots.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int SetMeasurementOffset(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The offset is forwarded to SetInt without a range check, so a negative value
                // reaches the driver as is. An offset of 0 starts the measurement at the first
                // detected slot itself.
                return Session.Properties.SetInt(RFmxWcdmaMXPropertyId.SlotPhaseMeasurementOffset, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets the measurement length in slots to be analyzed for Slot Phase measurement.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies the measurement length, in slots, to be analyzed for Slot Phase measurement.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int GetMeasurementLength(string selectorString, out int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Length comes back in slots. Read together with the offset it gives the analyzed
                // span; for example, offset 1 and length 3 mean slots 1 to 3.
                return Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SlotPhaseMeasurementLength, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sets the measurement length in slots to be analyzed for Slot Phase measurement.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies the measurement length, in slots, to be analyzed for Slot Phase measurement.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int SetMeasurementLength(string selectorString, int value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // No bounds check is done here, so zero or a negative length is forwarded to
                // SetInt unchanged. Together with the offset, the analyzed span covers slots
                // offset through offset + length - 1, counting the first detected slot as slot 0.
                // For example, offset 2 and length 5 cover slots 2 to 6.
                return Session.Properties.SetInt(RFmxWcdmaMXPropertyId.SlotPhaseMeasurementLength, updatedSelectorString, value);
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
        public int GetSpectrumInverted(string selectorString, out global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPhaseSpectrumInverted value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                System.Int32 valueRaw;
                int result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SlotPhaseSpectrumInverted, updatedSelectorString, out valueRaw);
                // As with the synchronization mode, the raw integer becomes the enum without a
                // range check, and value is set even when result reports an error.
                value = (global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPhaseSpectrumInverted) valueRaw;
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
        public int SetSpectrumInverted(string selectorString, global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPhaseSpectrumInverted value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum value is forwarded as its Int32 without validation here.
                return Session.Properties.SetInt(RFmxWcdmaMXPropertyId.SlotPhaseSpectrumInverted, updatedSelectorString, (System.Int32) value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets whether to process transient removal processing in the I/Q waveform acquired before measuring Slot Phase.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies whether to process transient removal processing in the I/Q waveform acquired before measuring Slot Phase.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int GetTransientRemovalEnabled(string selectorString, out global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPhaseTransientRemovalEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                System.Int32 valueRaw;
                int result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SlotPhaseTransientRemovalEnabled, updatedSelectorString, out valueRaw);
                // This is the same unchecked cast, so check result before using value.
                value = (global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPhaseTransientRemovalEnabled) valueRaw;
                return result;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sets whether to process transient removal processing in the I/Q waveform acquired before measuring Slot Phase.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies whether to process transient removal processing in the I/Q waveform acquired before measuring Slot Phase.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int SetTransientRemovalEnabled(string selectorString, global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPhaseTransientRemovalEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value is sent as Int32 without a check here.
                return Session.Properties.SetInt(RFmxWcdmaMXPropertyId.SlotPhaseTransientRemovalEnabled, updatedSelectorString, (System.Int32) value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets whether to apply the RRC windowing to the I/Q waveform.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies whether to apply the RRC windowing to the I/Q waveform.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int GetRrcFilterEnabled(string selectorString, out global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPhaseRrcFilterEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                System.Int32 valueRaw;
                int result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.SlotPhaseRrcFilterEnabled, updatedSelectorString, out valueRaw);
                // The raw integer is cast without a range check, and it is assigned even when
                // result reports an error.
                value = (global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPhaseRrcFilterEnabled) valueRaw;
                return result;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sets whether to apply the RRC windowing to the I/Q waveform.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies whether to apply the RRC windowing to the I/Q waveform.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int SetRrcFilterEnabled(string selectorString, global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPhaseRrcFilterEnabled value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // An undefined enum value is forwarded to the driver unchanged.
                return Session.Properties.SetInt(RFmxWcdmaMXPropertyId.SlotPhaseRrcFilterEnabled, updatedSelectorString, (System.Int32) value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Gets whether the measurement stores traces.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies whether the measurement stores traces.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int GetAllTracesEnabled(string selectorString, out bool value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                return Session.Properties.GetBool(RFmxWcdmaMXPropertyId.SlotPhaseAllTracesEnabled, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Sets whether the measurement stores traces.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="value">Specifies whether the measurement stores traces.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int SetAllTracesEnabled(string selectorString, bool value)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The boolean goes to SetBool with no conversion, unlike the enum-backed settings
                // in this class, which are sent as Int32.
                return Session.Properties.SetBool(RFmxWcdmaMXPropertyId.SlotPhaseAllTracesEnabled, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>Configures the synchronization mode and the measurement interval of the Slot Phase measurement.</summary>
        /// <param name="selectorString">The selector string to select the signals to perform the measurement on. <br />Default value: "" <br />Option:  Signal Name</param>
        /// <param name="synchronizationMode">Specifies the method for detecting the start of a slot.</param>
        /// <param name="measurementOffset">Specifies the offset, in slots, from the first detected slot to the starting point of the measurement.</param>
        /// <param name="measurementLength">Specifies the measurement length, in slots.</param>
        /// <returns>Returns the status code of the operation.
        ///            <para></para>
        ///            To get a description of the status code, use the RFmxWcdmaMX_GetErrorString or RFmxInstrMX_GetErrorString function.</returns>
        public int ConfigureSynchronizationModeAndInterval(string selectorString, global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPhaseSynchronizationMode synchronizationMode, int measurementOffset, int measurementLength)
        {
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string updatedSelectorString = Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This sets the mode, offset and length with a single driver call through
                // Session.Impl, under one lock acquisition and one selector validation. Calling
                // the three setters instead takes and releases the lock three times, and a caller
                // holding the write side could run in between. Nothing here checks the integers,
                // and the mode is sent as its underlying Int32.
                return Session.Impl.SlotPhaseConfigureSynchronizationModeAndInterval(updatedSelectorString, (System.Int32) synchronizationMode, measurementOffset, measurementLength);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
        }
    }
}
