using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using _TS3__Registry_Helper;
using Xunit;

// Every test runs against the registry folder named by MONO_REGISTRY_PATH in the README's test
// command, never the machine's own.
public class RegistryHelperTests
{
    static readonly string Root = "Software\\" + (Form1.is64 ? "Wow6432Node\\" : "");
    readonly string install = Path.Combine(Path.GetTempPath(), "ts3-registry-helper-test");

    public RegistryHelperTests()
    {
        if (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
            throw new InvalidOperationException("Run the tests with MONO_REGISTRY_PATH set to a temporary folder.");
        // As admin, the start raises no message box.
        Form1.isAdmin = true;
        Registry.LocalMachine.DeleteSubKeyTree(Root + "Sims", false);
        Registry.LocalMachine.DeleteSubKeyTree(Root + "Electronic Arts", false);
        Directory.CreateDirectory(Path.Combine(install, "Game/Bin"));
        File.WriteAllText(Path.Combine(install, "Game/Bin/TS3.exe"), "");
        AddEntry("The Sims 3", install, "TS3.exe", 1001);
        AddEntry("The Sims 3 Pets", install + "-missing", "TS3EP05.exe", 10);
    }

    void AddEntry(string name, string dir, string exe, int productID)
    {
        RegistryKey key = Registry.LocalMachine.CreateSubKey(Root + "Sims\\" + name);
        key.SetValue("DisplayName", name);
        key.SetValue("Install Dir", dir);
        key.SetValue("ExePath", dir + "\\Game\\Bin\\" + exe);
        key.SetValue("ProductID", productID);
        key.SetValue("SKU", 4);
        key.SetValue("ContentID", "");
        key.SetValue("ErgcRegPath", "Electronic Arts\\Sims\\" + name + "\\ergc");
        Registry.LocalMachine.CreateSubKey(Root + "Electronic Arts\\Sims\\" + name + "\\ergc").SetValue(null, "KEY-" + productID);
    }

    // Seasons has only its ProductID and CD key: no DisplayName, Install Dir, ExePath, ContentID or
    // ErgcRegPath.
    static void AddBareSeasons()
    {
        Registry.LocalMachine.CreateSubKey(Root + "Sims\\The Sims 3 Seasons").SetValue("ProductID", 16);
        Registry.LocalMachine.CreateSubKey(Root + "Electronic Arts\\Sims\\The Sims 3 Seasons\\ergc").SetValue(null, "KEY-16");
    }

    static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    static void Call(object o, string name, params object[] args)
    {
        o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
    }

    static ExpansionControl ClickRow(Form1 form, int row)
    {
        Control flow = Field<FlowLayoutPanel>(form, "flowLayoutPanel1").Controls[row];
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(flow, new object[] { EventArgs.Empty });
        return (ExpansionControl)Field<Panel>(form, "panel1").Controls[0];
    }

    static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true)[0];
    }

    static string Export(Form1 form)
    {
        string file = Path.GetTempFileName();
        Call(form, "ExportReg", file);
        string text = File.ReadAllText(file);
        File.Delete(file);
        return text;
    }

    // Edits the first entry in its editor, then opens Pets' editor and marks it Uninstall.
    static void EditEntries(Form1 form, string name)
    {
        ExpansionControl ec = ClickRow(form, 0);
        Find<TextBox>(ec, "textBox1").Text = name;
        Find<TextBox>(ec, "textBox4").Text = "NEW-KEY";
        Find<NumericUpDown>(ec, "numericUpDown1").Value = -2;
        Find<CheckBox>(ClickRow(form, 9), "checkBox1").Checked = true;
    }

    [Fact]
    public void StartListsEveryEntryAndMarksProblems()
    {
        AddBareSeasons();
        Form1 form = new Form1();
        Control.ControlCollection rows = Field<FlowLayoutPanel>(form, "flowLayoutPanel1").Controls;
        Assert.Equal(17, rows.Count);
        Expansion first = (Expansion)rows[0].Tag;
        Assert.Equal(install, first.installDir);
        Assert.Equal(4, first.sku);
        Assert.Equal("KEY-1001", first.cdKey);
        Assert.False(first.isProb);
        Assert.True(((Expansion)rows[9].Tag).isProb);
        Expansion bare = (Expansion)rows[15].Tag;
        Assert.Equal("The Sims 3 Seasons", bare.displayName);
        Assert.Equal("KEY-16", bare.cdKey);
    }

    [Fact]
    public void ExportWritesTheEditedEntries()
    {
        AddBareSeasons();
        Form1 form = new Form1();
        EditEntries(form, "Edited");
        Control.ControlCollection rows = Field<FlowLayoutPanel>(form, "flowLayoutPanel1").Controls;
        Assert.False(((ExpansionFlow)rows[0]).select);
        Assert.True(((ExpansionFlow)rows[9]).select);
        string text = Export(form);
        Assert.Contains("\"DisplayName\"=\"Edited\"", text);
        Assert.Contains("\"SKU\"=dword:FFFFFFFE", text);
        Assert.Contains("\\Electronic Arts\\Sims\\The Sims 3\\ergc]\r\n@=\"NEW-KEY\"", text);
        Assert.Contains("[-HKEY_LOCAL_MACHINE\\" + Root + "Sims\\The Sims 3 Pets]", text);
        Assert.DoesNotContain("Not Installed", text);
        Assert.DoesNotContain("World Adventures", text);
        Assert.Contains("\"ExePath\"=\"\"", text);
    }

    [Fact]
    public void FixWritesEditsDeletesUninstalledAndReloads()
    {
        Form1 form = new Form1();
        EditEntries(form, "Fixed");
        Call(form, "FixClick");
        RegistryKey key = Registry.LocalMachine.OpenSubKey(Root + "Sims\\The Sims 3");
        Assert.Equal("Fixed", key.GetValue("DisplayName"));
        Assert.Equal(-2, key.GetValue("SKU"));
        Assert.Equal("NEW-KEY", Registry.LocalMachine.OpenSubKey(Root + "Electronic Arts\\Sims\\The Sims 3\\ergc").GetValue(null));
        Assert.Null(Registry.LocalMachine.OpenSubKey(Root + "Sims\\The Sims 3 Pets"));
        Control.ControlCollection rows = Field<FlowLayoutPanel>(form, "flowLayoutPanel1").Controls;
        Assert.Equal("Fixed", ((Expansion)rows[0].Tag).displayName);
        Assert.Equal("Not Installed", ((Expansion)rows[9].Tag).installDir);
        // The Pets editor from before the reload no longer puts its old entry back.
        Assert.DoesNotContain("Pets", Export(form));
    }

    [Fact]
    public void RestoreBringsBackTheBackupAndNeedsAdmin()
    {
        Form1.isAdmin = false;
        Assert.False(Find<Button>(new RegistryMan(), "button2").Enabled);
        Form1.isAdmin = true;
        RegistryMan man = new RegistryMan();
        ListBox list = Find<ListBox>(man, "listBox1");
        int before = list.Items.Count;
        Call(man, "Backup");
        Assert.Equal(before + 1, list.Items.Count);
        Registry.LocalMachine.OpenSubKey(Root + "Sims\\The Sims 3", true).SetValue("Install Dir", "C:\\Changed");
        Registry.LocalMachine.CreateSubKey(Root + "Sims\\Added");
        Call(man, "Restore");
        Assert.Equal("C:\\Changed", Registry.LocalMachine.OpenSubKey(Root + "Sims\\The Sims 3").GetValue("Install Dir"));
        list.SelectedIndex = list.Items.Count - 1;
        Call(man, "Restore");
        string backup = Path.Combine(Path.Combine(Application.StartupPath, "Backups"), (string)list.SelectedItem);
        File.Delete(backup);
        RegistryKey key = Registry.LocalMachine.OpenSubKey(Root + "Sims\\The Sims 3");
        Assert.Equal(install, key.GetValue("Install Dir"));
        Assert.Equal(install + "\\Game\\Bin\\TS3.exe", key.GetValue("ExePath"));
        Assert.Equal(1001, key.GetValue("ProductID"));
        Assert.Equal("KEY-1001", Registry.LocalMachine.OpenSubKey(Root + "Electronic Arts\\Sims\\The Sims 3\\ergc").GetValue(null));
        Assert.Null(Registry.LocalMachine.OpenSubKey(Root + "Sims\\Added"));
    }
}
