/*
 * Bundles the slot phase configuration and results objects for one session; the constructor
 * creates each child once, and the two expression-bodied properties hand back those same instances
 * on every access.
 */
namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>Represents slot phase discontinuity.</summary>
    public sealed class RFmxWcdmaMXSlotPhase : RFmxWcdmaMXSubObject
    {
        private RFmxWcdmaMXSlotPhaseConfiguration _configuration;
        private RFmxWcdmaMXSlotPhaseResults _results;

        internal RFmxWcdmaMXSlotPhase(RFmxWcdmaMX session) : base(session)
        {
            // The fields are assigned only here, so Configuration and Results are never null once
            // the object exists.
            _configuration  = new RFmxWcdmaMXSlotPhaseConfiguration(session);
            _results = new RFmxWcdmaMXSlotPhaseResults(session);
        }

        /// <summary>Represents Slot Phase configurations..</summary>
        public RFmxWcdmaMXSlotPhaseConfiguration Configuration => _configuration;

        /// <summary>Represents Slot Phase results. </summary>
        public RFmxWcdmaMXSlotPhaseResults Results => _results;
    }
}
