/*
 * Chooses between a windowless run and the interactive form based on the command line. With the
 * HIDE switch, it builds settings from the executable path, loads them and inventories all servers
 * without showing any window; otherwise it runs frmMain.
 */
using System;
using System.Windows.Forms;

namespace DSVMWareInventory
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);       
            
            // GetCommandLineArgs puts the program path first, and dsParameters skips that element.
            dsParameters lParameters = new dsParameters(Environment.GetCommandLineArgs());
            if (lParameters.Hide)
            {
                dsSettings lSettings = new dsSettings(Application.ExecutablePath);
                lSettings.Load();

                dsVMWareInventoryManager lManager = new dsVMWareInventoryManager(lParameters, lSettings);
                lManager.InventoryAllServers();
            }
            else
                Application.Run(new frmMain());
        }
    }
}
