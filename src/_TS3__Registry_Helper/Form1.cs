/*
 * Builds an editor for the game's registry entries: on start it reads each known title's key under
 * HKLM Sims into the Expansions dictionary, keyed by its index in specList, and fills placeholders
 * for titles with no key. Each title becomes a row in the flow panel, and selecting a row opens an
 * ExpansionControl editor in panel1. Export and Fix both first copy the open editor's entry back
 * into the dictionary, then write every installed entry either to a .reg file or straight to the
 * registry. Fix and the backup manager dialog reload everything afterwards through PopExps, which
 * also discards the open editor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using _TS3__Registry_Helper.Properties;

namespace _TS3__Registry_Helper
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Pointer size reflects the process, not the OS, so a 32-bit build running on 64-bit
        /// Windows reports false here.
        /// </summary>
        public static bool is64 = IntPtr.Size == 8;
        public static bool isAdmin = UacHelper.IsProcessElevated;
        public static FolderBrowserDialog fbd = new FolderBrowserDialog();
        /// <summary>
        /// Full text path ending in a backslash, such as "HKEY_LOCAL_MACHINE\Software\Wow6432Node\"
        /// on 64-bit; callers strip the hive prefix before opening keys under
        /// Registry.LocalMachine.
        /// </summary>
        public String RegSoftwareRoot = "";
        /// <summary>
        /// The editor currently shown in panel1; only meaningful while panel1 has a control, which
        /// is why every use checks panel1.Controls.Count first.
        /// </summary>
        private ExpansionControl ec;
        private System.Version version = new Version(2, 1);
        /// <summary>
        /// Keyed by the title's index in specList (0 to 16), which also picks the icon resource,
        /// product ID and executable name.
        /// </summary>
        Dictionary<int, Expansion> Expansions = new Dictionary<int, Expansion>();
        public Form1()
        {
            InitializeComponent();
            // Set before PopExps and CheckOther run, since both build their key paths from it.
            this.RegSoftwareRoot = "HKEY_LOCAL_MACHINE\\Software\\" + ((Form1.is64) ? "Wow6432Node\\" : "");
            if (!Form1.isAdmin){
                MessageBox.Show("You are not running as admin. The 'Fix' button and restoring registry will be disabled, however you can still back up and export your registry settings.");
                this.button1.Enabled = false;
                this.button1.BackColor = Color.DarkGray;
            }
            // Completes the designer title "[TS3] Registry Helper [v" to end in "2.1]".
            this.Text += String.Format("{0}.{1}]", version.Major, version.Minor);
            this.label1.Text = GetOS();
            this.label2.Text = (is64 ? "x64" : "x32");
            PopExps();
            CheckOther();
        }
        /// <summary>
        /// Looks for the Sims key in the registry view that does not match this process's bitness:
        /// SOFTWARE\Sims when 64-bit, SOFTWARE\WOW6432Node\Sims when 32-bit. Non-admins only get a
        /// message; admins are offered deletion.
        /// </summary>
        private void CheckOther(){
            string key = is64 ? "SOFTWARE\\Sims" : "SOFTWARE\\WOW6432Node\\Sims";
            if (!KeyExists("HKEY_LOCAL_MACHINE\\" + key)){
                Debug.WriteLine("Returning: " + key);
                return;
            }
            else if (!isAdmin)
            {
                MessageBox.Show("Based on your system information (x" + ((is64) ? "64" : "32") + ") the following registry path is invalid and should be deleted to resolve any possible conflicts. Running this tool as Admin will allow you to remove it by clicking a button.\n\nRegistry Path: HEKY_LOCAL_MACHINE\\" + key);
            }
            else
            {
                if(MessageBox.Show("Based on your system information (x" + ((is64) ? "64" : "32") + ") the following registry path is invalid and should be deleted to resove any possible conflicts. Do you wish to remove it now?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes){
                    // When 64-bit this opens Software itself, so the Sims tree deleted is the one
                    // directly under Software, matching the key checked above.
                    RegistryKey rk = Registry.LocalMachine.OpenSubKey("Software\\" + (is64 ? "" : "WOW6432Node"), true);
                    if (rk == null)
                        return;
                    rk.DeleteSubKeyTree("Sims");
                    rk.Close();
                }
            }
        }
        /// <summary>
        /// Maps the OS major.minor version to a label, e.g. 6.1 gives "Win7 / Server 2008 R2"; any
        /// major other than 5 or 6 gives "Unknown".
        /// </summary>
        private string GetOS()
        {
            Version osVersion = Environment.OSVersion.Version;
            switch (osVersion.Major)
            {
                case 5:
                    switch (osVersion.Minor)
                    {
                        case 0:
                            return "Win2k";
                        case 1:
                            return "WinXP";
                        case 2:
                            return "WinXP / Server 2003 [R2]";
                        default:
                            return "Unknown or Unsupported";
                    }
                case 6:
                    switch (osVersion.Minor)
                    {
                        case 0:
                            return "Vista / Server 2008";
                        case 1:
                            return "Win7 / Server 2008 R2";
                        case 2:
                            return "Win8 / Server 2012";
                        default:
                            return "Unknown";
                    }
            }
            return "Unknown";
        }
        /// <summary>
        /// Rebuilds the dictionary and the row list from the registry, so it is safe to call again
        /// after any registry change.
        /// </summary>
        private void PopExps()
        {
            Expansions.Clear();
            // Rows are disposed from the end so removing one does not shift the indexes still to
            // be visited.
            for (int i = this.flowLayoutPanel1.Controls.Count - 1; i >= 0; i--)
                this.flowLayoutPanel1.Controls[i].Dispose();
            this.flowLayoutPanel1.Controls.Clear();
            // An open editor holds the entry as it was before this reload, so it goes too.
            this.panel1.Controls.Clear();
            // The index of each name here is the title's ID used throughout the class, and the
            // names are the expected subkey names under Sims.
            List<String> specList = new List<string>() { 
                "The Sims 3", "The Sims 3 World Adventures", "The Sims 3 High-End Loft Stuff", "The Sims 3 Ambitions",
                "The Sims 3 Fast Lane Stuff", "The Sims 3 Late Night", "The Sims 3 Outdoor Living Stuff", "The Sims 3 Generations",
                "The Sims 3 Town Life Stuff", "The Sims 3 Pets", "The Sims 3 Master Suite Stuff", "The Sims 3 Showtime",
                "The Sims 3 Katy Perry Sweet Treats", "The Sims 3 Diesel Stuff", "The Sims 3 Supernatural", "The Sims 3 Seasons",
                "The Sims 3 70s, 80s, & 90s Stuff"
            };
            List<String> badKeys = new List<string>();
            // Opened writable only for admins, because deleting an invalid subkey below needs
            // write access.
            RegistryKey SimBase = Registry.LocalMachine.OpenSubKey(RegSoftwareRoot.Replace("HKEY_LOCAL_MACHINE\\", "") + "Sims", isAdmin);
            if (SimBase != null){
                foreach (string subkey in SimBase.GetSubKeyNames()){
                    // Matched without case, as Windows does and as Mono needs (it keeps key names
                    // lower-cased); a subkey whose name contains "™" is still treated as invalid
                    // here, before the "™" stripping further down can apply.
                    if (!specList.Exists(item => String.Equals(item, subkey, StringComparison.OrdinalIgnoreCase))){
                        if (isAdmin){
                            if (MessageBox.Show(RegSoftwareRoot + subkey + "\\ is an invalid key and will never be used. Do you want to delete it?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                SimBase.DeleteSubKeyTree(subkey);
                        }
                        else
                            badKeys.Add(RegSoftwareRoot + "Sims\\" + subkey);
                        continue;
                    }
                    // Subkeys that got past the check above always match one entry, so FindIndex
                    // cannot return -1 here.
                    int ID = specList.FindIndex(0, item => String.Equals(item, subkey.Replace("™", ""), StringComparison.OrdinalIgnoreCase));
                    Expansion exp = new Expansion();
                    exp.icon = (Bitmap)Resources.ResourceManager.GetObject("_" + ID);
                    // A RegistryKey converts to its full name, so this yields e.g.
                    // "HKEY_LOCAL_MACHINE\SOFTWARE\Wow6432Node\Sims\<subkey>\Install Dir", which
                    // KeyValue splits into key and value name.
                    exp.installDir = KeyValue(SimBase + "\\" + subkey + "\\Install Dir") ?? "";
                    if (!Directory.Exists(exp.installDir))
                        exp.isProb = true;
                    exp.displayName = KeyValue(SimBase + "\\" + subkey + "\\DisplayName") ?? GetRegName(ID);
                    exp.exePath = KeyValue(SimBase + "\\" + subkey + "\\ExePath") ?? "";
                    if (!File.Exists(exp.exePath))
                        exp.isProb = true;
                    // A missing or non-numeric ProductID becomes the expected ID negated, e.g. ID
                    // 3 expects 4 and gets -4; the negative value then sets isProb, and since -4
                    // differs from 4 it also sets isQuest.
                    if (!Int32.TryParse(KeyValue(SimBase + "\\" + subkey + "\\ProductID"), out exp.productID))
                        exp.productID = GetProductID(ID) * -1;
                    if (exp.productID < 0)
                        exp.isProb = true;
                    if (exp.productID != GetProductID(ID))
                        exp.isQuest = true;
                    // SKU defaults to 1 when absent; a negative SKU counts as a problem only for
                    // IDs 0 and 1.
                    if (!Int32.TryParse(KeyValue(SimBase + "\\" + subkey + "\\SKU"), out exp.sku))
                        exp.sku = 1;
                    if (exp.sku < 0 && (ID == 0 || ID == 1))
                        exp.isProb = true;
                    exp.ID = ID;
                    if (!Int32.TryParse(KeyValue(SimBase + "\\" + subkey + "\\InstallStart"), out exp.installStart))
                        exp.installStart = 0;
                    if (!Int32.TryParse(KeyValue(SimBase + "\\" + subkey + "\\Telemetry"), out exp.telemetry))
                        exp.telemetry = 1;
                    exp.contentID = KeyValue(SimBase + "\\" + subkey + "\\ContentID") ?? "";
                    exp.ergcregpath = KeyValue(SimBase + "\\" + subkey + "\\ErgcRegPath");
                    exp.country = KeyValue(SimBase + "\\" + subkey + "\\Country");
                    exp.locale = KeyValue(SimBase + "\\" + subkey + "\\Locale");
                    if (String.IsNullOrEmpty(exp.ergcregpath))
                        exp.ergcregpath = "Electronic Arts\\Sims\\" + GetRegName(ID) + "\\ergc";
                    // The CD key is the default value of the ergc key, read once ergcregpath has
                    // its default.
                    exp.cdKey = KeyValue(this.RegSoftwareRoot + exp.ergcregpath + "\\null") ?? "";
                    if (String.IsNullOrEmpty(exp.locale))
                        exp.locale = "en-US";
                    if (String.IsNullOrEmpty(exp.country))
                        exp.country = "US";
                    Expansions.Add(ID, exp);
                }
                SimBase.Close();
            }
            // IDs with no registry entry get placeholder data
            // that export and fix skip through the "Not Installed" marker.
            for (int i = 0; i < specList.Count; i++){
                Expansion exp;
                if (!Expansions.ContainsKey(i))
                {
                    exp = new Expansion();
                    exp.icon = (Bitmap)Resources.ResourceManager.GetObject("_" + i);
                    exp.displayName = GetDispName(i);
                    // This exact text is what ExportReg and FixClick test to skip the entry, so an
                    // edited installDir makes the placeholder count as installed.
                    exp.installDir = "Not Installed";
                    exp.exePath = "\\Game\\Bin\\" + GetSPEPNum(i);
                    exp.cdKey = "";
                    // The regPath set below is assigned only for these placeholder entries, not
                    // for entries read from the registry.
                    exp.sku = -2;
                    exp.productID = GetProductID(i);
                    exp.regPath = RegSoftwareRoot + "Sims\\" + specList[i];
                    exp.displayName = GetDispName(i);
                    exp.ID = i;
                    exp.country = "US";
                    exp.locale = "en-US";
                    exp.ergcregpath = "Electronic Arts\\Sims\\" + GetRegName(i) + "\\ergc";
                    exp.contentID = "";
                    exp.installStart = 0;
                    exp.telemetry = 1;
                    exp.isProb = false;
                    Expansions.Add(i, exp);
                }
                else{
                    exp = Expansions[i];
                }
                // Rows other than the base game drop the trademark sign and the leading title,
                // e.g. "The Sims 3™ Pets" becomes " Pets".
                ExpansionFlow row = new ExpansionFlow(exp.icon, exp.isProb, ((i == 0) ? exp.displayName : exp.displayName.Replace("™","").Replace("The Sims 3", "")), exp);
                // Narrowed by the scrollbar width so rows fit once the auto-scrolling panel shows
                // its vertical scrollbar.
                row.Width = this.flowLayoutPanel1.Width - SystemInformation.VerticalScrollBarWidth;
                row.select = false;
                row.WasClicked += flowClicks;
                row.EndClick += flowEndClick;
                this.flowLayoutPanel1.Controls.Add(row);
            }
            if (!isAdmin && badKeys.Count > 0){
                string message = "Some invalid keys were found in the registry. It is recommended that you delete these keys to keep the integrity of the game's information, " +
                    "as they should never be used. Running this tool as admin will assist you with that. The keys are: \n\n";
                foreach (string key in badKeys)
                    message += key + "\n";
                MessageBox.Show(message, "", MessageBoxButtons.OK);
            }
            Debug.WriteLine(Expansions.Count);
        }
        /// <summary>
        /// Returns the subkey name for an ID; an ID outside 0 to 16 throws
        /// ArgumentOutOfRangeException from the list indexer.
        /// </summary>
        private string GetRegName(int ExpID){
            List<String> specList = new List<string>() { 
                "The Sims 3", "The Sims 3 World Adventures", "The Sims 3 High-End Loft Stuff", "The Sims 3 Ambitions",
                "The Sims 3 Fast Lane Stuff", "The Sims 3 Late Night", "The Sims 3 Outdoor Living Stuff", "The Sims 3 Generations",
                "The Sims 3 Town Life Stuff", "The Sims 3 Pets", "The Sims 3 Master Suite Stuff", "The Sims 3 Showtime",
                "The Sims 3 Katy Perry Sweet Treats", "The Sims 3 Diesel Stuff", "The Sims 3 Supernatural", "The Sims 3 Seasons",
                "The Sims 3 70s, 80s, & 90s Stuff"
            };
            return specList[ExpID];
        }
        /// <summary>
        /// Writes a regedit-format file that recreates the Sims and ergc keys for each installed
        /// entry; uninstalled entries skip here, and isUninstall ones emit a "[-path]" line, which
        /// deletes that key when the file is imported.
        /// </summary>
        private void ExportReg(String filename){
            if (panel1.Controls.Count > 0)
                Expansions[ec.exp.ID] = ec.exp;
            List<String> lines = new List<string>();
            // WriteAllLines ends each list item with a newline, so items that already end in
            // "\r\n\r\n" leave blank lines between sections.
            lines.Add("Windows Registry Editor Version 5.00\r\n\r\n");
            lines.Add("[" + RegSoftwareRoot + "Sims]\r\n\r\n");
            lines.Add("[" + RegSoftwareRoot + "Electronic Arts\\Sims]\r\n\r\n");
            foreach (KeyValuePair<int, Expansion> res in Expansions){
                Expansion exp = res.Value;
                if (exp.installDir == "Not Installed")
                    continue;
                if (exp.isUninstall){
                    lines.Add("[-" + RegSoftwareRoot + "Sims\\" + GetRegName(exp.ID) + "]\r\n\r\n");
                    continue;
                }
                lines.Add("[" + RegSoftwareRoot + "Sims\\" + GetRegName(exp.ID) + "]");
                lines.Add("\"Country\"=\"" + exp.country + "\"");
                // DWORDs are written as 8 hex digits, e.g. 1001 becomes 000003E9 and a SKU of -2
                // becomes FFFFFFFE.
                lines.Add("\"SKU\"=dword:" + String.Format("{0:X8}", exp.sku));
                lines.Add("\"DisplayName\"=\"" + exp.displayName + "\"");
                // Backslashes are doubled because .reg string values treat a backslash as an
                // escape.
                lines.Add("\"Install Dir\"=\"" + exp.installDir.Replace("\\", "\\\\") + "\"");
                lines.Add("\"Locale\"=\"" + exp.locale + "\"");
                lines.Add("\"ExePath\"=\"" + exp.exePath.Replace("\\", "\\\\") + "\"");
                lines.Add("\"ErgcRegPath\"=\"" + exp.ergcregpath.Replace("\\", "\\\\") + "\"");
                lines.Add("\"ContentID\"=\"" + exp.contentID + "\"");
                lines.Add("\"Telemetry\"=dword:" + String.Format("{0:X8}", exp.telemetry));
                lines.Add("\"InstallStart\"=dword:" + String.Format("{0:X8}", exp.installStart));
                lines.Add("\"ProductID\"=dword:" + String.Format("{0:X8}", exp.productID) + "\r\n\r\n");
                // The "@=" line sets the ergc key's default value, which PopExps reads back as the
                // CD key.
                lines.Add("[" + RegSoftwareRoot + exp.ergcregpath + "]\r\n@=\"" + exp.cdKey + "\"\r\n\r\n");
            }
            File.WriteAllLines(filename, lines.ToArray());
        }
        /// <summary>
        /// Writes each installed entry to the registry, then reloads. Each entry has its own try
        /// block, so one failure shows a message and the loop goes on with the next entry.
        /// </summary>
        private void FixClick(){
            if (panel1.Controls.Count > 0)
                Expansions[ec.exp.ID] = ec.exp;
            foreach (KeyValuePair<int, Expansion> res in Expansions){
                Expansion exp = res.Value;
                if (exp.installDir == "Not Installed")
                    continue;
                try
                {
                    String fullpath = RegSoftwareRoot + "Sims\\" + GetRegName(exp.ID);
                    if (exp.isUninstall){
                        Registry.LocalMachine.DeleteSubKeyTree(fullpath.Replace("HKEY_LOCAL_MACHINE\\", ""));
                        continue;
                    }
                    RegistryKey keyBase = Registry.LocalMachine.OpenSubKey(fullpath.Replace("HKEY_LOCAL_MACHINE\\", ""), true);
                    // A missing key is created, then reopened, to get a writable handle for the
                    // values below.
                    if (keyBase == null){
                        Registry.LocalMachine.CreateSubKey(fullpath.Replace("HKEY_LOCAL_MACHINE\\", "")).Close();
                        keyBase = Registry.LocalMachine.OpenSubKey(fullpath.Replace("HKEY_LOCAL_MACHINE\\", ""), true);
                    }
                    if (String.IsNullOrEmpty(exp.displayName))
                        exp.displayName = GetRegName(exp.ID);
                    keyBase.SetValue("DisplayName", exp.displayName);
                    keyBase.SetValue("Country", ((String.IsNullOrEmpty(exp.country)) ? "" : exp.country));
                    // Int fields are written as DWORD values, matching the dword lines ExportReg
                    // writes.
                    keyBase.SetValue("SKU", exp.sku);
                    keyBase.SetValue("Install Dir", exp.installDir);
                    keyBase.SetValue("Locale", exp.locale);
                    keyBase.SetValue("Telemetry", exp.telemetry);
                    keyBase.SetValue("InstallStart", exp.installStart);
                    keyBase.SetValue("ExePath", exp.exePath);
                    keyBase.SetValue("ProductID", exp.productID);
                    keyBase.SetValue("ContentID", exp.contentID);
                    keyBase.SetValue("ErgcRegPath", exp.ergcregpath);
                    keyBase.Close();
                    keyBase = Registry.LocalMachine.OpenSubKey(RegSoftwareRoot.Replace("HKEY_LOCAL_MACHINE\\", "") + exp.ergcregpath, true);
                    if (keyBase == null){
                        Registry.LocalMachine.CreateSubKey(RegSoftwareRoot.Replace("HKEY_LOCAL_MACHINE\\", "") + exp.ergcregpath).Close();
                        keyBase = Registry.LocalMachine.OpenSubKey(RegSoftwareRoot.Replace("HKEY_LOCAL_MACHINE\\", "") + exp.ergcregpath, true);
                    }
                    // Null as the value name sets the key's default value.
                    keyBase.SetValue(null, exp.cdKey);
                    keyBase.Close();
                }
                catch (Exception ex){
                    MessageBox.Show("There was an error setting registry values: \n" + ex.Message, "", MessageBoxButtons.OK);
                }
            }
            PopExps();
        }
        /// <summary>
        /// Expected product ID for a title: 1001 for the base game, otherwise ID plus one, e.g. ID
        /// 9 gives 10.
        /// </summary>
        public static int GetProductID(int ExpID){
            if (ExpID == 0)
                return 1001;
            return ExpID + 1;
        }
        /// <summary>
        /// Runs on a row's WasClicked and clears select on every row, so flowEndClick only sees
        /// rows marked after this ran.
        /// </summary>
        private void flowClicks(object sender, EventArgs e){
            foreach (Control ctr in this.flowLayoutPanel1.Controls)
                ((ExpansionFlow)ctr).select = false;
        }
        private void flowEndClick(object sender, EventArgs e)
        {
            foreach (Control ctr in this.flowLayoutPanel1.Controls){
                if (((ExpansionFlow)ctr).select == true){
                    // The open editor's entry is saved back to the dictionary before it is
                    // replaced, so edits survive switching rows.
                    if (panel1.Controls.Count > 0)
                        Expansions[ec.exp.ID] = ec.exp;
                    panel1.Controls.Clear();
                    // The row's Tag is read as the Expansion the editor will change.
                    ec = new ExpansionControl((Expansion)((ExpansionFlow)ctr).Tag);
                    panel1.Controls.Add(ec);
                    ec.Dock = DockStyle.Fill;
                }
            }
        }
        /// <summary>
        /// Display names with the trademark sign, used for placeholder rows; returns null for IDs
        /// outside 0 to 16.
        /// </summary>
        private string GetDispName(int ExpID){
            switch (ExpID){
                case 0: return "The Sims 3™";
                case 1: return "The Sims 3™ World Adventures";
                case 2: return "The Sims 3™ High-End Loft Stuff";
                case 3: return "The Sims 3™ Ambitions";
                case 4: return "The Sims 3™ Fast Lane Stuff";
                case 5: return "The Sims 3™ Late Night";
                case 6: return "The Sims 3™ Outdoor Living Stuff";
                case 7: return "The Sims 3™ Generations";
                case 8: return "The Sims 3™ Town Life Stuff";
                case 9: return "The Sims 3™ Pets";
                case 10: return "The Sims 3™ Master Suite Stuff";
                case 11: return "The Sims 3™ Showtime";
                case 12: return "The Sims 3™ Katy Perry's Sweet Treats";
                case 13: return "The Sims 3™ Diesel Stuff";
                case 14: return "The Sims 3™ Supernatural";
                case 15: return "The Sims 3™ Seasons";
                case 16: return "The Sims 3™ 70s, 80s, & 90s Stuff";
            }
            return null;
        }
        /// <summary>
        /// Executable file name for each ID, appended to "\Game\Bin\" for placeholder entries; null
        /// outside 0 to 16.
        /// </summary>
        public static string GetSPEPNum(int ExpID){
            switch (ExpID){
                case 0: return "TS3.exe";
                case 1: return "TS3EP01.exe";
                case 2: return "TS3SP01.exe";
                case 3: return "TS3EP02.exe";
                case 4: return "TS3SP02.exe";
                case 5: return "TS3EP03.exe";
                case 6: return "TS3SP03.exe";
                case 7: return "TS3EP04.exe";
                case 8: return "TS3SP04.exe";
                case 9: return "TS3EP05.exe";
                case 10: return "TS3SP05.exe";
                case 11: return "TS3EP06.exe";
                case 12: return "TS3SP06.exe";
                case 13: return "TS3SP07.exe";
                case 14: return "TS3EP07.exe";
                case 15: return "TS3EP08.exe";
                case 16: return "TS3SP08.exe";
            }
            return null;
        }
        /// <summary>
        /// Accepts a path with or without the "HKEY_LOCAL_MACHINE\" prefix and opens it read-only
        /// only to test that it exists.
        /// </summary>
        private bool KeyExists(string key)
        {
            using (RegistryKey keyBase = Registry.LocalMachine.OpenSubKey(key.Replace("HKEY_LOCAL_MACHINE\\", "")))
                return keyBase != null;
        }
        /// <summary>
        /// Splits a path at its last backslash into key and value name, e.g. "...\Sims\X\ExePath"
        /// reads value ExePath of key "...\Sims\X". A last segment of "null" reads the default
        /// value. Returns null when the key or value is missing, otherwise the value as text.
        /// </summary>
        private string KeyValue(string key)
        {
            string value = Regex.Match(key, "[^" + Regex.Escape("\\") + "]+$").ToString();
            string basekey = Regex.Replace(key, Regex.Escape("\\") + value + "$", "").Replace("HKEY_LOCAL_MACHINE\\", "");
            using (RegistryKey keyBase = Registry.LocalMachine.OpenSubKey(basekey, false)){
                if (keyBase == null)
                    return null;
                if (value == "null")
                    return (keyBase.GetValue(null) == null) ? null : keyBase.GetValue(null).ToString();
                return (keyBase.GetValue(value) == null) ? null : keyBase.GetValue(value).ToString();
            }
        }
        private void button2_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            if (sfd.ShowDialog() == DialogResult.OK)
                ExportReg(sfd.FileName);
        }
        /// <summary>
        /// Only reachable for admins, since the constructor disables this button otherwise.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FixClick();
        }
        private void backupManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RegistryMan RegMgr = new RegistryMan();
            RegMgr.ShowDialog(this);
            // Reloads after the dialog closes, since the backup manager may have changed the keys.
            PopExps();
        }
    }
    /// <summary>
    /// One title's registry data plus flags: isProb marks a missing install directory, a missing
    /// executable, a negative product ID or a bad SKU, and isUninstall makes export and fix remove
    /// the title's key.
    /// </summary>
    public class Expansion{
        public Bitmap icon;
        public string installDir, exePath, cdKey, regPath, displayName, country, locale, ergcregpath, contentID;
        public int productID, sku, ID, telemetry, installStart;
        public bool isProb = false;
        public bool isUninstall = false;
        public bool isInstall = false;
        /// <summary>
        /// Set when the stored ProductID differs from GetProductID for the title's ID.
        /// </summary>
        public bool isQuest = false;
    }
}
