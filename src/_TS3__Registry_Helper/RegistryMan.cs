using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;

namespace _TS3__Registry_Helper
{
    /// <summary>
    /// Backs up the Sims and Electronic Arts\Sims keys into .reg files in the Backups folder beside
    /// the program, and restores one of them.
    /// </summary>
    public partial class RegistryMan : Form
    {
        // The same root as Form1.RegSoftwareRoot, without the "HKEY_LOCAL_MACHINE\\" prefix.
        private String RegSoftwareRoot = "Software\\" + ((Form1.is64) ? "Wow6432Node\\" : "");
        private String BackupDir = Path.Combine(Application.StartupPath, "Backups");
        public RegistryMan()
        {
            InitializeComponent();
            if (!Form1.isAdmin){
                this.button2.Enabled = false;
                this.button2.BackColor = Color.DarkGray;
            }
            ListBackups();
        }
        private void ListBackups(){
            this.listBox1.Items.Clear();
            if (Directory.Exists(BackupDir))
                foreach (string file in Directory.GetFiles(BackupDir, "*.reg"))
                    this.listBox1.Items.Add(Path.GetFileName(file));
        }
        private void Backup(){
            Directory.CreateDirectory(BackupDir);
            List<String> lines = new List<string>();
            lines.Add("Windows Registry Editor Version 5.00\r\n");
            WriteKey(lines, RegSoftwareRoot + "Sims");
            WriteKey(lines, RegSoftwareRoot + "Electronic Arts\\Sims");
            File.WriteAllLines(Path.Combine(BackupDir, DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".reg"), lines.ToArray());
            ListBackups();
        }
        /// <summary>
        /// Adds the key, its values and then every subkey in the .reg form Form1's export uses.
        /// </summary>
        private void WriteKey(List<String> lines, String path){
            RegistryKey key = Registry.LocalMachine.OpenSubKey(path);
            if (key == null)
                return;
            lines.Add("[HKEY_LOCAL_MACHINE\\" + path + "]");
            foreach (string name in key.GetValueNames()){
                object value = key.GetValue(name);
                lines.Add(((String.IsNullOrEmpty(name)) ? "@" : "\"" + name + "\"") + "=" + ((value is int) ? "dword:" + String.Format("{0:X8}", value) : "\"" + value.ToString().Replace("\\", "\\\\").Replace("\"", "\\\"") + "\""));
            }
            lines.Add("");
            foreach (string subkey in key.GetSubKeyNames())
                WriteKey(lines, path + "\\" + subkey);
        }
        /// <summary>
        /// Deletes both subtrees, then rebuilds them from the selected backup's lines.
        /// </summary>
        private void Restore(){
            if (this.listBox1.SelectedItem == null)
                return;
            Registry.LocalMachine.DeleteSubKeyTree(RegSoftwareRoot + "Sims", false);
            Registry.LocalMachine.DeleteSubKeyTree(RegSoftwareRoot + "Electronic Arts\\Sims", false);
            RegistryKey key = null;
            foreach (string line in File.ReadAllLines(Path.Combine(BackupDir, this.listBox1.SelectedItem.ToString()))){
                Match m = Regex.Match(line, "^\\[HKEY_LOCAL_MACHINE\\\\(.+)\\]$");
                if (m.Success){
                    key = Registry.LocalMachine.CreateSubKey(m.Groups[1].Value);
                    continue;
                }
                m = Regex.Match(line, "^(@|\"(.*?)\")=(dword:([0-9A-Fa-f]{8})|\"(.*)\")$");
                if (!m.Success || key == null)
                    continue;
                string name = (m.Groups[1].Value == "@") ? null : m.Groups[2].Value;
                if (m.Groups[4].Success)
                    key.SetValue(name, unchecked((int)Convert.ToUInt32(m.Groups[4].Value, 16)));
                else
                    key.SetValue(name, Regex.Replace(m.Groups[5].Value, "\\\\(.)", "$1"));
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            Backup();
        }
        private void button2_Click(object sender, EventArgs e)
        {
            Restore();
        }
    }
}
