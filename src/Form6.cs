/*
 * Loads the search results into a read-only grid when the form opens, one grid row per CSV line,
 * adding numbered columns whenever a line has more fields than any line before it. If the file
 * can't be read, Ecode:029 is shown and the grid stays empty.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// Shows OutForm.CSV (Shift_JIS) from the program folder, one row per line and one column per
    /// comma-separated field.
    /// </summary>
    public partial class Form6 : Form
    {
        public Form6()
        {
            InitializeComponent();
        }

        private void Form6_Load(object sender, EventArgs e)
        {
            string[] lines;

            try
            {
                lines = System.IO.File.ReadAllLines(System.AppDomain.CurrentDomain.BaseDirectory + "\\OutForm.CSV", Encoding.GetEncoding("shift_jis"));
            }
            catch
            {
                MessageBox.Show("Ecode:029\n検索結果ファイル（OutForm.CSV）が読み込めません。" +
                    "\n「実行」-「検索実行」で案件検索を実行してください。");
                return;
            }

            foreach (string line in lines)
            {
                string[] fields = line.Split(',');

                // Columns only grow. With lines of 4 and then 3 fields the grid has 4 columns, and
                // the shorter row's last cell is left without a value.
                while (dataGridView1.ColumnCount < fields.Length)
                {
                    dataGridView1.Columns.Add("Column" + (dataGridView1.ColumnCount + 1).ToString(), (dataGridView1.ColumnCount + 1).ToString());
                }

                dataGridView1.Rows.Add(fields);
            }
        }
    }
}
