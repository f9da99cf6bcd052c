using System;
using System.Drawing;
using System.Windows.Forms;

namespace _TS3__Registry_Helper
{
    /// <summary>
    /// Editor for one entry; every edit goes straight into exp, which Form1 reads back.
    /// </summary>
    public partial class ExpansionControl : UserControl
    {
        public Expansion exp;
        public ExpansionControl(Expansion exp)
        {
            InitializeComponent();
            this.exp = exp;
            this.textBox1.Text = exp.displayName;
            this.textBox2.Text = exp.installDir;
            this.textBox3.Text = exp.exePath;
            this.textBox4.Text = exp.cdKey;
            this.numericUpDown1.Value = exp.sku;
            this.numericUpDown2.Value = exp.productID;
            this.checkBox1.Checked = exp.isUninstall;
            if (exp.isQuest)
                this.numericUpDown2.BackColor = Color.Yellow;
        }
        private void textBox1_TextChanged(object sender, EventArgs e){
            exp.displayName = this.textBox1.Text;
        }
        private void textBox2_TextChanged(object sender, EventArgs e){
            exp.installDir = this.textBox2.Text;
        }
        private void textBox3_TextChanged(object sender, EventArgs e){
            exp.exePath = this.textBox3.Text;
        }
        private void textBox4_TextChanged(object sender, EventArgs e){
            exp.cdKey = this.textBox4.Text;
        }
        private void numericUpDown1_ValueChanged(object sender, EventArgs e){
            exp.sku = (int)this.numericUpDown1.Value;
        }
        private void numericUpDown2_ValueChanged(object sender, EventArgs e){
            exp.productID = (int)this.numericUpDown2.Value;
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e){
            exp.isUninstall = this.checkBox1.Checked;
        }
        /// <summary>
        /// Sets the install folder and the exe path under it that the game expects.
        /// </summary>
        private void button1_Click(object sender, EventArgs e){
            if (Form1.fbd.ShowDialog() == DialogResult.OK){
                this.textBox2.Text = Form1.fbd.SelectedPath;
                this.textBox3.Text = Form1.fbd.SelectedPath + "\\Game\\Bin\\" + Form1.GetSPEPNum(exp.ID);
            }
        }
    }
}
