/*
 * Reads the servers to inventory from an XML file beside the program, one Server element each with
 * Address, User and Password attributes.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace DSVMWareInventory
{
    class dsServer
    {
        public string Address, User, Password;
    }

    /// <summary>
    /// The settings file beside the program and named after it, such as DSVMWareInventory.xml.
    /// </summary>
    class dsSettings
    {
        private string mFileName;
        private List<dsServer> mServers = new List<dsServer>();

        public dsSettings(string executablePath)
        {
            // For C:\Tools\DSVMWareInventory.exe this gives C:\Tools\DSVMWareInventory.xml.
            mFileName = Path.ChangeExtension(executablePath, ".xml");
        }

        public void Load()
        {
            // Load appends without clearing, so a second call lists each server twice; a missing
            // attribute leaves its field null, and a missing file throws here.
            foreach (XElement lElement in XElement.Load(mFileName).Elements("Server"))
                mServers.Add(new dsServer { Address = (string)lElement.Attribute("Address"), User = (string)lElement.Attribute("User"), Password = (string)lElement.Attribute("Password") });
        }

        public List<dsServer> Servers
        {
            get { return this.mServers; }
        }
    }
}
