using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Pipes;
using System.Windows.Forms;
using System.Xml.Serialization;
using SBIP;

namespace Picturez {

    /// <summary>
    /// Starts Picturez: the main window, the image-cutting window, the install of an update,
    /// or hands the paths over to the main window of another instance.
    /// </summary>
    public static class Program {

        public static readonly string ProgramExe = typeof(Program).Assembly.Location;
        public static readonly string ProgramPath = Path.GetDirectoryName(ProgramExe);
        public static readonly string OptionsFile = Path.Combine(ProgramPath, "Options.txt");

        /// <summary>
        /// Matched exactly and case-sensitively, with the dot, so ".JPG" is found only after the
        /// caller lowers it.
        /// </summary>
        private static readonly string[] ImageExtensions =
            { ".jpg", ".jpeg", ".bmp", ".png", ".emf", ".gif", ".tif", ".tiff", ".wmf" };

        [STAThread]
        public static void Main(string[] args) {
            //started elevated by VistaSecurity: install the update and start the new version
            if (args.Length == 1 && args[0] == "update") {
                // AutoUpdater joins ProgramPath and ProgramExe, but ProgramExe is absolute, so
                // Path.Combine returns ProgramExe itself and the exe in place is the one replaced.
                new AutoUpdater(OptionsFile, "https://updates.example/updates/Picturez/update.csv",
                                ProgramPath, ProgramExe).InstallUpdate();
                // The new file now sits at ProgramExe, so this starts the installed version while
                // this elevated process ends.
                Process.Start(ProgramExe);
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //edit one image ("Edit with Picturez")
            if (args.Length == 2 && args[1] == "edit.frank") {
                // Application.Run throws on a disposed form, so a form that is already disposed
                // once it is constructed is never run.
                ImageCutForm form = new ImageCutForm(args[0]);
                if (!form.IsDisposed) {
                    Application.Run(form);
                }
                return;
            }

            List<string> paths = new List<string>();
            if (args.Length == 2 && args[1] == "dir.frank") {
                //all images of a folder ("Convert with Picturez" on a folder)
                foreach (string file in Directory.GetFiles(Path.GetFullPath(args[0]))) {
                    if (IsImage(Path.GetExtension(file).ToLower())) {
                        paths.Add(file);
                    }
                }
            }
            else {
                // Made absolute here, because the instance that gets them over the pipe can have
                // another working directory.
                foreach (string arg in args) {
                    paths.Add(Path.GetFullPath(arg));
                }
            }

            //hand the paths over to the main window that already listens, if there is one
            using (NamedPipeClientStream pipe = new NamedPipeClientStream(".", "PicturezPipe", PipeDirection.Out)) {
                try {
                    // Without a listening instance this times out after 200 ms and throws, and
                    // this process becomes the main window; Environment.Exit keeps it from
                    // reaching the writer below.
                    pipe.Connect(200);
                }
                catch (Exception) {
                    Application.Run(new MainForm(paths));
                    //the pipe listener thread would keep the process alive
                    Environment.Exit(0);
                }
                // One path per line; disposing the writer flushes it and closes the pipe.
                using (StreamWriter sw = new StreamWriter(pipe)) {
                    foreach (string path in paths) {
                        sw.WriteLine(path);
                    }
                }
            }
        }

        //the saved configurations or fastcuts, or new ones with their defaults if nothing was saved yet
        public static object LoadXml(XmlTypes type) {
            // Any XmlTypes value other than Config reads Fastcuts.
            Type objectType = type == XmlTypes.Config ? typeof(Configurations) : typeof(Fastcuts);
            string file = XmlFile(objectType);
            // The file is named after the type, "Configurations.xml" or "Fastcuts.xml". A file
            // that does not parse throws from Deserialize, and nothing here catches it.
            if (!File.Exists(file)) {
                return Activator.CreateInstance(objectType);
            }
            using (FileStream stream = File.OpenRead(file)) {
                return new XmlSerializer(objectType).Deserialize(stream);
            }
        }

        public static void SaveXml(object obj) {
            // The file name follows the runtime type, so only a Configurations or a Fastcuts ends
            // up where LoadXml looks.
            using (FileStream stream = File.Create(XmlFile(obj.GetType()))) {
                new XmlSerializer(obj.GetType()).Serialize(stream, obj);
            }
        }

        //extension in lower case with the dot
        public static bool IsImage(string extension) {
            return Array.IndexOf(ImageExtensions, extension) >= 0;
        }

        public static void ReduceMemoryUsage() {
            GC.Collect();
        }

        public static void ShowInfoForm(Icon icon) {
            // ToString(3) gives major.minor.build, such as "2.0.0"; the date is the last write
            // time of the exe.
            InfoForm info = new InfoForm("Picturez", typeof(Program).Assembly.GetName().Version.ToString(3),
                                         File.GetLastWriteTime(ProgramExe).ToShortDateString(), "", "",
                                         "http://code.google.com/p/picturez/", icon);
            info.Show();
        }

        private static string XmlFile(Type objectType) {
            return Path.Combine(ProgramPath, objectType.Name + ".xml");
        }
    }
}
