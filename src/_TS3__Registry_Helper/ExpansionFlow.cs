using System;
using System.Drawing;
using System.Windows.Forms;

namespace _TS3__Registry_Helper
{
    /// <summary>
    /// One row of Form1's side list; Tag holds the row's Expansion.
    /// </summary>
    public partial class ExpansionFlow : UserControl
    {
        public event EventHandler WasClicked;
        public event EventHandler EndClick;
        private bool selected = false;
        public ExpansionFlow(Bitmap icon, bool isProb, string text, Expansion exp)
        {
            InitializeComponent();
            this.pictureBox1.Image = icon;
            this.label1.Text = text;
            if (isProb)
                this.label1.ForeColor = Color.Red;
            this.Tag = exp;
        }
        public bool select{
            get { return selected; }
            set{
                selected = value;
                this.BackColor = (value) ? Color.SteelBlue : Color.Transparent;
            }
        }
        /// <summary>
        /// WasClicked lets Form1 clear every row before this one marks itself; EndClick then opens
        /// its editor.
        /// </summary>
        private void ExpansionFlow_Click(object sender, EventArgs e){
            if (WasClicked != null)
                WasClicked(this, e);
            this.select = true;
            if (EndClick != null)
                EndClick(this, e);
        }
    }
}
