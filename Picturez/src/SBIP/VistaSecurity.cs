using System;
using System.ComponentModel;
using System.Diagnostics;
using Picturez;

namespace SBIP {
    public static class VistaSecurity {
        //starts the program with the rights to write into its folder, to install the update there, and ends this one
        public static void RestartElevatedForUpdate() {
            // The "runas" verb asks Windows for administrator rights; the "update" argument makes
            // Main install the update.
            ProcessStartInfo info = new ProcessStartInfo(Program.ProgramExe, "update") { Verb = "runas" };
            try {
                Process.Start(info);
            }
            catch (Win32Exception) {
                //the user declined the rights: go on with this instance
                return;
            }
            //not Application.Exit: closing the main window kills every process of this name, the new one too
            Environment.Exit(0);
        }
    }
}
