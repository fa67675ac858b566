using System;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// Notice shown during a search: the given lines and an OK button.
    /// </summary>
    public partial class Form5 : Form
    {
        public Form5(string[] lines)
        {
            InitializeComponent();

            label1.Text = string.Join("\n", lines);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
