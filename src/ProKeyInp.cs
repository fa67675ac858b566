using System;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// Licence key input. A valid key is saved to License.$$$ in the program folder, and the
    /// dialog then closes with DialogResult.OK.
    /// </summary>
    public partial class ProKeyInp : Form
    {
        private const string PassWord = "ElleLin AldeNix PortalScan T001V100";

        public ProKeyInp()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A key is valid when it decrypts with the program's password to the product name. A
        /// wrong or malformed key makes DecryptString throw, which is a refusal.
        /// </summary>
        public static bool KeyCheck(string key)
        {
            try
            {
                return Form1.DecryptString(key, PassWord) == "調達ポータル(国)TOOL令和3年版";
            }
            catch
            {
                return false;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (!KeyCheck(textBox1.Text))
            {
                MessageBox.Show("Ecode:022\nライセンスキーが正しくありません。" +
                    "\nライセンスキーを確認して、再度入力してください。");
                return;
            }

            System.IO.StreamWriter OutFile = null;

            try
            {
                OutFile = new System.IO.StreamWriter(System.AppDomain.CurrentDomain.BaseDirectory + "\\License.$$$");
                OutFile.WriteLine(textBox1.Text);
            }
            catch
            {
                MessageBox.Show("Ecode:023\nライセンスファイル（License.$$$）が作成できません。" +
                    "\n（プログラムを再インストールする必要があります。）");
                return;
            }
            finally
            {
                if (OutFile != null) { OutFile.Close(); }
            }

            MessageBox.Show("ライセンス認証が完了しました。");
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
