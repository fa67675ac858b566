/*
 * Lets the user change the wait time and start folder stored in Option.$$$: Load shows the file's
 * lines, and OK rewrites all three lines before passing the new wait time to Form1.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// オプション: edits Option.$$$ line 2 (the wait time in whole seconds) and line 3 (the folder
    /// that 開く and 名前を付けて保存 start in). Line 1 is written back as it was read.
    /// </summary>
    public partial class Form7 : Form
    {
        private string HeadLine = "";

        public Form7()
        {
            InitializeComponent();
        }

        private void Form7_Load(object sender, EventArgs e)
        {
            System.IO.StreamReader OptFile = null;

            try
            {
                OptFile = new System.IO.StreamReader(System.AppDomain.CurrentDomain.BaseDirectory + "\\Option.$$$");
                // ReadLine gives null rather than throwing when a line is missing, so only a
                // missing or unreadable file reaches the catch.
                HeadLine = OptFile.ReadLine();
                textBox1.Text = OptFile.ReadLine();
                textBox2.Text = OptFile.ReadLine();
            }
            catch
            {
                MessageBox.Show("Ecode:026\nオプション設定ファイル（Option.$$$）が壊れています。" +
                    "\n（プログラムを再インストールする必要があります。）");
                this.Close();
            }
            finally
            {
                if (OptFile != null) { OptFile.Close(); }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int sec;

            // Form1 reads line 2 with Int32.Parse at start, so only a whole number is written.
            if (!int.TryParse(textBox1.Text, out sec) || sec < 1)
            {
                MessageBox.Show("Ecode:027\n処理待機時間には1以上の整数（秒）を入力してください。");
                return;
            }

            System.IO.StreamWriter OptFile = null;

            try
            {
                // Opening by path replaces the whole file, which is why all three lines are
                // written again.
                OptFile = new System.IO.StreamWriter(System.AppDomain.CurrentDomain.BaseDirectory + "\\Option.$$$");
                OptFile.WriteLine(HeadLine);
                OptFile.WriteLine(sec.ToString());
                OptFile.WriteLine(textBox2.Text);
            }
            catch
            {
                MessageBox.Show("Ecode:028\nオプション設定ファイル（Option.$$$）に保存できません。" +
                    "\n（プログラムを再インストールする必要があります。）");
                return;
            }
            finally
            {
                if (OptFile != null) { OptFile.Close(); }
            }

            // Set only after the file is saved, and in milliseconds: 5 seconds becomes 5000.
            Form1.Wait_time = sec * 1000;
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
