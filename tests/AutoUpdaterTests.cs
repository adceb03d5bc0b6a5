/*
 * Tests AutoUpdater against a fresh random temporary folder holding an Options.txt whose first
 * line records version 2.0.0, with update.csv read through a file: URI. xUnit creates a new
 * instance for each test, so each test gets its own folder, which Dispose deletes. The check tests
 * wait for the update event; the install test checks the replaced exe, the kept copy and the
 * recorded version.
 */
using System;
using System.IO;
using System.Threading;
using SBIP;
using Xunit;

namespace Picturez.Tests {
    public class AutoUpdaterTests : IDisposable {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string options;

        public AutoUpdaterTests() {
            Directory.CreateDirectory(dir);
            options = Path.Combine(dir, "Options.txt");
            // The first line is the version line that InstallUpdate is expected to rewrite; the
            // other lines fill the remaining positions of the file.
            File.WriteAllLines(options, new[] { "Version;2.0.0", "", "", "", "LineStrength;3", "Language;English" });
        }

        public void Dispose() {
            Directory.Delete(dir, true);
        }

        //an updater of dir/Picturez.exe that reads the given update.csv through a file: address
        private AutoUpdater Updater(string csv) {
            string file = Path.Combine(dir, "update.csv");
            File.WriteAllText(file, csv);
            return new AutoUpdater(options, new Uri(file).AbsoluteUri, dir, "Picturez.exe");
        }

        //the value the event came with, null if it did not come in time
        private static bool? Check(AutoUpdater updater, int timeout) {
            // The handler is attached before the thread starts, so an early event is not missed;
            // result stays null when no event arrives within the timeout.
            bool? result = null;
            using (ManualResetEvent raised = new ManualResetEvent(false)) {
                updater.OnCheckUpdateEvent += updateable => {
                    result = updateable;
                    raised.Set();
                };
                updater.CheckUpdateAsThread();
                raised.WaitOne(timeout);
            }
            return result;
        }

        [Fact]
        public void NewerReleaseWithAddressIsUpdateable() {
            // 2.1.0 is newer than the installed 2.0.0 and has an address, so the event carries
            // true; the older 1.0.0 line must not stop this.
            Assert.True(Check(Updater("1.0.0;file:///a.exe\n2.1.0;file:///b.exe\n"), 10000));
        }

        [Fact]
        public void NewerReleaseWithoutAddressIsNotUpdateable() {
            Assert.False(Check(Updater("2.1.0\n"), 10000));
        }

        [Fact]
        public void InstalledVersionRaisesNothing() {
            // Nothing is expected here, so a short timeout of one second is used.
            Assert.Null(Check(Updater("2.0.0;file:///a.exe\n"), 1000));
        }

        [Fact]
        public void InstallReplacesExeAndRecordsVersion() {
            string exe = Path.Combine(dir, "Picturez.exe");
            string served = Path.Combine(dir, "served.exe");
            File.WriteAllText(exe, "old");
            File.WriteAllText(served, "new");

            // InstallUpdate is called directly and asserted right after it returns.
            Updater("2.1.0;" + new Uri(served).AbsoluteUri).InstallUpdate();

            Assert.Equal("new", File.ReadAllText(exe));
            Assert.Equal("old", File.ReadAllText(exe + ".old"));
            Assert.Equal("Version;2.1.0", IOFile.ReadLine(options, 0));
        }
    }
}
