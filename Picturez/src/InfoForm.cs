#region Using Directives

using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

#endregion

namespace Picturez
{
    /// <summary>
    /// Zeigt die Informationen zum Programm an
    /// </summary>
    public partial class InfoForm : KryptonForm
    {
        #region Init

        /// <summary>
        /// Erstellt das Form
        /// </summary>
        /// <param name="name">Der Anzuzeigende Name auf dem Form</param>
        /// <param name="versionNr">Die Anzuzeigende Versionsnummer auf dem Form</param>
        /// <param name="publishDate">Das Anzuzeigende Erscheinungsdatum auf dem Form</param>
        /// <param name="developer">Der Anzuzeigende Entwickler auf dem Form</param>
        /// <param name="mail">Die Anzuzeigende E-Mail Adresse auf dem Form</param>
        /// <param name="web">Die Anzuzeigende Website auf dem Form</param>
        public InfoForm(string name, string versionNr, string publishDate,
            string developer, string mail, string web)
        {
            // With no icon or image, the header shows no image. Form.Icon set to null falls back
            // to the default form icon.
            Init(name, versionNr, publishDate, developer, mail, web, null, null);
        }

        /// <summary>
        /// Erstellt das Form
        /// </summary>
        /// <param name="name">Der Anzuzeigende Name auf dem Form</param>
        /// <param name="versionNr">Die Anzuzeigende Versionsnummer auf dem Form</param>
        /// <param name="publishDate">Das Anzuzeigende Erscheinungsdatum auf dem Form</param>
        /// <param name="developer">Der Anzuzeigende Entwickler auf dem Form</param>
        /// <param name="mail">Die Anzuzeigende E-Mail Adresse auf dem Form</param>
        /// <param name="web">Die Anzuzeigende Website auf dem Form</param>
        /// <param name="icon">Die Anzuzeigende Icon auf dem Form</param>
        public InfoForm(string name, string versionNr, string publishDate,
            string developer, string mail, string web, Icon icon)
        {
            // Passing a null icon throws here, because ToBitmap is called before Init runs. Use
            // the first constructor when there is no icon.
            Init(name, versionNr, publishDate, developer, mail, web,
                icon, icon.ToBitmap());
        }

        /// <summary>
        /// Erstellt das Form
        /// </summary>
        /// <param name="name">Der Anzuzeigende Name auf dem Form</param>
        /// <param name="versionNr">Die Anzuzeigende Versionsnummer auf dem Form</param>
        /// <param name="publishDate">Das Anzuzeigende Erscheinungsdatum auf dem Form</param>
        /// <param name="developer">Der Anzuzeigende Entwickler auf dem Form</param>
        /// <param name="mail">Die Anzuzeigende E-Mail Adresse auf dem Form</param>
        /// <param name="web">Die Anzuzeigende Website auf dem Form</param>
        /// <param name="icon">Die Anzuzeigende Icon auf dem Form</param>
        /// <param name="image">Die Anzuzeigende Thumbnail auf dem Form</param>
        public InfoForm(string name, string versionNr, string publishDate,
            string developer, string mail, string web, Icon icon, Image image)
        {
            Init(name, versionNr, publishDate, developer, mail, web,
                icon, image);
        }

        /// <summary>
        /// Erstellt das Form
        /// </summary>
        /// <param name="name">Der Anzuzeigende Name auf dem Form</param>
        /// <param name="versionNr">Die Anzuzeigende Versionsnummer auf dem Form</param>
        /// <param name="publishDate">Das Anzuzeigende Erscheinungsdatum auf dem Form</param>
        /// <param name="developer">Der Anzuzeigende Entwickler auf dem Form</param>
        /// <param name="mail">Die Anzuzeigende E-Mail Adresse auf dem Form</param>
        /// <param name="web">Die Anzuzeigende Website auf dem Form</param>
        /// <param name="icon">Die Anzuzeigende Icon auf dem Form</param>
        /// <param name="image">Die Anzuzeigende Thumbnail auf dem Form</param>
        void Init(string name, string versionNr, string publishDate,
            string developer, string mail, string web, Icon icon, Image image)
        {
            // InitializeComponent must run first because it creates the header, labels and link
            // labels that are assigned below. Assigning them earlier would throw a
            // NullReferenceException.
            InitializeComponent();

            // For example, a name of "Picturez" gives the window title "Picturez - Info".
            Text = name + " - Info";
            Icon = icon;

            kryptonHeader1.Values.Image      = image;
            kryptonHeader1.Text              = name;
            kryptonHeader1.Values.Description = "Version " + versionNr;

            // The version and the date share one label on two lines, for example "Version 1.2"
            // followed by publishDate on the next line.
            labelReleaseDate.Values.ExtraText =
                "Version " + versionNr + "\n" + publishDate;
            labelDeveloper.Values.ExtraText   = developer;

            linkLabelEmail.Text   = mail;
            linkLabelWebsite.Text = web;
        }

        #endregion

        #region Events
        
        /// <summary>
        /// Schließt das Form
        /// </summary>
        /// <param name="sender">Das auslösende Objekt</param>
        /// <param name="e">Die Argumente des Events</param>
        void ButtonOkClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Wird das Form geschlossen
        /// </summary>
        /// <param name="sender">Das auslösende Objekt</param>
        /// <param name="e">Die Argumente des Events</param>
        void InfoFormFormClosed(object sender, FormClosedEventArgs e)
        {
            // Once closed, this form is disposed and cannot be shown again, so callers need a new
            // instance each time.
            Dispose(true);

            Program.ReduceMemoryUsage();
        }

        /// <summary>
        /// Wird auf den Link zur Website geklickt
        /// </summary>
        /// <param name="sender">Das auslösende Objekt</param>
        /// <param name="e">Die Argumente des Events</param>
        void LinkLabelWebsiteLinkClicked(object sender, EventArgs e)
        {
            // Process.Start can return null when the shell hands the link to an already running
            // program. The null check covers that case, and Dispose only releases the handle, not
            // the browser.
            Process.Start(linkLabelWebsite.Text)?.Dispose();
        }

        /// <summary>
        /// Wird auf den Link zur E-Mail Adresse geklickt
        /// </summary>
        /// <param name="sender">Das auslösende Objekt</param>
        /// <param name="e">Die Argumente des Events</param>
        void LinkLabelEmailLinkClicked(object sender, EventArgs e)
        {
            using (Process process = new Process())
            {
                // The "mailto:" prefix lets the shell open the default mail client with this
                // address.
                process.StartInfo.FileName = "mailto:" + linkLabelEmail.Text;

                // A URI is not an executable, so it can only be opened through the shell. Output
                // redirection also requires shell execution to be off, so it stays false.
                process.StartInfo.UseShellExecute        = true;
                process.StartInfo.RedirectStandardOutput = false;
                process.Start();
            }
        }

        #endregion
    }
}
