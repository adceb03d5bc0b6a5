using System.Collections.Generic;
using System.Xml.Serialization;

namespace Picturez {

    /// <summary>
    /// The fastcut last used and the named fastcuts, the newest first.
    /// </summary>
    public class Fastcuts {

        public Fastcuts() {
            Current = new Fastcut();
            All = new List<Fastcut>();
        }

        //the window starts uncut and unturned, so only the name of the current one is saved
        [XmlIgnore]
        public Fastcut Current { get; set; }

        public string CurrentName {
            get { return Current.Name; }
            // On load XmlSerializer sets this, so Current comes back with the saved name and all
            // cuts and rotation at 0.
            set { Current = new Fastcut { Name = value }; }
        }

        public List<Fastcut> All { get; set; }

        //the stored fastcut of this name or null
        public Fastcut Find(string name) {
            return All.Find(f => f.Name == name);
        }

        public bool Exists(string name) {
            return Find(name) != null;
        }

        public void AddAsFirst(Fastcut fastcut) {
            All.Insert(0, fastcut);
        }

        //Options > Use fastcut loads the current one by its name: a removed one can no longer be used
        public void Remove(string name) {
            // Matches by name only, so a new Fastcut carrying the name is enough.
            Remove(new Fastcut { Name = name });
            if (Current.Name == name) {
                Current.Name = "";
            }
        }

        //removes the stored one of the same name
        public void Remove(Fastcut fastcut) {
            All.RemoveAll(f => f.Name == fastcut.Name);
        }
    }
}
