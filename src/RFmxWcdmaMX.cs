using System;
using System.ComponentModel;
using System.Threading;
using NationalInstruments.RFmx.WcdmaMX.Internal;

namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>
    /// Represents an instance of this .NET class.
    /// </summary>
    public sealed class RFmxWcdmaMX : NationalInstruments.RFmx.InstrMX.ISignalConfiguration, IDisposable
    {
        /// <summary>
        /// Internal, so user code cannot construct an instance directly. The configuration name is
        /// fixed for the object's lifetime, and every selector string this wrapper forwards is
        /// rebuilt against it.
        /// </summary>
        internal RFmxWcdmaMX(NationalInstruments.RFmx.InstrMX.RFmxInstrMX instrSession, string signalConfigurationName, bool cloning)
        {
            _instrSession = instrSession;
            _signalConfigurationName = signalConfigurationName;
            // The impl is built before InitializeAttributes runs. While the RFmxWcdmaMXImpl
            // constructor executes, SessionFunctionLock and Properties are still null. Anything it
            // does through this wrapper's public methods would fail on the null lock. The cloning
            // flag is passed through unexamined at this level.
            _impl = new RFmxWcdmaMXImpl(this, instrSession, signalConfigurationName, cloning);
            // Must run after _impl is assigned. Each measurement object receives this wrapper
            // during construction, so if any of them reads Impl at that point it finds a live
            // object rather than null.
            InitializeAttributes();
        }

        /// <summary>
        /// Creates the lock, the properties object and the nine measurement objects exactly once.
        /// Each receives this wrapper as its parent. None of these fields is reassigned anywhere in
        /// the class, so ModAcc, Acp, Chp and the other measurement properties always return the
        /// same instances.
        /// </summary>
        private void InitializeAttributes()
        {
            // Recursion support is required here. DeleteSignalConfiguration takes the write lock
            // and then, through DisposeAndSuppressFinalize, Dispose(bool) takes it again on the
            // same thread. With NoRecursion that second EnterWriteLock would throw
            // LockRecursionException. Even with recursion, ReaderWriterLockSlim never upgrades a
            // held read lock to a write lock. So a thread inside any read-locked method here must
            // not reach Dispose or DeleteSignalConfiguration, or it throws LockRecursionException.
            _sessionFunctionLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
            _properties = new RFmxWcdmaMXProperties(this);
            _modAcc = new RFmxWcdmaMXModAcc(this);
            _acp = new RFmxWcdmaMXAcp(this);
            _chp = new RFmxWcdmaMXChp(this);
            _obw = new RFmxWcdmaMXObw(this);
            _sem = new RFmxWcdmaMXSem(this);
            _slotphase = new RFmxWcdmaMXSlotPhase(this);
            _qevm = new RFmxWcdmaMXQevm(this);
            _cda = new RFmxWcdmaMXCda(this);
            _slotpower = new RFmxWcdmaMXSlotPower(this);
        }

        /// <summary>
        /// The lock guards the object's lifetime rather than individual values. Every public call
        /// takes it as a reader, including setters and configure calls. So gets and sets from
        /// several threads run concurrently, and this wrapper does not order them against each
        /// other. Only DeleteSignalConfiguration and Dispose(bool) take it as a writer and wait for
        /// all readers to finish.
        /// </summary>
        internal ReaderWriterLockSlim SessionFunctionLock
        {
            get { return _sessionFunctionLock; }
        }

        internal RFmxWcdmaMXImpl Impl
        {
            get
            {
                // This getter is the only disposal gate in the class. Every method that calls
                // through Impl throws here after disposal. Properties and SessionFunctionLock
                // return their fields without any such check.
                ThrowIfDisposed();
                return _impl;
            }
        }

        internal RFmxWcdmaMXProperties Properties
        {
            // Returns the field without a disposal check. The typed get and set methods below that
            // use Properties do not hit the disposed-object exception that Impl raises.
            get { return _properties; }
        }

        /// <summary>
        /// Gets the name of the signal configuration.
        /// </summary>
        public string SignalConfigurationName
        {
            get
            {
                // The field is readonly, so SignalConfigurationName and _signalConfigurationName
                // always give the same string. The methods below use both forms interchangeably.
                return _signalConfigurationName;
            }
        }

        /// <summary>
        /// Gets the type of the signal configuration.
        /// </summary>
        public Type SignalConfigurationType
        {
            get
            {
                // The class is sealed, so this always yields typeof(RFmxWcdmaMX). It is computed
                // on each call rather than cached.
                return this.GetType();
            }
        }

        /// <summary>
        /// Gets an instance of the RFmxWcdmaMXModAcc subclass.
        /// </summary>
        public RFmxWcdmaMXModAcc ModAcc { get { return _modAcc; } }

        /// <summary>
        /// Gets an instance of the RFmxWcdmaMXAcp subclass.
        /// </summary>
        public RFmxWcdmaMXAcp Acp { get { return _acp; } }

        /// <summary>
        /// Gets an instance of the RFmxWcdmaMXChp subclass.
        /// </summary>
        public RFmxWcdmaMXChp Chp { get { return _chp; } }

        /// <summary>
        /// Gets an instance of the RFmxWcdmaMXObw subclass.
        /// </summary>
        public RFmxWcdmaMXObw Obw { get { return _obw; } }

        /// <summary>
        /// Gets an instance of the RFmxWcdmaMXSem subclass.
        /// </summary>
        public RFmxWcdmaMXSem Sem { get { return _sem; } }

        /// <summary>
        /// Gets an instance of the RFmxWcdmaMXSlotPhase subclass.
        /// </summary>
        public RFmxWcdmaMXSlotPhase SlotPhase { get { return _slotphase; } }

        /// <summary>
        /// Gets an instance of the RFmxWcdmaMXQevm subclass.
        /// </summary>
        public RFmxWcdmaMXQevm Qevm { get { return _qevm; } }

        /// <summary>
        /// Gets an instance of the RFmxWcdmaMXCda subclass.
        /// </summary>
        public RFmxWcdmaMXCda Cda { get { return _cda; } }

        /// <summary>
        /// Gets an instance of the RFmxWcdmaMXSlotPower subclass.
        /// </summary>
        public RFmxWcdmaMXSlotPower SlotPower { get { return _slotpower; } }

        /// <summary>
        /// Gets the initial reference level used for AutoLevel measurement.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5861/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Initial reference level used for AutoLevel measurement</para>
        /// <para>Units: dBm</para>
        /// <para>Default Value: 0</para>
        /// </param>
        public int GetAutoLevelInitialReferenceLevel(string selectorString, out double value)
        {
            // This pattern is shared by all the typed accessors below. Take the read lock,
            // validate the selector and rebuild it with this configuration's name, then forward
            // the rebuilt string with a fixed property id. The caller's raw selector never reaches
            // Properties. If validation throws, nothing is sent and the finally still releases the
            // lock.
            try
            {
                // Entered inside the try, so the ExitReadLock in the finally pairs with it on
                // every exit path. That includes exceptions thrown by selector validation or by
                // the property call itself.
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString, _signalConfigurationName);
                // The driver's int status is returned unchanged. The out value is whatever
                // Properties wrote; it is not checked here against the status, so callers must
                // test the return code before trusting it.
                return Properties.GetDouble(
                    RFmxWcdmaMXPropertyId.AutoLevelInitialReferenceLevel,
                    converteSelectorString,
                    out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the initial reference level used for AutoLevel measurement.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5861/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Initial reference level used for AutoLevel measurement</para>
        /// <para>Units: dBm</para>
        /// <para>Default Value: 0</para>
        /// </param>
        public int SetAutoLevelInitialReferenceLevel(string selectorString, double value)
        {
            try
            {
                // A setter still takes only the read lock. Two threads setting this value at once
                // are not ordered by this wrapper; only disposal and deletion are excluded.
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString, _signalConfigurationName);
                // No range or unit check happens in this wrapper; the double is forwarded exactly
                // as given.
                return Properties.SetDouble(
                    RFmxWcdmaMXPropertyId.AutoLevelInitialReferenceLevel,
                    converteSelectorString,
                    value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the center frequency of the RF acquisition. This value is expressed in hertz.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5861/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the center frequency of the RF signal that you wish to acquire. Express this
        /// value in hertz.</para>
        /// <para>Units: Hz. <para> </para></para>
        /// <para>Default Value: 2140000000</para>
        /// </param>
        public int GetCenterFrequency(string selectorString, out double value)
        {
            // Value is in hertz. The default 2140000000 is 2.14 GHz, the same number
            // ConfigureFrequency describes as 2.14e9.
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString, _signalConfigurationName);
                return Properties.GetDouble(
                    RFmxWcdmaMXPropertyId.CenterFrequency,
                    converteSelectorString,
                    out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the center frequency of the RF acquisition. This value is expressed in hertz.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5861/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the center frequency of the RF signal that you wish to acquire. Express this
        /// value in hertz.</para>
        /// <para>Units: Hz. <para> </para></para>
        /// <para>Default Value: 2140000000</para>
        /// </param>
        public int SetCenterFrequency(string selectorString, double value)
        {
            try
            {
                // Same lifetime-only locking as the other setters. No frequency range is enforced
                // before the value is forwarded.
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString, _signalConfigurationName);
                return Properties.SetDouble(
                    RFmxWcdmaMXPropertyId.CenterFrequency,
                    converteSelectorString,
                    value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the reference level which represents the maximum expected power of the RF input signal.
        /// This parameter is typically set to a value slightly higher than the expected maximum power
        /// of the signal. Express this value in dBm for RF devices and Vpk for IF digitizers.
        /// <para>Supported Devices: PXIe-5663/5665/5668, NI 5830/5831/5832/5840/5841/5842/5860</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the reference level, which represents the maximum expected power of the RF
        /// input signal. This parameter is typically set to a value slightly higher than the
        /// expected maximum power of the signal. Express this value in dBm for RF devices and
        /// Vpk for IF digitizers. <para>Units: dBm (RF) or Vpk (IF). <para> </para></para></para>
        /// <para>Default Value: 0.0</para>
        /// </param>
        public int GetReferenceLevel(string selectorString, out double value)
        {
            // Uses the SignalConfigurationName property rather than the field; both give the same
            // string. The value's unit depends on the acquisition path: dBm for RF devices, Vpk
            // for IF digitizers. The same double therefore means different things on different
            // hardware.
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxWcdmaMXPropertyId.ReferenceLevel, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the reference level which represents the maximum expected power of the RF input signal.
        /// This parameter is typically set to a value slightly higher than the expected maximum power
        /// of the signal. Express this value in dBm for RF devices and Vpk for IF digitizers.
        /// <para>Supported Devices: PXIe-5663/5665/5668, NI 5830/5831/5832/5840/5841/5842/5860</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the reference level, which represents the maximum expected power of the RF
        /// input signal. This parameter is typically set to a value slightly higher than the
        /// expected maximum power of the signal. Express this value in dBm for RF devices and
        /// Vpk for IF digitizers. <para>Units: dBm (RF) or Vpk (IF). <para> </para></para></para>
        /// <para>Default Value: 0.0</para>
        /// </param>
        public int SetReferenceLevel(string selectorString, double value)
        {
            try
            {
                // Forwarded without interpretation; whether the number is dBm or Vpk is never
                // decided at this level.
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxWcdmaMXPropertyId.ReferenceLevel, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the external attenuation of the setup. This attenuation can come from a cable or
        /// an external preamplifier. External attenuation is defined as the value by which
        /// the power level of the RF signal at the connector of the NI-RFSA device is multiplied
        /// to get the actual power level at the DUT. Setting this property to a non-zero value
        /// modifies the power level at the input of the NI-RFSA device appropriately.
        /// NI-RFSA considers the value of this property while calculating the reference level
        /// for the driver.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies a user-defined, additional attenuation or gain in dB to be applied.
        /// Use positive values for attenuation and negative values for gain.
        /// A 1 dBm signal at the RF IN connector appears as a power level of
        /// (1 dBm + external attenuation) at the input of the signal analyzer.</para>
        /// <para>Default Value: 0.0</para>
        /// </param>
        public int GetExternalAttenuation(string selectorString, out double value)
        {
            // Using the relation in the parameter description: with external attenuation of 10 dB,
            // a 1 dBm signal at RF IN appears as 11 dBm at the analyzer input. A value of -3 dB
            // models 3 dB of gain and turns 1 dBm into -2 dBm.
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.GetDouble(RFmxWcdmaMXPropertyId.ExternalAttenuation, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the external attenuation of the setup. This attenuation can come from a cable or
        /// an external preamplifier. External attenuation is defined as the value by which
        /// the power level of the RF signal at the connector of the NI-RFSA device is multiplied
        /// to get the actual power level at the DUT. Setting this property to a non-zero value
        /// modifies the power level at the input of the NI-RFSA device appropriately.
        /// NI-RFSA considers the value of this property while calculating the reference level
        /// for the driver.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies a user-defined, additional attenuation or gain in dB to be applied.
        /// Use positive values for attenuation and negative values for gain.
        /// A 1 dBm signal at the RF IN connector appears as a power level of
        /// (1 dBm + external attenuation) at the input of the signal analyzer.</para>
        /// <para>Default Value: 0.0</para>
        /// </param>
        public int SetExternalAttenuation(string selectorString, double value)
        {
            try
            {
                // No sign or range check. Positive attenuation and negative gain are both accepted
                // and forwarded as given.
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Properties.SetDouble(RFmxWcdmaMXPropertyId.ExternalAttenuation, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the configured trigger type.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5861/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Selects the trigger type.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXTriggerType.None"/></para>
        /// </param>
        public int GetTriggerType(string selectorString, out RFmxWcdmaMXTriggerType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString, _signalConfigurationName);
                int valueAsInt32;
                // The driver reports the trigger type as an int.
                int returnValue = Properties.GetInt(
                    RFmxWcdmaMXPropertyId.TriggerType,
                    converteSelectorString,
                    out valueAsInt32);
                // Casting an int to an enum never fails in C#. A number outside the defined
                // members comes back as an unnamed RFmxWcdmaMXTriggerType value instead of an
                // exception. value is assigned even when returnValue reports an error.
                value = (RFmxWcdmaMXTriggerType)valueAsInt32;
                return returnValue;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the configured trigger type.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5861/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Selects the trigger type.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXTriggerType.None"/></para>
        /// </param>
        public int SetTriggerType(string selectorString, RFmxWcdmaMXTriggerType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString, _signalConfigurationName);
                // The (int) cast forwards any integer the caller placed in the enum, defined
                // member or not; no Enum.IsDefined check happens here.
                return Properties.SetInt(
                    RFmxWcdmaMXPropertyId.TriggerType,
                    converteSelectorString,
                    (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the source terminal for the digital edge trigger.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the source terminal for the digital edge trigger.</para>
        /// <para>Examples:</para>
        /// <para>/PXI_Trig0</para>
        /// <para>Default Value: "PXI_Trig0"</para>
        /// </param>
        public int GetDigitalEdgeTriggerSource(string selectorString, out string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The string comes back exactly as Properties returns it; no trimming or
                // normalization happens here.
                return Properties.GetString(RFmxWcdmaMXPropertyId.DigitalEdgeTriggerSource, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the source terminal for the digital edge trigger.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the source terminal for the digital edge trigger.</para>
        /// <para>Examples:</para>
        /// <para>/PXI_Trig0</para>
        /// <para>Default Value: "PXI_Trig0"</para>
        /// </param>
        public int SetDigitalEdgeTriggerSource(string selectorString, string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Checked after the selector, so a bad selector is reported before a null source.
                // A null value is rejected with an exception before anything is forwarded.
                RFmxWcdmaMXParameterCheck.ValidateNotNull(value, "value");
                return Properties.SetString(RFmxWcdmaMXPropertyId.DigitalEdgeTriggerSource, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the active edge for the digital edge trigger.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the active edge for the digital edge trigger.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXDigitalEdgeTriggerEdge.Rising"/></para>
        /// </param>
        public int GetDigitalEdgeTriggerEdge(string selectorString, out RFmxWcdmaMXDigitalEdgeTriggerEdge value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                int valueAsInt32;
                int returnValue = Properties.GetInt(RFmxWcdmaMXPropertyId.DigitalEdgeTriggerEdge, converteSelectorString, out valueAsInt32);
                // Same unchecked int-to-enum cast as the other enum getters. An undefined edge
                // value is returned rather than rejected, and value is written regardless of the
                // status.
                value = (RFmxWcdmaMXDigitalEdgeTriggerEdge)valueAsInt32;
                return returnValue;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the active edge for the digital edge trigger.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the active edge for the digital edge trigger.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXDigitalEdgeTriggerEdge.Rising"/></para>
        /// </param>
        public int SetDigitalEdgeTriggerEdge(string selectorString, RFmxWcdmaMXDigitalEdgeTriggerEdge value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Any integer placed in RFmxWcdmaMXDigitalEdgeTriggerEdge is forwarded through
                // this cast unchanged.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.DigitalEdgeTriggerEdge, converteSelectorString, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the I/Q power edge trigger source.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the source terminal for the I/Q power edge trigger.</para>
        /// <para>Examples:</para>
        /// <para>None</para>
        /// <para>RF1 I/Q Power Edge</para>
        /// <para>RF2 I/Q Power Edge</para>
        /// <para>Default Value: "RF1 I/Q Power Edge"</para>
        /// </param>
        public int GetIQPowerEdgeTriggerSource(string selectorString, out string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Returned unchanged, so callers see the same source text that was stored.
                return Properties.GetString(RFmxWcdmaMXPropertyId.IQPowerEdgeTriggerSource, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the I/Q power edge trigger source.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the source terminal for the I/Q power edge trigger.</para>
        /// <para>Examples:</para>
        /// <para>None</para>
        /// <para>RF1 I/Q Power Edge</para>
        /// <para>RF2 I/Q Power Edge</para>
        /// <para>Default Value: "RF1 I/Q Power Edge"</para>
        /// </param>
        public int SetIQPowerEdgeTriggerSource(string selectorString, string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Same order as the digital edge source setter: selector validated first, then the
                // value checked for null, then forwarded.
                RFmxWcdmaMXParameterCheck.ValidateNotNull(value, "value");
                return Properties.SetString(RFmxWcdmaMXPropertyId.IQPowerEdgeTriggerSource, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the value of power at which the signal analyzer detects an I/Q power edge trigger.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the value of power at which the signal analyzer detects an I/Q power edge trigger.
        /// Use signal analyzer RF, and IF digitizer with RF downconverter configurations
        /// to trigger on I/Q power edge. Configure the IQPowerEdgeTriggerSource property to select
        /// the I/Q power edge trigger source. Specify this value in dB for
        /// relative And in dBm for absolute.</para>
        /// <para>Units: dB or dBm.</para>
        /// <para>Default Value: 0.0</para>
        /// </param>
        public int GetIQPowerEdgeTriggerLevel(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // How this number is read depends on IQPowerEdgeTriggerLevelType: dB when
                // relative, dBm when absolute. The wrapper stores the double without knowing which
                // applies.
                return Properties.GetDouble(RFmxWcdmaMXPropertyId.IQPowerEdgeTriggerLevel, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the value of power at which the signal analyzer detects an I/Q power edge trigger.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the value of power at which the signal analyzer detects an I/Q power edge trigger.
        /// Use signal analyzer RF, and IF digitizer with RF downconverter configurations
        /// to trigger on I/Q power edge. Configure the IQPowerEdgeTriggerSource property to select
        /// the I/Q power edge trigger source. Specify this value in dB for
        /// relative And in dBm for absolute.</para>
        /// <para>Units: dB or dBm.</para>
        /// <para>Default Value: 0.0</para>
        /// </param>
        public int SetIQPowerEdgeTriggerLevel(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Changing only the level leaves the level type as it was. A value meant as dBm is
                // treated as dB while the type is still relative.
                return Properties.SetDouble(RFmxWcdmaMXPropertyId.IQPowerEdgeTriggerLevel, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the level at which the signal analyzer detects an I/Q power edge trigger.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies whether the IQPowerEdgeTriggerLevel property specifies
        /// the trigger level in dBm (absolute) or dB (relative).</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXIQPowerEdgeTriggerLevelType.Relative"/></para>
        /// </param>
        public int GetIQPowerEdgeTriggerLevelType(string selectorString, out RFmxWcdmaMXIQPowerEdgeTriggerLevelType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                int valueAsInt32;
                int returnValue = Properties.GetInt(RFmxWcdmaMXPropertyId.IQPowerEdgeTriggerLevelType, converteSelectorString, out valueAsInt32);
                // Same unchecked int-to-enum cast. The getter does not confirm the result is
                // Relative or Absolute.
                value = (RFmxWcdmaMXIQPowerEdgeTriggerLevelType)valueAsInt32;
                return returnValue;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the level at which the signal analyzer detects an I/Q power edge trigger.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies whether the IQPowerEdgeTriggerLevel property specifies
        /// the trigger level in dBm (absolute) or dB (relative).</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXIQPowerEdgeTriggerLevelType.Relative"/></para>
        /// </param>
        public int SetIQPowerEdgeTriggerLevelType(string selectorString, RFmxWcdmaMXIQPowerEdgeTriggerLevelType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The level type decides how IQPowerEdgeTriggerLevel is read, so set it alongside
                // the level; ConfigureIQPowerEdgeTrigger sends both in one call.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.IQPowerEdgeTriggerLevelType, converteSelectorString, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the active edge of the I/Q power trigger.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies which edge to use to trigger off of the I/Q power.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXIQPowerEdgeTriggerSlope.Rising"/></para>
        /// </param>
        public int GetIQPowerEdgeTriggerSlope(string selectorString, out RFmxWcdmaMXIQPowerEdgeTriggerSlope value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                int valueAsInt32;
                int returnValue = Properties.GetInt(RFmxWcdmaMXPropertyId.IQPowerEdgeTriggerSlope, converteSelectorString, out valueAsInt32);
                // Same unchecked cast pattern as the other enum getters.
                value = (RFmxWcdmaMXIQPowerEdgeTriggerSlope)valueAsInt32;
                return returnValue;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the active edge of the I/Q power trigger.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies which edge to use to trigger off of the I/Q power.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXIQPowerEdgeTriggerSlope.Rising"/></para>
        /// </param>
        public int SetIQPowerEdgeTriggerSlope(string selectorString, RFmxWcdmaMXIQPowerEdgeTriggerSlope value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Any integer value of the slope enum is passed through without validation.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.IQPowerEdgeTriggerSlope, converteSelectorString, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the trigger delay time relative to the trigger.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the trigger delay. A positive value delays the acquisition, and a
        /// negative value allows for pretrigger samples. This value is expressed in seconds.</para>
        /// <para>Units: seconds.</para>
        /// <para>Default Value: 0.0</para>
        /// </param>
        public int GetTriggerDelay(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Seconds, signed. For example, -1e-6 requests one microsecond of pretrigger
                // samples, and 1e-3 delays acquisition by one millisecond.
                return Properties.GetDouble(RFmxWcdmaMXPropertyId.TriggerDelay, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the trigger delay time relative to the trigger.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the trigger delay. A positive value delays the acquisition, and a
        /// negative value allows for pretrigger samples. This value is expressed in seconds.</para>
        /// <para>Units: seconds.</para>
        /// <para>Default Value: 0.0</para>
        /// </param>
        public int SetTriggerDelay(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // No range check here; the configure methods describe -42.9 to 42.9 seconds, but
                // this setter forwards any double.
                return Properties.SetDouble(RFmxWcdmaMXPropertyId.TriggerDelay, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the mode for detecting the quiet time before the trigger. The signal analyzer
        /// uses the minimum quiet time mode only for level triggers.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the mode of the quiet time.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXTriggerMinimumQuietTimeMode.Auto"/></para>
        /// </param>
        public int GetTriggerMinimumQuietTimeMode(string selectorString, out RFmxWcdmaMXTriggerMinimumQuietTimeMode value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                int valueAsInt32;
                int returnValue = Properties.GetInt(RFmxWcdmaMXPropertyId.TriggerMinimumQuietTimeMode, converteSelectorString, out valueAsInt32);
                // Same unchecked int-to-enum cast. value is assigned even if the call failed.
                value = (RFmxWcdmaMXTriggerMinimumQuietTimeMode)valueAsInt32;
                return returnValue;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the mode for detecting the quiet time before the trigger. The signal analyzer
        /// uses the minimum quiet time mode only for level triggers.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the mode of the quiet time.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXTriggerMinimumQuietTimeMode.Auto"/></para>
        /// </param>
        public int SetTriggerMinimumQuietTimeMode(string selectorString, RFmxWcdmaMXTriggerMinimumQuietTimeMode value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Per the member description, the mode applies only to level triggers. This setter
                // stores it regardless of the trigger type.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.TriggerMinimumQuietTimeMode, converteSelectorString, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the minimum amount of time before the trigger during which the acquired signal must
        /// remain below the trigger level for the signal analyzer to accept there is a valid trigger.
        /// The signal analyzer uses the minimum quiet time duration only for level triggers.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the minimum amount of time that the signal must remain below the trigger level
        /// to accept a trigger. This value is expressed in seconds.</para>
        /// <para>Units: seconds.</para>
        /// <para>Default Value: 0.0</para>
        /// </param>
        public int GetTriggerMinimumQuietTimeDuration(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Seconds. Like the mode, it is described as affecting only level triggers.
                return Properties.GetDouble(RFmxWcdmaMXPropertyId.TriggerMinimumQuietTimeDuration, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the minimum amount of time before the trigger during which the acquired signal must
        /// remain below the trigger level for the signal analyzer to accept there is a valid trigger.
        /// The signal analyzer uses the minimum quiet time duration only for level triggers.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the minimum amount of time that the signal must remain below the trigger level
        /// to accept a trigger. This value is expressed in seconds.</para>
        /// <para>Units: seconds.</para>
        /// <para>Default Value: 0.0</para>
        /// </param>
        public int SetTriggerMinimumQuietTimeDuration(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Forwarded without a range check; the range given for ConfigureIQPowerEdgeTrigger
                // is -1.0 to 0.02.
                return Properties.SetDouble(RFmxWcdmaMXPropertyId.TriggerMinimumQuietTimeDuration, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the direction of the link that the device under test (DUT) uses for communication.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5861/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the direction of the link that the device under test (DUT) uses for communication.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXLinkDirection.Uplink"/></para>
        /// </param>
        public int GetLinkDirection(string selectorString, out RFmxWcdmaMXLinkDirection value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int valueAsInt32;
                int returnValue = Properties.GetInt(RFmxWcdmaMXPropertyId.LinkDirection, converteSelectorString, out valueAsInt32);
                // Same unchecked cast; an unknown link direction comes back as an unnamed enum
                // value.
                value = (RFmxWcdmaMXLinkDirection)valueAsInt32;
                return returnValue;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the direction of the link that the device under test (DUT) uses for communication.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5861/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the direction of the link that the device under test (DUT) uses for communication.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXLinkDirection.Uplink"/></para>
        /// </param>
        public int SetLinkDirection(string selectorString, RFmxWcdmaMXLinkDirection value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Any integer in the enum is forwarded through this cast as is.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.LinkDirection, converteSelectorString, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the modulation type
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the modulation type.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXModulationType.Qpsk"/></para>
        /// </param>
        public int GetModulationType(string selectorString, out RFmxWcdmaMXModulationType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString, _signalConfigurationName);
                int valueAsInt32;
                int returnValue = Properties.GetInt(
                    RFmxWcdmaMXPropertyId.ModulationType,
                    converteSelectorString,
                    out valueAsInt32);
                // Same unchecked int-to-enum cast as the other enum getters.
                value = (RFmxWcdmaMXModulationType)valueAsInt32;
                return returnValue;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the modulation type
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the modulation type.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXModulationType.Qpsk"/></para>
        /// </param>
        public int SetModulationType(string selectorString, RFmxWcdmaMXModulationType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // The getter above uses the field and this setter uses the property; they give the
                // same name.
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString, SignalConfigurationName);
                return Properties.SetInt(
                    RFmxWcdmaMXPropertyId.ModulationType,
                    converteSelectorString,
                    (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the timeout in seconds for fetching the measurement results. A value of -1 means
        /// that the VI waits until the measurement has completed.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the timeout (in seconds) for fetching the measurements. A value of -1 means
        /// that the VI waits until the measurement completes.</para>
        /// <para>Default value: 10.0</para>
        /// </param>
        public int GetResultFetchTimeout(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Seconds. Per the description, -1 means wait until the measurement completes.
                return Properties.GetDouble(RFmxWcdmaMXPropertyId.ResultFetchTimeout, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the timeout in seconds for fetching the measurement results. A value of -1 means
        /// that the VI waits until the measurement has completed.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the timeout (in seconds) for fetching the measurements. A value of -1 means
        /// that the VI waits until the measurement completes.</para>
        /// <para>Default value: 10.0</para>
        /// </param>
        public int SetResultFetchTimeout(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // No check distinguishes -1 from other negative numbers at this level; any double
                // is forwarded.
                return Properties.SetDouble(RFmxWcdmaMXPropertyId.ResultFetchTimeout, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the operating band.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Operating band for the carrier signal. Refer to the
        /// RFmx WCDMA help for more information about operating bands.</para>
        /// <para>Default Value: 1</para>
        /// </param>
        public int GetBand(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Plain int with no enum or range check. ConfigureFrequencyUarfcn describes valid
                // bands as 0 to 20.
                return Properties.GetInt(RFmxWcdmaMXPropertyId.Band, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the operating band.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Operating band for the carrier signal. Refer to the
        /// RFmx WCDMA help for more information about operating bands.</para>
        /// <para>Default Value: 1</para>
        /// </param>
        public int SetBand(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Forwarded unchanged, including values outside the described band range.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.Band, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the number of carriers.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Number of carriers.</para>
        /// <para>Default Value: 1</para>
        /// </param>
        public int GetNumberOfCarriers(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Plain int; defaults to 1 per the description.
                return Properties.GetInt(RFmxWcdmaMXPropertyId.NumberOfCarriers, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the number of carriers.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Number of carriers.</para>
        /// <para>Default Value: 1</para>
        /// </param>
        public int SetNumberOfCarriers(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Per the array configure methods' descriptions, this count sets how many elements
                // they expect. Raising it without resizing those arrays leaves the two out of
                // step.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.NumberOfCarriers, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the carrier frequency.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Carrier frequency offset in Hz.
        /// Refer to the RFmx WCDMA help for more information about carrier frequency.</para>
        /// <para>Units: Hz.</para>
        /// <para>Default Value: 0</para>
        /// </param>
        public int GetCarrierFrequency(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // An offset in hertz, not an absolute frequency. The described range -80e6 to 80e6
                // is plus or minus 80 MHz.
                return Properties.GetDouble(RFmxWcdmaMXPropertyId.CarrierFrequency, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the carrier frequency.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Carrier frequency offset in Hz.
        /// Refer to the RFmx WCDMA help for more information about carrier frequency.</para>
        /// <para>Units: Hz.</para>
        /// <para>Default Value: 0</para>
        /// </param>
        public int SetCarrierFrequency(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // No range check here; the ±80 MHz limit is not enforced before forwarding.
                return Properties.SetDouble(RFmxWcdmaMXPropertyId.CarrierFrequency, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the configuration mode of the channels.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Configuration mode of the channels.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXChannelConfigurationMode.Automatic"/></para>
        /// </param>
        public int GetChannelConfigurationMode(string selectorString, out RFmxWcdmaMXChannelConfigurationMode value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                int valueAsInt32;
                int returnValue = Properties.GetInt(RFmxWcdmaMXPropertyId.ChannelConfigurationMode, converteSelectorString, out valueAsInt32);
                // Same unchecked int-to-enum cast as the other enum getters.
                value = (RFmxWcdmaMXChannelConfigurationMode)valueAsInt32;
                return returnValue;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the configuration mode of the channels.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Configuration mode of the channels.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXChannelConfigurationMode.Automatic"/></para>
        /// </param>
        public int SetChannelConfigurationMode(string selectorString, RFmxWcdmaMXChannelConfigurationMode value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Forwarded through the (int) cast without validation.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.ChannelConfigurationMode, converteSelectorString, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the number of channels present in the carriers.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Number of channels present in the carriers.</para>
        /// <para>Default Value: 1</para>
        /// </param>
        public int GetNumberOfChannels(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Plain int; defaults to 1 per the description.
                return Properties.GetInt(RFmxWcdmaMXPropertyId.NumberOfChannels, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the number of channels present in the carriers.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Number of channels present in the carriers.</para>
        /// <para>Default Value: 1</para>
        /// </param>
        public int SetNumberOfChannels(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Per the array methods' descriptions, this count times the number of carriers
                // gives the expected array length. For example, 2 carriers with 3 channels each
                // means 6 elements.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.NumberOfChannels, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the spreading factor.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Spreading factor.</para>
        /// <para>Default Value: 128</para>
        /// </param>
        public int GetSpreadingFactor(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Plain int. The default of 128 is described here; no set of allowed factors is
                // enforced in this wrapper.
                return Properties.GetInt(RFmxWcdmaMXPropertyId.SpreadingFactor, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the spreading factor.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Spreading factor.</para>
        /// <para>Default Value: 128</para>
        /// </param>
        public int SetSpreadingFactor(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Which spreading codes are allowed depends on the factor, so the pair must be
                // consistent; nothing here checks it.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.SpreadingFactor, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the spreading code.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Spreading code.</para>
        /// <para>Default Value: 0</para>
        /// </param>
        public int GetSpreadingCode(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Plain int. Its valid range depends on the spreading factor, which this wrapper
                // does not cross-check.
                return Properties.GetInt(RFmxWcdmaMXPropertyId.SpreadingCode, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the spreading code.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Spreading code.</para>
        /// <para>Default Value: 0</para>
        /// </param>
        public int SetSpreadingCode(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Forwarded alone; changing the code without the factor is not rejected here.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.SpreadingCode, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the uplink scrambling code.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Uplink scrambling code.</para>
        /// <para>Default Value: 0</para>
        /// </param>
        public int GetUplinkScramblingCode(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Plain int; defaults to 0.
                return Properties.GetInt(RFmxWcdmaMXPropertyId.UplinkScramblingCode, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the uplink scrambling code.
        /// <para>Supported Devices: PXIe-5665/5663/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Uplink scrambling code.</para>
        /// <para>Default Value: 0</para>
        /// </param>
        public int SetUplinkScramblingCode(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Forwarded without a range check. ConfigureUplinkScrambling sets the code and its
                // type together in one call.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.UplinkScramblingCode, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the uplink test model.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Uplink test model.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXUplinkTestModel.None"/></para>
        /// </param>
        public int GetUplinkTestModel(string selectorString, out RFmxWcdmaMXUplinkTestModel value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                int valueAsInt32;
                int returnValue = Properties.GetInt(RFmxWcdmaMXPropertyId.UplinkTestModel, converteSelectorString, out valueAsInt32);
                // Same unchecked int-to-enum cast as the other enum getters.
                value = (RFmxWcdmaMXUplinkTestModel)valueAsInt32;
                return returnValue;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the uplink test model.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Uplink test model.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXUplinkTestModel.None"/></para>
        /// </param>
        public int SetUplinkTestModel(string selectorString, RFmxWcdmaMXUplinkTestModel value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The enum is forwarded as its int value without validation.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.UplinkTestModel, converteSelectorString, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the downlink test model.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Downlink test model.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXDownlinkTestModel.Tm2"/></para>
        /// </param>
        public int GetDownlinkTestModel(string selectorString, out RFmxWcdmaMXDownlinkTestModel value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int valueAsInt32;
                int returnValue = Properties.GetInt(RFmxWcdmaMXPropertyId.DownlinkTestModel, converteSelectorString, out valueAsInt32);
                // Same unchecked cast. The default member is Tm2 per the description.
                value = (RFmxWcdmaMXDownlinkTestModel)valueAsInt32;
                return returnValue;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the downlink test model.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Downlink test model.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXDownlinkTestModel.Tm2"/></para>
        /// </param>
        public int SetDownlinkTestModel(string selectorString, RFmxWcdmaMXDownlinkTestModel value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Any integer in RFmxWcdmaMXDownlinkTestModel is forwarded unchanged.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.DownlinkTestModel, converteSelectorString, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the downlink scrambling type.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Downlink scrambling type.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXDownlinkScramblingType.PrimaryScramblingCode"/></para>
        /// </param>
        public int GetDownlinkScramblingType(string selectorString, out RFmxWcdmaMXDownlinkScramblingType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int valueAsInt32;
                int returnValue = Properties.GetInt(RFmxWcdmaMXPropertyId.DownlinkScramblingType, converteSelectorString, out valueAsInt32);
                // Same unchecked int-to-enum cast as the other enum getters.
                value = (RFmxWcdmaMXDownlinkScramblingType)valueAsInt32;
                return returnValue;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the downlink scrambling type.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Downlink scrambling type.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXDownlinkScramblingType.PrimaryScramblingCode"/></para>
        /// </param>
        public int SetDownlinkScramblingType(string selectorString, RFmxWcdmaMXDownlinkScramblingType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Forwarded through the (int) cast without validation.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.DownlinkScramblingType, converteSelectorString, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the downlink scrambling primary code.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the primary scrambling code used to descramble the signal.</para>
        /// <para>Default Value: 0</para>
        /// </param>
        public int GetDownlinkScramblingPrimaryCode(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Plain int with no range check at this level.
                return Properties.GetInt(RFmxWcdmaMXPropertyId.DownlinkScramblingPrimaryCode, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the downlink scrambling primary code.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Specifies the primary scrambling code used to descramble the signal.</para>
        /// <para>Default Value: 0</para>
        /// </param>
        public int SetDownlinkScramblingPrimaryCode(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Forwarded unchanged.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.DownlinkScramblingPrimaryCode, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the scrambling code group number.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Scrambling code group number.</para>
        /// <para>Default Value: 0</para>
        /// </param>
        public int GetDownlinkScramblingSecondaryCode(string selectorString, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Plain int with no range check at this level.
                return Properties.GetInt(RFmxWcdmaMXPropertyId.DownlinkScramblingSecondaryCode, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the scrambling code group number.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Scrambling code group number.</para>
        /// <para>Default Value: 0</para>
        /// </param>
        public int SetDownlinkScramblingSecondaryCode(string selectorString, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Forwarded unchanged.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.DownlinkScramblingSecondaryCode, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the WCDMA test branch.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>WCDMA test branch.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXBranch.I"/></para>
        /// </param>
        public int GetBranch(string selectorString, out RFmxWcdmaMXBranch value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                int valueAsInt32;
                int returnValue = Properties.GetInt(RFmxWcdmaMXPropertyId.Branch, converteSelectorString, out valueAsInt32);
                // Same unchecked int-to-enum cast as the other enum getters.
                value = (RFmxWcdmaMXBranch)valueAsInt32;
                return returnValue;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the WCDMA test branch.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>WCDMA test branch.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXBranch.I"/></para>
        /// </param>
        public int SetBranch(string selectorString, RFmxWcdmaMXBranch value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Forwarded through the (int) cast without validation.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.Branch, converteSelectorString, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Gets the uplink scrambling type.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Uplink scrambling type.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXUplinkScramblingType.Normal"/></para>
        /// </param>
        public int GetUplinkScramblingType(string selectorString, out RFmxWcdmaMXUplinkScramblingType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                int valueAsInt32;
                int returnValue = Properties.GetInt(RFmxWcdmaMXPropertyId.UplinkScramblingType, converteSelectorString, out valueAsInt32);
                // Same unchecked int-to-enum cast as the other enum getters.
                value = (RFmxWcdmaMXUplinkScramblingType)valueAsInt32;
                return returnValue;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Sets the uplink scrambling type.
        /// <para>Supported Devices: PXIe-5665/5668, NI 5830/5831/5832/5840/5841/5842/5860/5865</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>Uplink scrambling type.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXUplinkScramblingType.Normal"/></para>
        /// </param>
        public int SetUplinkScramblingType(string selectorString, RFmxWcdmaMXUplinkScramblingType value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Forwarded through the (int) cast without validation.
                return Properties.SetInt(RFmxWcdmaMXPropertyId.UplinkScramblingType, converteSelectorString, (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <returns>
        /// Returns the value of the RFmx Wcdma attribute. Passing an invalid attribute ID will cause an exception
        /// to be thrown instead of returning an error code.
        /// </returns>
        /// <param name="selectorString">
        /// <para>Defines the instance of signal configuration on which to get the attribute value.</para>
        /// <para></para>
        /// <para>This parameter accepts same values as the selector string parameter of the configuration VIs in RFmx.</para>
        /// </param>
        /// <param name="attributeIdentifier"><para>The ID of the attribute to get.</para>
        /// </param>
        /// <param name="value">Returns the current value of the attribute. Pass the address of a variable of data type <see cref="System.Double"/> to this method.</param>
        public int GetAttributeDouble(string selectorString, int attributeIdentifier, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString,
                    _signalConfigurationName);
                // The attribute id is a raw int forwarded without any check in this wrapper. The
                // overload chosen only decides which Properties accessor reads it, so the caller
                // must pick the one matching the attribute's type.
                return Properties.GetDouble(attributeIdentifier, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <returns>
        /// Returns the value of the RFmx Wcdma attribute. Passing an invalid attribute ID will cause an exception
        /// to be thrown instead of returning an error code.
        /// </returns>
        /// <param name="selectorString">
        /// <para>Defines the instance of signal configuration on which to get the attribute value.</para>
        /// <para></para>
        /// <para>This parameter accepts same values as the selector string parameter of the configuration VIs in RFmx.</para>
        /// </param>
        /// <param name="attributeIdentifier"><para>The ID of the attribute to get.</para>
        /// </param>
        /// <param name="value">Returns the current value of the attribute. Pass the address of a variable of data type <see cref="System.Int32"/> to this method.</param>
        public int GetAttributeInt(string selectorString, int attributeIdentifier, out int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString,
                    _signalConfigurationName);
                // Same raw-id forwarding; enum-valued attributes come back as plain ints through
                // this overload.
                return Properties.GetInt(attributeIdentifier, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <returns>
        /// Returns the value of the RFmx Wcdma attribute. Passing an invalid attribute ID will cause an exception
        /// to be thrown instead of returning an error code.
        /// </returns>
        /// <param name="selectorString">
        /// <para>Defines the instance of signal configuration on which to get the attribute value.</para>
        /// <para></para>
        /// <para>This parameter accepts same values as the selector string parameter of the configuration VIs in RFmx.</para>
        /// </param>
        /// <param name="attributeIdentifier"><para>The ID of the attribute to get.</para>
        /// </param>
        /// <param name="value">Returns the current value of the attribute. Pass the address of a variable of data type <see cref="System.String"/> to this method.</param>
        public int GetAttributeString(string selectorString, int attributeIdentifier, out string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString,
                    _signalConfigurationName);
                // Same raw-id forwarding as the other generic getters.
                return Properties.GetString(attributeIdentifier, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <returns>
        /// Returns the value of the RFmx Wcdma attribute. Passing an invalid attribute ID will cause an exception
        /// to be thrown instead of returning an error code.
        /// </returns>
        /// <param name="selectorString">
        /// <para>Defines the instance of signal configuration on which to get the attribute value.</para>
        /// <para></para>
        /// <para>This parameter accepts same values as the selector string parameter of the configuration VIs in RFmx.</para>
        /// </param>
        /// <param name="attributeIdentifier"><para>The ID of the attribute to get.</para>
        /// </param>
        /// <param name="value">Returns the current value of the attribute. Pass the address of a variable of data type <see cref="System.Boolean"/> to this method.</param>
        public int GetAttributeBool(string selectorString, int attributeIdentifier, out bool value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString,
                    _signalConfigurationName);
                // Same raw-id forwarding as the other generic getters.
                return Properties.GetBool(attributeIdentifier, converteSelectorString, out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <returns>
        /// Returns the status code of the operation. Passing an invalid attribute ID will cause an exception
        /// to be thrown instead of returning an error code.
        /// </returns>
        /// <param name="selectorString">
        /// <para>Defines the instance of signal configuration on which to set the attribute value.</para>
        /// <para></para>
        /// <para>This parameter accepts same values as the selector string parameter of the configuration VIs in RFmx.</para>
        /// </param>
        /// <param name="attributeIdentifier"><para>The ID of the attribute to get.</para>
        /// </param>
        /// <param name="value">Specifies the value to which you want to set the attribute.</param>
        public int SetAttributeDouble(string selectorString, int attributeIdentifier, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString,
                    _signalConfigurationName);
                // Raw id and value both go straight through. This bypasses the fixed property ids
                // the typed setters use.
                return Properties.SetDouble(attributeIdentifier, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <returns>
        /// Returns the status code of the operation. Passing an invalid attribute ID will cause an exception
        /// to be thrown instead of returning an error code.
        /// </returns>
        /// <param name="selectorString">
        /// <para>Defines the instance of signal configuration on which to set the attribute value.</para>
        /// <para></para>
        /// <para>This parameter accepts same values as the selector string parameter of the configuration VIs in RFmx.</para>
        /// </param>
        /// <param name="attributeIdentifier"><para>The ID of the attribute to get.</para>
        /// </param>
        /// <param name="value">Specifies the value to which you want to set the attribute.</param>
        public int SetAttributeInt(string selectorString, int attributeIdentifier, int value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString,
                    _signalConfigurationName);
                // Enum-valued attributes can be set here with any int, including values the typed
                // setters' enums do not define.
                return Properties.SetInt(attributeIdentifier, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <returns>
        /// Returns the status code of the operation. Passing an invalid attribute ID will cause an exception
        /// to be thrown instead of returning an error code.
        /// </returns>
        /// <param name="selectorString">
        /// <para>Defines the instance of signal configuration on which to set the attribute value.</para>
        /// <para></para>
        /// <para>This parameter accepts same values as the selector string parameter of the configuration VIs in RFmx.</para>
        /// </param>
        /// <param name="attributeIdentifier"><para>The ID of the attribute to get.</para>
        /// </param>
        /// <param name="value">Specifies the value to which you want to set the attribute.</param>
        public int SetAttributeString(string selectorString, int attributeIdentifier, string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString,
                    _signalConfigurationName);
                // Same null rule as the typed string setters: selector first, then the value. The
                // attribute id itself is never checked.
                RFmxWcdmaMXParameterCheck.ValidateNotNull(value, "value");
                return Properties.SetString(attributeIdentifier, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <returns>
        /// Returns the status code of the operation. Passing an invalid attribute ID will cause an exception
        /// to be thrown instead of returning an error code.
        /// </returns>
        /// <param name="selectorString">
        /// <para>Defines the instance of signal configuration on which to set the attribute value.</para>
        /// <para></para>
        /// <para>This parameter accepts same values as the selector string parameter of the configuration VIs in RFmx.</para>
        /// </param>
        /// <param name="attributeIdentifier"><para>The ID of the attribute to get.</para>
        /// </param>
        /// <param name="value">Specifies the value to which you want to set the attribute.</param>
        public int SetAttributeBool(string selectorString, int attributeIdentifier, bool value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString,
                    _signalConfigurationName);
                // Forwarded as a bool; the conversion to the driver's representation happens
                // beyond this wrapper.
                return Properties.SetBool(attributeIdentifier, converteSelectorString, value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the Band property.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="band"><para>Specifies the operating band.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about operating bands.</para>
        /// <para>Default Value: 1</para>
        /// </param>
        public int ConfigureBand(string selectorString, int band)
        {
            try
            {
                // Configure methods go through Impl rather than Properties. Unlike the typed get
                // and set accessors, they throw the disposed-object exception once the wrapper is
                // disposed.
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Impl.ConfigureBand(converteSelectorString, band);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the CarrierFrequency property.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="carrierFrequency"><para>Specifies the array of the carrier frequencies.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about carrierFrequency.</para>
        /// <para>Units: Hz.</para>
        /// <para>Valid Values: -80e6 to 80e6.</para>
        /// <para>Default Value: 0</para>
        /// </param>
        public int ConfigureCarrierFrequencyArray(string selectorString, double[] carrierFrequency)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // A null array is forwarded as null with a count of 0, so the length is never read
                // from a null reference. For example, new double[] { -5e6, 0, 5e6 } is sent with a
                // count of 3. Whether zero entries is acceptable is decided by Impl.
                int numberOfElementsInCarrierFrequency = carrierFrequency == null ? 0 : carrierFrequency.Length;
                return Impl.ConfigureCarrierFrequencyArray(converteSelectorString, carrierFrequency, numberOfElementsInCarrierFrequency);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the CarrierFrequency property.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="carrierFrequency"><para>Specifies the carrier frequency</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about carrierFrequency.</para>
        /// <para>Units: Hz.</para>
        /// <para>Valid Values: -80e6 to 80e6.</para>
        /// <para>Default Value: 0</para>
        /// </param>
        public int ConfigureCarrierFrequency(string selectorString, double carrierFrequency)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Single-value form of the array call above; same ±80 MHz range per the
                // description, not checked here.
                return Impl.ConfigureCarrierFrequency(converteSelectorString, carrierFrequency);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the ChannelConfigurationMode property.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="channelConfigurationMode"><para>Specifies the configuration mode of the channels.</para>
        /// <para></para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXChannelConfigurationMode.Automatic"/></para>
        /// </param>
        public int ConfigureChannelConfigurationMode(string selectorString, RFmxWcdmaMXChannelConfigurationMode channelConfigurationMode)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The enum is cast to int for Impl without validation.
                return Impl.ConfigureChannelConfigurationMode(converteSelectorString, (int)channelConfigurationMode);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the ContiguousCarriers property.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="numberOfCarriers"><para>Specifies the numberOfCarriers.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about number of carriers.</para>
        /// <para>Default Value: 1</para>
        /// </param>
        /// <param name="carrierAtCenterFrequency"><para>Specifies the carrier index that is placed at the device's center frequency.</para>
        /// <para></para>
        /// <para>A value of zero indicates that the carriers span is centered at the device's center frequency.</para>
        /// <para>Units: Hz.</para>
        /// <para>Valid Values: -80e6 to 80e6.</para>
        /// </param>
        public int ConfigureContiguousCarriers(string selectorString, int numberOfCarriers, int carrierAtCenterFrequency)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Both ints are forwarded without range checks.
                return Impl.ConfigureContiguousCarriers(converteSelectorString, numberOfCarriers, carrierAtCenterFrequency);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the trigger to be a Digital Edge trigger.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="digitalEdgeTriggerSource"><para>Specifies the digitalEdgeTriggerSource.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about digital edge trigger.</para>
        /// </param>
        /// <param name="digitalEdgeTriggerEdge"><para>Specifies the digital edge trigger edge.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about digital edge trigger.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXDigitalEdgeTriggerEdge.Rising"/></para>
        /// </param>
        /// <param name="triggerDelay"><para>Specifies the trigger delay time relative to the trigger.</para>
        /// <para></para>
        /// <para>A positive value delays the acquisition and a negative value allows for pretrigger samples.</para>
        /// <para>Units: s.</para>
        /// <para>Valid Value: -42.9 to 42.9.</para>
        /// <para>Default Value: 0</para>
        /// </param>
        /// <param name="enableTrigger"><para>Specifies the enable Trigger.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about digital edge trigger.</para>
        /// <para>Default value: <see langword="true"/>
        /// </para></param>
        public int ConfigureDigitalEdgeTrigger(string selectorString, string digitalEdgeTriggerSource, RFmxWcdmaMXDigitalEdgeTriggerEdge digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // A null source is rejected before Impl is reached. Here enableTrigger is
                // forwarded as a bool, while ConfigureIQPowerEdgeTrigger and
                // ConfigureSoftwareEdgeTrigger convert it to an int first.
                RFmxWcdmaMXParameterCheck.ValidateNotNull(digitalEdgeTriggerSource, "digitalEdgeTriggerSource");
                return Impl.ConfigureDigitalEdgeTrigger(converteSelectorString, digitalEdgeTriggerSource, (int)digitalEdgeTriggerEdge, triggerDelay, enableTrigger);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the trigger to be a IQPowerEdge trigger.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="iqPowerEdgeTriggerSource"><para>Specifies the IQ power Edge trigger source.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about IQ power edge trigger.</para>
        /// <para>Default Value: "None".</para>
        /// </param>
        /// <param name="iqPowerEdgeTriggerSlope"><para>Specifies the IQ power Edge trigger edge.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about IQ power edge trigger.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXIQPowerEdgeTriggerSlope.Rising"/></para>
        /// </param>
        /// <param name="iqPowerEdgeTriggerLevel"><para>Specifies the IQ power Edge trigger level.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about IQ power edge trigger.</para>
        /// <para>Units: dBm or dB.</para>
        /// <para>Valid Values: -150.0 to 30.0.</para>
        /// <para>Default Value: 0.0</para>
        /// </param>
        /// <param name="triggerDelay"><para>Specifies the trigger delay time relative to the trigger.</para>
        /// <para></para>
        /// <para>A positive value delays the acquisition and a negative value allows for pretrigger samples.</para>
        /// <para>Units: s.</para>
        /// <para>Valid Values: -42.9 to 42.9.</para>
        /// <para>Default Value: 0.0</para>
        /// </param>
        /// <param name="minimumQuietTimeMode"><para>Specifies the mode for detecting the quiet time before the trigger.</para>
        /// <para></para>
        /// <para>The signal analyzer uses the minimum quiet time mode only for level triggers.</para>
        /// <para>Refer to the RFmx WCDMA help for more information about minimum quite time mode.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXTriggerMinimumQuietTimeMode.Auto"/></para>
        /// </param>
        /// <param name="minimumQuietTimeDuration"><para>Specifies the minimum amount of time before the trigger.</para>
        /// <para></para>
        /// <para>During this time, the acquired signal must remain below the trigger level for the signal analyzer to accept there is a valid trigger.</para>
        /// <para>The signal analyzer uses the minimum quiet time duration only for level triggers.</para>
        /// <para>Refer to the RFmx WCDMA help for more information about minimum quiet time duration.</para>
        /// <para>Units: s.</para>
        /// <para>Valid Values: -1.0 to 0.02.</para>
        /// <para>Default Value: 0.0</para>
        /// </param>
        /// <param name="iqPowerEdgeTriggerLevelType"><para>Specifies whether the iqPowerEdgeTriggerLevel parameter specifies the trigger level in dBm (absolute) or dB (relative).</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about IQ power edge trigger level.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXIQPowerEdgeTriggerLevelType.Relative"/></para>
        /// </param>
        /// <param name="enableTrigger"><para>Specifies the enable trigger.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about IQ power edge trigger.</para>
        /// <para>Default value: <see langword="true"/>
        /// </para></param>
        public int ConfigureIQPowerEdgeTrigger(string selectorString, string iqPowerEdgeTriggerSource, RFmxWcdmaMXIQPowerEdgeTriggerSlope iqPowerEdgeTriggerSlope, double iqPowerEdgeTriggerLevel, double triggerDelay, RFmxWcdmaMXTriggerMinimumQuietTimeMode minimumQuietTimeMode, double minimumQuietTimeDuration, RFmxWcdmaMXIQPowerEdgeTriggerLevelType iqPowerEdgeTriggerLevelType, bool enableTrigger)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Checked after the selector, so an invalid selector is reported first.
                RFmxWcdmaMXParameterCheck.ValidateNotNull(iqPowerEdgeTriggerSource, "iqPowerEdgeTriggerSource");
                // Convert.ToInt32 maps true to 1 and false to 0. The slope, quiet time mode and
                // level type enums are each cast to int without validation. The level and its type
                // travel together in this one call.
                return Impl.ConfigureIQPowerEdgeTrigger(converteSelectorString, iqPowerEdgeTriggerSource, (int)iqPowerEdgeTriggerSlope, iqPowerEdgeTriggerLevel, triggerDelay, (int)minimumQuietTimeMode, minimumQuietTimeDuration, (int)iqPowerEdgeTriggerLevelType, Convert.ToInt32(enableTrigger));
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the ExternalAttenuation property.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="externalAttenuation"><para>Specifies the externalAttenuation.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about external attenuation.</para>
        /// <para>Default Value: 0</para>
        /// </param>
        public int ConfigureExternalAttenuation(string selectorString, double externalAttenuation)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Same sign convention as SetExternalAttenuation: positive is attenuation,
                // negative is gain.
                return Impl.ConfigureExternalAttenuation(converteSelectorString, externalAttenuation);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the Frequency
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="centerFrequency"><para>Specifies the center frequency of the RF signal that you wish to acquire.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about center frequency.</para>
        /// <para>Units: Hz</para>
        /// <para>Default Value: 2.14e9</para>
        /// </param>
        public int ConfigureFrequency(string selectorString, double centerFrequency)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Hertz; the default 2.14e9 is the same 2140000000 reported by GetCenterFrequency.
                return Impl.ConfigureFrequency(converteSelectorString, centerFrequency);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// This function has been obsoleted
        /// </summary>
        [Obsolete("Use ConfigureFrequencyUarfcn(string selectorString, RFmxWcdmaMXLinkDirection linkDirection, int band, int uarfcn) method instead.")]
        public int ConfigureFrequencyUarfcn(string selectorString, int linkDirection, int band, int uarfcn)
        {
            // This obsolete overload takes the link direction as a raw int and forwards it
            // unchanged. The enum overload casts to int and calls the same Impl method. C# picks
            // this overload for an int argument, including the literal 0, and the enum overload
            // for an RFmxWcdmaMXLinkDirection argument.
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                return Impl.ConfigureFrequencyUarfcn(converteSelectorString, linkDirection, band, uarfcn);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the NumberOfCarriers property.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="numberOfCarriers"><para>Specifies the numberOfCarriers.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about number of carriers.</para>
        /// <para>Default Value: 1</para>
        /// </param>
        public int ConfigureNumberOfCarriers(string selectorString, int numberOfCarriers)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Forwarded without a range check. Array-based configure calls depend on this
                // count for their expected lengths.
                return Impl.ConfigureNumberOfCarriers(converteSelectorString, numberOfCarriers);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the NumberOfChannels property.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="numberOfChannels"><para>Specifies the numberOfChannels.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about number of channels.</para>
        /// <para>Default Value: 1</para>
        /// </param>
        public int ConfigureNumberOfChannels(string selectorString, int numberOfChannels)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Forwarded without a range check. Array sizes elsewhere are described as carriers
                // times this number.
                return Impl.ConfigureNumberOfChannels(converteSelectorString, numberOfChannels);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the UplinkTestModel property.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="uplinkTestModel"><para>Specifies the Uplink Loopback Test Model.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about uplink test model.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXUplinkTestModel.None"/></para>
        /// </param>
        public int ConfigureUplinkTestModel(string selectorString, RFmxWcdmaMXUplinkTestModel uplinkTestModel)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The enum is cast to int for Impl without validation.
                return Impl.ConfigureUplinkTestModel(converteSelectorString, (int)uplinkTestModel);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the UplinkScrambling property.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="uplinkScramblingCode"><para>Specifies the uplink scrambling code.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about UplinkScramblingCode.</para>
        /// <para>Default Value: 0</para>
        /// </param>
        /// <param name="uplinkScramblingType"><para>Specifies the type of uplink scrambling code.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about uplink scrambling code.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXUplinkScramblingType.Normal"/></para>
        /// </param>
        public int ConfigureUplinkScrambling(string selectorString, int uplinkScramblingCode, RFmxWcdmaMXUplinkScramblingType uplinkScramblingType)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The code is passed first and the type second, matching the parameter order
                // rather than the enum-first order of ConfigureUplinkScramblingArray.
                return Impl.ConfigureUplinkScrambling(converteSelectorString, uplinkScramblingCode, (int)uplinkScramblingType);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the Channel property.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="spreadingFactor"><para>Specifies the array of spreading factors for the channels.</para>
        /// <para></para>
        /// <para>The number of array elements must be the product of number of carriers and number of channels per carrier.</para>
        /// <para>Default Value: An array of  number of array elements and each array element is initialized to "128".</para>
        /// </param>
        /// <param name="spreadingCode"><para>Specifies the array of spreading codes for the channels.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for allowed spreading code values for different spreading factors.</para>
        /// <para>The number of array elements must be the product of number of carriers and number of channels per carrier.</para>
        /// <para>Default Value: An array of  number of array elements and each array element is initialized to "0".</para>
        /// </param>
        /// <param name="modulationType"><para>Specifies the array of modulation types for the channels.</para>
        /// <para></para>
        /// <para>The number of array elements must be the product of number of carriers and number of channels per carrier.</para>
        /// <para>Default Value: An array of  number of array elements and each array element is initialized to "QPSK".</para>
        /// </param>
        /// <param name="branch"><para>Specifies the array of modulation Q branches for the channels.</para>
        /// <para></para>
        /// <para>The number of array elements must be the product of number of carriers and number of channels per carrier.</para>
        /// <para>Default Value: An array of  number of array elements and each array element is initialized to "I".</para>
        /// </param>
        public int ConfigureUserDefinedChannelArray(string selectorString, int[] spreadingFactor, int[] spreadingCode, RFmxWcdmaMXModulationType[] modulationType, RFmxWcdmaMXBranch[] branch)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                int numberOfElements;
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // All four arrays must have equal length; the shared length becomes the element
                // count. Per the parameter descriptions it should equal carriers times channels
                // per carrier: 2 carriers with 3 channels each means 6 entries in every array.
                // Here the selector is validated before the sizes, the reverse of
                // ConfigureUplinkScramblingArray. A call wrong in both ways therefore reports a
                // different error in each method.
                numberOfElements = RFmxWcdmaMXParameterCheck.ValidateArrayParameterSizesAreEqual(
                    new string[] { "spreadingFactor", "spreadingCode", "modulationType", "branch" },
                    new Array[] { spreadingFactor, spreadingCode, modulationType, branch });
                int[] modulationTypeInt32 = null;
                if (modulationType != null)
                {
                    // Array.ConvertAll builds a new int array, so the caller's enum array is never
                    // modified. A null input stays null instead of becoming empty.
                    modulationTypeInt32 = Array.ConvertAll(modulationType, value => (int)value);
                }

                int[] branchInt32 = null;
                if (branch != null)
                {
                    // Same conversion as modulationType: a new int array, with null left as null.
                    branchInt32 = Array.ConvertAll(branch, value => (int)value);
                }
                // The element count comes from the size check above, not from any single array.
                // spreadingFactor and spreadingCode are forwarded as the caller's own arrays.
                return Impl.ConfigureUserDefinedChannelArray(converteSelectorString, spreadingFactor, spreadingCode, modulationTypeInt32, branchInt32, numberOfElements);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the Channel property.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="spreadingFactor"><para>Specifies the spreading factor for the channel.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about spreading factor.</para>
        /// <para>Default Value: 128</para>
        /// </param>
        /// <param name="spreadingCode"><para>Specifies the spreading code for the channel.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for allowed spreading code values for different spreading factors.</para>
        /// <para>Default Value: 0</para>
        /// </param>
        /// <param name="modulationType"><para>Specifies the modulation type for the channel.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about modulation type.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXModulationType.Qpsk"/></para>
        /// </param>
        /// <param name="branch"><para>Specifies the modulation Q branch for the channel.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about branch.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXBranch.I"/></para>
        /// </param>
        public int ConfigureUserDefinedChannel(string selectorString, int spreadingFactor, int spreadingCode, RFmxWcdmaMXModulationType modulationType, RFmxWcdmaMXBranch branch)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Single-channel form. Both enums are cast to int without validation.
                return Impl.ConfigureUserDefinedChannel(converteSelectorString, spreadingFactor, spreadingCode, (int)modulationType, (int)branch);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the RF properties.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="centerFrequency"><para>Specifies the center frequency of the RF signal that you wish to acquire.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about center frequency.</para>
        /// <para>Units: Hz</para>
        /// <para>Default Value: 2.14e9</para>
        /// </param>
        /// <param name="referenceLevel"><para>Specifies the reference level, which represents the maximum expected power of the RF input signal.</para>
        /// <para></para>
        /// <para>This parameter is typically set to a value slightly higher than the expected maximum power of the signal.</para>
        /// <para>Refer to the RFmx WCDMA help for more information about reference level.</para>
        /// <para>Units: dBm (RF) or Vpk (IF).</para>
        /// <para>Default Value: 0.0</para>
        /// </param>
        /// <param name="externalAttenuation"><para>Specifies a user-defined, additional attenuation or gain in dB to be applied.</para>
        /// <para></para>
        /// <para>Use positive values for attenuation and negative values for gain.</para>
        /// <para>A 1 dBm signal at the RF IN connector appears as a power level of (1 dBm + external attenuation) at the input of the signal analyzer.</para>
        /// <para>Refer to the RFmx WCDMA help for more information about external attenuation.</para>
        /// <para>Default Value: 0.0</para>
        /// </param>
        public int ConfigureRF(string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Sets center frequency, reference level and external attenuation in one Impl call
                // rather than three separate property writes.
                return Impl.ConfigureRF(converteSelectorString, centerFrequency, referenceLevel, externalAttenuation);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the ReferenceLevel property.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="referenceLevel"><para>Specifies the referenceLevel.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about reference level.</para>
        /// <para>Default Value: 0.0</para>
        /// </param>
        public int ConfigureReferenceLevel(string selectorString, double referenceLevel)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Same dBm or Vpk ambiguity as SetReferenceLevel; the number is forwarded without
                // interpretation.
                return Impl.ConfigureReferenceLevel(converteSelectorString, referenceLevel);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Configures the trigger to be a Software Edge trigger.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="triggerDelay"><para>Specifies the trigger delay time relative to the trigger.</para>
        /// <para></para>
        /// <para>A positive value delays the acquisition and a negative value allows for pretrigger samples.</para>
        /// <para>Refer to the RFmx WCDMA help for more information about triggers.</para>
        /// <para>Units: seconds.</para>
        /// <para>Valid Values: between -42.9 and 42.9.</para>
        /// <para>Default Value: 0.0</para>
        /// </param>
        /// <param name="enableTrigger"><para>Specifies the enable Trigger.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about software edge trigger.</para>
        /// <para>Default value: <see langword="true"/>
        /// </para></param>
        public int ConfigureSoftwareEdgeTrigger(string selectorString, double triggerDelay, bool enableTrigger)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Convert.ToInt32 maps true to 1 and false to 0 before Impl is called.
                return Impl.ConfigureSoftwareEdgeTrigger(converteSelectorString, triggerDelay, Convert.ToInt32(enableTrigger));
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Reports detailed error information for a RFmx Wcdma method invocation.</para>
        /// </summary>
        /// <param name="errorCode">Indicates a copy of the error code passed to the method, if any. If you do not wish to receive this information, pass a NULL value for this parameter. Pass the address of a 32-bit integer variable.</param>
        /// <param name="errorDescription">Returns detailed error information for a RFmx Wcdma method invocation that returned an error code. If you do not wish to receive the error information, pass a NULL value for this parameter. Pass the address of a string buffer whose length is specified by the bufferSize parameter.</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int GetError(out int errorCode, out string errorDescription)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // Takes no selector, so nothing is validated first. It still uses Impl, so it
                // throws once the wrapper is disposed.
                return Impl.GetError(out errorCode, out errorDescription);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Reports detailed error information for a RFmx WCDMA method invocation.</para>
        /// </summary>
        /// <param name="warningCode">This parameter is currently not used as the RFmx Wcdma driver
        /// stack does not support warnings. However, it is available for
        /// future use.Pass the address of a 32-bit integer variable.</param>
        /// <param name="warningDescription">This parameter is currently not used as the RFmx Wcdma driver
        /// stack does not support warnings. However, it is available for
        /// future use.Pass the address of a string buffer whose length
        /// is specified by the warningBufferSize parameter.</param>
        public int GetWarning(out int warningCode, out string warningDescription)
        {
            // Warnings are read through the same error query, so warningCode and
            // warningDescription are whatever GetError returns. No lock is taken here because
            // GetError takes its own read lock.
            return this.GetError(out warningCode, out warningDescription);
        }

        /// <summary>
        /// Converts a status code returned by an RFmx Wcdma method into a user-readable string.
        /// </summary>
        /// <param name="errorCode">
        /// <para>Status code that is returned by any RFmx Wcdma method.</para>
        /// </param>
        /// <param name="errorDescription">
        /// <para>Returns the user-readable message string that corresponds to the status code you specify. You must pass a ViChar array with at least 512 bytes. If you pass 0 for the bufferSize parameter, you can pass VI_NULL for this parameter.</para>
        /// </param>
        public int GetErrorString(int errorCode, out string errorDescription)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // Translates the code the caller passes in. It does not read the session's last
                // error, so any status returned by these methods can be looked up.
                return Impl.GetErrorString(errorCode, out errorDescription);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Aborts a previously initiated measurement. Use this function to return the RFmx signal configuration to the Idle state. You can use this function to abort any measurement. If the RFmx signal configuration is not in the Measurement Complete state, you can use this method to abort the measurement that was previously initiated and put the RFmx signal configuration in the Idle state.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        public int AbortMeasurements(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Under the read lock like every other call, so it can run while another thread is
                // inside a fetch or wait on this wrapper.
                return Impl.AbortMeasurements(converteSelectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Performs AutoLevel to get the reference level that provides the optimal dynamic range for the configured
        /// measurement and signal properties before the read or fetch method.<para></para></para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="measurementInterval">Specifies the duration used for analyzing the signal, expressed in seconds.</param>
        /// <param name="referenceLevel">Returns the reference level that was calculated by the AutoLevel feature.</param>
        public int AutoLevel(string selectorString, double measurementInterval, out double referenceLevel)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The computed level is returned through the out parameter.
                return Impl.AutoLevel(converteSelectorString, measurementInterval, out referenceLevel);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <returns>
        /// <para>Returns the measurement status that indicates whether the signal analyzer is done making the measurement.</para>
        /// </returns>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="done">Pass the address of a 16-bit integer variable. NI-RFSA sets the variable to VI_TRUE when the signal analyzer has completed the measurement. Otherwise, NI-RFSA sets the variable to VI_FALSE.</param>
        public int CheckMeasurementStatus(string selectorString, out bool done)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // done is produced by Impl. Check the returned status first, since a failed call
                // does not mean the measurement finished.
                return Impl.CheckMeasurementStatus(converteSelectorString, out done);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Clears the specified named result for the given selector string.
        /// Only the result stored by calling the analyze function with the given result name is cleared.
        /// Measurements stored by calling the measurement methods is not cleared.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        public int ClearAllNamedResults(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Affects stored results only, per the description; configured properties are
                // untouched.
                return Impl.ClearAllNamedResults(converteSelectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Clears the named result specified in the result name parameter of the RFmxWcdmaMX_Analyze methods for a given selector string.
        /// Only the result stored by calling the analyze function with the given result name is cleared.
        /// Measurements stored by calling the measurement methods is not cleared.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        public int ClearNamedResult(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The result to clear is identified through the selector string, which is rebuilt
                // with this configuration's name like the others.
                return Impl.ClearNamedResult(converteSelectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Creates a new RFmxWcdmaMX signal configuration and clones all the properties configured for the current signal configuration. NI-RFSA must be initialized.</para>
        /// <para></para>
        /// <para>To read the current signal configuration, an NI-RFSA session must be configured first.</para>
        /// </summary>
        /// <param name="newSignalName">
        /// <para>Specifies the name to assign to the new signal configuration. All allowed signal configuration names are allowed.</para>
        /// </param>
        /// <param name="signalConfiguration"><para>Returns an instance of RFmxWcdmaMX which can be used to access the configured parameters.</para>
        /// </param>
        public int CloneSignalConfiguration(string newSignalName, out RFmxWcdmaMX signalConfiguration)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // The new name is validated and stripped of a signal qualifier rather than rebuilt
                // as a selector, so this configuration's name is not mixed into it. An invalid
                // name throws before Impl is reached.
                string converteNewSignalName = RFmxWcdmaMXParameterCheck.ValidateAndRemoveSignalQualifier(newSignalName, "newSignalName");
                return Impl.CloneSignalConfiguration(converteNewSignalName, out signalConfiguration);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Validates the selected properties. You should call this function if you are modifying more properties after calling RFmxWcdmaMX_Initiate and want to validate them.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        public int Commit(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Forwards the rebuilt selector to Impl. The returned status is the only report of
                // whether validation succeeded.
                return Impl.Commit(converteSelectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Deletes a named signal configuration, freeing all memory resources associated with it.
        /// </summary>
        public int DeleteSignalConfiguration()
        {
            // Unlike Dispose, this never checks for the default configuration. It always requests
            // deletion with driver errors reported, then disposes the wrapper, after which every
            // Impl-based method throws.
            return DeleteSignalConfiguration(false);
        }

        /// <summary>
        /// <para>Configures the signal analyzer to take a single acquisition when you call an RFmxWcdmaMX_Initiate function.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        public int DisableTrigger(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Per the description, afterwards an initiate call takes a single acquisition
                // without waiting for a trigger.
                return Impl.DisableTrigger(converteSelectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Initiates a previously configured measurement on the NI-RFSA device. </para>
        /// <para></para>
        /// <para>The RFmxWcdmaMX_Initiate method, which is a non-blocking method, starts the measurement process. To fetch the measurement data from the device, first call the RFmxWcdmaMX_WaitForMeasurementComplete method and then call the appropriate fetch function for the measurement, for example RFmxWcdmaMX_Acp_FetchCarrierMeasurement.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="resultName">Specifies a name to use while storing results in RFmx Wcdma. It returns an error when a nonempty value is not specified.</param>
        public int Initiate(string selectorString, string resultName)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Only null is rejected here, and only after the selector check.
                RFmxWcdmaMXParameterCheck.ValidateNotNull(resultName, "resultName");
                return Impl.Initiate(converteSelectorString, resultName);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Resets the selected properties to their default values. You should call this function if you want to reset all the properties.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        public int ResetToDefault(string selectorString)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Resets every property covered by the selector, per the description; single
                // properties use ResetAttribute.
                return Impl.ResetToDefault(converteSelectorString);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Resets a single property to its default value. You should call this function if you want to reset a particular property.
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="attributeId"><para>Specifies the attribute you want to reset.</para>
        /// </param>
        public int ResetAttribute(string selectorString, RFmxWcdmaMXPropertyId attributeId)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The property id enum is forwarded as is, not cast to int at this level.
                return Impl.ResetAttribute(converteSelectorString, attributeId);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Selects the Wcdma measurements to perform.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="measurement">
        /// <para>The measurement that must be performed.</para>
        /// </param>
        /// <param name="enableAllTraces">
        /// <para>Enables traces related to this measurement. Trace related to this measurement can be fetched through GetXYData function of RFmx instrument.</para>
        /// </param>
        public int SelectMeasurements(string selectorString, RFmxWcdmaMXMeasurementTypes measurement, bool enableAllTraces)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // The enum is cast to uint for Impl; an undefined value is forwarded unchecked.
                // enableAllTraces is passed as a bool.
                return Impl.SelectMeasurements(converteSelectorString, (uint)measurement, enableAllTraces);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <returns>
        /// <para>Returns a software trigger that can be used in an RFmx instance.</para>
        /// </returns>
        public int SendSoftwareEdgeTrigger()
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // Takes no selector, so nothing is validated before Impl is called.
                return Impl.SendSoftwareEdgeTrigger();
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Waits for the measurement to complete on the device.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="timeout">Specifies the maximum time allowed for this function to complete, in seconds. If the function does not complete within this time interval, RFmx Wcdma generates an error. A value of -1 specifies that the function waits until the device is done or the function completes, threads, or within an interrupt.</param>
        public int WaitForMeasurementComplete(string selectorString, double timeout)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, _signalConfigurationName);
                // Seconds. Per the description, -1 waits without a time limit; other values are
                // forwarded unchanged.
                return Impl.WaitForMeasurementComplete(converteSelectorString, timeout);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Performs the configured measurement and averaging on the acquired complex I/Q pair of array.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="resultName">Specifies a name to use while storing results in RFmx Wcdma.</param>
        /// <param name="iq"><para>Specifies the waveform containing the acquired complex I/Q pair of array. It returns error when the I/Q waveform is null.</para>
        /// </param>
        /// <param name="reset">Resets the averaging count.</param>
        /// <param name="averagingDone">Indicates whether the averaging count specified through averaging.count property is reached.</param>
        [Obsolete("Use AnalyzeIQ1Waveform method instead.")]
        public int AnalyzeIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, out bool averagingDone)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // Unlike AnalyzeIQ1Waveform, resultName is not checked for null in this method.
                // averagingDone is reported through an out parameter here, while the newer method
                // takes a reserved argument instead.
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.SignalConfigurationName);
                return Impl.AnalyzeIQ(converteSelectorString, resultName, iq, reset, out averagingDone);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Performs the configured measurement and averaging on the acquired spectrum.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="resultName">Specifies a name to use while storing results in RFmx Wcdma.</param>
        /// <param name="spectrum"><para>Specifies the waveform containing the acquired spectrum.</para>
        /// </param>
        /// <param name="reset">Resets the averaging count.</param>
        /// <param name="averagingDone">Indicates whether the averaging count specified through averaging.count property is reached.</param>
        [Obsolete("Use AnalyzeSpectrum1Waveform method instead.")]
        public int AnalyzeSpectrum(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, out bool averagingDone)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, this.SignalConfigurationName);
                // Unlike AnalyzeSpectrum1Waveform, resultName is not checked for null in this
                // method.
                return Impl.AnalyzeSpectrum(converteSelectorString, resultName, spectrum, reset, out averagingDone);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Provides whether the .NET class instance is disposed of.
        /// </summary>
        public bool IsDisposed
        {
            // Read without the lock. It changes only inside Dispose(bool), under the write lock,
            // and only from false to true.
            get { return _isDisposed; }
        }

        /// <summary>
        /// Suppresses finalization and clears the finalizer chain.
        /// </summary>
        private void DisposeAndSuppressFinalize()
        {
            // The Dispose will free up the resources. Hence the finializers, which also run these clean resources
            // are no longer needed. Using SuppressFinalize we indicate the GC to not call the finalizers for this object
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Unlocked fast path. The authoritative checks are the ones repeated under the write
            // lock in DeleteSignalConfiguration and Dispose(bool). Calling Dispose again after the
            // flag is set does nothing.
            if (!_isDisposed)
            {
                // Checking if we are disposing a default singal configuration 
                if (_signalConfigurationName.Equals(DefaultSignalName))
                {
                    // When the name equals DefaultSignalName, only the managed wrapper and its
                    // impl are released. No delete request is made for the configuration itself,
                    // and nothing here takes an outer lock; Dispose(bool) takes the write lock on
                    // its own.
                    DisposeAndSuppressFinalize();

                }
                else
                {
                    // Every other configuration is deleted with ignoreDriverError set to true.
                    // Dispose returns void, so the status code from the delete is discarded in any
                    // case.
                    DeleteSignalConfiguration(true);
                }
            }
        }

        /// <summary>
        /// Shared by the public DeleteSignalConfiguration, which passes false so driver errors are
        /// reported, and by Dispose, which passes true. The write lock waits for every read-locked
        /// call in flight on other threads to leave and blocks new ones. So the driver-side delete
        /// never overlaps a get, set, configure or measurement call made through this wrapper.
        /// </summary>
        private int DeleteSignalConfiguration(bool ignoreDriverError)
        {
            // Stays 0 when the object was already disposed, so deleting a second time reports
            // success without contacting the driver.
            int error = 0;
            try
            {
                SessionFunctionLock.EnterWriteLock();
                // Rechecked under the write lock because Dispose tests _isDisposed without any
                // lock. If two threads dispose at once, both can pass the outer check, but only
                // the first to get here deletes. The second finds the flag set and returns 0.
                if (!_isDisposed)
                {
                    // Whatever status comes back, the wrapper is disposed immediately afterwards.
                    // A non-zero error is returned to the caller, but the same object cannot be
                    // used to retry. If this call throws instead of returning, the dispose step is
                    // skipped, the finally still releases the lock, and the object stays usable.
                    error = Impl.DeleteSignalConfiguration(ignoreDriverError);

                    //Calling dispose function again to release managed and unmanaged memory
                    DisposeAndSuppressFinalize();
                }
            }
            finally
            {
                SessionFunctionLock.ExitWriteLock();
            }
            return error;
        }

        /// <summary>
        /// Marks the wrapper disposed while holding the write lock, so the flag never flips while a
        /// public method sits between EnterReadLock and ExitReadLock. On the delete path this runs
        /// while DeleteSignalConfiguration already holds the write lock on the same thread. The
        /// second EnterWriteLock below succeeds only because the lock was created with
        /// LockRecursionPolicy.SupportsRecursion.
        /// </summary>
        private void Dispose(bool disposing)
        {
            SessionFunctionLock.EnterWriteLock();
            if (!_isDisposed)
            {
                // Reading Impl here goes through ThrowIfDisposed, which is harmless only because
                // _isDisposed is still false inside this branch. Setting _isDisposed before this
                // line would make the getter throw the disposed-object exception in the middle of
                // disposal.
                if (disposing && (Impl != null))
                {
                    // The field is used directly after the getter has done its check. The impl is
                    // disposed before the flag is set, so the Impl check above sees the object as
                    // still alive.
                    _impl.Dispose();
                }
                // Once true, this is never reset. Every later Impl access throws. The outer
                // !_isDisposed checks in Dispose and DeleteSignalConfiguration also become no-ops,
                // so disposal and deletion happen at most once per wrapper.
                _isDisposed = true;
            }
            SessionFunctionLock.ExitWriteLock();
        }

        private void ThrowIfDisposed()
        {
            // Called from the Impl getter. The thrown exception names the object as a Wcdma Signal
            // Configuration.
            if (this.IsDisposed)
            {
                throw RFmxWcdmaMXExceptionBuilder.DisposedObject("Wcdma Signal Configuration");
            }
        }

        /// <summary>
        /// Builds the result string for having traceName and result name in RFmx result name parameter strings.
        /// </summary>
        /// <param name="resultName">
        /// <para>Name that is used to store results.</para>
        /// </param>
        /// <returns>
        /// <para>Returns the result string.</para>
        /// </returns>
        public static string BuildResultString(string resultName)
        {
            // Static, so no session, lock or disposal state is involved. Only a null name is
            // rejected before the string is built.
            RFmxWcdmaMXParameterCheck.ValidateNotNull(resultName, "resultName");
            return RFmxWcdmaMXBuildStringUtility.BuildResultString(resultName);
        }

        /// <summary>
        /// <para>Builds the carrier string by joining a requested result string such as "carrier0/result0<para> </para>"
        /// with its carrier string "result::myResult".</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="carrierNumber">Specifies the index of the carrier whose results are fetched. Specify a value from 0 through N-1, where N is the number of carriers to acquire.</param>
        /// <returns>
        /// <para>Returns the carrier string.</para>
        /// </returns>
        public static string BuildCarrierString(string selectorString, int carrierNumber)
        {
            // carrierNumber is not range checked here. Per the description it runs from 0 to N-1,
            // so with 4 carriers valid numbers are 0 through 3.
            RFmxWcdmaMXParameterCheck.ValidateNotNull(selectorString, "selectorString");
            return RFmxWcdmaMXBuildStringUtility.BuildCarrierString(selectorString, carrierNumber);
        }

        /// <summary>
        /// <para>Builds the offset string by joining a requested result string such as "offset0/result0<para> </para></para>"
        /// with its offset string "offset0/result::myResult".</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="offsetNumber">
        /// <para>Specifies the offset whose results are fetched.</para>
        /// </param>
        /// <returns>
        /// <para>Returns the offset string.</para>
        /// </returns>
        public static string BuildOffsetString(string selectorString, int offsetNumber)
        {
            // offsetNumber is forwarded without a range check; only a null selector is rejected.
            RFmxWcdmaMXParameterCheck.ValidateNotNull(selectorString, "selectorString");
            return RFmxWcdmaMXBuildStringUtility.BuildOffsetString(selectorString, offsetNumber);
        }

        /// <summary>
        /// <para>Builds the channel string by joining a requested result string such as "channel0/result0<para> </para>"
        /// with its carrier string "channel::myResult".</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="channelNumber">Specifies the index of the channel whose results are fetched.</param>
        /// <returns>
        /// <para>Returns the channel string.</para>
        /// </returns>
        public static string BuildChannelString(string selectorString, int channelNumber)
        {
            // channelNumber is forwarded without a range check; only a null selector is rejected.
            RFmxWcdmaMXParameterCheck.ValidateNotNull(selectorString, "selectorString");
            return RFmxWcdmaMXBuildStringUtility.BuildChannelString(selectorString, channelNumber);
        }

        /// <summary>
        /// This function has been obsoleted
        /// </summary>
        [Obsolete("This function has been obsoleted")]
        public static int CalculateFrequencyFromUarfcn(RFmxWcdmaMXLinkDirection linkDirection, int band, int uarfcn, out double centerFrequency)
        {
            // Static and lock-free, so it works without any signal configuration. The link
            // direction enum is cast to int for Impl.
            return RFmxWcdmaMXImpl.CalculateFrequencyFromUarfcn((int)linkDirection, band, uarfcn, out centerFrequency);
        }

        /// <summary>
        /// <para>Gets the configuration change state for the configured parameters.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>This parameter specifies the configuration change state for the configured parameters.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXLimitedConfigurationChange.None"/></para>
        /// </param>
        public int GetLimitedConfigurationChange(string selectorString, out RFmxWcdmaMXLimitedConfigurationChange value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();

                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString,
                    _signalConfigurationName);

                int valueAsInt32;
                int returnValue = Properties.GetInt(
                    RFmxWcdmaMXPropertyId.LimitedConfigurationChange,
                    converteSelectorString,
                    out valueAsInt32);

                // Same unchecked int-to-enum cast as the other enum getters.
                value = (RFmxWcdmaMXLimitedConfigurationChange)valueAsInt32;
                return returnValue;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Sets the configuration change state for the configured parameters.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>This parameter specifies the configuration change state for the configured parameters.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXLimitedConfigurationChange.None"/></para>
        /// </param>
        public int SetLimitedConfigurationChange(string selectorString, RFmxWcdmaMXLimitedConfigurationChange value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();

                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString,
                    _signalConfigurationName);

                // Forwarded through the (int) cast without validation.
                return Properties.SetInt(
                    RFmxWcdmaMXPropertyId.LimitedConfigurationChange,
                    converteSelectorString,
                    (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Configures the signal analyzer to acquire a signal at a particular Uplink Absolute Radio Frequency Channel Number (UARFCN) for both uplink and downlink.</para>
        /// <para></para>
        /// <para>For more information on how to measure WCDMA WLAN coexistence, refer to the RFmx WCDMA help.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="linkDirection"><para>Defines the band link direction.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about link direction of the device under test.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXLinkDirection.Uplink"/></para>
        /// </param>
        /// <param name="band"><para>Specifies the WCDMA band.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about operating bands.</para>
        /// <para>Valid Values: 0 to 20.</para>
        /// <para>Default Value: 1</para>
        /// </param>
        /// <param name="uarfcn"><para>Specifies the uplink UARFCN.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for sample examples on how to set the uplink UARFCN.</para>
        /// <para>Valid Values: -1 to 16383.</para>
        /// <para>Default Value: 585</para>
        /// </param>
        public int ConfigureFrequencyUarfcn(string selectorString, RFmxWcdmaMXLinkDirection linkDirection, int band, int uarfcn)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();

                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString, _signalConfigurationName);

                // Same Impl method as the obsolete int overload; here the enum is cast to int. Per
                // the descriptions, band runs 0 to 20 and uarfcn -1 to 16383, with 585 as the
                // default; neither range is checked in this wrapper.
                return Impl.ConfigureFrequencyUarfcn(converteSelectorString, (int)linkDirection, band, uarfcn);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Configures the uplink scrambling properties for the selected carrier over the existing RFmx instrumentation session.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="uplinkScramblingType"><para>Specifies the array of uplink scrambling types.</para>
        /// <para></para>
        /// <para>The number of array elements must be equal to the product of number of carriers and number of channels per carrier.</para>
        /// <para>Default Value: An array of size "number of array elements" and each element is initialized to "Normal".</para>
        /// </param>
        /// <param name="uplinkScramblingCode"><para>Specifies the array of uplink scrambling codes.</para>
        /// <para></para>
        /// <para>The number of array elements must be equal to the product of number of carriers and number of channels per carrier.</para>
        /// <para>Default Value: An array of size "number of array elements" and each element is initialized  to "0".</para>
        /// </param>
        public int ConfigureUplinkScramblingArray(string selectorString, RFmxWcdmaMXUplinkScramblingType[] uplinkScramblingType, int[] uplinkScramblingCode)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // Here the sizes are checked before the selector, the opposite of
                // ConfigureUserDefinedChannelArray. Both arrays must have equal length, and that
                // length becomes the count. Per the descriptions it should equal carriers times
                // channels per carrier, for example 6 for 2 carriers with 3 channels.
                int numberOfElements = RFmxWcdmaMXParameterCheck.ValidateArrayParameterSizesAreEqual(
                    new string[] { "uplinkScramblingType", "uplinkScramblingCode" },
                    new Array[] { uplinkScramblingType, uplinkScramblingCode });
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int[] uplinkScramblingTypeInt32 = null;
                if (uplinkScramblingType != null)
                {
                    // A new int array is built, so the caller's enum array is not modified; null
                    // stays null and the count from the size check is kept.
                    uplinkScramblingTypeInt32 = Array.ConvertAll(uplinkScramblingType, value => (int)value);
                }

                // The type array goes before the code array, the reverse of
                // ConfigureUplinkScrambling's argument order.
                return Impl.ConfigureUplinkScramblingArray(converteSelectorString, uplinkScramblingTypeInt32, uplinkScramblingCode, numberOfElements);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Configures the UL test model properties for the selected carrier over the existing RFmx instrumentation session.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="uplinkTestModel"><para>Specifies the array of Uplink Loopback Test Models.</para>
        /// <para></para>
        /// <para>Refer to the RFmx WCDMA help for more information about uplink test model.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXUplinkTestModel.None"/></para>
        /// </param>
        public int ConfigureUplinkTestModelArray(string selectorString, RFmxWcdmaMXUplinkTestModel[] uplinkTestModel)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // The count comes straight from the array, or 0 for null; the length is not
                // compared with the carrier count here.
                int numberOfElements = uplinkTestModel == null ? 0 : uplinkTestModel.Length;
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                int[] uplinkTestModelInt32 = null;
                if (uplinkTestModel != null)
                {
                    // Converted into a new int array, with null left as null, the same way as the
                    // other enum arrays.
                    uplinkTestModelInt32 = Array.ConvertAll(uplinkTestModel, value => (int)value);
                }

                return Impl.ConfigureUplinkTestModelArray(converteSelectorString, uplinkTestModelInt32, numberOfElements);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Configures the number of channels per carrier properties for the selected carrier over the existing RFmx instrumentation session.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="numberOfChannels"><para>Specifies the array of the number of channels.</para>
        /// <para></para>
        /// <para>The number of array elements must be equal to the number of carriers.</para>
        /// <para>Default Value: An array of size "number of array elements" and each element is initialized to "1".</para>
        /// </param>
        public int ConfigureNumberOfChannelsArray(string selectorString, int[] numberOfChannels)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                // Per the description, one entry per carrier, so 3 carriers need 3 elements. The
                // length is not compared with the carrier count here, and a null array is
                // forwarded with a count of 0.
                int numberOfElements = numberOfChannels == null ? 0 : numberOfChannels.Length;
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                return Impl.ConfigureNumberOfChannelsArray(converteSelectorString, numberOfChannels, numberOfElements);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>This is reserved for future use.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>This is reserved for future use.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXTransmitterArchitecture.DiscreteTransmitPath"/></para>
        /// </param>
        public int GetTransmitterArchitecture(string selectorString, out RFmxWcdmaMXTransmitterArchitecture value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();

                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString,
                    _signalConfigurationName);

                int valueAsInt32;
                int returnValue = Properties.GetInt(
                    RFmxWcdmaMXPropertyId.TransmitterArchitecture,
                    converteSelectorString,
                    out valueAsInt32);

                // Same unchecked int-to-enum cast as the other enum getters.
                value = (RFmxWcdmaMXTransmitterArchitecture)valueAsInt32;
                return returnValue;
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>This is reserved for future use.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>This is reserved for future use.</para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXTransmitterArchitecture.DiscreteTransmitPath"/></para>
        /// </param>
        public int SetTransmitterArchitecture(string selectorString, RFmxWcdmaMXTransmitterArchitecture value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();

                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString,
                    _signalConfigurationName);

                // Forwarded through the (int) cast without validation.
                return Properties.SetInt(
                    RFmxWcdmaMXPropertyId.TransmitterArchitecture,
                    converteSelectorString,
                    (int)value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Returns the names of all configured result instances.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="resultNames">
        /// <para>Returns the name of the configured result instances.</para>
        /// </param>
        /// <param name="defaultResultExists">
        /// <para>If <see langword="true"/>, the list of configured result instances also includes default.</para>
        /// </param>
        public int GetAllNamedResultNames(string selectorString, out string[] resultNames, out bool defaultResultExists)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Both outputs come from Impl. defaultResultExists is reported separately from the
                // names array rather than as an entry in it.
                return Impl.GetAllNamedResultNames(converteSelectorString, out resultNames, out defaultResultExists);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>This property is used only when RFmxWcdmaMXPropertyId.TransmitterArchitecture is set to integrated antenna array.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="referenceLevelUnits"><para>Configures the reference level units.</para>
        /// <para></para>
        /// <para>Default Value: <see cref="RFmxWcdmaMXReferenceLevelUnits.DBmPerAntenna"/></para>
        /// </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ConfigureReferenceLevelUnits(string selectorString, RFmxWcdmaMXReferenceLevelUnits referenceLevelUnits)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // The units enum is cast to int for Impl. Per the description it matters only for
                // one transmitter architecture, but this call does not check the current
                // architecture.
                return Impl.ConfigureReferenceLevelUnits(converteSelectorString, (int)referenceLevelUnits);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>This is reserved for future use.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>This is reserved for future use.</para>
        /// <para>Default Value: ""</para>
        /// </param>
        public int GetSelectedPorts(string selectorString, out string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();

                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString,
                    _signalConfigurationName);

                // Returned unchanged from Properties.
                return Properties.GetString(
                    RFmxWcdmaMXPropertyId.SelectedPorts,
                    converteSelectorString,
                    out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>This is reserved for future use.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>This is reserved for future use.</para>
        /// <para>Default Value: ""</para>
        /// </param>
        public int SetSelectedPorts(string selectorString, string value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();

                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString,
                    _signalConfigurationName);

                // Checked after the selector, so selector errors are reported first.
                RFmxWcdmaMXParameterCheck.ValidateNotNull(value, "value");

                return Properties.SetString(
                    RFmxWcdmaMXPropertyId.SelectedPorts,
                    converteSelectorString,
                    value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Specifies the headroom, in dB, to be added to the measured RMS power of the NI-RFSA device.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>This parameter specifies the headroom, in dB, to be added to the measured RMS power of the NI-RFSA device.
        /// While calculating the reference level from the measured input signal, NI-RFSA uses the actual configured reference level,
        /// the measured RMS power, and the headroom as explained below:</para>
        /// <para></para>
        /// <para>Reference Level (Final) = Max (Reference Level (Actual), RMS power of the signal acquired by RFmx NI-RFSA + Headroom)</para>
        /// <para>Default value: 2</para>
        /// </param>
        public int GetReferenceLevelHeadroom(string selectorString, out double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();

                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString,
                    _signalConfigurationName);

                // From the formula in the description: with a configured level of -10 dBm,
                // measured RMS of -5 dBm and the default headroom of 2 dB, the final level is
                // max(-10, -3) = -3 dBm. With measured RMS of -20 dBm it stays at -10 dBm.
                return Properties.GetDouble(
                    RFmxWcdmaMXPropertyId.ReferenceLevelHeadroom,
                    converteSelectorString,
                    out value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Specifies the headroom, in dB, to be added to the measured RMS power of the NI-RFSA device.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="value"><para>This parameter specifies the headroom, in dB, to be added to the measured RMS power of the NI-RFSA device.
        /// While calculating the reference level from the measured input signal, NI-RFSA uses the actual configured reference level,
        /// the measured RMS power, and the headroom as explained below:</para>
        /// <para></para>
        /// <para>Reference Level (Final) = Max (Reference Level (Actual), RMS power of the signal acquired by RFmx NI-RFSA + Headroom)</para>
        /// <para>Default value: 2</para>
        /// </param>
        public int SetReferenceLevelHeadroom(string selectorString, double value)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();

                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(
                    selectorString,
                    _signalConfigurationName);

                // Forwarded without a range check; a negative headroom is accepted here.
                return Properties.SetDouble(
                    RFmxWcdmaMXPropertyId.ReferenceLevelHeadroom,
                    converteSelectorString,
                    value);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Performs the configured measurement and averaging on the acquired complex I/Q pair of array.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="resultName">Specifies a name to use while storing results in RFmx Wcdma.</param>
        /// <param name="iq"><para>Specifies the waveform containing the acquired complex I/Q pair of array. It returns error when the I/Q waveform is null.</para>
        /// </param>
        /// <param name="reset">Resets the averaging count.</param>
        /// <param name="reserved">Reserved for future use.</param>
        public int AnalyzeIQ1Waveform(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, long reserved)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // resultName is rejected if null, after the selector check. iq and reserved are
                // forwarded to Impl without any check in this wrapper.
                RFmxWcdmaMXParameterCheck.ValidateNotNull(resultName, "resultName");
                return Impl.AnalyzeIQ1Waveform(converteSelectorString, resultName, iq, reset, reserved);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// <para>Performs the configured measurement and averaging on the acquired spectrum.</para>
        /// </summary>
        /// <param name="selectorString">
        /// <para>Use "" (empty string) or "default".</para>
        /// </param>
        /// <param name="resultName">Specifies a name to use while storing results in RFmx Wcdma.</param>
        /// <param name="spectrum"><para>Specifies the waveform containing the acquired spectrum.</para>
        /// </param>
        /// <param name="reset">Resets the averaging count.</param>
        /// <param name="reserved">Reserved for future use.</param>
        public int AnalyzeSpectrum1Waveform(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, long reserved)
        {
            try
            {
                SessionFunctionLock.EnterReadLock();
                string converteSelectorString = RFmxWcdmaMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, SignalConfigurationName);
                // Same checks as AnalyzeIQ1Waveform: selector, then a null resultName; spectrum is
                // forwarded unchecked.
                RFmxWcdmaMXParameterCheck.ValidateNotNull(resultName, "resultName");
                return Impl.AnalyzeSpectrum1Waveform(converteSelectorString, resultName, spectrum, reset, reserved);
            }
            finally
            {
                SessionFunctionLock.ExitReadLock();
            }
        }

        /// <summary>
        /// Set once in the constructor and never changed, which is why the field and the
        /// SignalConfigurationName property can be used interchangeably.
        /// </summary>
        private readonly string _signalConfigurationName;
        /// <summary>
        /// Read through the Impl getter everywhere except in Dispose(bool), which uses the field
        /// only after the getter has confirmed the object is not yet disposed.
        /// </summary>
        private RFmxWcdmaMXImpl _impl;
        private RFmxWcdmaMXProperties _properties;
        /// <summary>
        /// Written only in Dispose(bool) under the write lock, and read without a lock elsewhere.
        /// </summary>
        private bool _isDisposed;
        private ReaderWriterLockSlim _sessionFunctionLock;
        private NationalInstruments.RFmx.InstrMX.RFmxInstrMX _instrSession;

        /// <summary>
        /// Dispose compares the configuration name with this value to choose between releasing only
        /// the wrapper and deleting the configuration through Impl.
        /// </summary>
        internal static string DefaultSignalName = string.Empty;
        internal static string DefaultSignalNameUserVisible = "default@WCDMA";
        private RFmxWcdmaMXAcp _acp;
        private RFmxWcdmaMXChp _chp;
        private RFmxWcdmaMXModAcc _modAcc;
        private RFmxWcdmaMXObw _obw;
        private RFmxWcdmaMXSem _sem;
        private RFmxWcdmaMXSlotPhase _slotphase;
        private RFmxWcdmaMXQevm _qevm;
        private RFmxWcdmaMXCda _cda;
        private RFmxWcdmaMXSlotPower _slotpower;
    }
}
