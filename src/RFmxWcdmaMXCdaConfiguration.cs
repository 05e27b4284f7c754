namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>Represent the RFmxWcdmaMX Code Domain Analysis configurations.</summary>
    public sealed class RFmxWcdmaMXCdaConfiguration : RFmxWcdmaMXSubObject
    {
        /// <summary>
        /// Each accessor here follows one pattern: take the session read lock, rewrite the
        /// selector, make exactly one property or Impl call, release the lock in finally, and hand
        /// back that call's status code. Nothing in this class throws on a bad status, so callers
        /// must check the returned int.
        /// </summary>
        internal RFmxWcdmaMXCdaConfiguration(RFmxWcdmaMX session)
            : base(session)
        {
        }

        /// <summary>Gets whether to perform Code Domain Analysis measurement.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            // result is assigned only inside the try; if locking or validation throws, the
            // exception escapes and neither result nor value reaches the caller.
            int result;
            try
            {
                // Setters take this same read lock rather than a write lock; no method in this
                // class takes the write side.
                Session.SessionFunctionLock.EnterReadLock();
                // Validation sits inside the try so that a rejected selector still runs the
                // finally block and releases the lock. Only the returned string, computed from the
                // caller's selector and Session.SignalConfigurationName, is passed on; the raw
                // selector never reaches the property call.
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // Boolean properties are read and written with GetBool and SetBool directly; the
                // flag-like enum properties further down go through GetInt and a cast instead.
                result = Session.Properties.GetBool(RFmxWcdmaMXPropertyId.CdaMeasurementEnabled, updatedSelectorString, out value);
            }
            finally
            {
                // Runs on every exit path, including a throw from validation or from the property
                // call.
                Session.SessionFunctionLock.ExitReadLock();
            }
            // The status is returned unchanged and value holds whatever the property layer wrote,
            // so check this code before relying on value.
            return result;
        }

        /// <summary>Specifies whether to perform Code Domain Analysis measurement.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        /// <param name="value">Specifies whether to perform Code Domain Analysis measurement.</param>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            int result;
            try
            {
                // Setting the flag only writes the property for the resolved selector; no
                // measurement is started from this method.
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                result = Session.Properties.SetBool(RFmxWcdmaMXPropertyId.CdaMeasurementEnabled, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the synchronization mode of the Code Domain Analysis measurement.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        public int GetSynchronizationMode(string selectorString, out RFmxWcdmaMXCdaSynchronizationMode value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                // Read as an int and converted afterwards, because every enum-typed property in
                // this class is fetched through an int out parameter.
                int valueInternal;
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.CdaSynchronizationMode, updatedSelectorString, out valueInternal);
                // An enum cast in C# never checks range: a stored code with no named member of
                // RFmxWcdmaMXCdaSynchronizationMode still comes back as that raw number. This line
                // also runs when result reports an error.
                value = (RFmxWcdmaMXCdaSynchronizationMode)valueInternal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Specifies the synchronization mode of the Code Domain Analysis measurement.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        /// <param name="value">Specifies the synchronization mode of the Code Domain Analysis measurement.</param>
        public int SetSynchronizationMode(string selectorString, RFmxWcdmaMXCdaSynchronizationMode value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // (int)value writes the enum's underlying number, so the members' numeric values
                // must stay equal to the codes the property layer expects; renumbering the enum
                // silently changes what is stored.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.CdaSynchronizationMode, updatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the time from the synchronization event to the start of the Code Domain Analysis measurement interval.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        public int GetMeasurementOffset(string selectorString, out int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // The offset is a plain int with no range or sign check in this class; whether a
                // value is accepted shows only in the returned status.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.CdaMeasurementOffset, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Specifies the time from the synchronization event to the start of the Code Domain Analysis measurement interval.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        /// <param name="value">Specifies the time from the synchronization event to the start of the Code Domain Analysis measurement interval.</param>
        public int SetMeasurementOffset(string selectorString, int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // No local bounds check: a negative or very large offset is passed straight
                // through, and any rejection comes back as the result code rather than an
                // exception from here.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.CdaMeasurementOffset, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the time over which the Code Domain Analysis measurement is performed.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        public int GetMeasurementLength(string selectorString, out int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // Length is read on its own; this class draws no link between it and the offset or
                // synchronization mode.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.CdaMeasurementLength, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Specifies the time over which the Code Domain Analysis measurement is performed.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        /// <param name="value">Specifies the time over which the Code Domain Analysis measurement is performed.</param>
        public int SetMeasurementLength(string selectorString, int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // Writing the length here leaves offset and mode untouched by this class;
                // ConfigureSynchronizationModeAndInterval is the path that sends all three in one
                // call.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.CdaMeasurementLength, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the spreading factor of the channel whose power is considered in the measurement.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        public int GetMeasurementChannelSpreadingFactor(string selectorString, out int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // Factor and code are separate properties; nothing here checks that the stored
                // code fits the stored factor.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.CdaMeasurementChannelSpreadingFactor, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Specifies the spreading factor of the channel whose power is considered in the measurement.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        /// <param name="value">Specifies the spreading factor of the channel whose power is considered in the measurement.</param>
        public int SetMeasurementChannelSpreadingFactor(string selectorString, int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // Changing the factor here does not touch the spreading code from this class, so a
                // code chosen for the old factor stays as it was.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.CdaMeasurementChannelSpreadingFactor, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the spreading code of the channel whose power is considered in the measurement.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        public int GetMeasurementChannelSpreadingCode(string selectorString, out int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // Read independently of the factor; each call takes and releases the lock on its
                // own, so reading factor and code in two calls is not one atomic step.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.CdaMeasurementChannelSpreadingCode, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Specifies the spreading code of the channel whose power is considered in the measurement.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        /// <param name="value">Specifies the spreading code of the channel whose power is considered in the measurement.</param>
        public int SetMeasurementChannelSpreadingCode(string selectorString, int value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // Written alone; ConfigureMeasurementChannel sends factor, code, modulation type
                // and branch together in one Impl call instead.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.CdaMeasurementChannelSpreadingCode, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the modulation type of the channel whose power is considered in the measurement.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        public int GetMeasurementChannelModulationType(string selectorString, out RFmxWcdmaMXCdaMeasurementChannelModulationType value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueInternal;
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.CdaMeasurementChannelModulationType, updatedSelectorString, out valueInternal);
                // Same unchecked cast as the other enum getters: an unnamed code passes through as
                // a raw RFmxWcdmaMXCdaMeasurementChannelModulationType value.
                value = (RFmxWcdmaMXCdaMeasurementChannelModulationType)valueInternal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Specifies the modulation type of the channel whose power is considered in the measurement.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        /// <param name="value">Specifies the modulation type of the channel whose power is considered in the measurement.</param>
        public int SetMeasurementChannelModulationType(string selectorString, RFmxWcdmaMXCdaMeasurementChannelModulationType value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // The underlying number of the modulation type enum is what is written; its member
                // values must match the property layer's codes.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.CdaMeasurementChannelModulationType, updatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the branch of the channel whose power is considered in the measurement.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        public int GetMeasurementChannelBranch(string selectorString, out RFmxWcdmaMXCdaMeasurementChannelBranch value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueInternal;
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.CdaMeasurementChannelBranch, updatedSelectorString, out valueInternal);
                // Branch is cast without a range check, like the other enum getters, and is
                // assigned even when result reports failure.
                value = (RFmxWcdmaMXCdaMeasurementChannelBranch)valueInternal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Specifies the branch of the channel whose power is considered in the measurement.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        /// <param name="value">Specifies the branch of the channel whose power is considered in the measurement.</param>
        public int SetMeasurementChannelBranch(string selectorString, RFmxWcdmaMXCdaMeasurementChannelBranch value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // Sent as the enum's underlying int; adding or reordering members without fixing
                // their numbers changes the stored branch.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.CdaMeasurementChannelBranch, updatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets the power unit in which the Code Domain Analysis measurement results are expressed.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        public int GetPowerUnit(string selectorString, out RFmxWcdmaMXCdaPowerUnit value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueInternal;
                // Power unit arrives as an int and is cast unchecked; an unrecognised code is kept
                // as its raw number.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.CdaPowerUnit, updatedSelectorString, out valueInternal);
                value = (RFmxWcdmaMXCdaPowerUnit)valueInternal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Specifies the power unit in which the Code Domain Analysis measurement results are expressed.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        /// <param name="value">Specifies the power unit in which the Code Domain Analysis measurement results are expressed.</param>
        public int SetPowerUnit(string selectorString, RFmxWcdmaMXCdaPowerUnit value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // This path writes the CdaPowerUnit id directly; ConfigurePowerUnit takes a
                // dedicated Impl call instead.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.CdaPowerUnit, updatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets whether the spectrum of the signal is inverted.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        public int GetSpectrumInverted(string selectorString, out RFmxWcdmaMXCdaSpectrumInverted value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueInternal;
                // Despite the flag-like name this is an int-backed enum, unlike MeasurementEnabled
                // and AllTracesEnabled, which use GetBool; the accessor kind has to match the
                // property's stored type.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.CdaSpectrumInverted, updatedSelectorString, out valueInternal);
                value = (RFmxWcdmaMXCdaSpectrumInverted)valueInternal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Specifies whether the spectrum of the signal is inverted.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        /// <param name="value">Specifies whether the spectrum of the signal is inverted.</param>
        public int SetSpectrumInverted(string selectorString, RFmxWcdmaMXCdaSpectrumInverted value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // Written as the enum's underlying int, not as a bool, so the enum's numeric
                // members must match the property layer's codes.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.CdaSpectrumInverted, updatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets whether the IQ offset is removed from the captured signal.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        public int GetIQOffsetRemovalEnabled(string selectorString, out RFmxWcdmaMXCdaIQOffsetRemovalEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueInternal;
                // Enum-typed rather than bool despite the Enabled suffix, so it goes through
                // GetInt and an unchecked cast like the other enums.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.CdaIQOffsetRemovalEnabled, updatedSelectorString, out valueInternal);
                value = (RFmxWcdmaMXCdaIQOffsetRemovalEnabled)valueInternal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Specifies whether the IQ offset is removed from the captured signal.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        /// <param name="value">Specifies whether the IQ offset is removed from the captured signal.</param>
        public int SetIQOffsetRemovalEnabled(string selectorString, RFmxWcdmaMXCdaIQOffsetRemovalEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // The cast to int carries the enum member's number; keep member values aligned
                // with the stored codes.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.CdaIQOffsetRemovalEnabled, updatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets whether the root raised-cosine (RRC) filter is applied to the captured signal.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        public int GetRrcFilterEnabled(string selectorString, out RFmxWcdmaMXCdaRrcFilterEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                int valueInternal;
                // Another Enabled-named property stored as an int-backed enum; an unnamed code
                // survives the cast unchanged.
                result = Session.Properties.GetInt(RFmxWcdmaMXPropertyId.CdaRrcFilterEnabled, updatedSelectorString, out valueInternal);
                value = (RFmxWcdmaMXCdaRrcFilterEnabled)valueInternal;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Specifies whether the root raised-cosine (RRC) filter is applied to the captured signal.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        /// <param name="value">Specifies whether the root raised-cosine (RRC) filter is applied to the captured signal.</param>
        public int SetRrcFilterEnabled(string selectorString, RFmxWcdmaMXCdaRrcFilterEnabled value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // Sent as an int code; this class applies no filter itself, it only writes the
                // property.
                result = Session.Properties.SetInt(RFmxWcdmaMXPropertyId.CdaRrcFilterEnabled, updatedSelectorString, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Gets whether all trace results of the Code Domain Analysis measurement are computed.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        public int GetAllTracesEnabled(string selectorString, out bool value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // A true bool property, so no cast step is needed, unlike the Enabled-named enums
                // above.
                result = Session.Properties.GetBool(RFmxWcdmaMXPropertyId.CdaAllTracesEnabled, updatedSelectorString, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Specifies whether all trace results of the Code Domain Analysis measurement are computed.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        /// <param name="value">Specifies whether all trace results of the Code Domain Analysis measurement are computed.</param>
        public int SetAllTracesEnabled(string selectorString, bool value)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // Only records the flag for the resolved selector; no trace data is produced or
                // cleared from this method.
                result = Session.Properties.SetBool(RFmxWcdmaMXPropertyId.CdaAllTracesEnabled, updatedSelectorString, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Configures the synchronization mode, the measurement offset and the measurement length of the Code Domain Analysis measurement.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        /// <param name="synchronizationMode">Specifies the synchronization mode of the Code Domain Analysis measurement.</param>
        /// <param name="measurementOffset">Specifies the time from the synchronization event to the start of the Code Domain Analysis measurement interval.</param>
        /// <param name="measurementLength">Specifies the time over which the Code Domain Analysis measurement is performed.</param>
        public int ConfigureSynchronizationModeAndInterval(string selectorString, RFmxWcdmaMXCdaSynchronizationMode synchronizationMode, int measurementOffset, int measurementLength)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // One Impl call carries mode, offset and length together rather than three
                // property writes, so the caller takes the lock once and checks a single status.
                // The mode goes through the same (int) cast as SetSynchronizationMode.
                result = Session.Impl.CdaConfigureSynchronizationModeAndInterval(updatedSelectorString, (int)synchronizationMode, measurementOffset, measurementLength);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Configures the channel whose power is considered in the measurement.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        /// <param name="spreadingFactor">Specifies the spreading factor of the channel whose power is considered in the measurement.</param>
        /// <param name="spreadingCode">Specifies the spreading code of the channel whose power is considered in the measurement.</param>
        /// <param name="modulationType">Specifies the modulation type of the channel whose power is considered in the measurement.</param>
        /// <param name="branch">Specifies the branch of the channel whose power is considered in the measurement.</param>
        public int ConfigureMeasurementChannel(string selectorString, int spreadingFactor, int spreadingCode, RFmxWcdmaMXCdaMeasurementChannelModulationType modulationType, RFmxWcdmaMXCdaMeasurementChannelBranch branch)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // Argument order is factor, code, modulation type, branch; both enums are cast to
                // their underlying ints, so member values must match the codes Impl expects.
                result = Session.Impl.CDACfgMeasurementChannel(updatedSelectorString, spreadingFactor, spreadingCode, (int)modulationType, (int)branch);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }

        /// <summary>Configures the power unit in which the Code Domain Analysis measurement results are expressed.</summary>
        /// <param name="selectorString">Selects the name of the carrier, result or subblock, that this method operates on.</param>
        /// <param name="powerUnit">Specifies the power unit in which the Code Domain Analysis measurement results are expressed.</param>
        public int ConfigurePowerUnit(string selectorString, RFmxWcdmaMXCdaPowerUnit powerUnit)
        {
            int result;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                var updatedSelectorString = NationalInstruments.RFmx.WcdmaMX.Internal.RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session.SignalConfigurationName);
                
                // Uses a dedicated Impl call rather than the CdaPowerUnit property id that
                // SetPowerUnit writes.
                result = Session.Impl.CdaConfigurePowerUnit(updatedSelectorString, (int)powerUnit);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }
            return result;
        }
    }
}
