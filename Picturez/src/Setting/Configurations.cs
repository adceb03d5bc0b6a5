using System.Collections.Generic;

namespace Picturez {

    /// <summary>
    /// The settings on screen and the named configurations, the newest first.
    /// </summary>
    public class Configurations {

        public Configurations() {
            CurrentConfig = new Configuration();
            Configs = new List<Configuration>();
        }

        public Configuration CurrentConfig { get; set; }
        public List<Configuration> Configs { get; set; }

        //the stored configuration of this name or null
        public Configuration Find(string name) {
            // The first exact, case-sensitive match; AddAsFirst puts the newest first, so of equal
            // names the newest is found.
            return Configs.Find(c => c.Name == name);
        }

        public bool Exists(string name) {
            return Find(name) != null;
        }

        public void AddAsFirst(Configuration config) {
            // The name is not checked; callers remove a stored one of the same name first.
            Configs.Insert(0, config);
        }

        public void Remove(string name) {
            // Removes every entry of that name; an unknown name removes nothing.
            Configs.RemoveAll(c => c.Name == name);
        }

        //removes the stored one of the same name
        public void Remove(Configuration config) {
            Remove(config.Name);
        }
    }
}
