/*
 * NUnit tests that drive the application's forms on one STA thread. SetUp deletes the working
 * files and resets Form1's static fields, because both outlive each test. OnForms must be armed
 * before the call that opens a modal form: a timer queues one step for each new topmost form, so
 * message boxes and dialogs are closed or filled in from inside their own modal loops. NewForm1
 * gets past the licence check, and Get and Click reach private controls by field name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;
using WindowsFormsApp1;

/// <summary>
/// Modal dialogs open and run on this test thread, and WinForms needs that thread to be STA.
/// </summary>
[TestFixture, Apartment(ApartmentState.STA)]
public class FormTests
{
    /// <summary>
    /// P("") is the program folder itself, which SetUp uses to list files.
    /// </summary>
    static string P(string name) { return AppDomain.CurrentDomain.BaseDirectory + name; }

    /// <summary>
    /// Reads a private instance field, such as a designer control, by name. A name that doesn't
    /// match leaves GetField with null, and the call then throws.
    /// </summary>
    static T Get<T>(object form, string field)
    {
        return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    static void Click(object form, string item)
    {
        object c = Get<object>(form, item);
        // Menu entries are ToolStripItems and dialog buttons are Buttons. Any other control fails
        // the cast.
        if (c is ToolStripItem) ((ToolStripItem)c).PerformClick(); else ((Button)c).PerformClick();
    }

    /// <summary>
    /// Runs each step on the topmost open form, one step each time another form comes on top. A
    /// timer that ticks inside the modal loops finds the form; the step runs after the tick.
    /// </summary>
    static void OnForms(params Action<Form>[] steps)
    {
        var queue = new Queue<Action<Form>>(steps);
        Form last = null;
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            // The newest form is taken as the last visible entry in Application.OpenForms.
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
            // A form that stays on top runs only one step. A message box opened by a step becomes
            // the new top, so the next step runs on it.
            if (top == null || top == last) return;
            last = top;
            Action<Form> step = queue.Dequeue();
            // Stopping after the last step keeps a later tick from calling Dequeue on an empty
            // queue, which would throw.
            if (queue.Count == 0) timer.Stop();
            // The step is posted rather than run here, so it runs after the tick returns, inside
            // whichever modal loop is pumping messages.
            top.BeginInvoke(step, top);
        };
        timer.Start();
    }

    /// <summary>A Form1 behind the licence check: FL1 is set here and RegSetForm is closed.</summary>
    static Form1 NewForm1()
    {
        Form1.FL1 = 1;
        OnForms(f => f.Close());
        // The timer from OnForms ticks only once the constructor's licence dialog is pumping
        // messages.
        return new Form1();
    }

    static string[] Lines(string name) { return File.ReadAllLines(P(name)); }

    /// <summary>SetPram01 and SetPram02 as 新規 writes them.</summary>
    static string[] Blank(int marker)
    {
        string[] p = Enumerable.Repeat("False", 97).ToArray();
        p[0] = "ElleLin AldeNix WorkFile 0" + marker;
        if (marker == 1)
        {
            p[1] = p[2] = p[3] = p[4] = "-";
            p[5] = p[6] = "";
            p[21] = "True";
        }
        return p;
    }

    [SetUp]
    public void SetUp()
    {
        // Licence, option, condition, result and saved .ks1 files are all removed, so each test
        // writes the ones it needs.
        foreach (string f in Directory.GetFiles(P(""), "*.$$$").Concat(Directory.GetFiles(P(""), "*.CSV")).Concat(Directory.GetFiles(P(""), "*.ks1")))
        {
            File.Delete(f);
        }
        // The lines are the header, a wait of 2 seconds and an empty folder.
        File.WriteAllLines(P("Option.$$$"), new[] { "ElleLin PortalScan Option", "2", "" });
        Form1.FL1 = 0;
        Form1.MkCSV = 0;
        Form1.Com_int = 0;
        Form1.CFileName = null;
        // Some tests put a folder where SetPram00.$$$ should be, to make writes to it fail. The
        // folder is empty, so a non-recursive delete is enough.
        if (Directory.Exists(P("SetPram00.$$$"))) Directory.Delete(P("SetPram00.$$$"));
    }

    [Test]
    public void Start_ReadsWaitTimeFromOptionLine2()
    {
        File.WriteAllLines(P("Option.$$$"), new[] { "ElleLin PortalScan Option", "3", "" });

        Form1 f1 = NewForm1();

        Assert.That(f1.IsDisposed, Is.False);
        Assert.That(Form1.Wait_time, Is.EqualTo(3000));

        // Without Option.$$$ the start shows Ecode:001 and ends without an exception.
        File.Delete(P("Option.$$$"));
        var shown = new List<string>();
        Form1.FL1 = 1;
        // The first step closes the licence dialog and the second closes the Ecode:001 message
        // box, whose form type is named MessageBoxForm.
        OnForms(f => f.Close(), mb => { shown.Add(mb.GetType().Name); mb.Close(); });
        Assert.That(new Form1().IsDisposed, Is.True);
        Assert.That(shown, Is.EqualTo(new[] { "MessageBoxForm" }));
    }

    [Test]
    public void Start_WithoutValidLicence_ClosesMainFormAndEndsQuietly()
    {
        // No License.$$$: RegSetForm stays open until 終了.
        OnForms(f => Click(f, "button2"));
        // FL1 is still 0 after 終了, so the constructor closes Form1.
        Assert.That(new Form1().IsDisposed, Is.True);

        // A key that does not decrypt is refused the same way.
        File.WriteAllText(P("License.$$$"), "QUJD\n");
        OnForms(f => Click(f, "button2"));
        Assert.That(new Form1().IsDisposed, Is.True);
        Assert.That(Form1.FL1, Is.EqualTo(0));

        OnForms(f => Click(f, "button2"));
        // Main sees a disposed Form1 and returns without calling Application.Run.
        Assert.DoesNotThrow(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
    }

    [Test]
    public void Licence_EmptyOrWrongKey_IsRefusedAndNotSaved()
    {
        Form1 f1 = NewForm1();
        var shown = new List<string>();

        // An empty key and then a key made with another password each bring a message box.
        // ProKeyInp is still open afterwards and is cancelled.
        OnForms(
            f => { Get<TextBox>(f, "textBox1").Text = ""; Click(f, "button1"); },
            mb => { shown.Add(mb.GetType().Name); mb.Close(); },
            f => { Get<TextBox>(f, "textBox1").Text = Form1.EncryptString("調達ポータル(国)TOOL令和3年版", "another password"); Click(f, "button1"); },
            mb => { shown.Add(mb.GetType().Name); mb.Close(); },
            f => { shown.Add(f.GetType().Name); Click(f, "button2"); });
        Click(f1, "ライセンス認証ToolStripMenuItem");

        Assert.That(shown, Is.EqualTo(new[] { "MessageBoxForm", "MessageBoxForm", "ProKeyInp" }));
        // Neither refusal writes License.$$$.
        Assert.That(File.Exists(P("License.$$$")), Is.False);
    }

    [Test]
    public void EncryptDecrypt_RoundTripsOnlyWithTheSamePassword()
    {
        string enc = Form1.EncryptString("調達ポータル検索", "pass-1");

        Assert.That(Form1.DecryptString(enc, "pass-1"), Is.EqualTo("調達ポータル検索"));
        // A wrong password throws instead of returning wrong text, and KeyCheck counts that
        // exception as a refusal.
        Assert.Catch(() => Form1.DecryptString(enc, "pass-2"));
    }

    [Test]
    public void NewConditions_CancelWritesNothing_OkWritesBlankFiles()
    {
        Form1 f1 = NewForm1();

        // Cancelling the confirmation dialog leaves all files untouched.
        OnForms(f => Click(f, "button2"));
        Click(f1, "新規作成NToolStripMenuItem");
        Assert.That(File.Exists(P("SetPram01.$$$")), Is.False);

        OnForms(f => Click(f, "button1"));
        Click(f1, "新規作成NToolStripMenuItem");

        Assert.That(Lines("SetPram00.$$$"), Is.EqualTo(new[] { "新規" }));
        Assert.That(Lines("SetPram01.$$$"), Is.EqualTo(Blank(1)));
        Assert.That(Lines("SetPram02.$$$"), Is.EqualTo(Blank(2)));

        // SetPram00.$$$ can't be written (a folder here): Ecode:004 and no exception.
        File.Delete(P("SetPram00.$$$"));
        Directory.CreateDirectory(P("SetPram00.$$$"));
        var shown = new List<string>();
        OnForms(mb => { shown.Add(mb.GetType().Name); mb.Close(); });
        Assert.DoesNotThrow(() => Click(f1, "新規作成NToolStripMenuItem"));
        Assert.That(shown, Is.EqualTo(new[] { "MessageBoxForm" }));
        Application.DoEvents(); // takes the quit that Application.Exit posted, so later tests' dialogs stay open
    }

    [Test]
    public void EditConditions_WritesFilesBackAndATickOnItsOwnLine()
    {
        string[] p1 = Blank(1), p2 = Blank(2);
        p1[1] = "2021/04/01";
        p1[4] = "2021/05/31";
        p1[5] = "庁舎清掃";
        p1[6] = "0000000000000261043";
        p1[8] = p1[29] = p1[59] = "True";
        p1[21] = "False";
        p1[22] = "True";
        p2[4] = "True";
        File.WriteAllLines(P("SetPram01.$$$"), p1);
        File.WriteAllLines(P("SetPram02.$$$"), p2);
        Form1 f1 = NewForm1();

        // Pressing OK without changes has to write both files back exactly as they were read.
        OnForms(f => Click(f, "button1"));
        Click(f1, "編集EToolStripMenuItem");
        Assert.That(Lines("SetPram01.$$$"), Is.EqualTo(p1));
        Assert.That(Lines("SetPram02.$$$"), Is.EqualTo(p2));

        OnForms(f => { Get<CheckedListBox>(f, "checkedListBox4").SetItemChecked(95, true); Click(f, "button1"); });
        Click(f1, "編集EToolStripMenuItem");
        p2[96] = "True";
        Assert.That(Lines("SetPram01.$$$"), Is.EqualTo(p1));
        Assert.That(Lines("SetPram02.$$$"), Is.EqualTo(p2));

        // A file that can't be read gets a message and the form opens empty.
        File.WriteAllLines(P("SetPram01.$$$"), p1.Take(30));
        OnForms(mb => mb.Close(), f => Click(f, "button1"));
        Click(f1, "編集EToolStripMenuItem");
        Assert.That(Lines("SetPram01.$$$"), Is.EqualTo(Blank(1)));
        Assert.That(Lines("SetPram02.$$$"), Is.EqualTo(Blank(2)));

        // SetPram00.$$$ can't be written (a folder here): Ecode:011, then the form opens empty.
        File.Delete(P("SetPram00.$$$"));
        Directory.CreateDirectory(P("SetPram00.$$$"));
        var shown = new List<string>();
        // The Ecode:011 message is recorded, a second message box is closed without being
        // recorded, and then Form2 is cancelled.
        OnForms(mb => { shown.Add(mb.GetType().Name); mb.Close(); }, mb => mb.Close(), f => { shown.Add(f.GetType().Name); Click(f, "button2"); });
        Assert.DoesNotThrow(() => Click(f1, "編集EToolStripMenuItem"));
        Assert.That(shown, Is.EqualTo(new[] { "MessageBoxForm", "Form2" }));
    }

    [Test]
    public void Save_WritesBothFilesAndCopiesCsvOnlyWhenMkCSVIs1()
    {
        File.WriteAllLines(P("SetPram01.$$$"), new[] { "ElleLin AldeNix WorkFile 01", "-" });
        File.WriteAllLines(P("SetPram02.$$$"), new[] { "ElleLin AldeNix WorkFile 02", "True" });
        File.WriteAllText(P("OutForm.CSV"), "'0000000000000261043,庁舎清掃\r\n");
        Form1 f1 = NewForm1();
        Form1.CFileName = P("a.ks1");

        Click(f1, "上書き保存SToolStripMenuItem");
        // The .ks1 file is SetPram01's lines followed by SetPram02's lines.
        Assert.That(Lines("a.ks1"), Is.EqualTo(new[] { "ElleLin AldeNix WorkFile 01", "-", "ElleLin AldeNix WorkFile 02", "True" }));
        // a.ks1 pairs with a.CSV, which is written only when MkCSV is 1.
        Assert.That(File.Exists(P("a.CSV")), Is.False);

        Form1.MkCSV = 1;
        Click(f1, "上書き保存SToolStripMenuItem");
        Assert.That(File.ReadAllText(P("a.CSV")), Is.EqualTo("'0000000000000261043,庁舎清掃\r\n"));
    }

    /// <summary>Fills in the file name in Mono's open/save dialog form and presses its OK button.</summary>
    static void ChooseFile(Form dialog, string name)
    {
        // The file name goes into the editable combo box. OK is the button whose text is "Open" or
        // "Save".
        dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = name;
        dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
    }

    [Test]
    public void SaveAsThenOpen_SplitsTheKs1BackIntoBothFiles()
    {
        string[] p1 = Blank(1), p2 = Blank(2);
        p1[5] = "庁舎清掃";
        p2[96] = "True";
        File.WriteAllLines(P("SetPram01.$$$"), p1);
        File.WriteAllLines(P("SetPram02.$$$"), p2);
        Form1 f1 = NewForm1();

        OnForms(f => ChooseFile(f, P("b.ks1")));
        Click(f1, "名前を付けて保存NToolStripMenuItem");
        // 97 + 97 = 194 lines. Saving also makes the chosen path the current file.
        Assert.That(Lines("b.ks1"), Is.EqualTo(p1.Concat(p2)));
        Assert.That(Form1.CFileName, Is.EqualTo(P("b.ks1")));

        File.Delete(P("SetPram01.$$$"));
        File.Delete(P("SetPram02.$$$"));
        Form1.CFileName = null;
        OnForms(f => ChooseFile(f, P("b.ks1")));
        Click(f1, "開くOToolStripMenuItem");
        // Opening splits the 194 lines back into two 97-line files.
        Assert.That(Lines("SetPram01.$$$"), Is.EqualTo(p1));
        Assert.That(Lines("SetPram02.$$$"), Is.EqualTo(p2));
        Assert.That(Form1.CFileName, Is.EqualTo(P("b.ks1")));
    }

    [Test]
    public void Options_SavesWaitTimeAndFolder_RefusesNonNumber()
    {
        Form1 f1 = NewForm1();

        OnForms(f => { Get<TextBox>(f, "textBox1").Text = "5"; Get<TextBox>(f, "textBox2").Text = "/tmp/ks1"; Click(f, "button1"); });
        Click(f1, "オプションOToolStripMenuItem");
        Assert.That(Lines("Option.$$$"), Is.EqualTo(new[] { "ElleLin PortalScan Option", "5", "/tmp/ks1" }));
        Assert.That(Form1.Wait_time, Is.EqualTo(5000));

        // "abc" is refused with a message, and the dialog is then cancelled, so Option.$$$ and
        // Wait_time keep their earlier values.
        OnForms(f => { Get<TextBox>(f, "textBox1").Text = "abc"; Click(f, "button1"); }, mb => mb.Close(), f => Click(f, "button2"));
        Click(f1, "オプションOToolStripMenuItem");
        Assert.That(Lines("Option.$$$"), Is.EqualTo(new[] { "ElleLin PortalScan Option", "5", "/tmp/ks1" }));
        Assert.That(Form1.Wait_time, Is.EqualTo(5000));
    }

    [Test]
    public void Manual_IsAPdfBesideTheExe()
    {
        string pdf = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "取扱説明書.pdf");

        // A PDF starts with the ASCII bytes "%PDF".
        Assert.That(Encoding.ASCII.GetString(File.ReadAllBytes(pdf).Take(4).ToArray()), Is.EqualTo("%PDF"));
    }

    [Test]
    public void EditText_TurnsAPageIntoShiftJisCsv()
    {
        // The page text has a header line, a count line, rows whose fields are separated by
        // spaces, and a trailing "1".
        File.WriteAllText(P("OutData1.$$$"),
            "ElleLin PortalScan T001V100調達ポータル 検索結果\r\n" +
            "4件見つかりました。 \r\n" +
            "0000000000000261043 庁舎清掃 防衛省 東京都 \r\n" +
            "‐ 名称 機関 場所 \r\n" +
            "0000000000000261044 封筒A,B 財務省 大阪府 \r\n" +
            "0000000000000261045 令和3年度 庁舎 清掃 業務 防衛省 東京都 \r\n" +
            "1\r\n");
        Form1 f1 = NewForm1();

        OnForms(mb => mb.Close());
        typeof(Form1).GetMethod("EditText", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f1, null);

        // The header, count and trailing lines are dropped. In "0000000000000261045 令和3年度 庁舎 清掃 業務
        // 防衛省 東京都", the number gains a leading apostrophe, the last two words become agency and
        // place, and the words between them are rejoined with spaces as one field. The ASCII comma
        // in "A,B" turns into a full-width one so that it can't split the field.
        Assert.That(File.ReadAllLines(P("OutForm.CSV"), Encoding.GetEncoding("shift_jis")), Is.EqualTo(new[] {
            "'0000000000000261043,庁舎清掃,防衛省,東京都",
            "‐,名称,機関,場所",
            "'0000000000000261044,封筒A，B,財務省,大阪府",
            "'0000000000000261045,令和3年度 庁舎 清掃 業務,防衛省,東京都" }));
        // A completed conversion sets MkCSV to 1, which later makes saves copy the CSV.
        Assert.That(Form1.MkCSV, Is.EqualTo(1));
    }

    [Test]
    public void Results_ShowsCsvRowsAndFields_OrAMessageWithoutOne()
    {
        File.WriteAllLines(P("OutForm.CSV"), new[] { "'0000000000000261043,庁舎清掃,防衛省,東京都", "‐,名称,機関" }, Encoding.GetEncoding("shift_jis"));
        Form1 f1 = NewForm1();
        var cells = new List<string>();

        OnForms(f =>
        {
            foreach (DataGridViewRow row in Get<DataGridView>(f, "dataGridView1").Rows)
            {
                cells.Add(string.Join("|", row.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value)));
            }
            f.Close();
        });
        Click(f1, "検索結果表示VToolStripMenuItem");
        // The second line has 3 fields, so its fourth cell holds null and joins as an empty string
        // after the last "|".
        Assert.That(cells, Is.EqualTo(new[] { "'0000000000000261043|庁舎清掃|防衛省|東京都", "‐|名称|機関|" }));

        File.Delete(P("OutForm.CSV"));
        cells.Clear();
        var shown = new List<string>();
        // Without the file, the message box comes first and Form6 still opens, with 0 rows.
        OnForms(mb => { shown.Add(mb.GetType().Name); mb.Close(); }, f => { cells.Add(Get<DataGridView>(f, "dataGridView1").Rows.Count.ToString()); f.Close(); });
        Click(f1, "検索結果表示VToolStripMenuItem");
        Assert.That(shown, Is.EqualTo(new[] { "MessageBoxForm" }));
        Assert.That(cells, Is.EqualTo(new[] { "0" }));
    }

    [Test]
    public void Confirm_YesSetsComInt_NoLeavesIt()
    {
        // Button1 on Form4 sets Com_int to 1, and button2 leaves it at 0.
        OnForms(f => Click(f, "button1"));
        new Form4().ShowDialog();
        Assert.That(Form1.Com_int, Is.EqualTo(1));

        Form1.Com_int = 0;
        OnForms(f => Click(f, "button2"));
        new Form4().ShowDialog();
        Assert.That(Form1.Com_int, Is.EqualTo(0));
    }
}
