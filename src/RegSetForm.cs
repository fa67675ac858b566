using System;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// The licence check that Form1 shows first. A valid key in License.$$$ sets Form1.FL1 to 1 and
    /// closes it at once; otherwise the user can enter a key or end the program.
    /// </summary>
    public partial class RegSetForm : Form
    {
        public RegSetForm()
        {
            InitializeComponent();
        }

        private void RegSetForm_Load(object sender, EventArgs e)
        {
            string filename = System.AppDomain.CurrentDomain.BaseDirectory + "\\License.$$$";

            if (System.IO.File.Exists(filename))
            {
                System.IO.StreamReader InFile = new System.IO.StreamReader(filename);
                string key = InFile.ReadLine();
                InFile.Close();

                if (ProKeyInp.KeyCheck(key))
                {
                    Form1.FL1 = 1;
                    this.Close();
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ProKeyInp FPKIT = new ProKeyInp();

            if (FPKIT.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Form1.FL1 = 1;
                this.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
