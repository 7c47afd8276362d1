// Stand-in for a VMware server (vCenter or ESX host), which can't be had here. It serves each
// address from vmware/<address>.xml beside the program: its user, password and virtual machines.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace VMware.Vim
{
    public class VirtualMachine
    {
        public string Name, GuestFullName;
        public int NumCPU, MemoryMB;
        public DateTime BootTime;
    }

    public class VimClient
    {
        private XElement mServer;

        public void Connect(string serviceUrl)
        {
            string lFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "vmware", new Uri(serviceUrl).Host + ".xml");
            if (!File.Exists(lFileName))
                throw new Exception("Can't reach " + serviceUrl);
            mServer = XElement.Load(lFileName);
        }

        public void Login(string user, string password)
        {
            if (user != (string)mServer.Attribute("User") || password != (string)mServer.Attribute("Password"))
                throw new Exception("Incorrect user name or password.");
        }

        public List<VirtualMachine> FindVirtualMachines()
        {
            List<VirtualMachine> lMachines = new List<VirtualMachine>();
            foreach (XElement lElement in mServer.Elements())
                lMachines.Add(new VirtualMachine { Name = (string)lElement.Attribute("Name"), GuestFullName = (string)lElement.Attribute("GuestFullName"),
                    NumCPU = (int)lElement.Attribute("NumCPU"), MemoryMB = (int)lElement.Attribute("MemoryMB"), BootTime = (DateTime)lElement.Attribute("BootTime") });
            return lMachines;
        }
    }
}
