/*
 * Checks how driver failures reach the caller as RFmxException. A refused call carries the
 * driver's text and numeric code in its message. Sessions opened on one resource name share signal
 * configurations, so deleting a signal or closing a session through one makes later calls through
 * the other fail.
 */
using System;
using NationalInstruments.RFmx.InstrMX;
using Xunit;

namespace NationalInstruments.RFmx.WcdmaMX.Tests
{
    public class ErrorTests
    {
        [Fact]
        public void ARefusedCallThrowsWithTheDriversDescriptionAndCode()
        {
            using (RFmxInstrMX instr = TestSessions.Open())
            {
                RFmxWcdmaMX wcdma = instr.GetWcdmaSignalConfiguration("original");
                // Creating "copy" first makes the clone into that name collide, which is the
                // refused call.
                instr.GetWcdmaSignalConfiguration("copy");

                var error = Assert.Throws<RFmxException>(() => wcdma.CloneSignalConfiguration("copy", out RFmxWcdmaMX clone));

                wcdma.GetErrorString(-380003, out string description);
                // The code reads 0 afterwards, so the failure that already threw is not also left
                // pending for GetError.
                wcdma.GetError(out int errorCode, out string lastError);
                Assert.Contains("already exists: copy", error.Message);
                Assert.Contains("Error Code", error.Message);
                Assert.Contains("-380003", error.Message);
                Assert.Equal("A signal configuration with this name already exists.", description);
                Assert.Equal(0, errorCode);
            }
        }

        [Fact]
        public void ACallOnASignalDeletedElsewhereThrowsAndTheSignalCanBeHadAgain()
        {
            // A fresh Guid makes the resource name unique, so the two sessions share state only
            // with each other.
            string resource = "SIM-shared-" + Guid.NewGuid().ToString("N");
            using (var first = new RFmxInstrMX(resource, ""))
            using (var second = new RFmxInstrMX(resource, ""))
            {
                RFmxWcdmaMX mine = first.GetWcdmaSignalConfiguration("sig");
                RFmxWcdmaMX theirs = second.GetWcdmaSignalConfiguration("sig");

                mine.DeleteSignalConfiguration();
                // The object taken before the delete throws -380002, while taking "sig" again
                // yields a new object that works.
                var error = Assert.Throws<RFmxException>(() => theirs.ConfigureFrequency("", 1e9));
                RFmxWcdmaMX again = second.GetWcdmaSignalConfiguration("sig");
                again.ConfigureFrequency("", 1e9);

                Assert.Contains("-380002", error.Message);
                Assert.NotSame(theirs, again);
            }
        }

        [Fact]
        public void ACallOnAClosedSessionThrowsForTheInvalidHandle()
        {
            string resource = "SIM-closed-" + Guid.NewGuid().ToString("N");
            // Kept out of a using block because it is closed explicitly; that close is what makes
            // the call through the second session's signal fail with -380001.
            var first = new RFmxInstrMX(resource, "");
            using (var second = new RFmxInstrMX(resource, ""))
            {
                RFmxWcdmaMX wcdma = second.GetWcdmaSignalConfiguration();

                first.Close();
                var error = Assert.Throws<RFmxException>(() => wcdma.ConfigureFrequency("", 1e9));

                Assert.Contains("-380001", error.Message);
            }
        }
    }
}
