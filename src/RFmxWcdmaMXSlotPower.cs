namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>Configures and results for the Slot Power measurement. This class also provides the sub-views and the properties to control all the individual steps (called sub-operations) of the Slot Power that can be called individually if required. Instrument setup is not handled by sub-operations.</summary>
    public sealed class RFmxWcdmaMXSlotPower : RFmxWcdmaMXSubObject
    {
        /// <summary>
        /// The global:: prefix starts lookup at the root namespace, so a nested type with the same
        /// name cannot be picked up instead.
        /// </summary>
        private global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPowerConfiguration _slotpowerconfiguration;

        private global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPowerResults _slotpowerresults;

        /// <summary>
        /// Both views are created once, share this session, and are returned unchanged by the
        /// properties below.
        /// </summary>
        internal RFmxWcdmaMXSlotPower(RFmxWcdmaMX session) : base(session)
        {
            _slotpowerconfiguration = new global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPowerConfiguration(session);
            _slotpowerresults = new global::NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMXSlotPowerResults(session);
        }

        /// <summary>Provides access to the RFmx wcdmaMX SlotPower Configure methods and properties.</summary>
        public RFmxWcdmaMXSlotPowerConfiguration Configuration
        {
            get
            {
                return _slotpowerconfiguration;
            }
        }

        /// <summary>Provides access to the RFmx wcdmaMX SlotPower Results methods and properties.</summary>
        public RFmxWcdmaMXSlotPowerResults Results
        {
            get
            {
                return _slotpowerresults;
            }
        }
    }
}
