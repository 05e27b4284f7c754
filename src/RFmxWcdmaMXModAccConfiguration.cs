namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>Contains methods and properties that configure ModAcc measurements.</summary>
    public sealed class RFmxWcdmaMXModAccConfiguration : RFmxWcdmaMXSubObject
    {
        /// <summary>Initializes an instance of <see cref="RFmxWcdmaMXModAccConfiguration" />.</summary>
        /// <param name="session">Indicates the executing instance of RFmxWcdmaMX.</param>
        internal RFmxWcdmaMXModAccConfiguration(RFmxWcdmaMX session) : base(session)
        {
        }

        /// <summary>Configures the synchronization mode and measurement interval.
        /// <para>Refer to the ModAcc Synchronization Mode and Interval topic for the valid synchronization modes for each measurement. In all synchronization modes except None and Custom, RFmx finds the start of a slot based on the synchronization mode and uses the reference number of slots to measure to determine the end of the measurement interval.
        /// </para>
        /// <para>To explicitly define the measurement interval in all synchronization modes except None and Custom, set the Measurement Offset and Measurement Length properties.
        /// </para>
        /// <para>In the <b>None</b> synchronization mode, you must define the measurement interval using the Measurement Offset and Measurement Length properties. RFmx considers the measurement interval start and end to occur at the offset and length, respectively.
        /// </para>
        /// <para>In the <b>Custom</b> synchronization mode, you must provide reference waveforms of Active and ACP. Those reference waveforms must be created for a single slot containing 2560 chips the number of samples in those waveforms must exactly match the number of digital up converter (DUC) output samples that occur in one slot interval. You must explicitly define the measurement interval using the Measurement Offset and Measurement Length properties. RFmx uses the provided reference waveform of Active to determine a synchronization offset to add to the measurement offset, repeating that reference waveform throughout the measurement interval and the points before it to search for the active portion of the IQ waveform, which it uses to search for the sync offset. RFmx uses the provided reference waveform of ACP to create a similar search for the ACP portion of the waveform.
        /// </para></summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="synchronizationMode"><para>Specifies the synchronization between expected transmitted slot and captured slot.</para>
        /// <para>Default Value: NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccSynchronizationMode.SignalWithTimingChannelDownlink</para></param>
        /// <param name="measurementOffset"><para>Specifies the offset within the acquired waveform from where the measurement interval starts.</para>
        /// <para>You may use this control only in the <b>Free Run</b> synchronization modes.</para>
        /// <para>Default Value: 0</para></param>
        /// <param name="measurementLength"><para>Specifies the duration of the measurement interval. This value is in slots.</para>
        /// <para>You may use this control only in the <b>Free Run</b> synchronization modes.</para>
        /// <para>Default Value: 5</para></param>
        public int ConfigureSynchronizationModeAndInterval(string selectorString, RFmxWcdmaMXModAccSynchronizationMode synchronizationMode, int measurementOffset, int measurementLength)
        {
            // result is declared outside the try so it can be returned after the finally block has
            // run. If anything inside the try throws, the exception propagates and no status is
            // returned.
            int result;
            try
            {
                // The configure call takes only the read lock, the same one every getter takes, so
                // holding it does not keep calls from this class apart from each other.
                Session.SessionFunctionLock.EnterReadLock();
                // Validation runs inside the try, so if it throws, the finally block still
                // releases the lock taken just above.
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The mode enum is cast to its underlying int, and an enum value with no named
                // member is passed on unchanged. Offset and length are also passed on with no
                // range check in this method. Length counts slots: the default of 5 spans 5 × 2560
                // = 12800 chips. Per the summary, in None and Custom modes these two values alone
                // set the interval.
                result = Session.Impl.ModAccConfigureSynchronizationModeAndInterval(validatedSelectorString, (int)synchronizationMode, measurementOffset, measurementLength);
            }
            finally
            {
                // This must stay in the finally block so the lock is released on every path,
                // including a throw from validation or from the call into Impl.
                Session.SessionFunctionLock.ExitReadLock();
            }

            // The status from Impl is returned as is. This method does not turn a failing status
            // into an exception, so callers must check it.
            return result;
        }

        /// <summary>Configures the reference waveform of Active. The maximum length of the custom reference waveform that you can specify is 153600 samples.
        /// <para>You must also configure Custom as the synchronization mode by setting the ModAcc Synchronization Mode property to Custom to use this custom reference waveform.
        /// </para></summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="referenceWaveform"><para>Specifies the reference waveform of Active used for computing sync offset.</para></param>
        public int ConfigureReferenceWaveform(string selectorString, ComplexWaveform<ComplexSingle> referenceWaveform)
        {
            int result;
            try
            {
                // The lock is taken before the selector is validated, so validation and the Impl
                // call run under one hold of the lock.
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The waveform is handed to Impl with no length or null check in this method. The
                // documented 153600-sample limit holds a single 2560-chip slot at up to 60 samples
                // per chip (2560 × 60 = 153600). The reference is used only when the
                // synchronization mode is Custom, and this call does not set the mode.
                result = Session.Impl.ModAccConfigureReferenceWaveform(validatedSelectorString, referenceWaveform);
            }
            finally
            {
                // The lock is released here whether or not Impl accepted the waveform.
                Session.SessionFunctionLock.ExitReadLock();
            }

            // A rejected waveform is reported only through this status.
            return result;
        }

        /// <summary>Gets whether RFmx enables the modulation accuracy measurement.</summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies whether RFmx enables the modulation accuracy measurement.</para>
        /// <para>Default Value: True</para></param>
        public int GetMeasurementEnabled(string selectorString, out System.Boolean value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // C# requires an out argument to be assigned when the call returns normally, so
                // value is set even when result reports a failure. Check result before trusting
                // value.
                result = Session.Properties.GetBool(RFmxWcdmaMXPropertyId.ModAccMeasurementEnabled, validatedSelectorString, out value);
            }
            finally
            {
                // The lock is released after value has been assigned, so the out argument is
                // complete before the lock is given up.
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Specifies whether RFmx enables the modulation accuracy measurement.</summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies whether RFmx enables the modulation accuracy measurement.</para>
        /// <para>Default Value: True</para></param>
        public int SetMeasurementEnabled(string selectorString, System.Boolean value)
        {
            int result;
            try
            {
                // Setters take the read lock as well. No method in this class takes a write lock.
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The default is True, so the measurement stays enabled for this selector until a
                // call here passes False.
                result = Session.Properties.SetBool(RFmxWcdmaMXPropertyId.ModAccMeasurementEnabled, validatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets the synchronization between the expected transmitted slot and the captured slot.
        /// <para>For more information about the synchronization modes, refer to the ModAcc Synchronization Mode and Interval topic.
        /// </para></summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies the synchronization between expected transmitted slot and captured slot.</para>
        /// <para>Default Value: NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccSynchronizationMode.SignalWithTimingChannelDownlink</para></param>
        public int GetSynchronizationMode(string selectorString, out NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccSynchronizationMode value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The property store reads enumerated properties as plain integers. The enum type
                // is applied only on the next line.
                System.Int32 valueRaw;
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccSynchronizationMode, validatedSelectorString, out valueRaw);
                // The cast does no range check. An integer with no matching member becomes an
                // unnamed enum value, not an error. The cast also runs when the read failed, so
                // value means something only when result reports success.
                value = (NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccSynchronizationMode)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Specifies the synchronization between the expected transmitted slot and the captured slot.
        /// <para>For more information about the synchronization modes, refer to the ModAcc Synchronization Mode and Interval topic.
        /// </para></summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies the synchronization between expected transmitted slot and captured slot.</para>
        /// <para>Default Value: NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccSynchronizationMode.SignalWithTimingChannelDownlink</para></param>
        public int SetSynchronizationMode(string selectorString, NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccSynchronizationMode value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This writes only the mode. ConfigureSynchronizationModeAndInterval sets the
                // mode, offset and length in one call under one hold of the lock.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ModAccSynchronizationMode, validatedSelectorString, (int)value);
            }
            finally
            {
                // The lock is released even if the write throws.
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets the offset within the acquired waveform from where the measurement interval starts.
        /// <para>You may use this control in the <b>Free Run</b> synchronization modes.
        /// </para></summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies the offset within the acquired waveform from where the measurement interval starts.</para>
        /// <para>You may use this control only in the <b>Free Run</b> synchronization modes.</para>
        /// <para>Default Value: 0</para></param>
        public int GetMeasurementOffset(string selectorString, out System.Int32 value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The offset is read as a plain int. This wrapper places no sign or range rule on
                // it.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccMeasurementOffset, validatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Specifies the offset within the acquired waveform from where the measurement interval starts.
        /// <para>You may use this control in the <b>Free Run</b> synchronization modes.
        /// </para></summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies the offset within the acquired waveform from where the measurement interval starts.</para>
        /// <para>You may use this control only in the <b>Free Run</b> synchronization modes.</para>
        /// <para>Default Value: 0</para></param>
        public int SetMeasurementOffset(string selectorString, System.Int32 value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // No range check happens here, so a negative or very large offset reaches the
                // property store exactly as given.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ModAccMeasurementOffset, validatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets the duration of the measurement interval. This value is in slots.
        /// <para>You may use this control in the <b>Free Run</b> synchronization modes.
        /// </para></summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies the duration of the measurement interval. This value is in slots.</para>
        /// <para>You may use this control only in the <b>Free Run</b> synchronization modes.</para>
        /// <para>Default Value: 5</para></param>
        public int GetMeasurementLength(string selectorString, out System.Int32 value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The value counts slots, not samples or seconds. At 2560 chips per slot, the
                // default of 5 covers 12800 chips.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccMeasurementLength, validatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Specifies the duration of the measurement interval. This value is in slots.
        /// <para>You may use this control in the <b>Free Run</b> synchronization modes.
        /// </para></summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies the duration of the measurement interval. This value is in slots.</para>
        /// <para>You may use this control only in the <b>Free Run</b> synchronization modes.</para>
        /// <para>Default Value: 5</para></param>
        public int SetMeasurementLength(string selectorString, System.Int32 value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This method does not check that the length is positive, so zero or a negative
                // count reaches the property store as given.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ModAccMeasurementLength, validatedSelectorString, value);
            }
            finally
            {
                // The lock is released on both the success and the exception paths.
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets whether RFmx inverts the spectrum of the acquired signal before demodulation.</summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies whether RFmx inverts the spectrum of the acquired signal before demodulation.</para>
        /// <para>Default Value: NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccSpectrumInverted.False</para></param>
        public int GetSpectrumInverted(string selectorString, out NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccSpectrumInverted value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                System.Int32 valueRaw;
                // The property is read as an int, and the enum type is applied after the read.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccSpectrumInverted, validatedSelectorString, out valueRaw);
                // An integer outside the defined members passes through the cast unchanged. Check
                // result before using value.
                value = (NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccSpectrumInverted)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Specifies whether RFmx inverts the spectrum of the acquired signal before demodulation.</summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies whether RFmx inverts the spectrum of the acquired signal before demodulation.</para>
        /// <para>Default Value: NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccSpectrumInverted.False</para></param>
        public int SetSpectrumInverted(string selectorString, NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccSpectrumInverted value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The default is False. Setting True makes RFmx invert the spectrum of the
                // acquired signal before demodulation.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ModAccSpectrumInverted, validatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets whether RFmx activates the DC offset in-phase and quadrature component removal.</summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies whether RFmx activates the DC offset in-phase and quadrature component removal.</para>
        /// <para>Default Value: NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccIQOffsetRemovalEnabled.False</para></param>
        public int GetIQOffsetRemovalEnabled(string selectorString, out RFmxWcdmaMXModAccIQOffsetRemovalEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                System.Int32 valueRaw;
                // The property is read as an int and then cast, with the same range behavior as
                // the other enum getters in this class.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccIQOffsetRemovalEnabled, validatedSelectorString, out valueRaw);
                // There is no range check on this cast. If the read failed, value holds whatever
                // the read assigned.
                value = (RFmxWcdmaMXModAccIQOffsetRemovalEnabled)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Specifies whether RFmx activates the DC offset in-phase and quadrature component removal.</summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies whether RFmx activates the DC offset in-phase and quadrature component removal.</para>
        /// <para>Default Value: NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccIQOffsetRemovalEnabled.False</para></param>
        public int SetIQOffsetRemovalEnabled(string selectorString, RFmxWcdmaMXModAccIQOffsetRemovalEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum is written as its underlying int. The default is False, so DC offset
                // removal stays off unless it is set here.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ModAccIQOffsetRemovalEnabled, validatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets whether RFmx excludes the transients centered at the start and the end of each slot from the EVM gap, and increases the EVM gap on both sides by a factor of 0.5 to accommodate transients. See the EVM Gap topic for more information.</summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies whether RFmx excludes the transients centered at the start and the end of each slot from the EVM gap, and increases the EVM gap on both sides by a factor of 0.5 to accommodate transients.</para>
        /// <para>Refer to the EVM Gap topic for more information.</para>
        /// <para>Default Value: NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccTransientRemovalEnabled.False</para></param>
        public int GetTransientRemovalEnabled(string selectorString, out RFmxWcdmaMXModAccTransientRemovalEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                System.Int32 valueRaw;
                // The property is read as an int and cast on the next line.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccTransientRemovalEnabled, validatedSelectorString, out valueRaw);
                // The cast does not confirm that the integer names a member, so an unexpected
                // value reaches the caller as an unnamed enum value.
                value = (RFmxWcdmaMXModAccTransientRemovalEnabled)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Specifies whether RFmx excludes the transients centered at the start and the end of each slot from the EVM gap, and increases the EVM gap on both sides by a factor of 0.5 to accommodate transients. See the EVM Gap topic for more information.</summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies whether RFmx excludes the transients centered at the start and the end of each slot from the EVM gap, and increases the EVM gap on both sides by a factor of 0.5 to accommodate transients.</para>
        /// <para>Refer to the EVM Gap topic for more information.</para>
        /// <para>Default Value: NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccTransientRemovalEnabled.False</para></param>
        public int SetTransientRemovalEnabled(string selectorString, RFmxWcdmaMXModAccTransientRemovalEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Turning this on changes which samples the EVM gap excludes around each slot
                // edge, as the summary describes. The default is False.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ModAccTransientRemovalEnabled, validatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets whether RFmx stores all the traces.
        /// <para>When you set this property to True, RFmx stores all the traces after every fetch. The measurement traces written after every fetch includes Unfiltered Reference Waveform, Unfiltered Measured Waveform, Filtered I Reference Waveform, Filtered Q Reference Waveform, Filtered Reference Waveform, Filtered I Measured Waveform, Filtered Q Measured Waveform, Filtered Measured Waveform, Composite EVM, Error Vector, Symbol Table, Symbol Number, I Origin Offset, Q Origin Offset
        /// </para></summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies whether RFmx stores all the traces.</para>
        /// <para>When you set this property to True, RFmx stores all the traces after every fetch. The measurement traces written after every fetch includes Unfiltered Reference Waveform, Unfiltered Measured Waveform, Filtered I Reference Waveform, Filtered Q Reference Waveform, Filtered Reference Waveform, Filtered I Measured Waveform, Filtered Q Measured Waveform, Filtered Measured Waveform, Composite EVM, Error Vector, Symbol Table, Symbol Number, I Origin Offset, Q Origin Offset.</para>
        /// <para>Default Value: False</para></param>
        public int GetAllTracesEnabled(string selectorString, out System.Boolean value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The out argument is assigned whenever the call returns normally, so result, not
                // value, tells whether the read succeeded.
                result = Session.Properties.GetBool(RFmxWcdmaMXPropertyId.ModAccAllTracesEnabled, validatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Specifies whether RFmx stores all the traces.
        /// <para>When you set this property to True, RFmx stores all the traces after every fetch. The measurement traces written after every fetch includes Unfiltered Reference Waveform, Unfiltered Measured Waveform, Filtered I Reference Waveform, Filtered Q Reference Waveform, Filtered Reference Waveform, Filtered I Measured Waveform, Filtered Q Measured Waveform, Filtered Measured Waveform, Composite EVM, Error Vector, Symbol Table, Symbol Number, I Origin Offset, Q Origin Offset
        /// </para></summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies whether RFmx stores all the traces.</para>
        /// <para>When you set this property to True, RFmx stores all the traces after every fetch. The measurement traces written after every fetch includes Unfiltered Reference Waveform, Unfiltered Measured Waveform, Filtered I Reference Waveform, Filtered Q Reference Waveform, Filtered Reference Waveform, Filtered I Measured Waveform, Filtered Q Measured Waveform, Filtered Measured Waveform, Composite EVM, Error Vector, Symbol Table, Symbol Number, I Origin Offset, Q Origin Offset.</para>
        /// <para>Default Value: False</para></param>
        public int SetAllTracesEnabled(string selectorString, System.Boolean value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // When this is True, RFmx stores the whole trace list in the summary after every
                // fetch, not just the first one. The default is False.
                result = Session.Properties.SetBool(RFmxWcdmaMXPropertyId.ModAccAllTracesEnabled, validatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets whether RFmx activates the IQ gain imbalance removal.</summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies whether RFmx activates the IQ gain imbalance removal.</para>
        /// <para>Default Value: NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccIQGainImbalanceRemovalEnabled.False</para></param>
        public int GetIQGainImbalanceRemovalEnabled(string selectorString, out RFmxWcdmaMXModAccIQGainImbalanceRemovalEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                System.Int32 valueRaw;
                // The property is read as an int before the enum type is applied.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccIQGainImbalanceRemovalEnabled, validatedSelectorString, out valueRaw);
                // The cast does no range check. Check result before relying on value.
                value = (RFmxWcdmaMXModAccIQGainImbalanceRemovalEnabled)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Specifies whether RFmx activates the IQ gain imbalance removal.</summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies whether RFmx activates the IQ gain imbalance removal.</para>
        /// <para>Default Value: NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccIQGainImbalanceRemovalEnabled.False</para></param>
        public int SetIQGainImbalanceRemovalEnabled(string selectorString, RFmxWcdmaMXModAccIQGainImbalanceRemovalEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum is written as its underlying int. The default is False.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ModAccIQGainImbalanceRemovalEnabled, validatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets whether RFmx activates the quadrature error removal.</summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies whether RFmx activates the quadrature error removal.</para>
        /// <para>Default Value: NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccIQQuadratureErrorRemovalEnabled.False</para></param>
        public int GetIQQuadratureErrorRemovalEnabled(string selectorString, out RFmxWcdmaMXModAccIQQuadratureErrorRemovalEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                System.Int32 valueRaw;
                // The property is read as an int and cast on the next line.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccIQQuadratureErrorRemovalEnabled, validatedSelectorString, out valueRaw);
                // An out-of-range integer still converts without error. value is meaningful only
                // when result reports success.
                value = (RFmxWcdmaMXModAccIQQuadratureErrorRemovalEnabled)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Specifies whether RFmx activates the quadrature error removal.</summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies whether RFmx activates the quadrature error removal.</para>
        /// <para>Default Value: NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccIQQuadratureErrorRemovalEnabled.False</para></param>
        public int SetIQQuadratureErrorRemovalEnabled(string selectorString, RFmxWcdmaMXModAccIQQuadratureErrorRemovalEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The enum is written as its underlying int. The default is False, so quadrature
                // error removal stays off unless it is set here.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ModAccIQQuadratureErrorRemovalEnabled, validatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets whether RFmx applies the RRC filter on the measured waveform.</summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies whether RFmx applies the RRC filter on the measured waveform.</para>
        /// <para>Default Value: NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccRrcFilterEnabled.True</para></param>
        public int GetRrcFilterEnabled(string selectorString, out RFmxWcdmaMXModAccRrcFilterEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                System.Int32 valueRaw;
                // The property is read as an int. Unlike most of the removal flags, this property
                // defaults to True.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccRrcFilterEnabled, validatedSelectorString, out valueRaw);
                // The cast accepts any integer, including ones with no named member.
                value = (RFmxWcdmaMXModAccRrcFilterEnabled)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Specifies whether RFmx applies the RRC filter on the measured waveform.</summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies whether RFmx applies the RRC filter on the measured waveform.</para>
        /// <para>Default Value: NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXModAccRrcFilterEnabled.True</para></param>
        public int SetRrcFilterEnabled(string selectorString, RFmxWcdmaMXModAccRrcFilterEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The default is True, so the RRC filter is applied to the measured waveform
                // unless this is set to False.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ModAccRrcFilterEnabled, validatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets the spreading factor of the downlink timing channel to be used to find the slot boundary.
        /// <para>This property is used only when the ModAcc Synchronization Mode property is set to All Slots With Valid Channels in Slot Zero. RFmx uses this property, along with the ModAcc Downlink Timing Channel Code property, to find the downlink timing channel of either the Primary Common Control Physical Channel (P-CCPCH) or Secondary Common Control Physical Channel (S-CCPCH). RFmx uses brute force mechanism to decide whether the channel is P-CCPCH or S-CCPCH.
        /// </para></summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies the spreading factor of the downlink timing channel to be used to find the slot boundary.</para>
        /// <para>This property is used only when the ModAcc Synchronization Mode property is set to All Slots With Valid Channels in Slot Zero. RFmx uses this property, along with the ModAcc Downlink Timing Channel Code property, to find the downlink timing channel of either the Primary Common Control Physical Channel (P-CCPCH) or Secondary Common Control Physical Channel (S-CCPCH). RFmx uses brute force mechanism to decide whether the channel is P-CCPCH or S-CCPCH. </para>
        /// <para>Default Value: 256</para></param>
        public int GetDownlinkTimingChannelSpreadingFactor(string selectorString, out System.Int32 value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This value is used only in the All Slots With Valid Channels in Slot Zero mode,
                // together with the downlink timing channel code.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccDownlinkTimingChannelSpreadingFactor, validatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Specifies the spreading factor of the downlink timing channel to be used to find the slot boundary.
        /// <para>This property is used only when the ModAcc Synchronization Mode property is set to All Slots With Valid Channels in Slot Zero. RFmx uses this property, along with the ModAcc Downlink Timing Channel Code property, to find the downlink timing channel of either the Primary Common Control Physical Channel (P-CCPCH) or Secondary Common Control Physical Channel (S-CCPCH). RFmx uses brute force mechanism to decide whether the channel is P-CCPCH or S-CCPCH.
        /// </para></summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies the spreading factor of the downlink timing channel to be used to find the slot boundary.</para>
        /// <para>This property is used only when the ModAcc Synchronization Mode property is set to All Slots With Valid Channels in Slot Zero. RFmx uses this property, along with the ModAcc Downlink Timing Channel Code property, to find the downlink timing channel of either the Primary Common Control Physical Channel (P-CCPCH) or Secondary Common Control Physical Channel (S-CCPCH). RFmx uses brute force mechanism to decide whether the channel is P-CCPCH or S-CCPCH. </para>
        /// <para>Default Value: 256</para></param>
        public int SetDownlinkTimingChannelSpreadingFactor(string selectorString, System.Int32 value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The spreading factor and the channel code are read together, so set both. With
                // the default factor of 256, channel codes run from 0 to 255. No range check
                // happens in this method.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ModAccDownlinkTimingChannelSpreadingFactor, validatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Gets the code of the downlink timing channel used to find the slot boundary. You can use this property to provide the code for both P-CCPCH and S-CCPCH.
        /// <para>This property is used only when the ModAcc Synchronization Mode property is set to All Slots With Valid Channels in Slot Zero. RFmx uses this property, along with the ModAcc Downlink Timing Channel Spreading Factor property, to find the downlink timing channel of either P-CCPCH or S-CCPCH. RFmx uses brute force to decide whether the channel is P-CCPCH or S-CCPCH.
        /// </para></summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies the code of the downlink timing channel used to find the slot boundary. You can use this property to provide the code for both P-CCPCH and S-CCPCH.</para>
        /// <para>This property is used only when the ModAcc Synchronization Mode property is set to All Slots With Valid Channels in Slot Zero. RFmx uses this property, along with the ModAcc Downlink Timing Channel Spreadingfactor property, to find the downlink timing channel of either P-CCPCH or S-CCPCH. RFmx uses brute force to decide whether the channel is P-CCPCH or S-CCPCH. </para>
        /// <para>Default Value: 0</para></param>
        public int GetDownlinkTimingChannelCode(string selectorString, out System.Int32 value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // The default code is 0. It is used only with the spreading factor above, and only
                // in the All Slots With Valid Channels in Slot Zero mode.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.ModAccDownlinkTimingChannelCode, validatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }

        /// <summary>Specifies the code of the downlink timing channel used to find the slot boundary. You can use this property to provide the code for both P-CCPCH and S-CCPCH.
        /// <para>This property is used only when the ModAcc Synchronization Mode property is set to All Slots With Valid Channels in Slot Zero. RFmx uses this property, along with the ModAcc Downlink Timing Channel Spreading Factor property, to find the downlink timing channel of either P-CCPCH or S-CCPCH. RFmx uses brute force to decide whether the channel is P-CCPCH or S-CCPCH.
        /// </para></summary>
        /// <param name="selectorString"><para>Specifies the subblock and carrier</para>
        /// <para>Use "" (empty string) to use mode "subblock and carrier" as modeless.</para></param>
        /// <param name="value"><para>Specifies the code of the downlink timing channel used to find the slot boundary. You can use this property to provide the code for both P-CCPCH and S-CCPCH.</para>
        /// <para>This property is used only when the ModAcc Synchronization Mode property is set to All Slots With Valid Channels in Slot Zero. RFmx uses this property, along with the ModAcc Downlink Timing Channel Spreadingfactor property, to find the downlink timing channel of either P-CCPCH or S-CCPCH. RFmx uses brute force to decide whether the channel is P-CCPCH or S-CCPCH. </para>
        /// <para>Default Value: 0</para></param>
        public int SetDownlinkTimingChannelCode(string selectorString, System.Int32 value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                System.String validatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // This method does not check that the code fits the spreading factor. Both values
                // reach the property store as given.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.ModAccDownlinkTimingChannelCode, validatedSelectorString, value);
            }
            finally
            {
                // The lock is released on every path, the same as in every other method in this
                // class.
                Session.SessionFunctionLock.ExitReadLock();
            }

            return result;
        }
    }
}
