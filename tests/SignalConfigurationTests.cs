/*
 * Exercises how an instrument session hands out WCDMA signal configurations by name. Each test
 * opens its own simulated session through TestSessions.Open and disposes it at the end. Repeated
 * lookups of one name return the same object, and an empty or null name is refused. The tests also
 * check that settings stay with their own signal, that a clone keeps them after its source is
 * disposed, that deleting a named signal drops them, and that disposing the default signal keeps
 * them.
 */
using System;
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace NationalInstruments.RFmx.WcdmaMX.Tests
{
    public class SignalConfigurationTests
    {
        [Fact]
        public void TheSameNameGivesTheSameSignalConfiguration()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                // With no name the default signal comes back, while "sig1" gives a separate named
                // one.
                RFmxWcdmaMX defaultSignal = instr.GetWcdmaSignalConfiguration();
                RFmxWcdmaMX named = instr.GetWcdmaSignalConfiguration("sig1");

                Assert.Same(defaultSignal, instr.GetWcdmaSignalConfiguration());
                // An explicit "default@WCDMA" name and a "signal::"-prefixed name resolve to the
                // same cached objects as the plain lookups.
                Assert.Same(defaultSignal, instr.GetWcdmaSignalConfiguration("default@WCDMA"));
                Assert.Same(named, instr.GetWcdmaSignalConfiguration("signal::sig1"));
                Assert.NotSame(defaultSignal, named);
                Assert.Equal("sig1", named.SignalConfigurationName);
            }
        }

        [Fact]
        public void AnEmptySignalNameIsRefused()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                Assert.Throws<ArgumentException>(() => instr.GetWcdmaSignalConfiguration(""));
                // A prefix with nothing after it counts as an empty name, while null raises its
                // own exception type.
                Assert.Throws<ArgumentException>(() => instr.GetWcdmaSignalConfiguration("signal::"));
                Assert.Throws<ArgumentNullException>(() => instr.GetWcdmaSignalConfiguration(null));
            }
        }

        [Fact]
        public void EachSignalKeepsItsOwnConfiguration()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX first = instr.GetWcdmaSignalConfiguration("first");
                RFmxWcdmaMX second = instr.GetWcdmaSignalConfiguration("second");

                first.ConfigureFrequency("", 1.9e9);
                second.ConfigureFrequency("", 2.1e9);
                first.GetCenterFrequency("", out double firstFrequency);
                second.GetCenterFrequency("", out double secondFrequency);

                Assert.Equal(1.9e9, firstFrequency);
                Assert.Equal(2.1e9, secondFrequency);
                // A selector naming a different signal is refused, not redirected to that signal.
                Assert.Throws<ArgumentException>(() => first.ConfigureFrequency("signal::second", 1e9));
            }
        }

        [Fact]
        public void ACloneCarriesTheConfigurationAndADisposedSignalRefusesCalls()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX original = instr.GetWcdmaSignalConfiguration("original");
                original.ConfigureRF("", 1.95e9, -5, 2);

                original.CloneSignalConfiguration("copy", out RFmxWcdmaMX copy);
                // Disposing the source after cloning shows the copy holds its own settings, here
                // 1.95e9 and -5.
                original.Dispose();

                copy.GetCenterFrequency("", out double centerFrequency);
                copy.GetReferenceLevel("", out double referenceLevel);
                Assert.Equal("copy", copy.SignalConfigurationName);
                Assert.Equal(1.95e9, centerFrequency);
                Assert.Equal(-5, referenceLevel);
                Assert.True(original.IsDisposed);
                // The disposed object still answers IsDisposed but throws on any further
                // configuration.
                Assert.Throws<ObjectDisposedException>(() => original.ConfigureFrequency("", 1e9));
            }
        }

        [Fact]
        public void DeletingANamedSignalForgetsItsConfiguration()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX named = instr.GetWcdmaSignalConfiguration("sig1");
                named.ConfigureFrequency("", 1.9e9);

                // Deleting disposes the object and forgets the name, so the later lookup of "sig1"
                // builds a new signal whose center frequency reads back as 0.
                named.DeleteSignalConfiguration();
                RFmxWcdmaMX again = instr.GetWcdmaSignalConfiguration("sig1");
                again.GetCenterFrequency("", out double centerFrequency);

                Assert.True(named.IsDisposed);
                Assert.NotSame(named, again);
                Assert.Equal(0, centerFrequency);
            }
        }

        [Fact]
        public void DisposingTheDefaultSignalKeepsItsConfiguration()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX defaultSignal = instr.GetWcdmaSignalConfiguration();
                defaultSignal.ConfigureFrequency("", 1.9e9);

                // Unlike a deleted named signal, the default one keeps its 1.9e9 after Dispose,
                // and the next lookup returns a new object over those settings.
                defaultSignal.Dispose();
                RFmxWcdmaMX again = instr.GetWcdmaSignalConfiguration();
                again.GetCenterFrequency("", out double centerFrequency);

                Assert.NotSame(defaultSignal, again);
                Assert.Equal(1.9e9, centerFrequency);
            }
        }
    }
}
