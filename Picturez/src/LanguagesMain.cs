/*
 * Holds the English and German message tables of the main window and its dialogs as parallel
 * arrays indexed by number, and a Text field pointing at the table in use. Forms look texts up as
 * Text[i]; AdvancedPropertiesForm receives an instance and reads four entries from it in
 * SetStrings. A new instance starts on the German table. A language change assigns the other
 * static array to Text, after which forms must reread their strings.
 */
namespace Picturez {

    /// <summary>
    /// The English and German texts of the main window, its messages and the advanced properties.
    /// </summary>
    public class LanguagesMain {

        //the table in use
        public string[] Text;

        /// <summary>
        /// Indices are fixed message numbers, so entries must not be reordered.
        /// AdvancedPropertiesForm reads 46 for its title, 36 for the label, and 21 and 39 for the
        /// two buttons; a reorder would show wrong text there. In Windows Forms control and menu
        /// text, '&amp;' marks the access-key letter, so "&amp;File" shows as File with F as its
        /// key. Entry 23 ends in a line break, and 43 ends and 44 and 45 begin with a space, so
        /// text joined to them stays separated.
        /// </summary>
        public static readonly string[] English = {
            "&File",                                    //0
            "&Open image file(s)",                      //1
            "Quality",                                  //2
            "Convert",                                  //3
            "Original size",                            //4
            "Biggest side",                             //5
            "Fixed size",                               //6
            "Width",                                    //7
            "Height",                                   //8
            "Length of the biggest side:",              //9
            "Stretch image",                            //10
            "Output path:",                             //11
            "Use original path",                        //12
            "Change",                                   //13
            "No output folder chosen!",                 //14
            "Overwrite existing files",                 //15
            "Converting images...",                     //16
            "All images have been converted.",          //17
            "Info",                                     //18
            "New",                                      //19
            "Remove image(s)",                          //20
            "High quality",                             //21
            "Close",                                    //22
            "The following files are not supported:\n", //23
            "Files not supported",                      //24
            "Update",                                   //25
            "A new version of Picturez is available. Do you want to update now?", //26
            "Deutsch",                                  //27
            "&Configurations",                          //28
            "Save config",                              //29
            "Name:",                                    //30
            "Cancel",                                   //31
            "Overwrite configuration",                  //32
            "A configuration with this name already exists. Do you want to overwrite it?", //33
            "Yes",                                      //34
            "No",                                       //35
            "Resize quality",                           //36
            "Image format",                             //37
            "Pixel",                                    //38
            "Fast",                                     //39
            "Output path",                              //40
            "Do you really want to remove this configuration?", //41
            "Remove config",                            //42
            "Configuration ",                           //43
            " has been saved.",                         //44
            " has been removed.",                       //45
            "Advanced Properties",                      //46
            "A new version of Picturez is on the Picturez website. Do you want to visit it now?", //47
            "Picturez",                                 //48
            "Remove config"                             //49
        };

        /// <summary>
        /// This table must stay parallel to English: 50 entries numbered 0 to 49, each the
        /// translation of the English entry with the same number. A missing or extra German entry
        /// would shift every later message, or leave Text[i] out of range once German is active.
        /// Entry 27 names the other language, as "Deutsch" does in English. Entry 1 puts '&amp;'
        /// before 'f', so its access key differs from the English 'O'. Entries 42 and 49 repeat one
        /// text, as in English.
        /// </summary>
        public static readonly string[] German = {
            "&Datei",                                   //0
            "Bild(er) ö&ffnen",                         //1
            "Qualität",                                 //2
            "Konvertieren",                             //3
            "Originalgröße",                            //4
            "Größte Seite",                             //5
            "Feste Größe",                              //6
            "Breite",                                   //7
            "Höhe",                                     //8
            "Länge der größten Seite:",                 //9
            "Bild strecken",                            //10
            "Ausgabepfad:",                             //11
            "Originalpfad verwenden",                   //12
            "Ändern",                                   //13
            "Kein Ausgabeordner gewählt!",              //14
            "Vorhandene Dateien überschreiben",         //15
            "Bilder werden konvertiert...",             //16
            "Alle Bilder wurden konvertiert.",          //17
            "Info",                                     //18
            "Neu",                                      //19
            "Bild(er) entfernen",                       //20
            "Hohe Qualität",                            //21
            "Beenden",                                  //22
            "Folgende Dateien werden nicht unterstützt:\n", //23
            "Nicht unterstützte Dateien",               //24
            "Aktualisierung",                           //25
            "Eine neue Version von Picturez ist verfügbar. Möchten Sie jetzt aktualisieren?", //26
            "English",                                  //27
            "&Konfigurationen",                         //28
            "Konfiguration speichern",                  //29
            "Name:",                                    //30
            "Abbrechen",                                //31
            "Konfiguration überschreiben",              //32
            "Eine Konfiguration mit diesem Namen existiert bereits. Möchten Sie sie überschreiben?", //33
            "Ja",                                       //34
            "Nein",                                     //35
            "Skalierungsqualität",                      //36
            "Bildformat",                               //37
            "Pixel",                                    //38
            "Schnell",                                  //39
            "Ausgabepfad",                              //40
            "Möchten Sie diese Konfiguration wirklich entfernen?", //41
            "Konfiguration entfernen",                  //42
            "Konfiguration ",                           //43
            " wurde gespeichert.",                      //44
            " wurde entfernt.",                         //45
            "Erweiterte Einstellungen",                 //46
            "Eine neue Version von Picturez ist auf der Picturez-Webseite. Möchten Sie sie jetzt besuchen?", //47
            "Picturez",                                 //48
            "Konfiguration entfernen"                   //49
        };

        //starts in german, the main window switches to english where the culture is not german
        public LanguagesMain() {
            // Text points at the shared static array, so writing an element would change it for
            // every instance and for the German field. After LanguagesMain.English is assigned,
            // visible texts change only where they are read from Text again.
            // AdvancedPropertiesForm.SetStrings is public and rereads its four entries on each
            // call.
            Text = German;
        }
    }
}
