/*
 * Loads the saved search conditions into the dialog when it opens and writes them back on OK. The
 * Dates array lets both the load loop and the save loop visit the four pickers in file order.
 * Form2_Load reads the files only in 編集 mode. Any exception while reading falls into a catch that
 * resets the form. button1_Click closes the dialog only after both work files are written and
 * closed.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// 検索条件設定. SetPram00.$$$ tells the mode: 新規 opens empty, 編集 fills the controls from
    /// SetPram01.$$$ and SetPram02.$$$. OK writes both files, 97 lines each, in the line order
    /// that ParamSetAndRun1 and ParamSetAndRun2 read.
    /// </summary>
    public partial class Form2 : Form
    {
        private DateTimePicker[] Dates;

        public Form2()
        {
            InitializeComponent();

            Dates = new DateTimePicker[] { dateTimePicker1, dateTimePicker2, dateTimePicker3, dateTimePicker4 };
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            string cdir = System.AppDomain.CurrentDomain.BaseDirectory;

            try
            {
                // Any mode other than 編集 returns and leaves the designer defaults: dates
                // unchecked, text empty, 全て selected, nothing ticked. A missing or empty SetPram00
                // throws into the catch.
                if (System.IO.File.ReadAllLines(cdir + "\\SetPram00.$$$")[0] != "編集") { return; }

                string[] p1 = System.IO.File.ReadAllLines(cdir + "\\SetPram01.$$$");
                string[] p2 = System.IO.File.ReadAllLines(cdir + "\\SetPram02.$$$");

                // SetPram01 lines 2-5 are dates, "-" for none.
                for (int i = 0; i < 4; i++)
                {
                    if (p1[i + 1] != "-")
                    {
                        // The format and invariant culture match what button1_Click writes, so a
                        // saved date round-trips. A malformed date throws into the catch.
                        Dates[i].Value = DateTime.ParseExact(p1[i + 1], "yyyy/MM/dd", CultureInfo.InvariantCulture);
                    }
                    Dates[i].Checked = p1[i + 1] != "-";
                }

                // p1 index map: 5-6 are the text boxes, 7-20 the 14 notice types, 21-23 the radio
                // buttons, 24-49 the 26 agencies and 50-96 the 47 prefectures.
                textBox1.Text = p1[5];
                textBox2.Text = p1[6];
                ReadBoxes(checkedListBox1, p1, 7);
                radioButton1.Checked = p1[21].StartsWith("T");
                radioButton2.Checked = p1[22].StartsWith("T");
                radioButton3.Checked = p1[23].StartsWith("T");
                ReadBoxes(checkedListBox2, p1, 24);
                ReadBoxes(checkedListBox3, p1, 50);
                ReadBoxes(checkedListBox4, p2, 1);
            }
            catch
            {
                // The reset is needed because a failure partway through leaves some controls
                // already filled from the files.
                MessageBox.Show("Ecode:024\n設定ファイル(SetPram01.$$$, SetPram02.$$$)が読み込めません。" +
                    "\n検索条件を新規に設定してください。");

                // Opens empty, as in 新規.
                foreach (DateTimePicker d in Dates) { d.Checked = false; }
                textBox1.Text = "";
                textBox2.Text = "";
                radioButton1.Checked = true;
                foreach (CheckedListBox box in new CheckedListBox[] { checkedListBox1, checkedListBox2, checkedListBox3, checkedListBox4 })
                {
                    for (int i = 0; i < box.Items.Count; i++) { box.SetItemChecked(i, false); }
                }
            }
        }

        /// <summary>
        /// Ticks each box whose line, from lines[first] on, starts with "T".
        /// </summary>
        private void ReadBoxes(CheckedListBox box, string[] lines, int first)
        {
            for (int i = 0; i < box.Items.Count; i++)
            {
                // A file with too few lines throws IndexOutOfRangeException, which Form2_Load's
                // catch handles.
                box.SetItemChecked(i, lines[first + i].StartsWith("T"));
            }
        }

        private void WriteBoxes(System.IO.StreamWriter OutFile, CheckedListBox box)
        {
            for (int i = 0; i < box.Items.Count; i++)
            {
                // WriteLine(bool) writes "True" or "False", which ReadBoxes tells apart by the
                // leading "T".
                OutFile.WriteLine(box.GetItemChecked(i));
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            string cdir = System.AppDomain.CurrentDomain.BaseDirectory;

            System.IO.StreamWriter OutFile = null;
            System.IO.StreamWriter OutFile2 = null;

            try
            {
                OutFile = new System.IO.StreamWriter(cdir + "\\SetPram01.$$$");
                OutFile.WriteLine("ElleLin AldeNix WorkFile 01");
                foreach (DateTimePicker d in Dates)
                {
                    // An unchecked picker writes "-" whatever its Value holds, and Form2_Load
                    // reads that back as unchecked.
                    OutFile.WriteLine(d.Checked ? d.Value.ToString("yyyy/MM/dd", CultureInfo.InvariantCulture) : "-");
                }
                OutFile.WriteLine(textBox1.Text);
                OutFile.WriteLine(textBox2.Text);
                WriteBoxes(OutFile, checkedListBox1);
                OutFile.WriteLine(radioButton1.Checked);
                OutFile.WriteLine(radioButton2.Checked);
                OutFile.WriteLine(radioButton3.Checked);
                WriteBoxes(OutFile, checkedListBox2);
                WriteBoxes(OutFile, checkedListBox3);

                // The marker line is where 開く splits a .ks1 file into the two work files.
                OutFile2 = new System.IO.StreamWriter(cdir + "\\SetPram02.$$$");
                OutFile2.WriteLine("ElleLin AldeNix WorkFile 02");
                WriteBoxes(OutFile2, checkedListBox4);
            }
            catch
            {
                MessageBox.Show("Ecode:025\n設定ファイル(SetPram01.$$$, SetPram02.$$$)を作成できません。" +
                    "\n再インストールの必要があるかもしれません。");
                // Returning here skips Close, so the dialog stays open with the user's input. The
                // finally block still runs, and a file may be left partly written.
                return;
            }
            finally
            {
                // Closing flushes the buffered lines to disk. The null checks cover a failure that
                // happens before a writer was created.
                if (OutFile != null) { OutFile.Close(); }
                if (OutFile2 != null) { OutFile2.Close(); }
            }

            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
