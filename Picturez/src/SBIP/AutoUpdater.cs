using System;
using System.IO;
using System.Net;
using System.Threading;
using Picturez;

namespace SBIP {
    /// <summary>
    /// Looks for a newer release in update.csv (one line "version;address of the exe" per release) and installs it.
    /// The installed version is line 0 of the options file ("Version;2.0.0").
    /// </summary>
    public class AutoUpdater {
        /// <summary>
        /// updateable is false when the newest line has no exe address after the version.
        /// </summary>
        public delegate void CheckUpdateEventHandler(bool updateable);

        public event CheckUpdateEventHandler OnCheckUpdateEvent;

        private readonly string optionsFile;
        private readonly string updateUrl;
        private readonly string programFile;
        //the thread that made the updater (the gui), the event is raised there
        private readonly SynchronizationContext context = SynchronizationContext.Current ?? new SynchronizationContext();

        public AutoUpdater(string optionsFile, string updateUrl, string programPath, string programExe) {
            this.optionsFile = optionsFile;
            this.updateUrl = updateUrl;
            // With an absolute programExe, Path.Combine returns programExe unchanged.
            programFile = Path.Combine(programPath, programExe);
        }

        public void CheckUpdateAsThread() {
            //a background thread never keeps the program alive
            Thread thread = new Thread(CheckUpdate) { IsBackground = true };
            thread.Start();
        }

        //puts the newest release in place of the program and records its version
        public void InstallUpdate() {
            string[] newest = NewestRelease();
            using (WebClient client = new WebClient()) {
                // Downloaded next to the program first, so a failed download leaves the installed
                // exe as it is.
                client.DownloadFile(newest[1], programFile + ".new");
            }
            //the running file can be moved aside but not overwritten
            File.Delete(programFile + ".old");
            // File.Move throws when the target exists, so the .old of the previous update is
            // deleted first; File.Delete does nothing when there is none.
            File.Move(programFile, programFile + ".old");
            File.Move(programFile + ".new", programFile);
            IOFile.WriteLine(optionsFile, 0, "Version;" + newest[0]);
        }

        private void CheckUpdate() {
            try {
                string[] newest = NewestRelease();
                // "Version;2.0.0" splits to "2.0.0".
                Version installed = new Version(IOFile.ReadLine(optionsFile, 0).Split(';')[1]);
                if (new Version(newest[0]) > installed) {
                    bool updateable = newest.Length > 1 && newest[1] != "";
                    // Post runs the handler on the saved context's thread; with the plain
                    // SynchronizationContext fallback it runs on a thread-pool thread.
                    context.Post(state => OnCheckUpdateEvent?.Invoke(updateable), null);
                }
            }
            catch (Exception) {
                //no answer, no file or a bad line: the program goes on without a message
            }
        }

        //the line of update.csv with the highest version, split into version and address
        private string[] NewestRelease() {
            string csv;
            using (WebClient client = new WebClient()) {
                csv = client.DownloadString(updateUrl);
            }
            string[] newest = null;
            // Works with \r\n and \n, and blank lines are dropped. The line order doesn't matter:
            // "2.1.0" beats "2.0.5" wherever it stands, and with equal versions the first line is
            // kept. An empty file gives null, and a bad version throws FormatException.
            foreach (string line in csv.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)) {
                string[] release = line.Split(';');
                if (newest == null || new Version(release[0]) > new Version(newest[0])) {
                    newest = release;
                }
            }
            return newest;
        }
    }
}
