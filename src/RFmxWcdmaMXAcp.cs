namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>
    /// Represents the ACP measurement in RFmx WCDMA.
    /// </summary>
    public sealed class RFmxWcdmaMXAcp : RFmxWcdmaMXSubObject
    {
        private RFmxWcdmaMXAcpConfiguration _config;

        private RFmxWcdmaMXAcpResults _results;

        /// <summary>
        /// Both objects are built once, share this session, and the properties below always return
        /// these same instances.
        /// </summary>
        internal RFmxWcdmaMXAcp(RFmxWcdmaMX session) : base(session)
        {
            _config = new RFmxWcdmaMXAcpConfiguration(session);
            _results = new RFmxWcdmaMXAcpResults(session);
        }

        /// <summary>Gets the configuration parameters for the ACP for the specified RFmxWcdmaMX object.</summary>
        public RFmxWcdmaMXAcpConfiguration Configuration
        {
            get
            {
                return _config;
            }
        }

        /// <summary>Gets the fetch results for WCDMA ACP for the specified RFmxWcdmaMX object.</summary> 
        public RFmxWcdmaMXAcpResults Results
        {
            get
            {
                return _results;
            }
        }
    }
}
