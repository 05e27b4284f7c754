/*
 * Groups the QEVM configuration and results accessors under one object tied to a session; the
 * constructor builds each child once and the two properties return those same instances on every
 * access.
 */
namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>Represents QEVM.</summary>
    public sealed class RFmxWcdmaMXQevm : RFmxWcdmaMXSubObject
    {
        private RFmxWcdmaMXQevmConfiguration _configuration;
        private RFmxWcdmaMXQevmResults _results;

        internal RFmxWcdmaMXQevm(NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMX session) : base(session)
        {
            // Both children receive this object's session, so their reads and writes go through
            // that session's lock and property store.
            _configuration  = new RFmxWcdmaMXQevmConfiguration(session);
            _results = new RFmxWcdmaMXQevmResults(session);
        }

        /// <summary>Represents QEVM configurations.</summary>
        public RFmxWcdmaMXQevmConfiguration Configuration => _configuration;

        /// <summary>Represents QEVM results.</summary>
        public RFmxWcdmaMXQevmResults Results => _results;
    }
}
