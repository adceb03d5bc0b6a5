using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Picturez.Tests {
    //the main window as Program.Main starts it; it is never closed (closing kills every process of its name)
    public class MainFormTests {
        [Fact]
        public void ImagesFromAnotherInstanceAreAddedOnTheWindowsThread() {
            bool check = Control.CheckForIllegalCrossThreadCalls;
            // With this on, touching the list from the pipe's thread throws, so the form must hand
            // the addition over to its own thread.
            Control.CheckForIllegalCrossThreadCalls = true;
            var form = new MainForm(new string[0]);
            try {
                form.Show();
                var list = (ListBox)typeof(MainForm).GetField("ImagesKryptonListBox", BindingFlags.NonPublic | BindingFlags.Instance)
                                                     .GetValue(form);

                //what Program.Main of a second start hands over
                Task.Run(() => {
                    // The name must match the pipe the form listens on.
                    using (var pipe = new NamedPipeClientStream(".", "PicturezPipe", PipeDirection.Out)) {
                        pipe.Connect(10000);
                        using (var sw = new StreamWriter(pipe)) {
                            sw.WriteLine(Path.Combine(Path.GetTempPath(), "handed.jpg"));
                        }
                    }
                });
                Stopwatch watch = Stopwatch.StartNew();
                while (list.Items.Count == 0 && watch.ElapsedMilliseconds < 10000) {
                    // DoEvents runs the handed-over addition. The loop ends at the first item or
                    // after 10 seconds.
                    Application.DoEvents();
                    Thread.Sleep(10);
                }

                // The list shows only the file name, not the folder.
                Assert.Equal(new object[] { "handed.jpg" }, list.Items.Cast<object>());
            }
            finally {
                //hidden, no later test's message box reaches it from another thread
                form.Hide();
                Control.CheckForIllegalCrossThreadCalls = check;
            }
        }
    }
}
