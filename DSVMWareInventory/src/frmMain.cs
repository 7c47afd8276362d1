/*
 * Builds a window that first lists the configured server addresses. Its button, or the Shown event
 * when /AUTORUN is given, inventories every server and replaces the list with one outcome line per
 * server.
 */
using System;
using System.Windows.Forms;

namespace DSVMWareInventory
{
    /// <summary>
    /// Lists the configured servers and inventories them, by its button or with /AUTORUN.
    /// </summary>
    class frmMain : Form
    {
        /// <summary>
        /// The arguments include the program path as their first element.
        /// </summary>
        private dsParameters mParameters = new dsParameters(Environment.GetCommandLineArgs());
        private dsSettings mSettings = new dsSettings(Application.ExecutablePath);
        private ListBox lstServers = new ListBox();
        private Button btnInventory = new Button();

        public frmMain()
        {
            // The settings are loaded in the constructor, so a missing or malformed settings file
            // makes the form fail to construct.
            mSettings.Load();
            foreach (dsServer lServer in mSettings.Servers)
                lstServers.Items.Add(lServer.Address);
            lstServers.Dock = DockStyle.Fill;
            btnInventory.Text = "Inventory";
            btnInventory.Dock = DockStyle.Bottom;
            btnInventory.Click += btnInventory_Click;
            Controls.Add(lstServers);
            Controls.Add(btnInventory);
            // Running on Shown instead of in the constructor lets the window appear before the
            // inventory work blocks the UI thread.
            if (mParameters.Autorun)
                Shown += btnInventory_Click;
        }

        private void btnInventory_Click(object sender, EventArgs e)
        {
            // The addresses are cleared so that only outcomes remain once the work is done.
            lstServers.Items.Clear();
            foreach (string lOutcome in new dsVMWareInventoryManager(mParameters, mSettings).InventoryAllServers())
                lstServers.Items.Add(lOutcome);
        }
    }
}
