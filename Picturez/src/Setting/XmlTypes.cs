namespace Picturez {

    //the kinds of settings that Program.LoadXml reads
    public enum XmlTypes {
        /// <summary>
        /// LoadXml returns a Configurations object for Config and a Fastcuts object for Fastcut.
        /// </summary>
        Config,
        Fastcut
    }
}
