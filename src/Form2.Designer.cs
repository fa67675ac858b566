namespace WindowsFormsApp1
{
    partial class Form2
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
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker4 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.checkedListBox2 = new System.Windows.Forms.CheckedListBox();
            this.checkedListBox3 = new System.Windows.Forms.CheckedListBox();
            this.checkedListBox4 = new System.Windows.Forms.CheckedListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "yyyy/MM/dd";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(90, 12);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowCheckBox = true;
            this.dateTimePicker1.Checked = false;
            this.dateTimePicker1.Size = new System.Drawing.Size(120, 19);
            this.dateTimePicker1.TabIndex = 0;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "yyyy/MM/dd";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(235, 12);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ShowCheckBox = true;
            this.dateTimePicker2.Checked = false;
            this.dateTimePicker2.Size = new System.Drawing.Size(120, 19);
            this.dateTimePicker2.TabIndex = 1;
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.CustomFormat = "yyyy/MM/dd";
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker3.Location = new System.Drawing.Point(90, 42);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.ShowCheckBox = true;
            this.dateTimePicker3.Checked = false;
            this.dateTimePicker3.Size = new System.Drawing.Size(120, 19);
            this.dateTimePicker3.TabIndex = 2;
            // 
            // dateTimePicker4
            // 
            this.dateTimePicker4.CustomFormat = "yyyy/MM/dd";
            this.dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker4.Location = new System.Drawing.Point(235, 42);
            this.dateTimePicker4.Name = "dateTimePicker4";
            this.dateTimePicker4.ShowCheckBox = true;
            this.dateTimePicker4.Checked = false;
            this.dateTimePicker4.Size = new System.Drawing.Size(120, 19);
            this.dateTimePicker4.TabIndex = 3;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(90, 72);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(290, 19);
            this.textBox1.TabIndex = 4;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(90, 102);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(290, 19);
            this.textBox2.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Location = new System.Drawing.Point(12, 132);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(368, 45);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "分類";
            // 
            // radioButton1
            // 
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(10, 18);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(60, 20);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.Text = "全て";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(90, 18);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(100, 20);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "物品・役務";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(210, 18);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(130, 20);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Text = "簡易な公共事業";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.CheckOnClick = true;
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Items.AddRange(new object[] {
            "入札公告(公示)予定の公示(年間調達予定)",
            "政府調達セミナー及び政府調達年次会合の開催の公示",
            "資料提供招請に関する公表",
            "意見招請に関する公示",
            "一般競争入札の入札公告（WTO対象）",
            "指名競争入札の入札公示（WTO対象）",
            "随意契約に関する公示",
            "一般競争入札の入札公告（WTO対象外）",
            "指名競争入札の入札公示（WTO対象外）",
            "公募型プロポーザル情報",
            "オープンカウンタへの参加募集情報",
            "落札者等の公示（WTO対象）",
            "落札者等の公示（WTO対象外）",
            "落札者等の公示（随意契約）"});
            this.checkedListBox1.Location = new System.Drawing.Point(12, 205);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(368, 340);
            this.checkedListBox1.TabIndex = 7;
            // 
            // checkedListBox2
            // 
            this.checkedListBox2.CheckOnClick = true;
            this.checkedListBox2.FormattingEnabled = true;
            this.checkedListBox2.Items.AddRange(new object[] {
            "衆議院",
            "参議院",
            "最高裁判所",
            "会計検査院",
            "内閣官房",
            "人事院",
            "内閣府",
            "宮内庁",
            "国家公安委員会（警察庁）",
            "防衛省",
            "金融庁",
            "総務省",
            "法務省",
            "外務省",
            "財務省",
            "文部科学省",
            "厚生労働省",
            "農林水産省",
            "経済産業省",
            "国土交通省",
            "環境省",
            "消費者庁",
            "復興庁",
            "公正取引委員会",
            "個人情報保護委員会",
            "カジノ管理委員会"});
            this.checkedListBox2.Location = new System.Drawing.Point(400, 27);
            this.checkedListBox2.Name = "checkedListBox2";
            this.checkedListBox2.Size = new System.Drawing.Size(250, 254);
            this.checkedListBox2.TabIndex = 8;
            // 
            // checkedListBox3
            // 
            this.checkedListBox3.CheckOnClick = true;
            this.checkedListBox3.FormattingEnabled = true;
            this.checkedListBox3.Items.AddRange(new object[] {
            "北海道",
            "青森県",
            "岩手県",
            "宮城県",
            "秋田県",
            "山形県",
            "福島県",
            "茨城県",
            "栃木県",
            "群馬県",
            "埼玉県",
            "千葉県",
            "東京都",
            "神奈川県",
            "新潟県",
            "山梨県",
            "長野県",
            "富山県",
            "石川県",
            "福井県",
            "岐阜県",
            "静岡県",
            "愛知県",
            "三重県",
            "滋賀県",
            "京都府",
            "大阪府",
            "兵庫県",
            "奈良県",
            "和歌山県",
            "鳥取県",
            "島根県",
            "岡山県",
            "広島県",
            "山口県",
            "徳島県",
            "香川県",
            "愛媛県",
            "高知県",
            "福岡県",
            "佐賀県",
            "長崎県",
            "熊本県",
            "大分県",
            "宮崎県",
            "鹿児島県",
            "沖縄県"});
            this.checkedListBox3.Location = new System.Drawing.Point(400, 305);
            this.checkedListBox3.Name = "checkedListBox3";
            this.checkedListBox3.Size = new System.Drawing.Size(250, 240);
            this.checkedListBox3.TabIndex = 9;
            // 
            // checkedListBox4
            // 
            this.checkedListBox4.CheckOnClick = true;
            this.checkedListBox4.FormattingEnabled = true;
            this.checkedListBox4.Items.AddRange(new object[] {
            "001.農水産品及び加工食品",
            "002.鉱物性生産品",
            "003.化学工業の生産品",
            "004.医療品及び医療用品",
            "005.人造樹脂、ゴム、皮革、毛皮及びこれらの製品",
            "006.木材及びその製品、製紙用原料並びに紙製品",
            "007.かばん類並びに紡織用繊維及びその製品",
            "008.石、セメント他これらに類する材料の製品、陶磁器製品、ガラス及びその製品",
            "009.鉄鋼及びその製品",
            "010.非鉄金属及びその製品",
            "011.動力発生用機器",
            "012.特定産業用機器",
            "013.一般産業用機器",
            "014.事務用機器及び自動データ",
            "015.電気通信用機器及び音声録音再生機器",
            "016.電気機器及びその他の機械",
            "017.道路走行用車両",
            "018.鉄道用車両及びその付属装置",
            "019.航空機及びその付属装置",
            "020.船舶及び浮き構造物",
            "021.衛生用品、暖房器具及び照明器具",
            "022.医療用又は獣医用機器",
            "023.家具等",
            "024.化学用又は制御用の機器",
            "025.写真用機器、光学用品及び時計",
            "026.その他物品",
            "027.コンピュータ・サービス",
            "028.電気通信機器",
            "029.電気通信機器に係るサービス",
            "030.電気通信分野のその他のサービス",
            "031.医療器具機械",
            "032.医療用品",
            "033.歯科材料",
            "034.医療サービス",
            "041.建設工事",
            "042.建設のためのサービス、エンジニアリング・サービスその他の技術的サービス",
            "051.自動車の保守及び修理サービス",
            "052.モーターサイクル、カタピラを有する軽自動車の保守及び修理のサービス",
            "053.その他の陸上運送サービス",
            "054.運転者を伴う海上航行船舶の賃貸サービス",
            "055.海上航行船舶以外の船舶の賃貸サービス",
            "056.航空運送サービス",
            "057.貨物運送取扱いサービス",
            "058.クーリエ・サービス",
            "061.電子メール",
            "062.ボイスメール",
            "063.情報及びデータベースのオンラインでの検索",
            "064.電子データ交換",
            "065.高度ファクシミリ・サービス",
            "066.コード及びプロトコルの変換",
            "067.情報及びデータのオンラインでの処理",
            "071.電子計算機サービス及び関連のサービス",
            "072.市場調査及び世論調査のサービス",
            "073.広告サービス",
            "074.装甲車による運送サービス",
            "075.建築物の清掃サービス",
            "076.出版及び印刷のサービス",
            "077.金属製品、機械及び機器の修理のサービス",
            "078.汚水及び廃棄物の処理、衛生その他の環境保護のサービス",
            "079.個人用品及び家庭用品の修理のサービス",
            "080.食料提供サービス",
            "081.飲料提供サービス",
            "082.農業用機器（運転者を伴わないもの）の賃貸サービス",
            "083.家具その他家庭用の器具の賃貸サービス",
            "084.娯楽用品の賃貸サービス",
            "085.その他の個人用品又は家庭用の賃貸サービス",
            "086.経営相談サービス",
            "087.経営相談に関するサービス",
            "088.こん包サービス",
            "089.林業及び木材伐出業に付随するサービス",
            "090.初等教育サービス",
            "091.中等教育サービス",
            "092.高等教育サービス",
            "093.成人教育サービス",
            "094.映画及びビデオテープの制作及び配給のサービス",
            "101.電気通信に関連するサービス",
            "102.保険(再保険を含む。)及び年金基金サービス（強制加入の社会保険サービスを除く。）",
            "111.管理職あっせんサービス",
            "112.事務補助従事者その他の労働者あっせんサービス",
            "113.家事手伝い提供サービス",
            "114.その他の商業又は工業労働者提供サービス",
            "115.看護師提供サービス",
            "116.その他人材提供サービス",
            "121.肖像写真サービス",
            "122.広告及び関連する写真サービス",
            "123.行事の写真サービス",
            "124.写真加工サービス",
            "125.映像加工サービス（映画及びテレビ産業に関連しないもの）",
            "126.写真の修復、複写及び修正サービス）",
            "127.その他の写真サービス",
            "131.信用調査サービス",
            "132.回収代行サービス",
            "133.電話対応サービス",
            "134.翻訳及び通訳サービス",
            "135.郵送リスト作成及び郵送サービス",
            "136.専門デザイン・サービス"});
            this.checkedListBox4.Location = new System.Drawing.Point(670, 27);
            this.checkedListBox4.Name = "checkedListBox4";
            this.checkedListBox4.Size = new System.Drawing.Size(278, 518);
            this.checkedListBox4.TabIndex = 10;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(792, 565);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 11;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(873, 565);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 12;
            this.button2.Text = "キャンセル";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Text = "公開開始日";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(215, 16);
            this.label2.Name = "label2";
            this.label2.Text = "～";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 46);
            this.label3.Name = "label3";
            this.label3.Text = "公開終了日";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(215, 46);
            this.label4.Name = "label4";
            this.label4.Text = "～";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 76);
            this.label5.Name = "label5";
            this.label5.Text = "調達案件名称";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 106);
            this.label6.Name = "label6";
            this.label6.Text = "調達案件番号";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 190);
            this.label7.Name = "label7";
            this.label7.Text = "調達種別";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(400, 12);
            this.label8.Name = "label8";
            this.label8.Text = "機関名";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(400, 290);
            this.label9.Name = "label9";
            this.label9.Text = "所在地";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(670, 12);
            this.label10.Name = "label10";
            this.label10.Text = "品目分類";
            // 
            // Form2
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker3);
            this.Controls.Add(this.dateTimePicker4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.checkedListBox2);
            this.Controls.Add(this.checkedListBox3);
            this.Controls.Add(this.checkedListBox4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "検索条件設定";
            this.Load += new System.EventHandler(this.Form2_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private System.Windows.Forms.DateTimePicker dateTimePicker4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.CheckedListBox checkedListBox1;
        private System.Windows.Forms.CheckedListBox checkedListBox2;
        private System.Windows.Forms.CheckedListBox checkedListBox3;
        private System.Windows.Forms.CheckedListBox checkedListBox4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
    }
}
