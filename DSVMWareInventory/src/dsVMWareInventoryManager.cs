/*
 * Inventories each configured server in turn: it logs in, builds an XML document of its virtual
 * machines, saves it as <address>.xml in the chosen directory and optionally posts it to a web
 * service. Each server's outcome becomes one line of text, so that frmMain and the console can
 * both show it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using VMware.Vim;

namespace DSVMWareInventory
{
    /// <summary>
    /// Writes one inventory document of virtual machines for each configured server.
    /// </summary>
    class dsVMWareInventoryManager
    {
        private dsParameters mParameters;
        private dsSettings mSettings;

        public dsVMWareInventoryManager(dsParameters parameters, dsSettings settings)
        {
            mParameters = parameters;
            mSettings = settings;
        }

        /// <summary>
        /// Prints and returns each server's outcome; a failing server does not stop the others.
        /// </summary>
        public List<string> InventoryAllServers()
        {
            List<string> lOutcomes = new List<string>();
            foreach (dsServer lServer in mSettings.Servers)
            {
                // Each outcome starts with the address, as in "esx01: 2 virtual machines written
                // to esx01.xml" or "vcenter01: failed: Incorrect user name or password.".
                string lOutcome = lServer.Address + ": ";
                try
                {
                    lOutcome += InventoryServer(lServer);
                }
                catch (Exception e)
                {
                    lOutcome += "failed: " + e.Message;
                }
                Console.WriteLine(lOutcome);
                lOutcomes.Add(lOutcome);
            }
            return lOutcomes;
        }

        private string InventoryServer(dsServer server)
        {
            VimClient lClient = new VimClient();
            lClient.Connect("https://" + server.Address + "/sdk");
            lClient.Login(server.User, server.Password);
            // The run time and each boot time are stored as the number TimeUtils.DateTimeToFloat
            // returns, not as date text.
            XElement lInventory = new XElement("Inventory", new XAttribute("Server", server.Address), new XAttribute("Date", TimeUtils.DateTimeToFloat(DateTime.Now)));
            foreach (VirtualMachine lMachine in lClient.FindVirtualMachines())
                lInventory.Add(new XElement("VirtualMachine", new XAttribute("Name", lMachine.Name), new XAttribute("GuestOS", lMachine.GuestFullName),
                    new XAttribute("CPU", lMachine.NumCPU), new XAttribute("MemoryMB", lMachine.MemoryMB), new XAttribute("BootTime", TimeUtils.DateTimeToFloat(lMachine.BootTime))));
            // With an empty Directory, Path.Combine gives just "esx01.xml", which is relative to
            // the current directory; a later run overwrites the file.
            string lFileName = Path.Combine(mParameters.Directory, server.Address + ".xml");
            lInventory.Save(lFileName);
            // The upload comes after the save, so if the upload fails the file still exists but
            // the server is reported as failed.
            if (mParameters.WebService != "")
                using (WebClient lWebClient = new WebClient())
                    lWebClient.UploadString(mParameters.WebService, lInventory.ToString());
            // Only VirtualMachine child elements are counted, because the Server and Date values
            // are attributes of the root element.
            return lInventory.Elements().Count() + " virtual machines written to " + lFileName;
        }
    }
}
