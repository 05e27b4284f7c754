namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>Configures and results for the OBW measurement. This class also provides the sub-views and the properties to control all the individual steps (called sub-operations) of the OBW that can be called individually if required. Instrument setup is not handled by sub-operations.</summary>
    public sealed class RFmxWcdmaMXObw : RFmxWcdmaMXSubObject
    {
        /// <summary>
        /// Set only in the constructor and never reassigned, so Configuration always returns the
        /// same instance.
        /// </summary>
        private RFmxWcdmaMXObwConfiguration _config;
        private RFmxWcdmaMXObwResults _results;

        /// <summary>
        /// Both views are built once here and bound to this same session.
        /// </summary>
        internal RFmxWcdmaMXObw(RFmxWcdmaMX session) : base(session)
        {
            _config = new RFmxWcdmaMXObwConfiguration(session);
            _results = new RFmxWcdmaMXObwResults(session);
        }

        /// <summary>Provides access to the RFmx wcdmaMX Obw Configure methods and properties.</summary>
        public RFmxWcdmaMXObwConfiguration Configuration
        {
            get
            {
                return _config;
            }
        }

        /// <summary>Provides access to the RFmx wcdmaMX Obw Results methods and properties.</summary>
        public RFmxWcdmaMXObwResults Results
        {
            get
            {
                return _results;
            }
        }
    }
}
