/*
 * Runs a search on a procurement web page inside the embedded WebBrowser and turns the result
 * pages into a CSV file, with menu commands to load and save search settings. Settings pass
 * through work files in the program folder: opening a .ks1 file splits it at a marker line into
 * SetPram01.$$$ and SetPram02.$$$, ParamSetAndRun1 and ParamSetAndRun2 replay those lines as field
 * values and check-box clicks, and both save commands join the two files again. A search run fills
 * the form, clicks search, then AllCopy, EditText and AllCopy2 copy each result page's text
 * through the clipboard into OutDataN.$$$ files, which EditText converts into OutForm.CSV. Static
 * fields hold the wait time, the current file name and flags that the dialogs and handlers read.
 * All waiting for the browser is done on the UI thread by sleeping and pumping messages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace WindowsFormsApp1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set to 0 as EditText starts each page file and to 1 once that page is converted, so
        /// after a CSV build it is 1 only if the last page got through without an exception; with
        /// no pages to convert it keeps its old value. The overwrite-save handler copies
        /// OutForm.CSV next to the settings file only when this is 1.
        /// </summary>
        public static int MkCSV = 0;
        /// <summary>
        /// Base wait in milliseconds for every wait loop in this class. The 1000 holds only until
        /// the constructor replaces it with the seconds value read from Option.$$$.
        /// </summary>
        public static int Wait_time = 1000;
        /// <summary>
        /// Full path of the settings file last opened or chosen in Save As. It is null until one of
        /// those happens, and while it is null the overwrite-save command falls back to SaveAs.
        /// </summary>
        public static string CFileName = null;
        /// <summary>
        /// Read after Form4 closes: only the value 1 makes the run handler collect the results and
        /// show Form6, and the handler then resets it to 0. Nothing in this class sets it to 1.
        /// </summary>
        public static int Com_int;
        /// <summary>
        /// Name of the system default printer, captured once in the constructor and kept public
        /// static so other classes can read it.
        /// </summary>
        public static string defaultPrinterName;
        /// <summary>
        /// Checked in the constructor after RegSetForm closes; while it is still 0 the main form
        /// closes itself. This class never changes it, so any other value has to be set elsewhere
        /// before the dialog returns.
        /// </summary>
        public static int FL1 = 0;

        /// <summary>
        /// Builds the controls, runs the RegSetForm dialog, then reads the default printer and the
        /// wait time. FL1 is only tested after the dialog has returned, and Wait_time is set here
        /// before any menu command can start a search. Close in the finally block does not end the
        /// constructor, so the printer and option reads below still run after the form has been
        /// told to close.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            RegSetForm regset = new RegSetForm();

            try
            {
                // Blocks until the dialog closes. If it throws, Application.Exit is called, but
                // control still passes through finally and on to the code below.
                regset.ShowDialog();
            }
            catch
            {
                Application.Exit();
            }
            finally
            {
                // With FL1 at its default 0 the form closes; any non-zero value lets it stay open.
                if (FL1 == 0)
                {
                    this.Close();
                }
            }

            System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();

            // A new PrintDocument starts with the default printer selected, so this is the default
            // printer's name at startup.
            defaultPrinterName = pd.PrinterSettings.PrinterName;

            string StrData1 = "";

            System.IO.StreamReader OutFile = null;
            // Option.$$$ lives in the program folder. Its second line is the wait in whole seconds
            // and its third the starting folder for the open and save dialogs; the first line is
            // read past without use.
            string filename = System.AppDomain.CurrentDomain.BaseDirectory + "\\Option.$$$";

            try
            {
                OutFile = new System.IO.StreamReader(filename);
                // The first ReadLine only skips line one; StrData1 ends up holding line two.
                StrData1 = OutFile.ReadLine();
                StrData1 = OutFile.ReadLine();
            }
            catch
            {
                // A missing or unreadable Option.$$$ lands here, as does any other error while
                // opening or reading it.
                MessageBox.Show("Ecode:001\nオプション設定ファイル（Option.$$$）が壊れています。" +
                    "\nプログラムを終了します。" +
                    "\n（プログラムを再インストールする必要があります。）");
                Application.Exit();
                // Closed here as for a refused licence, so that Program does not run the form.
                this.Close();
                // Returning skips the Parse below, which would otherwise run on an empty or
                // partial value.
                return;
            }
            finally
            {
                // OutFile stays null when the StreamReader constructor itself failed, so the null
                // check keeps Close from throwing in that case.
                if (OutFile != null) { OutFile.Close(); }
            }

            // Converts seconds to milliseconds: a line of 3 gives 3000, and every wait loop then
            // polls every 1500 ms. Parse throws if line two is missing or not a whole number, and
            // that exception is not caught here, so it leaves the constructor.
            Wait_time = Int32.Parse(StrData1) * 1000;
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
        
        }

        /// <summary>
        /// Exits the application unless the user picks No in the confirmation box.
        /// </summary>
        private void 終了QToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("終了します。", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.No)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Loads a saved .ks1 settings file and splits it into the two work files that
        /// ParamSetAndRun1 and ParamSetAndRun2 replay. Lines before a fixed marker line go to
        /// SetPram01.$$$; the marker and every later line go to SetPram02.$$$. CFileName is then
        /// set so the overwrite-save command writes back to the same file.
        /// </summary>
        private void 開くOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string str = "";

            string cdir = System.AppDomain.CurrentDomain.BaseDirectory;

            // Option.$$$ is read only for its third line, the dialog's starting folder. The reader
            // is created outside the try, so a missing file throws straight out of this handler
            // rather than reaching the Ecode:002 message.
            StreamReader OptFile = new System.IO.StreamReader(cdir + "\\Option.$$$");

            try
            {
                str = OptFile.ReadLine();
                str = OptFile.ReadLine();
                // After three reads str holds line three, or null if the file has fewer lines.
                str = OptFile.ReadLine();
            }
            catch
            {
                MessageBox.Show("Ecode:002\nオプション設定ファイル（Option.$$$）が壊れています。" +
                "\nプログラムを終了します。" +
                "\n（プログラムを再インストールする必要があります。）");
                Application.Exit();
            }
            finally
            {
                OptFile.Close();
            }

            OpenFileDialog op = new OpenFileDialog();

            op.InitialDirectory = str;

            // Settings files with the .ks1 extension come first in the filter, so they are the
            // default choice; the second entry shows all files.
            op.Filter = "調達ポータル検索設定ファイル|*.ks1" +
                        "|すべてのファイル(*.*)|*.*";

            if (op.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.IO.Stream stream;
                // OpenFile opens the chosen file read-only; the stream is closed in the outer
                // finally whatever happens inside.
                stream = op.OpenFile();
                try
                {
                    if (stream != null)
                    {
                        System.IO.StreamReader OutFile = new System.IO.StreamReader(stream);

                        try
                        {
                            // SetPram01.$$$ is created fresh on every open, so settings from an
                            // earlier file do not survive into it.
                            System.IO.StreamWriter OutFile1 = new System.IO.StreamWriter(cdir + "\\SetPram01.$$$");

                            try
                            {

                                // Copies lines until the marker line. The null check ends the loop
                                // at end of file when no marker exists; str is then null, and
                                // SetPram02.$$$ below receives only one empty line.
                                while ((str = OutFile.ReadLine()) != "ElleLin AldeNix WorkFile 02")
                                {
                                    if (str == null) { break; }
                                    OutFile1.WriteLine(str);
                                }

                            }
                            catch
                            {
                                MessageBox.Show("Ecode:003\n検索条件設定ファイル（SetPram01.$$$）が壊れています。" +
                                            "\nプログラムを終了します。" +
                                            "\n（プログラムを再インストールする必要があります。）");
                                Application.Exit();
                            }
                            finally
                            {
                                // Closed before SetPram02.$$$ is written, so the first work file
                                // is complete even if the second part fails.
                                OutFile1.Close();
                            }

                            // Like SetPram01.$$$, this file is recreated on every open.
                            System.IO.StreamWriter OutFile2 = new System.IO.StreamWriter(cdir + "\\SetPram02.$$$");

                            try
                            {

                                // str still holds the line that ended the first loop, so the
                                // marker becomes line one of SetPram02.$$$. This is why
                                // ParamSetAndRun2 starts acting at rownum 2, and why saving, which
                                // appends SetPram02.$$$ after SetPram01.$$$, puts the marker back
                                // between the two parts.
                                OutFile2.WriteLine(str);

                                // Everything after the marker goes across unchanged, including any
                                // further copies of the marker.
                                while ((str = OutFile.ReadLine()) != null)
                                {
                                    OutFile2.WriteLine(str);
                                }

                            }
                            finally
                            {
                                OutFile2.Close();
                            }
                        }
                        finally
                        {

                            OutFile.Close();
                        }
                    }
                    // Set whether or not stream was null, and before the finally closes the
                    // stream; a failure in the copying above skips it.
                    Form1.CFileName = op.FileName;
                }
                finally
                {
                    stream.Close();
                }
            }
        }

        private void 名前を付けて保存NToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveAs();
        }

        /// <summary>
        /// Subscribes Application_ApplicationExit once the form has loaded.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);

        }
        /// <summary>
        /// Removes its own subscription when the application exits; it does nothing else.
        /// </summary>
        void Application_ApplicationExit(object sender, EventArgs e)
        {
            Application.ApplicationExit -= new EventHandler(Application_ApplicationExit);
        }


        /// <summary>
        /// Shows a fixed version string with this form as owner, so the box stays on top of it.
        /// </summary>
        private void バージョン情報VToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "調達ポータル(国)TOOL令和3年版  Version1.00", "(c)2021 ElleLin");
        }

        /// <summary>
        /// Writes a one-line mode marker to SetPram00.$$$ and then opens Form2 modally. The edit
        /// handler does the same with a different marker, so that single line is what tells the two
        /// commands apart. A write failure here exits the application and returns before Form2 is
        /// shown, while the edit handler only shows a message and still opens Form2.
        /// </summary>
        private void 新規作成NToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.IO.StreamWriter OutFile = null;

            try
            {
                OutFile = new System.IO.StreamWriter(System.AppDomain.CurrentDomain.BaseDirectory + "\\SetPram00.$$$");
                // Write with an explicit \n ends the line with a bare line feed, not the carriage
                // return and line feed that WriteLine would add.
                OutFile.Write("新規\n");
            }
            catch
            {
                MessageBox.Show("Ecode:004\n検索条件設定ファイル（SetPram00.$$$）が作成できません。" +
            "\nプログラムを終了します。" +
            "\n（プログラムを再インストールする必要があります。）");
                Application.Exit();
                return;
            }
            finally
            {
                if (OutFile != null) { OutFile.Close(); }
            }

            Form2 F2 = new Form2();
            F2.ShowDialog();
        }

        /// <summary>
        /// Runs one complete search: loads the search page, waits for it, fills the form from the
        /// two work files, clicks search, shows Form4 and, when Com_int is 1 afterwards, collects
        /// all result pages into OutForm.CSV and shows Form6. An exception from the fill, search or
        /// collection steps that reaches this method ends in the Ecode:005 message, which asks the
        /// user to raise the wait time in the options.
        /// </summary>
        private void 手動で実行MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            {
                // Form5 is shown modally with a one-line message, so the search does not start
                // until that dialog has closed.
                Form5 f5 = new Form5(new string[] { "案件の検索を開始します。" });
                f5.ShowDialog();

                // The two URLs are assigned back to back without waiting in between, so the wait
                // loop below waits on the navigation that ends on the search page and each run
                // starts from a freshly loaded form.
                webBrowser1.Url = new System.Uri("https://www.p-portal.go.jp");
                webBrowser1.Url = new System.Uri("https://www.p-portal.go.jp/pps-web-biz/UAA01/OAA0101");


                try
                {
                    // Polls every half Wait_time; with Wait_time 2000 the browser state is checked
                    // once per second. Exceptions during the wait are discarded and the fill below
                    // runs regardless.
                    while (webBrowser1.IsBusy || webBrowser1.ReadyState != WebBrowserReadyState.Complete)
                    {
                        // Sleep blocks the UI thread, and DoEvents then lets the queued browser
                        // and window messages run before IsBusy and ReadyState are checked again.
                        System.Threading.Thread.Sleep((int)(0.5 * Wait_time));
                        Application.DoEvents();
                    }
                }
                catch (Exception ex)
                {
                }

                try
                {

                    // Order matters: ParamSetAndRun1 sets dates, text fields and the first
                    // selector groups, ParamSetAndRun2 the item selector, and only then does
                    // KensakuGo submit. Both catch their own errors, so a bad work file shows its
                    // own message and the search still goes ahead with whatever had been set.
                    ParamSetAndRun1();
                    ParamSetAndRun2();

                    KensakuGo();

                    Form4 F4 = new Form4();
                    F4.ShowDialog();

                    // Results are collected only when Com_int is 1 once Form4 has closed. The
                    // first page's text goes to OutData1.$$$, and AllCopy goes on into EditText
                    // for the remaining pages and the CSV.
                    if (Form1.Com_int == 1)
                    {
                        AllCopy("OutData1.$$$");

                        Form6 F6 = new Form6();
                        F6.ShowDialog();
                        // Reset so a later run collects only if Com_int is set to 1 again.
                        Form1.Com_int = 0;
                    }

                }
                catch
                {
                    MessageBox.Show("Ecode:005\n案件検索に失敗しました。" +
                        "\n「設定」-「オプション」で「処理待機時間」を現在より大きな値にしてください。\n");

                }

            }
        }

        /// <summary>
        /// Submits the search by clicking the element with id OAA0102, then pumps messages until
        /// the browser no longer reports busy. The loop neither sleeps nor checks ReadyState;
        /// AllCopy waits two more Wait_time periods before reading the page. If the element is
        /// missing, GetElementById returns null and the InvokeMember call throws, which reaches the
        /// run handler's Ecode:005 message.
        /// </summary>
        private void KensakuGo()
        {
            {
                webBrowser1.Document.GetElementById("OAA0102").InvokeMember("click");
                Application.DoEvents();

                while (webBrowser1.IsBusy)
                {
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Captures the first result page as text: waits, selects the whole document, copies it to
        /// the clipboard and writes the clipboard text after a fixed header into OutFileName in the
        /// program folder. It then calls EditText, which reads OutData1.$$$ by name, so the two
        /// only line up when OutFileName is OutData1.$$$, as the run handler passes. When the
        /// clipboard holds no text, nothing is written and EditText is not called.
        /// </summary>
        private void AllCopy(string OutFileName)
        {
            Form5 f5 = new Form5(new string[] { "最初のページの読み込みを開始します。" });
            f5.ShowDialog();

            // Waits two full Wait_time periods so the results can render before select-all. Messages
            // are pumped every half period, as in the load loops, so the browser goes on rendering.
            for (int w = 0; w < 4; w++)
            {
                System.Threading.Thread.Sleep((int)(0.5 * Wait_time));
                Application.DoEvents();
            }

            // Select-all and copy go through the browser's own command handling, so what reaches
            // the clipboard is the page's rendered text, not its HTML.
            webBrowser1.Document.ExecCommand("Selectall", false, null);
            webBrowser1.Document.ExecCommand("Copy", false, null);

            System.Windows.Forms.IDataObject data = Clipboard.GetDataObject();

            string clipStr = "";

            System.IO.StreamWriter OutFile = null;

            // Only the plain-text format is used; if the copy produced no text, the Ecode:007
            // branch runs instead.
            if (data.GetDataPresent(System.Windows.Forms.DataFormats.Text))
            {
                clipStr = (string)data.GetData(System.Windows.Forms.DataFormats.Text);
                string OutFileFullName = System.AppDomain.CurrentDomain.BaseDirectory + OutFileName;

                try
                {
                    OutFile = new System.IO.StreamWriter(OutFileFullName);
                    // The header is written with Write, not WriteLine, so it shares one line with
                    // the first clipboard line. That line then no longer starts with a digit, so
                    // EditText neither reads it as a page number nor keeps it as a CSV row.
                    OutFile.Write("ElleLin PortalScan T001V100");
                    OutFile.Write(clipStr);
                }
                catch
                {
                    MessageBox.Show("Ecode:006\n検索結果を収集できませんでした。(最初の50件)" +
                            "\n再度検索を実行してください。\n");
                }
                finally
                {
                    if (OutFile != null) { OutFile.Close(); }
                }

                // Runs after the finally, even if the write above failed.
                EditText();
            }
            else
            {
                MessageBox.Show("Ecode:007\nデータ取得に失敗しました。");
            }

        }

        /// <summary>
        /// Same capture as AllCopy for the pages after the first, but without the initial wait and
        /// without calling EditText. EditText calls it once per extra page, after its own load
        /// wait, with the names OutData2.$$$, OutData3.$$$ and so on.
        /// </summary>
        private void AllCopy2(string OutFileName)
        {

            webBrowser1.Document.ExecCommand("Selectall", false, null);
            webBrowser1.Document.ExecCommand("Copy", false, null);

            System.Windows.Forms.IDataObject data = Clipboard.GetDataObject();

            string clipStr = "";

            if (data.GetDataPresent(System.Windows.Forms.DataFormats.Text))
            {
                clipStr = (string)data.GetData(System.Windows.Forms.DataFormats.Text);
                string OutFileFullName = System.AppDomain.CurrentDomain.BaseDirectory + OutFileName;

                System.IO.StreamWriter OutFile = null;

                try
                {
                    OutFile = new System.IO.StreamWriter(OutFileFullName);
                    // Same header as AllCopy, so every page file has the same shape for the CSV
                    // pass.
                    OutFile.Write("ElleLin PortalScan T001V100");
                    OutFile.Write(clipStr);
                }
                catch
                {
                    MessageBox.Show("Ecode:008\n検索結果を収集できませんでした。(51件目以降)" +
                                    "\n再度検索を実行してください。\n");

                }
                finally
                {
                    if (OutFile != null) { OutFile.Close(); }
                }

            }
            else
            {
                MessageBox.Show("Ecode:009\nデータ取得に失敗しました。");
            }
        }

        /// <summary>
        /// Finds how many result pages there are, captures the remaining pages into numbered files,
        /// then converts all page files into OutForm.CSV. The page count comes from OutData1.$$$:
        /// each line that parses as a positive whole number sets MaxPage, so the last such line
        /// wins. The CSV pass keeps only rows starting with 0 after dash rows are padded, turns
        /// spaces into field separators and merges surplus fields until each row has five.
        /// OutData1.$$$ stays open while the other pages are fetched and is closed before the CSV
        /// pass.
        /// </summary>
        private void EditText()
        {
            int i = 0;

            string Str, Str2;

            int MaxPage = 0;

            int nRow1 = 0;

            string url;

            int j = 0;

            string cdir = System.AppDomain.CurrentDomain.BaseDirectory;

            string fullpath = cdir + "OutData1.$$$";
            string fullpathCsv= cdir + "OutForm.CSV";

            // This reader is created outside any try, so a missing OutData1.$$$ throws out of
            // EditText to the caller.
            StreamReader OutFile = new System.IO.StreamReader(fullpath);

            while ((Str = OutFile.ReadLine()) != null)
            {
                i++;
                if (Str.Contains("件見つかりました。 " ))       
                {
                    int HitNum = int.Parse(Str.Substring(0,Str.Length-10));
                }
                  int.TryParse(Str, out nRow1);
                if (nRow1 > 0)
                {
                    MaxPage = nRow1;
                }
            }


            // Page 1 is already in OutData1.$$$, so the loop fetches MaxPage − 1 more pages. The
            // query's page value is j, one less than the page number shown and the file suffix:
            // with MaxPage 3, j = 1 requests page=1 into OutData2.$$$ and j = 2 requests page=2
            // into OutData3.$$$. A MaxPage of 0 or 1 fetches nothing.
            for (j = 1; j < MaxPage; j++)
            {

                Form5 f5 = new Form5(new string[] { (j + 1).ToString() + " / " + MaxPage.ToString() + "ページを読み込み中です。" });
                f5.ShowDialog();

                url = "https://www.p-portal.go.jp/pps-web-biz/UAA01/OAA0106?page=" + j.ToString() +"&size=50";
                // Navigate only starts the load; the loop below waits in half-Wait_time steps
                // until the browser is idle and complete, and errors during that wait are ignored.
                webBrowser1.Navigate(new System.Uri(url));
                try
                {
                    while (webBrowser1.IsBusy || webBrowser1.ReadyState != WebBrowserReadyState.Complete)
                    {
                        System.Threading.Thread.Sleep((int)(0.5 * Wait_time));
                        Application.DoEvents();
                    }
                }
                catch (Exception ex)
                {

                }



                // The file suffix is j + 1, which matches the page number in the progress message
                // and the names the CSV loop reads.
                AllCopy2("OutData" + (j + 1).ToString() + ".$$$");

            }

            // Closed only now, after all extra pages have been fetched; nothing reads from it
            // after the page-count loop.
            OutFile.Close();

            // Refreshes the page and then waits a third of Wait_time before the CSV is built.
            webBrowser1.Refresh();
            System.Threading.Thread.Sleep(Wait_time/3);

            System.IO.StreamWriter OutFile2 = null;
            StreamReader OutFile3 = null;

            try
            {
                // The CSV is written in Shift_JIS and recreated on every run, since append is
                // false, so it holds only this search's rows.
                OutFile2 = new System.IO.StreamWriter(fullpathCsv, false, Encoding.GetEncoding("shift_jis"));

                // Reads OutData1.$$$ through OutData{MaxPage}.$$$; with MaxPage 0 no file is read
                // and the CSV stays empty. A missing page file makes the StreamReader throw, which
                // ends the pass in the Ecode:010 handler with MkCSV still 0.
                for (j = 1; j <= MaxPage; j++)
                {

                    MkCSV = 0;
                    fullpath = cdir + "OutData" + j.ToString() + ".$$$";

                    // Each page's reader is closed before the next one is opened; the finally
                    // block only closes the one that was open when an exception hit.
                    OutFile3 = new System.IO.StreamReader(fullpath);

                    while ((Str = OutFile3.ReadLine()) != null)
                    {
                        // A row that starts with the full-width dash instead of a number loses the
                        // dash and gets nineteen zeros in front. It then passes the "0" test below
                        // like a numbered row. The zeros are turned back into the dash further down.
                        if (Str.Length > 0 && Str.Substring(0, 1) == "‐")
                        {
                            Str = "0000000000000000000" + Str.Substring(1);
                        }

                        // Only lines whose first character is the digit 0 become CSV rows; all
                        // other page text, including the header line, is dropped.
                        if (Str.Length > 0 && Str.Substring(0, 1) == "0")
                        {

                            // Passing the row through Shift_JIS replaces any character that
                            // encoding cannot hold before the row reaches the Shift_JIS writer.
                            Str2 = Utf8ToSjis(Str);
                            // Two passes shrink runs of spaces: four spaces become two and then
                            // one, but a run of eight only gets down to two, which the next steps
                            // turn into ,, and then into a single comma.
                            Str2 = Str2.Replace("  ", " ");
                            Str2 = Str2.Replace("  ", " ");
                            // Commas already in the text become full-width commas so they are not
                            // read as field separators.
                            Str2 = Str2.Replace(",", "，");

                            // From here every space is a field separator; the ,, pass below merges
                            // the pair of commas left by a double space the earlier passes did not
                            // reduce.
                            Str2 = Str2.Replace(" ", ",");
                            Str2 = Str2.Replace(",,", ",");

                            // The leading apostrophe keeps the number's leading zeros as text in a
                            // spreadsheet. It also counts as one character in the index 21 used by
                            // CommaAfterFirstFieldToSpace.
                            Str2 = "'" + Str2;


                            // Each pass turns one comma back into a space, so a row with seven
                            // commas needs three passes to reach four, giving five fields. If more
                            // than four commas remain but none lies at or after index 21, IndexOf
                            // returns −1, Remove throws, and the whole CSV pass ends in the
                            // Ecode:010 handler.
                            while (CountChar(Str2, ',') > 4)
                            {
                                Str2 = CommaAfterFirstFieldToSpace(Str2);

                            }


                            // The apostrophe is removed along with the zeros, so restored dash
                            // rows do not keep the leading apostrophe.
                            Str2 = Str2.Replace("'0000000000000000000", "‐");

                            // Drops the row's final character in every case; when the copied line
                            // ended in a space, that character is the comma the space became.
                            Str2 = Str2.Remove(Str2.Length - 1, 1);

                            OutFile2.WriteLine(Str2);
                        }
                    }

                    OutFile3.Close();

                    MkCSV = 1;

                }

            }
            catch
            {
                // Any exception in the CSV pass, including a missing page file or the Remove
                // failure in CommaAfterFirstFieldToSpace, ends up here and stops the remaining
                // pages.
                MessageBox.Show("Ecode:010\n検索結果を正しく読み取れません。" +
                    "\n再度検索を実行してください。\n");
            }
            finally
            {
                if (OutFile2 != null) { OutFile2.Close(); }
                if (OutFile3 != null) { OutFile3.Close(); }
            }

            // Shown after the Ecode:010 message as well as on success, because it follows the try
            // statement.
            MessageBox.Show("案件検索と案件情報の収集処理を終了しました。");
        }

        /// <summary>
        /// Encodes the string as UTF-8, converts those bytes to Shift_JIS and decodes them again,
        /// so an ordinary string comes back. Its text is unchanged except that characters Shift_JIS
        /// cannot represent come back as the encoding's replacement character, by default a
        /// question mark.
        /// </summary>
        private string Utf8ToSjis(string from)
        {
            var utf8 = Encoding.UTF8;
            var sjis = Encoding.GetEncoding("Shift_JIS");

            // SjisでByte列に変換
            var utf8bytes = utf8.GetBytes(from);
            var sjisbytes = Encoding.Convert(utf8, sjis, utf8bytes);

            // 文字列に戻す
            return sjis.GetString(sjisbytes);
        }

        /// <summary>
        /// Counts c by deleting every occurrence and comparing lengths: for "a,b,c" and ',' it
        /// returns 5 − 3 = 2.
        /// </summary>
        public int CountChar(string s, char c)
        {

            return s.Length - s.Replace(c.ToString(), "").Length;
        }

        /// <summary>
        /// Replaces the first comma found from index 21 onward with a space, merging the field
        /// after it into the one before. Commas in the first 21 characters are never touched, so
        /// the start of the row keeps its separators. IndexOf throws if the row is shorter than 21
        /// characters, and it returns −1 when there is no later comma, which makes Remove throw.
        /// </summary>
        public string CommaAfterFirstFieldToSpace(string row)
        {

            int x;
            x = row.IndexOf(',', 21);
            row = row.Remove(x, 1).Insert(x, " ");

            return row;
        }

        /// <summary>
        /// Same as the new-settings handler except for the marker written to SetPram00.$$$, and on
        /// a write failure it only shows a message and still opens Form2.
        /// </summary>
        private void 編集EToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filename = System.AppDomain.CurrentDomain.BaseDirectory + "\\SetPram00.$$$";

            System.IO.StreamWriter OutFile = null;
            try
            {
                OutFile = new System.IO.StreamWriter(filename);

                OutFile.Write("編集\n");

            }
            catch
            {
                MessageBox.Show("Ecode:011\n設定ファイル(SetPram00.$$$)を作成できません。" +
                    "\n再インストールの必要があるかもしれません。");
            }
            finally
            {
                if (OutFile != null) { OutFile.Close(); }
            }

            Form2 F2 = new Form2();
            F2.ShowDialog();
        }

        /// <summary>
        /// Replays SetPram01.$$$ onto the search form by position: rownum counts lines from 1 and
        /// each value maps to one fixed element id, with nothing mapped to row 1. Check-box rows
        /// are clicked only when the line starts with T. Two of the groups sit between a click that
        /// opens their selector and a click that confirms it, so the rows must arrive in order. Any
        /// exception, such as a missing element or an empty check-box line, stops the replay at
        /// that row with Ecode:012, and fields already set stay set.
        /// </summary>
        private void ParamSetAndRun1()
        {
            {

                int rownum = 0;
                string str;

                string filename = System.AppDomain.CurrentDomain.BaseDirectory + "\\SetPram01.$$$";

                System.IO.StreamReader OutFile = null;

                try
                {
                    OutFile = new System.IO.StreamReader(filename);


                    while ((str = OutFile.ReadLine()) != null)

                    {
                        rownum++;

                        // Rows 2 to 5 are date limits. A line holding just - leaves the field
                        // untouched; otherwise only the first ten characters are used, so a line
                        // shorter than ten characters throws.
                        if (rownum == 2 && str != "-")
                        {
                            webBrowser1.Document.GetElementById("start-date-from").SetAttribute("value", str.Substring(0, 10));
                        }

                        if (rownum == 3 && str != "-")
                        {
                            webBrowser1.Document.GetElementById("start-date-to").SetAttribute("value", str.Substring(0, 10));
                        }

                        if (rownum == 4 && str != "-")
                        {
                            webBrowser1.Document.GetElementById("end-date-from").SetAttribute("value", str.Substring(0, 10));
                        }

                        if (rownum == 5 && str != "-")
                        {
                            webBrowser1.Document.GetElementById("end-date-to").SetAttribute("value", str.Substring(0, 10));
                        }

                        // Rows 6 and 7 are copied whole, so an empty line sets the field to an
                        // empty value.
                        if (rownum == 6)
                        {
                            webBrowser1.Document.GetElementById("case-name").SetAttribute("value", str);
                        }

                        if (rownum == 7)
                        {
                            webBrowser1.Document.GetElementById("case-number").SetAttribute("value", str);
                        }


                        // Row 8 first opens the classification selector; this if comes before the
                        // check-box click for the same row so the box exists when it is clicked.
                        if (rownum == 8)
                        {
                            webBrowser1.Document.GetElementById("selectProcurementClassification").InvokeMember("click");
                        }

                        // From here on, a box is clicked only if the line's first character is T;
                        // any other first character leaves the box as the page has it, and an
                        // empty line makes Substring throw.
                        if (rownum == 8 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.procurementClaBean.procurementClaBidNotice1").InvokeMember("click");
                        }


                        if (rownum == 9 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.procurementClaBean.procurementClaBidNotice2").InvokeMember("click");
                        }

                        if (rownum == 10 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.procurementClaBean.requestSubmissionMaterials1").InvokeMember("click");
                        }

                        if (rownum == 11 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.procurementClaBean.requestComment1").InvokeMember("click");
                        }

                        if (rownum == 12 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.procurementClaBean.procurementImplementNotice1").InvokeMember("click");
                        }

                        if (rownum == 13 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.procurementClaBean.procurementImplementNotice2").InvokeMember("click");
                        }

                        if (rownum == 14 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.procurementClaBean.procurementImplementNotice3").InvokeMember("click");
                        }

                        if (rownum == 15 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.procurementClaBean.procurementImplementNotice4").InvokeMember("click");
                        }

                        if (rownum == 16 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.procurementClaBean.procurementImplementNotice5").InvokeMember("click");
                        }

                        if (rownum == 17 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.procurementClaBean.procurementImplementNotice6").InvokeMember("click");
                        }

                        if (rownum == 18 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.procurementClaBean.procurementImplementNotice7").InvokeMember("click");
                        }

                        if (rownum == 19 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.procurementClaBean.successfulBidNotice1").InvokeMember("click");
                        }

                        if (rownum == 20 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.procurementClaBean.successfulBidNotice2").InvokeMember("click");
                        }

                        if (rownum == 21 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.procurementClaBean.successfulBidNotice3").InvokeMember("click");
                        }

                        // Row 21 confirms the classification selector after its last box, so rows
                        // 8 to 21 cover fourteen boxes.
                        if (rownum == 21)
                        {
                            webBrowser1.Document.GetElementById("procurementClassificationSelected").InvokeMember("click");
                        }

                        // Rows 22 to 24 are three stand-alone boxes with no selector opened or
                        // confirmed around them.
                        if (rownum == 22 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.cla1").InvokeMember("click");
                        }

                        if (rownum == 23 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.cla2").InvokeMember("click");
                        }

                        if (rownum == 24 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.cla3").InvokeMember("click");
                        }

                        // Row 25 opens the organisation selector before its first box; rows 25 to
                        // 50 drive twenty-six organisation boxes, numbered rownum − 24.
                        if (rownum == 25)
                        {
                            webBrowser1.Document.GetElementById("selectGovementProcurementOragan").InvokeMember("click");
                        }

                        if (rownum == 25 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm1").InvokeMember("click");
                        }

                        if (rownum == 26 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm2").InvokeMember("click");
                        }

                        if (rownum == 27 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm3").InvokeMember("click");
                        }

                        if (rownum == 28 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm4").InvokeMember("click");
                        }

                        if (rownum == 29 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm5").InvokeMember("click");
                        }

                        if (rownum == 30 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm6").InvokeMember("click");
                        }

                        if (rownum == 31 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm7").InvokeMember("click");
                        }

                        if (rownum == 32 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm8").InvokeMember("click");
                        }

                        if (rownum == 33 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm9").InvokeMember("click");
                        }

                        if (rownum == 34 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm10").InvokeMember("click");
                        }

                        if (rownum == 35 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm11").InvokeMember("click");
                        }

                        if (rownum == 36 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm12").InvokeMember("click");
                        }

                        if (rownum == 37 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm13").InvokeMember("click");
                        }

                        if (rownum == 38 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm14").InvokeMember("click");
                        }

                        if (rownum == 39 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm15").InvokeMember("click");
                        }

                        if (rownum == 40 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm16").InvokeMember("click");
                        }

                        if (rownum == 41 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm17").InvokeMember("click");
                        }

                        if (rownum == 42 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm18").InvokeMember("click");
                        }

                        if (rownum == 43 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm19").InvokeMember("click");
                        }

                        if (rownum == 44 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm20").InvokeMember("click");
                        }

                        if (rownum == 45 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm21").InvokeMember("click");
                        }

                        if (rownum == 46 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm22").InvokeMember("click");
                        }

                        if (rownum == 47 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm23").InvokeMember("click");
                        }

                        if (rownum == 48 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm24").InvokeMember("click");
                        }

                        if (rownum == 49 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm25").InvokeMember("click");
                        }

                        if (rownum == 50 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.procurementOrgNm26").InvokeMember("click");
                        }


                        // Rows 51 to 97 drive forty-seven boxes whose prefecture_ ids follow their
                        // own numbering rather than rownum, so each mapping has to be kept exactly
                        // as written.
                        if (rownum == 51 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_11").InvokeMember("click");
                        }

                        if (rownum == 52 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_21").InvokeMember("click");
                        }

                        if (rownum == 53 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_22").InvokeMember("click");
                        }

                        if (rownum == 54 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_23").InvokeMember("click");
                        }

                        if (rownum == 55 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_24").InvokeMember("click");
                        }

                        if (rownum == 56 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_25").InvokeMember("click");
                        }

                        if (rownum == 57 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_26").InvokeMember("click");
                        }

                        if (rownum == 58 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_31").InvokeMember("click");
                        }

                        if (rownum == 59 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_32").InvokeMember("click");
                        }

                        if (rownum == 60 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_33").InvokeMember("click");
                        }

                        if (rownum == 61 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_34").InvokeMember("click");
                        }

                        if (rownum == 62 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_35").InvokeMember("click");
                        }

                        if (rownum == 63 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_36").InvokeMember("click");
                        }

                        if (rownum == 64 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_37").InvokeMember("click");
                        }

                        if (rownum == 65 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_38").InvokeMember("click");
                        }

                        if (rownum == 66 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_39").InvokeMember("click");
                        }

                        if (rownum == 67 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_310").InvokeMember("click");
                        }

                        if (rownum == 68 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_41").InvokeMember("click");
                        }

                        if (rownum == 69 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_42").InvokeMember("click");
                        }

                        if (rownum == 70 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_43").InvokeMember("click");
                        }

                        if (rownum == 71 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_44").InvokeMember("click");
                        }

                        if (rownum == 72 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_45").InvokeMember("click");
                        }

                        if (rownum == 73 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_46").InvokeMember("click");
                        }

                        if (rownum == 74 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_47").InvokeMember("click");
                        }

                        if (rownum == 75 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_51").InvokeMember("click");
                        }

                        if (rownum == 76 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_52").InvokeMember("click");
                        }

                        if (rownum == 77 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_53").InvokeMember("click");
                        }

                        if (rownum == 78 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_54").InvokeMember("click");
                        }

                        if (rownum == 79 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_55").InvokeMember("click");
                        }

                        if (rownum == 80 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_56").InvokeMember("click");
                        }

                        if (rownum == 81 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_61").InvokeMember("click");
                        }

                        if (rownum == 82 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_62").InvokeMember("click");
                        }

                        if (rownum == 83 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_63").InvokeMember("click");
                        }

                        if (rownum == 84 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_64").InvokeMember("click");
                        }

                        if (rownum == 85 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_65").InvokeMember("click");
                        }

                        if (rownum == 86 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_71").InvokeMember("click");
                        }

                        if (rownum == 87 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_72").InvokeMember("click");
                        }

                        if (rownum == 88 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_73").InvokeMember("click");
                        }

                        if (rownum == 89 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_74").InvokeMember("click");
                        }

                        if (rownum == 90 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_81").InvokeMember("click");
                        }

                        if (rownum == 91 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_82").InvokeMember("click");
                        }

                        if (rownum == 92 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_83").InvokeMember("click");
                        }

                        if (rownum == 93 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_84").InvokeMember("click");
                        }

                        if (rownum == 94 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_85").InvokeMember("click");
                        }

                        if (rownum == 95 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_86").InvokeMember("click");
                        }

                        if (rownum == 96 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_87").InvokeMember("click");
                        }

                        if (rownum == 97 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.govementProcurementOraganBean.prefecture_88").InvokeMember("click");
                        }

                        // Row 97 confirms the selector opened at row 25, after the last prefecture
                        // box; a file shorter than 97 lines never reaches this click.
                        if (rownum == 97)
                        {
                            webBrowser1.Document.GetElementById("govementProcurementOraganSelected").InvokeMember("click");
                        }
                    }
                }

                catch
                {
                    MessageBox.Show("Ecode:012\n設定ファイル(SetPram01.$$$)が読み込めません。" +
                        "\n再インストールの必要があるかもしれません。");
                }
                finally
                {
                    if (OutFile != null) { OutFile.Close(); }
                }
            }
          
        }

        /// <summary>
        /// Replays SetPram02.$$$ onto the item-classification selector. Row 1 is the marker line
        /// the open handler writes first, so nothing maps to it. Row 2 opens the selector and rows
        /// 2 to 97 click item boxes 1 to 96, box number rownum − 1, when the line starts with T.
        /// Errors stop the replay at that row with Ecode:013.
        /// </summary>
        private void ParamSetAndRun2()
        {
            {

                int rownum = 0;
                string str;

                string filename = System.AppDomain.CurrentDomain.BaseDirectory + "\\SetPram02.$$$";

                System.IO.StreamReader OutFile = null;

                try
                {
                    OutFile = new System.IO.StreamReader(filename);


                    while ((str = OutFile.ReadLine()) != null)

                    {
                        rownum++;

                        // The selector has to be open before row 2's box is clicked, so this if
                        // precedes that click.
                        if (rownum == 2)
                        {
                            webBrowser1.Document.GetElementById("selectItemClassifcation").InvokeMember("click");
                        }

                        // An empty line in any row from 2 onward makes Substring throw and ends
                        // the replay at that row.
                        if (rownum == 2 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation1").InvokeMember("click");
                        }

                        if (rownum == 3 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation2").InvokeMember("click");
                        }

                        if (rownum == 4 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation3").InvokeMember("click");
                        }

                        if (rownum == 5 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation4").InvokeMember("click");
                        }

                        if (rownum == 6 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation5").InvokeMember("click");
                        }

                        if (rownum == 7 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation6").InvokeMember("click");
                        }

                        if (rownum == 8 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation7").InvokeMember("click");
                        }

                        if (rownum == 9 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation8").InvokeMember("click");
                        }

                        if (rownum == 10 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation9").InvokeMember("click");
                        }

                        if (rownum == 11 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation10").InvokeMember("click");
                        }

                        if (rownum == 12 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation11").InvokeMember("click");
                        }

                        if (rownum == 13 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation12").InvokeMember("click");
                        }

                        if (rownum == 14 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation13").InvokeMember("click");
                        }

                        if (rownum == 15 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation14").InvokeMember("click");
                        }

                        if (rownum == 16 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation15").InvokeMember("click");
                        }

                        if (rownum == 17 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation16").InvokeMember("click");
                        }

                        if (rownum == 18 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation17").InvokeMember("click");
                        }

                        if (rownum == 19 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation18").InvokeMember("click");
                        }

                        if (rownum == 20 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation19").InvokeMember("click");
                        }

                        if (rownum == 21 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation20").InvokeMember("click");
                        }

                        if (rownum == 22 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation21").InvokeMember("click");
                        }

                        if (rownum == 23 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation22").InvokeMember("click");
                        }

                        if (rownum == 24 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation23").InvokeMember("click");
                        }

                        if (rownum == 25 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation24").InvokeMember("click");
                        }

                        if (rownum == 26 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation25").InvokeMember("click");
                        }

                        if (rownum == 27 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation26").InvokeMember("click");
                        }

                        if (rownum == 28 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation27").InvokeMember("click");
                        }

                        if (rownum == 29 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation28").InvokeMember("click");
                        }

                        if (rownum == 30 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation29").InvokeMember("click");
                        }

                        if (rownum == 31 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation30").InvokeMember("click");
                        }

                        if (rownum == 32 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation31").InvokeMember("click");
                        }

                        if (rownum == 33 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation32").InvokeMember("click");
                        }

                        if (rownum == 34 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation33").InvokeMember("click");
                        }

                        if (rownum == 35 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation34").InvokeMember("click");
                        }

                        if (rownum == 36 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation35").InvokeMember("click");
                        }

                        if (rownum == 37 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation36").InvokeMember("click");
                        }

                        if (rownum == 38 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation37").InvokeMember("click");
                        }

                        if (rownum == 39 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation38").InvokeMember("click");
                        }

                        if (rownum == 40 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation39").InvokeMember("click");
                        }

                        if (rownum == 41 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation40").InvokeMember("click");
                        }

                        if (rownum == 42 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation41").InvokeMember("click");
                        }

                        if (rownum == 43 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation42").InvokeMember("click");
                        }

                        if (rownum == 44 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation43").InvokeMember("click");
                        }

                        if (rownum == 45 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation44").InvokeMember("click");
                        }

                        if (rownum == 46 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation45").InvokeMember("click");
                        }

                        if (rownum == 47 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation46").InvokeMember("click");
                        }

                        if (rownum == 48 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation47").InvokeMember("click");
                        }

                        if (rownum == 49 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation48").InvokeMember("click");
                        }

                        if (rownum == 50 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation49").InvokeMember("click");
                        }

                        if (rownum == 51 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation50").InvokeMember("click");
                        }

                        if (rownum == 52 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation51").InvokeMember("click");
                        }

                        if (rownum == 53 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation52").InvokeMember("click");
                        }

                        if (rownum == 54 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation53").InvokeMember("click");
                        }

                        if (rownum == 55 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation54").InvokeMember("click");
                        }

                        if (rownum == 56 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation55").InvokeMember("click");
                        }

                        if (rownum == 57 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation56").InvokeMember("click");
                        }

                        if (rownum == 58 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation57").InvokeMember("click");
                        }

                        if (rownum == 59 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation58").InvokeMember("click");
                        }

                        if (rownum == 60 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation59").InvokeMember("click");
                        }

                        if (rownum == 61 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation60").InvokeMember("click");
                        }

                        if (rownum == 62 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation61").InvokeMember("click");
                        }

                        if (rownum == 63 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation62").InvokeMember("click");
                        }

                        if (rownum == 64 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation63").InvokeMember("click");
                        }

                        if (rownum == 65 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation64").InvokeMember("click");
                        }

                        if (rownum == 66 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation65").InvokeMember("click");
                        }

                        if (rownum == 67 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation66").InvokeMember("click");
                        }

                        if (rownum == 68 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation67").InvokeMember("click");
                        }

                        if (rownum == 69 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation68").InvokeMember("click");
                        }

                        if (rownum == 70 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation69").InvokeMember("click");
                        }

                        if (rownum == 71 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation70").InvokeMember("click");
                        }

                        if (rownum == 72 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation71").InvokeMember("click");
                        }

                        if (rownum == 73 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation72").InvokeMember("click");
                        }

                        if (rownum == 74 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation73").InvokeMember("click");
                        }

                        if (rownum == 75 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation74").InvokeMember("click");
                        }

                        if (rownum == 76 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation75").InvokeMember("click");
                        }

                        if (rownum == 77 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation76").InvokeMember("click");
                        }

                        if (rownum == 78 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation77").InvokeMember("click");
                        }

                        if (rownum == 79 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation78").InvokeMember("click");
                        }

                        if (rownum == 80 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation79").InvokeMember("click");
                        }

                        if (rownum == 81 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation80").InvokeMember("click");
                        }

                        if (rownum == 82 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation81").InvokeMember("click");
                        }

                        if (rownum == 83 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation82").InvokeMember("click");
                        }

                        if (rownum == 84 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation83").InvokeMember("click");
                        }

                        if (rownum == 85 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation84").InvokeMember("click");
                        }

                        if (rownum == 86 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation85").InvokeMember("click");
                        }

                        if (rownum == 87 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation86").InvokeMember("click");
                        }

                        if (rownum == 88 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation87").InvokeMember("click");
                        }

                        if (rownum == 89 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation88").InvokeMember("click");
                        }

                        if (rownum == 90 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation89").InvokeMember("click");
                        }

                        if (rownum == 91 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation90").InvokeMember("click");
                        }

                        if (rownum == 92 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation91").InvokeMember("click");
                        }

                        if (rownum == 93 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation92").InvokeMember("click");
                        }

                        if (rownum == 94 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation93").InvokeMember("click");
                        }

                        if (rownum == 95 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation94").InvokeMember("click");
                        }

                        if (rownum == 96 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation95").InvokeMember("click");
                        }

                        if (rownum == 97 && ((str.Substring(0, 1) == "T")))
                        {
                            webBrowser1.Document.GetElementById("searchConditionBean.itemClassifcationBean.itemClassifcation96").InvokeMember("click");
                        }

                        // The item dialog is confirmed after the last check box, line 97, because
                        // the check boxes exist only while the dialog is open.
                        if (rownum == 97)
                        {
                            webBrowser1.Document.GetElementById("itemClassifcationSelected").InvokeMember("click");
                        }
                    }

                }
                catch
                {
                    MessageBox.Show("Ecode:013\n設定ファイル(SetPram02.$$$)が読み込めません。" +
                        "\n再インストールの必要があるかもしれません。");
                }
                finally
                {
                    if (OutFile != null) { OutFile.Close(); }
                }
            }

        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Opens Form7 modally; nothing here reads a result from it.
        /// </summary>
        private void オプションOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form7 F7=new Form7();
            F7.ShowDialog();
        }

        /// <summary>
        /// Writes SetPram01.$$$ followed by SetPram02.$$$ into the file named by CFileName,
        /// rebuilding the layout the open handler splits, and copies the last CSV next to it when
        /// MkCSV is 1. With no current file it hands over to SaveAs. The target is opened for
        /// writing before the work files are read, so it has already been emptied if a read then
        /// fails.
        /// </summary>
        private void 上書き保存SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Form1.CFileName == null) { SaveAs(); return; }

            // This writer is created outside the try; if the file cannot be opened, the exception
            // leaves the handler without the Ecode:016 message.
            System.IO.StreamWriter OutFile2 = new System.IO.StreamWriter(Form1.CFileName);


            try
            {
                {

                    string StrData1;

                    string cdir = System.AppDomain.CurrentDomain.BaseDirectory;

                    // SetPram01.$$$ comes first so the marker, which starts SetPram02.$$$, lands
                    // between the two parts as the open handler expects.
                    StreamReader OutFile = new System.IO.StreamReader(cdir + "\\SetPram01.$$$");

                    try
                    {

                        while ((StrData1 = OutFile.ReadLine()) != null)
                        {
                            OutFile2.WriteLine(StrData1);
                        }


                    }
                    catch
                    {

                        MessageBox.Show("Ecode:014\n設定ファイル(SetPram01.$$$)が読み込めません。" +
                        "\n再インストールの必要があるかもしれません。");
                    }
                    finally
                    {
                        OutFile.Close();
                    }

                    // Read in full after the first work file, so lines of both files come out in
                    // their original order.
                    StreamReader OutFile3 = new System.IO.StreamReader(cdir + "\\SetPram02.$$$");

                    try
                    {

                        while ((StrData1 = OutFile3.ReadLine()) != null)
                        {
                            OutFile2.WriteLine(StrData1);
                        }


                    }
                    catch
                    {

                        MessageBox.Show("Ecode:015\n設定ファイル(SetPram02.$$$)が読み込めません。" +
                        "\n再インストールの必要があるかもしれません。");
                    }
                    finally
                    {
                        OutFile3.Close();
                    }

                    // The CSV name is CFileName minus its last four characters plus .CSV, so a
                    // file ending in .ks1 gets a sibling with the same base name. Overwrite is
                    // true, so an older copy is replaced.
                    if (Form1.MkCSV == 1) { System.IO.File.Copy(cdir + "\\OutForm.CSV", Form1.CFileName.Substring(0, Form1.CFileName.Length - 4) + ".CSV", true); }


                }
            }
            catch
            {
                MessageBox.Show("Ecode:016\n上書き保存処理ができません。\n「名前をつけて保存」を実行してください。");

            }

            finally

            {
                OutFile2.Close();
            }

        }

        /// <summary>
        /// Asks for a target file, starting in the folder from line three of Option.$$$, and writes
        /// SetPram01.$$$ then SetPram02.$$$ into it. Unlike the overwrite command it never copies
        /// the CSV. Cancelling the dialog leaves CFileName unchanged.
        /// </summary>
        private void SaveAs()
        {
            string str = "";
            string cdir = System.AppDomain.CurrentDomain.BaseDirectory;
            // Created outside the try, so a missing Option.$$$ throws out of SaveAs, and out of
            // the overwrite handler when that is the caller.
            StreamReader OptFile = new System.IO.StreamReader(cdir + "\\Option.$$$");
            
            try
            {
                str = OptFile.ReadLine();
                str = OptFile.ReadLine();
                str = OptFile.ReadLine();
            }
            catch
            {
                MessageBox.Show("Ecode:017\nオプション設定ファイル(Option.$$$)が正しく読み取れません。" +
            "\n再インストールが必要かもしれません。");

            }
            finally
            {
                OptFile.Close();
            }


            SaveFileDialog save = new SaveFileDialog();

            save.InitialDirectory = str;

            save.Filter = "調達ポータル検索設定ファイル|*.ks1" +
                        "|すべてのファイル(*.*)|*.*";

            if (save.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.IO.Stream stream;
                // OpenFile on the save dialog creates the chosen file or empties an existing one.
                stream = save.OpenFile();


                try
                {
                    if (stream != null)
                    {
                       System.IO.StreamWriter OutFile2 = new System.IO.StreamWriter(stream);
                       
                        try
                        {
                            {
                                // Same order as the overwrite command: SetPram01.$$$ first, then
                                // SetPram02.$$$ with its marker line.
                                StreamReader OutFile = new System.IO.StreamReader(cdir + "\\SetPram01.$$$");

                                try
                                {
                                    

                                    while ((str = OutFile.ReadLine()) != null)
                                    {
                                        OutFile2.WriteLine(str);
                                    }


                                }
                                catch
                                {

                                    MessageBox.Show("Ecode:018\n設定ファイル(SetPram01.$$$)が読み込めません。" +
                                    "\n再インストールの必要があるかもしれません。");
                                }
                                finally
                                {
                                    OutFile.Close();
                                }

                                StreamReader OutFile3 = new System.IO.StreamReader(cdir + "\\SetPram02.$$$");

                                try
                                {
                                    

                                    while ((str = OutFile3.ReadLine()) != null)
                                    {
                                        OutFile2.WriteLine(str);
                                    }


                                }
                                catch
                                {

                                    MessageBox.Show("Ecode:019\n設定ファイル(SetPram02.$$$)が読み込めません。" +
                                    "\n再インストールの必要があるかもしれません。");
                                }
                                finally
                                {
                                    OutFile3.Close();
                                }


                            }
                        }
                        catch
                        {
                            MessageBox.Show("Ecode:020\n保存処理に失敗しました。");
                        }
                        finally
                        {
                            // Closing the writer flushes the copied lines to the stream before the
                            // outer finally closes the stream.
                            OutFile2.Close();
                        }
                    }
                }
                catch

                {
                    MessageBox.Show("Ecode:021\n保存処理に失敗しました。");
                    }
                   
                finally
                    {

                    // Set in the finally block, so CFileName takes the chosen name even when
                    // writing failed, and later overwrite saves go to that file.
                    Form1.CFileName = save.FileName;

                    stream.Close();
                }


            }



        }

        /// <summary>
        /// Shows Form6 directly, without running a search first.
        /// </summary>
        private void 検索結果表示VToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form6 F6 = new Form6();
            F6.ShowDialog();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

		/// <summary>
		/// Encrypts a string with Rijndael under a key and IV derived from the password and returns
		/// Base64. With the RijndaelManaged defaults the key is 256 bits and the block 128 bits, in
		/// CBC mode with PKCS7 padding, so the UTF-8 bytes are padded to the next multiple of 16: 5
		/// bytes become 16 and give 24 Base64 characters, and 16 bytes become 32, a full block of
		/// padding added, giving 44.
		/// </summary>
		public static string EncryptString(string sourceString, string password)
		{
			var rijndael = new System.Security.Cryptography.RijndaelManaged();

			//文字列をバイト型配列に変換する
			var sourceBytes = System.Text.Encoding.UTF8.GetBytes(sourceString);

			// 共有キーと初期化ベクターを作成する

			//RijndaelManagedで有効なキーサイズを取得
			var keySize = rijndael.KeySize;
			//RijndaelManagedのブロックサイズを取得
			var blockSize = rijndael.BlockSize;
			//パスワードからキーと初期化ベクターを取得
			byte[] key, iv;
			// Key and IV depend only on the password and these two sizes, so DecryptString with
			// the same password reproduces them exactly.
			GenerateKeyFromPassword(password, keySize, out key, blockSize, out iv);
			//共有キーと初期化ベクターを設定する
			rijndael.Key = key;
			rijndael.IV = iv;

			// The encryptor reads the Key and IV set just above, so they must be assigned before
			// this call.
			var encryptor = rijndael.CreateEncryptor();

			//暗号化する
			var encBytes = encryptor.TransformFinalBlock(sourceBytes, 0, sourceBytes.Length);
			encryptor.Dispose();

			//バイト型配列を文字列に変換して返す
			return System.Convert.ToBase64String(encBytes);
		}

		/// <summary>
		/// Reverses EncryptString: decodes the Base64, derives the same key and IV from the
		/// password, decrypts and reads the bytes as UTF-8. Input that is not valid Base64 throws
		/// FormatException; a wrong password usually fails the padding check, and
		/// TransformFinalBlock then throws a CryptographicException. Neither is caught here.
		/// </summary>
		public static string DecryptString(string sourceString, string password)
		{
			var rijndael = new System.Security.Cryptography.RijndaelManaged();

			//文字列をバイト型配列に変換する
			var encryptedBytes = System.Convert.FromBase64String(sourceString);

			// 共有キーと初期化ベクターを作成する

			//RijndaelManagedで有効なキーサイズを取得
			var keySize = rijndael.KeySize;
			//RijndaelManagedのブロックサイズを取得
			var blockSize = rijndael.BlockSize;
			//パスワードからキーと初期化ベクターを取得
			byte[] key, iv;
			GenerateKeyFromPassword(password, keySize, out key, blockSize, out iv);
			//共有キーと初期化ベクターを設定する
			rijndael.Key = key;
			// The sizes come from a fresh RijndaelManaged, the same as in EncryptString, which is
			// what makes the derived key and IV match.
			rijndael.IV = iv;

			var decryptor = rijndael.CreateDecryptor();

			//復号化する
			var decBytes = decryptor.TransformFinalBlock(encryptedBytes, 0, encryptedBytes.Length);
			decryptor.Dispose();

			//バイト型配列を文字列に変換して返す
			return System.Text.Encoding.UTF8.GetString(decBytes);
		}

		/// <summary>
		/// Derives the key and IV with PBKDF2 through Rfc2898DeriveBytes, using a fixed UTF-8 salt
		/// and 1000 iterations. The two GetBytes calls read one continuous output stream, so the
		/// key is the first keySize/8 bytes, 32 for 256 bits, and the IV the next blockSize/8, 16
		/// for 128 bits. Swapping the calls or changing the salt, count or sizes gives different
		/// values, and text encrypted before such a change no longer decrypts.
		/// </summary>
		private static void GenerateKeyFromPassword(
	string password, int keySize, out byte[] key,
	int blockSize, out byte[] iv)
		{
			//saltを作る
			var salt = System.Text.Encoding.UTF8.GetBytes("saltは必ず8バイト以上");

			//salt、反復回数を指定して、Rfc2898DeriveBytesオブジェクトを作成
			var deriveBytes =
				new System.Security.Cryptography.Rfc2898DeriveBytes(password, salt);
			// Set before the first GetBytes call; encryption and decryption have to use the same
			// count.
			deriveBytes.IterationCount = 1000;

			//キーを取得
			key = deriveBytes.GetBytes(keySize / 8);
			//IVを取得
			iv = deriveBytes.GetBytes(blockSize / 8);
		}

		private void ヘルプHToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens ProKeyInp modally; nothing here reads a result from it.
        /// </summary>
        private void ライセンス認証ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ProKeyInp FPKIT = new ProKeyInp();
            FPKIT.ShowDialog();
        }

        private void 使い方HToolStripMenuItem_Click(object sender, EventArgs e)
        {
        
            // Passes the manual's PDF path from the program folder to Process.Start; if the file
            // is missing Start throws, and nothing in this handler catches it.
            System.Diagnostics.Process.Start(System.AppDomain.CurrentDomain.BaseDirectory + "\\取扱説明書.pdf");

        }
    }
}
