/*
 * Tests how Configurations and Fastcuts keep their entries and survive a round trip through
 * Program.SaveXml and Program.LoadXml, which use two XML files in Program.ProgramPath. It also
 * checks the defaults that LoadXml gives when those files are missing, and checks that
 * AdvancedPropertiesForm writes HighQuality into the configuration it is handed. Because the tests
 * share these files, each one starts and ends with them deleted.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Xunit;

namespace Picturez.Tests {
    public class SettingsTests : IDisposable {
        //every test starts and ends without saved settings
        public SettingsTests() {
            // xUnit creates a new instance for each test and disposes it afterwards, so the files
            // are deleted both before and after every test. File.Delete does nothing when a file
            // does not exist.
            Dispose();
        }

        public void Dispose() {
            File.Delete(Path.Combine(Program.ProgramPath, "Configurations.xml"));
            File.Delete(Path.Combine(Program.ProgramPath, "Fastcuts.xml"));
        }

        [Fact]
        public void ConfigurationIsSavedFoundRemovedAndReadBack() {
            var configs = new Configurations();
            var web = new Configuration { Name = "web", Format = ImageFormats.Png, ResizeVersion = ResizeVersion.BiggestLength,
                                          HighQuality = false, Path = "out", BiggestLength = 300 };
            // AddAsFirst puts the newest entry at index 0. A clone is stored while the original
            // becomes the current configuration, so the two are separate objects.
            configs.AddAsFirst(new Configuration { Name = "print" });
            configs.AddAsFirst(web.Clone() as Configuration);
            configs.CurrentConfig = web;
            Assert.Equal("web", configs.Configs[0].Name);
            Assert.Equal(300, configs.Find("web").BiggestLength);
            // The configuration passed here is a new object that shares only the name, so Remove
            // matches by name rather than by reference.
            configs.Remove(new Configuration { Name = "print" });
            Assert.False(configs.Exists("print"));

            // Only "web" is left to save, so the loaded list holds exactly one entry, and the
            // current configuration comes back by name.
            Program.SaveXml(configs);
            var loaded = (Configurations)Program.LoadXml(XmlTypes.Config);
            Configuration c = Assert.Single(loaded.Configs);
            Assert.Equal("web", loaded.CurrentConfig.Name);
            Assert.Equal(ImageFormats.Png, c.Format);
            Assert.Equal(ResizeVersion.BiggestLength, c.ResizeVersion);
            Assert.Equal(300, c.BiggestLength);
            Assert.False(c.HighQuality);
            Assert.Equal("out", c.Path);
            // Remove also has an overload that takes the name as a string.
            loaded.Remove("web");
            Assert.False(loaded.Exists("web"));
        }

        [Fact]
        public void FastcutIsSavedFoundRemovedAndReadBack() {
            var fastcuts = new Fastcuts();
            var border = new Fastcut { Name = "border", Left = 1, Right = 2, Top = 3, Bottom = 4, Rotation = 900 };
            fastcuts.AddAsFirst(new Fastcut { Name = "old" });
            fastcuts.AddAsFirst(border.Clone() as Fastcut);
            // As with the configurations, the list holds a clone and Current holds the original.
            fastcuts.Current = border;
            Assert.Equal("border", fastcuts.All[0].Name);
            Assert.Equal(900, fastcuts.Find("border").Rotation);
            fastcuts.Remove(new Fastcut { Name = "old" });
            Assert.False(fastcuts.Exists("old"));

            Program.SaveXml(fastcuts);
            var loaded = (Fastcuts)Program.LoadXml(XmlTypes.Fastcut);
            Fastcut f = Assert.Single(loaded.All);
            Assert.Equal("border", loaded.Current.Name);
            Assert.Equal(new[] { 1, 2, 3, 4, 900 }, new[] { f.Left, f.Right, f.Top, f.Bottom, f.Rotation });
            loaded.Remove("border");
            Assert.False(loaded.Exists("border"));
            // Removing the current entry leaves Current as a Fastcut with an empty name rather
            // than null.
            Assert.Equal("", loaded.Current.Name);
        }

        [Fact]
        public void LoadXmlWithoutFileGivesDefaults() {
            var configs = (Configurations)Program.LoadXml(XmlTypes.Config);
            var fastcuts = (Fastcuts)Program.LoadXml(XmlTypes.Fastcut);

            // The current configuration carries the defaults even though the list of saved ones is
            // empty.
            Configuration c = configs.CurrentConfig;
            Assert.Empty(configs.Configs);
            Assert.Equal(ImageFormats.Jpg, c.Format);
            Assert.Equal(100, c.JpgQuality);
            Assert.Equal(ResizeVersion.No, c.ResizeVersion);
            Assert.Equal(new[] { 1280, 1280, 800 }, new[] { c.BiggestLength, c.Width, c.Height });
            Assert.Equal("", c.Path);
            Assert.True(c.HighQuality);
            Assert.Empty(fastcuts.All);
            Assert.Equal("", fastcuts.Current.Name);
        }

        [Fact]
        public void AdvancedPropertiesSetHighQualityOfTheHandedConfiguration() {
            var config = new Configuration();
            var language = new LanguagesMain { Text = LanguagesMain.English };
            using (var form = new AdvancedPropertiesForm(new Point(10, 10), config, language)) {
                // English entries 39 and 21 are the texts of the radio buttons that turn
                // HighQuality off and on. Checking a button changes the configuration at once,
                // without closing the form.
                FindRadioButton(form, language.Text[39]).Checked = true;
                Assert.False(config.HighQuality);
                FindRadioButton(form, language.Text[21]).Checked = true;
                Assert.True(config.HighQuality);
            }
        }

        /// <summary>
        /// Searches the nested controls depth-first and returns the first KryptonRadioButton whose
        /// text matches. A radio button with other text is skipped without searching its children.
        /// If nothing matches, it returns null and the caller's Checked throws.
        /// </summary>
        private static KryptonRadioButton FindRadioButton(Control parent, string text) {
            foreach (Control control in parent.Controls) {
                var radioButton = control as KryptonRadioButton ?? FindRadioButton(control, text);
                if (radioButton != null && radioButton.Text == text) {
                    return radioButton;
                }
            }
            return null;
        }
    }
}
