namespace WindowsFormsApp1
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.開くOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上書き保存SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.名前を付けて保存NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.終了QToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.設定SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.新規作成NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.編集EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.オプションOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.実行GToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.手動で実行MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.検索結果表示VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.使い方HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.バージョン情報VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ライセンス認証ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.設定SToolStripMenuItem,
            this.実行GToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(876, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.開くOToolStripMenuItem,
            this.上書き保存SToolStripMenuItem,
            this.名前を付けて保存NToolStripMenuItem,
            this.終了QToolStripMenuItem});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(59, 20);
            this.toolStripMenuItem1.Text = "ファイル&F";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // 開くOToolStripMenuItem
            // 
            this.開くOToolStripMenuItem.Name = "開くOToolStripMenuItem";
            this.開くOToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.開くOToolStripMenuItem.Text = "開く&O";
            this.開くOToolStripMenuItem.Click += new System.EventHandler(this.開くOToolStripMenuItem_Click);
            // 
            // 上書き保存SToolStripMenuItem
            // 
            this.上書き保存SToolStripMenuItem.Name = "上書き保存SToolStripMenuItem";
            this.上書き保存SToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.上書き保存SToolStripMenuItem.Text = "上書き保存&S";
            this.上書き保存SToolStripMenuItem.Click += new System.EventHandler(this.上書き保存SToolStripMenuItem_Click);
            // 
            // 名前を付けて保存NToolStripMenuItem
            // 
            this.名前を付けて保存NToolStripMenuItem.Name = "名前を付けて保存NToolStripMenuItem";
            this.名前を付けて保存NToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.名前を付けて保存NToolStripMenuItem.Text = "名前を付けて保存&N";
            this.名前を付けて保存NToolStripMenuItem.Click += new System.EventHandler(this.名前を付けて保存NToolStripMenuItem_Click);
            // 
            // 終了QToolStripMenuItem
            // 
            this.終了QToolStripMenuItem.Name = "終了QToolStripMenuItem";
            this.終了QToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.終了QToolStripMenuItem.Text = "終了&Q";
            this.終了QToolStripMenuItem.Click += new System.EventHandler(this.終了QToolStripMenuItem_Click);
            // 
            // 設定SToolStripMenuItem
            // 
            this.設定SToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.新規作成NToolStripMenuItem,
            this.編集EToolStripMenuItem,
            this.オプションOToolStripMenuItem});
            this.設定SToolStripMenuItem.Name = "設定SToolStripMenuItem";
            this.設定SToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.設定SToolStripMenuItem.Text = "設定&S";
            // 
            // 新規作成NToolStripMenuItem
            // 
            this.新規作成NToolStripMenuItem.Name = "新規作成NToolStripMenuItem";
            this.新規作成NToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.新規作成NToolStripMenuItem.Text = "新規作成&N";
            this.新規作成NToolStripMenuItem.Click += new System.EventHandler(this.新規作成NToolStripMenuItem_Click);
            // 
            // 編集EToolStripMenuItem
            // 
            this.編集EToolStripMenuItem.Name = "編集EToolStripMenuItem";
            this.編集EToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.編集EToolStripMenuItem.Text = "編集&E";
            this.編集EToolStripMenuItem.Click += new System.EventHandler(this.編集EToolStripMenuItem_Click);
            // 
            // オプションOToolStripMenuItem
            // 
            this.オプションOToolStripMenuItem.Name = "オプションOToolStripMenuItem";
            this.オプションOToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.オプションOToolStripMenuItem.Text = "オプション&O";
            this.オプションOToolStripMenuItem.Click += new System.EventHandler(this.オプションOToolStripMenuItem_Click);
            // 
            // 実行GToolStripMenuItem
            // 
            this.実行GToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.手動で実行MToolStripMenuItem,
            this.検索結果表示VToolStripMenuItem});
            this.実行GToolStripMenuItem.Name = "実行GToolStripMenuItem";
            this.実行GToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.実行GToolStripMenuItem.Text = "実行&G";
            // 
            // 手動で実行MToolStripMenuItem
            // 
            this.手動で実行MToolStripMenuItem.Name = "手動で実行MToolStripMenuItem";
            this.手動で実行MToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.手動で実行MToolStripMenuItem.Text = "検索実行&G";
            this.手動で実行MToolStripMenuItem.Click += new System.EventHandler(this.手動で実行MToolStripMenuItem_Click);
            // 
            // 検索結果表示VToolStripMenuItem
            // 
            this.検索結果表示VToolStripMenuItem.Name = "検索結果表示VToolStripMenuItem";
            this.検索結果表示VToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.検索結果表示VToolStripMenuItem.Text = "検索結果表示&V";
            this.検索結果表示VToolStripMenuItem.Click += new System.EventHandler(this.検索結果表示VToolStripMenuItem_Click);
            // 
            // ヘルプHToolStripMenuItem
            // 
            this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.使い方HToolStripMenuItem,
            this.バージョン情報VToolStripMenuItem,
            this.ライセンス認証ToolStripMenuItem});
            this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
            this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.ヘルプHToolStripMenuItem.Text = "ヘルプ&H";
            this.ヘルプHToolStripMenuItem.Click += new System.EventHandler(this.ヘルプHToolStripMenuItem_Click);
            // 
            // 使い方HToolStripMenuItem
            // 
            this.使い方HToolStripMenuItem.Name = "使い方HToolStripMenuItem";
            this.使い方HToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.使い方HToolStripMenuItem.Text = "使い方&H";
            this.使い方HToolStripMenuItem.Click += new System.EventHandler(this.使い方HToolStripMenuItem_Click);
            // 
            // バージョン情報VToolStripMenuItem
            // 
            this.バージョン情報VToolStripMenuItem.Name = "バージョン情報VToolStripMenuItem";
            this.バージョン情報VToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.バージョン情報VToolStripMenuItem.Text = "バージョン情報&V";
            this.バージョン情報VToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報VToolStripMenuItem_Click);
            // 
            // ライセンス認証ToolStripMenuItem
            // 
            this.ライセンス認証ToolStripMenuItem.Name = "ライセンス認証ToolStripMenuItem";
            this.ライセンス認証ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.ライセンス認証ToolStripMenuItem.Text = "ライセンス認証&L";
            this.ライセンス認証ToolStripMenuItem.Click += new System.EventHandler(this.ライセンス認証ToolStripMenuItem_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 24);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(876, 466);
            this.webBrowser1.TabIndex = 3;
            this.webBrowser1.Url = new System.Uri("https://www.p-portal.go.jp/pps-web-biz/UAA01/OAA0101", System.UriKind.Absolute);
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 490);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "調達ポータル(国)TOOL令和3年版\u3000\u3000\u3000(c)2021 ElleLin";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 開くOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上書き保存SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 名前を付けて保存NToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了QToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定SToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新規作成NToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 編集EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプHToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 使い方HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報VToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem オプションOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 実行GToolStripMenuItem;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStripMenuItem 手動で実行MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 検索結果表示VToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ライセンス認証ToolStripMenuItem;
    }
}
