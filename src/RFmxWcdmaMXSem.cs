namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>
    /// This class represents the Sem functions.
    /// </summary>
    public sealed class RFmxWcdmaMXSem : RFmxWcdmaMXSubObject
    {
        private RFmxWcdmaMXSemConfiguration _config;
        private RFmxWcdmaMXSemResults _results;

        internal RFmxWcdmaMXSem(RFmxWcdmaMX session)
            :base(session)
        {
						// Both children are created once here on the same session, so every call
						// to the getters below returns the same instance.
						_config = new RFmxWcdmaMXSemConfiguration(session);
						_results = new RFmxWcdmaMXSemResults(session);
        }
        /// <summary>
				/// Gets the instance of Configuration class which contains properties for Sem classes.
				/// </summary>
				public RFmxWcdmaMXSemConfiguration Configuration
				{
					get
					{ 
						return _config;
					}
				}
				/// <summary>
				/// Gets the instance of Results class which contains properties for Sem classes.
				/// </summary>
				public RFmxWcdmaMXSemResults Results
				{
					// Like Configuration, this never returns null, because the constructor always
					// sets the field.
					get
					{ 
						return _results;
					}
				}
    }
}
