namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>
    /// Represents the modulation accuracy measurements for a particular signal instance.
    /// </summary>
    public sealed class RFmxWcdmaMXModAcc : RFmxWcdmaMXSubObject
    {
        /// <summary>
        /// Both sub-objects are created once in the constructor and share this session.
        /// Configuration and Results therefore always return the same instances for the life of
        /// this object.
        /// </summary>
        private RFmxWcdmaMXModAccConfiguration _config;
        private RFmxWcdmaMXModAccResults _results;

        /// <summary>
        /// Initializes a new instance of the <see cref="RFmxWcdmaMXModAcc"/> class.
        /// </summary>
        internal RFmxWcdmaMXModAcc(RFmxWcdmaMX session)
            : base(session)
        {
            _config = new RFmxWcdmaMXModAccConfiguration(session);
            _results = new RFmxWcdmaMXModAccResults(session);
        }

        /// <summary>
        /// Gets the ModAcc configuration object.
        /// </summary>
        public RFmxWcdmaMXModAccConfiguration Configuration 
        {
            get
            {
                return _config;
            }
        }

        /// <summary>
        /// Gets the ModAcc results object.
        /// </summary>
        public RFmxWcdmaMXModAccResults Results
        {
            get
            {
                return _results;
            }
        }
    }
}
