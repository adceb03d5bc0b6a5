/*
 * Each test gets fresh instances, so the constructor saves the Command default value of the three
 * entries and Dispose restores each value, or deletes the entry when it did not exist before. The
 * tests write under HKEY_CLASSES_ROOT, so they need the rights to do so.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Picturez.Tests {
    //runs ContextMenu's Main as the program runs it and reads the keys back; leaves the registry as it found it
    public class ContextMenuTests : IDisposable {
        /// <summary>
        /// The two entries for every file type and the one for folders that ContextMenu registers.
        /// </summary>
        private static readonly string[] Entries =
            { @"*\shell\Convert with Picturez", @"*\shell\Edit with Picturez", @"Folder\shell\Convert with Picturez" };
        /// <summary>
        /// Null records an entry that was absent before the test.
        /// </summary>
        private readonly string[] saved = new string[Entries.Length];

        public ContextMenuTests() {
            for (int i = 0; i < Entries.Length; i++) {
                saved[i] = Command(Entries[i]);
            }
        }

        public void Dispose() {
            for (int i = 0; i < Entries.Length; i++) {
                if (saved[i] == null) {
                    // The false argument means no error is raised when the test already removed
                    // the key.
                    Registry.ClassesRoot.DeleteSubKeyTree(Entries[i], false);
                }
                else {
                    using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(Entries[i] + @"\Command")) {
                        key.SetValue("", saved[i]);
                    }
                }
            }
        }

        private static string Command(string entry) {
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(entry + @"\Command")) {
                // GetValue("") reads the key's default value, which holds the command line.
                return key == null ? null : (string)key.GetValue("");
            }
        }

        private static void RunContextMenu(params string[] args) {
            // Main is not public, so it is reached through reflection; the args array is wrapped
            // in an object array as the single parameter.
            typeof(ContextMenu.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                                       .Invoke(null, new object[] { args });
        }

        [Fact]
        public void RegistersTheThreeEntriesWithThePicturezExeBesideIt() {
            RunContextMenu();
            // The exe path is quoted and %1 is the placeholder for the clicked item; the extra
            // argument marks edit mode or folder mode.
            string exe = "\"" + Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Picturez.exe") + "\"";
            Assert.Equal(exe + " \"%1\"", Command(Entries[0]));
            Assert.Equal(exe + " \"%1\" \"edit.frank\"", Command(Entries[1]));
            Assert.Equal(exe + " \"%1\" \"dir.frank\"", Command(Entries[2]));
        }

        [Fact]
        public void RemoveDeletesTheEntries() {
            RunContextMenu();
            RunContextMenu("Remove");
            foreach (string entry in Entries) {
                Assert.Null(Registry.ClassesRoot.OpenSubKey(entry));
            }
        }

        [Fact]
        public void DeletesAnOldPerExtensionEntry() {
            // created records whether .gif was missing; only then is a test class name set,
            // otherwise the class already registered for .gif is used.
            bool created = Registry.ClassesRoot.OpenSubKey(".gif") == null;
            string fileClass;
            using (RegistryKey ext = Registry.ClassesRoot.CreateSubKey(".gif")) {
                if (created) {
                    ext.SetValue("", "PicturezTestGif");
                }
                fileClass = (string)ext.GetValue("");
            }
            // An entry in the older form, keyed under the file class instead of *, which running
            // ContextMenu must delete.
            using (RegistryKey old = Registry.ClassesRoot.CreateSubKey(fileClass + @"\shell\EditWithPicturez\Command")) {
                old.SetValue("", "old.exe");
            }

            RunContextMenu();

            Assert.Null(Registry.ClassesRoot.OpenSubKey(fileClass + @"\shell\EditWithPicturez"));
            // .gif and its class are removed only when this test created them; an existing class
            // only loses the old verb.
            if (created) {
                Registry.ClassesRoot.DeleteSubKeyTree(".gif");
                Registry.ClassesRoot.DeleteSubKeyTree(fileClass, false);
            }
        }
    }
}
