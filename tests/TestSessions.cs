using System;
using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.RFmx.WcdmaMX.Tests
{
    /// <summary>Opens a session of its own for each test, so that tests running in parallel share no signals.</summary>
    static class TestSessions
    {
        internal static RFmxInstrMX Open()
        {
            // A fresh GUID per call keeps names distinct; "N" gives 32 hyphenless hex digits.
            return new RFmxInstrMX("SIM-" + Guid.NewGuid().ToString("N"), "");
        }
    }
}
