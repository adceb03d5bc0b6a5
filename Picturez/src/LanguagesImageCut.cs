/*
 * Holds two parallel string tables, English and German, whose entries are looked up by number, and
 * a Text field that points at the one in use. The same index must mean the same message in both
 * tables, so callers can read Text[i] without knowing the language. A new instance starts on the
 * German table. Changing language means assigning the other static table to Text.
 */
namespace Picturez {

    /// <summary>
    /// The English and German texts of the image cutting window and its messages.
    /// </summary>
    public class LanguagesImageCut {

        //the table in use
        public string[] Text;

        //5-8, 10, 11 and 41 label right-to-left labels, so they begin with ':'
        public static readonly string[] English = {
            "Cut options",                              //0
            "Aspect ratio:",                            //1
            "Landscape",                                //2
            "Portrait",                                 //3
            "Cutting edges:",                           //4
            ":Left",                                    //5
            ":Right",                                   //6
            ":Top",                                     //7
            ":Bottom",                                  //8
            "Image size:",                              //9
            ":Original",                                //10
            ":New",                                     //11
            "Any",                                      //12
            "Save fastcut",                             //13
            "Name:",                                    //14
            "Cancel",                                   //15
            "Save fastcut",                             //16
            "&File",                                    //17
            "Overwrite fastcut",                        //18
            "A fastcut with this name already exists. Do you want to overwrite it?", //19
            "Close",                                    //20
            "Remove fastcut",                           //21
            "Options",                                  //22
            "Use fastcut",                              //23
            "Fastcuts",                                 //24
            "Load fastcut",                             //25
            "Line strength of the sliders",             //26
            "Do you really want to remove this fastcut?", //27
            "Yes",                                      //28
            "No",                                       //29
            "Remove fastcut",                           //30
            "Deutsch",                                  //31
            "Go",                                       //32
            "Error",                                    //33
            "Pixel",                                    //34
            "Degrees",                                  //35
            "The image has been changed but not saved. Close it anyway?", //36
            "Unsaved changes",                          //37
            "Save",                                     //38
            "Save as",                                  //39
            "Rotation",                                 //40
            ":Angle",                                   //41
            "The fastcut is too big for this image.",   //42
            "Fastcut",                                  //43
            "No fastcut has been saved or loaded yet."  //44
        };

        /// <summary>
        /// This table must stay parallel to English: 45 entries numbered 0 to 44, each the
        /// translation of the English entry with the same number. A missing German entry would make
        /// Text[i] throw IndexOutOfRangeException once German is chosen, and an extra one would
        /// shift every later message. New messages go at the end of both tables. Entry 31 holds the
        /// other language's name, as "Deutsch" does in English. Entries 13 and 16, and 21 and 30,
        /// repeat a text under separate numbers, so each can be reworded alone.
        /// </summary>
        public static readonly string[] German = {
            "Schnittoptionen",                          //0
            "Seitenverhältnis:",                        //1
            "Querformat",                               //2
            "Hochformat",                               //3
            "Schnittkanten:",                           //4
            ":Links",                                   //5
            ":Rechts",                                  //6
            ":Oben",                                    //7
            ":Unten",                                   //8
            "Bildgröße:",                               //9
            ":Original",                                //10
            ":Neu",                                     //11
            "Egal",                                     //12
            "Fastcut speichern",                        //13
            "Name:",                                    //14
            "Abbrechen",                                //15
            "Fastcut speichern",                        //16
            "&Datei",                                   //17
            "Fastcut überschreiben",                    //18
            "Ein Fastcut mit diesem Namen existiert bereits. Möchten Sie ihn überschreiben?", //19
            "Schließen",                                //20
            "Fastcut entfernen",                        //21
            "Einstellungen",                            //22
            "Fastcut nutzen",                           //23
            "Fastcuts",                                 //24
            "Fastcut laden",                            //25
            "Linienstärke der Slider",                  //26
            "Möchten Sie diesen Fastcut wirklich entfernen?", //27
            "Ja",                                       //28
            "Nein",                                     //29
            "Fastcut entfernen",                        //30
            "English",                                  //31
            "Los",                                      //32
            "Fehler",                                   //33
            "Pixel",                                    //34
            "Grad",                                     //35
            "Das Bild wurde geändert, aber nicht gespeichert. Trotzdem schließen?", //36
            "Ungespeicherte Änderungen",                //37
            "Speichern",                                //38
            "Speichern als",                            //39
            "Drehung",                                  //40
            ":Winkel",                                  //41
            "Der Fastcut ist für dieses Bild zu groß.", //42
            "Fastcut",                                  //43
            "Es wurde noch kein Fastcut gespeichert oder geladen." //44
        };

        //starts in german, the cutting window switches to english where the culture is not german
        public LanguagesImageCut() {
            // Text receives the static array itself, so every instance shares the one German
            // table. Writing to an element of Text would change that string for all instances and
            // for the German field. After English is assigned, a label already set keeps its old
            // string until it is set again from Text.
            Text = German;
        }
    }
}
