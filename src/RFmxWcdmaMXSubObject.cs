/*
 * Holds the session that derived measurement objects reach through Session, so the configuration
 * and results views built from one session share its lock, property access and implementation
 * calls.
 */
namespace NationalInstruments.RFmx.WcdmaMX
{
    /// <summary>Base class for the objects that act on a session.</summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public abstract class RFmxWcdmaMXSubObject
    {
        /// <summary>
        /// Assigned only in the constructor, so Session returns the same instance for the object's
        /// whole lifetime.
        /// </summary>
        private NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMX _session;

        internal NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMX Session
        {
            get
            {
                return _session;
            }
        }

        internal RFmxWcdmaMXSubObject(NationalInstruments.RFmx.WcdmaMX.RFmxWcdmaMX session)
        {
            _session = session;
        }
    }
}
