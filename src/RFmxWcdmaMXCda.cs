namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>Represents the RFmxWcdmaMX Code Domain Analysis measurement.</summary>
    public sealed class RFmxWcdmaMXCda : RFmxWcdmaMXSubObject
    {
        private RFmxWcdmaMXCdaConfiguration _cdaconfiguration;
        private RFmxWcdmaMXCdaResults _cdaresults;

        /// <summary>
        /// Both children are created once, here, against the same session as this object, so they
        /// use its lock and its signal configuration name.
        /// </summary>
        internal RFmxWcdmaMXCda(RFmxWcdmaMX session)
            : base(session)
        {
            _cdaconfiguration = new RFmxWcdmaMXCdaConfiguration(session);
            _cdaresults = new RFmxWcdmaMXCdaResults(session);
        }

        /// <summary>Gets the Code Domain Analysis configurations.</summary>
        /// <returns>Returns the RFmxWcdmaMXCdaConfiguration class</returns>
        public RFmxWcdmaMXCdaConfiguration Configuration
        {
            get
            {
                // Returns the same instance on every read; no new object is built per access.
                return _cdaconfiguration;
            }
        }

        /// <summary>Gets the Code Domain Analysis measurement results.</summary>
        /// <returns>Returns the RFmxWcdmaMXCdaResults class</returns>
        public RFmxWcdmaMXCdaResults Results
        {
            get
            {
                return _cdaresults;
            }
        }
    }
}
