using System.Collections.Generic;

namespace Picturez {

    /// <summary>
    /// The fastcut last used and the named fastcuts, the newest first.
    /// </summary>
    public class Fastcuts {

        public Fastcuts() {
            Current = new Fastcut();
            All = new List<Fastcut>();
        }

        public Fastcut Current { get; set; }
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

        public void Remove(string name) {
            All.RemoveAll(f => f.Name == name);
        }

        //removes the stored one of the same name
        public void Remove(Fastcut fastcut) {
            Remove(fastcut.Name);
        }
    }
}
