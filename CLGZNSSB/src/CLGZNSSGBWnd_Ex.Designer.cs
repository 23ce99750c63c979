namespace CLGZNSSB
{
    partial class CLGZNSSGBWnd_Ex
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CLGZNSSGBWnd_Ex));
            this.panel1 = new System.Windows.Forms.Panel();
            this.quitbtn = new System.Windows.Forms.Button();
            this.viewmsgbtn = new System.Windows.Forms.Button();
            this.uploadbtn = new System.Windows.Forms.Button();
            this.print = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lxdhlabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dzlabel = new System.Windows.Forms.Label();
            this.zjhmlabel = new System.Windows.Forms.Label();
            this.zjmclabel = new System.Windows.Forms.Label();
            this.clsbdhEdit = new System.Windows.Forms.TextBox();
            this.cllxdmComboBox = new System.Windows.Forms.ComboBox();
            this.zjmcComboBox = new System.Windows.Forms.ComboBox();
            this.hgzbhEdit = new System.Windows.Forms.TextBox();
            this.bhsjEdit = new System.Windows.Forms.TextBox();
            this.ndjddEdit = new System.Windows.Forms.TextBox();
            this.day_acceptance = new System.Windows.Forms.TextBox();
            this.month_acceptance = new System.Windows.Forms.TextBox();
            this.month_review = new System.Windows.Forms.TextBox();
            this.day_review = new System.Windows.Forms.TextBox();
            this.year_acceptance = new System.Windows.Forms.TextBox();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.year_review = new System.Windows.Forms.TextBox();
            this.sfbldjEdit = new System.Windows.Forms.TextBox();
            this.nsrmcEdit = new System.Windows.Forms.TextBox();
            this.mjstjdmEdit = new System.Windows.Forms.TextBox();
            this.gzrqEdit = new System.Windows.Forms.TextBox();
            this.sbjsjgEdit = new System.Windows.Forms.TextBox();
            this.fpdmEdit = new System.Windows.Forms.TextBox();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.year_in_form = new System.Windows.Forms.TextBox();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.slEdit = new System.Windows.Forms.TextBox();
            this.month_in_form = new System.Windows.Forms.TextBox();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.day_in_form = new System.Windows.Forms.TextBox();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.zclxdmEdit = new System.Windows.Forms.TextBox();
            this.scqymcEdit = new System.Windows.Forms.TextBox();
            this.ybEdit = new System.Windows.Forms.TextBox();
            this.lxdhEdit = new System.Windows.Forms.TextBox();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.zjhmEdit = new System.Windows.Forms.TextBox();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.fphmEdit = new System.Windows.Forms.TextBox();
            this.xfsEdit = new System.Windows.Forms.TextBox();
            this.dzEdit = new System.Windows.Forms.TextBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.gsEdit = new System.Windows.Forms.TextBox();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.ZScheckBox = new System.Windows.Forms.CheckBox();
            this.MScheckBox = new System.Windows.Forms.CheckBox();
            this.JScheckBox = new System.Windows.Forms.CheckBox();
            this.cpxhEdit = new System.Windows.Forms.TextBox();
            this.plEdit = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.gswsjgEdit = new System.Windows.Forms.TextBox();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel1.Controls.Add(this.quitbtn);
            this.panel1.Controls.Add(this.viewmsgbtn);
            this.panel1.Controls.Add(this.uploadbtn);
            this.panel1.Controls.Add(this.print);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(779, 33);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // quitbtn
            // 
            this.quitbtn.Location = new System.Drawing.Point(264, 3);
            this.quitbtn.Name = "quitbtn";
            this.quitbtn.Size = new System.Drawing.Size(75, 27);
            this.quitbtn.TabIndex = 3;
            this.quitbtn.Text = "退出";
            this.quitbtn.UseVisualStyleBackColor = true;
            this.quitbtn.Click += new System.EventHandler(this.quitbtn_Click);
            // 
            // viewmsgbtn
            // 
            this.viewmsgbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.viewmsgbtn.Location = new System.Drawing.Point(180, 3);
            this.viewmsgbtn.Name = "viewmsgbtn";
            this.viewmsgbtn.Size = new System.Drawing.Size(75, 27);
            this.viewmsgbtn.TabIndex = 2;
            this.viewmsgbtn.Text = "查看报文";
            this.viewmsgbtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.viewmsgbtn.UseVisualStyleBackColor = true;
            this.viewmsgbtn.Click += new System.EventHandler(this.viewmsgbtn_Click);
            // 
            // uploadbtn
            // 
            this.uploadbtn.Location = new System.Drawing.Point(96, 3);
            this.uploadbtn.Name = "uploadbtn";
            this.uploadbtn.Size = new System.Drawing.Size(75, 27);
            this.uploadbtn.TabIndex = 1;
            this.uploadbtn.Text = "上传";
            this.uploadbtn.UseVisualStyleBackColor = true;
            this.uploadbtn.Click += new System.EventHandler(this.uploadbtn_Click);
            // 
            // print
            // 
            this.print.Location = new System.Drawing.Point(12, 3);
            this.print.Name = "print";
            this.print.Size = new System.Drawing.Size(75, 27);
            this.print.TabIndex = 0;
            this.print.Text = "打印";
            this.print.UseVisualStyleBackColor = true;
            this.print.Click += new System.EventHandler(this.print_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.AutoScrollMinSize = new System.Drawing.Size(0, 1030);
            this.panel2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel2.Controls.Add(this.groupBox);
            this.panel2.Location = new System.Drawing.Point(0, 33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(779, 728);
            this.panel2.TabIndex = 1;
            // 
            // groupBox
            // 
            this.groupBox.BackgroundImage = global::CLGZNSSB.Properties.Resources.车辆购置税纳税申报表__新_1;
            this.groupBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.groupBox.Controls.Add(this.label4);
            this.groupBox.Controls.Add(this.label1);
            this.groupBox.Controls.Add(this.label3);
            this.groupBox.Controls.Add(this.lxdhlabel);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Controls.Add(this.dzlabel);
            this.groupBox.Controls.Add(this.zjhmlabel);
            this.groupBox.Controls.Add(this.zjmclabel);
            this.groupBox.Controls.Add(this.clsbdhEdit);
            this.groupBox.Controls.Add(this.cllxdmComboBox);
            this.groupBox.Controls.Add(this.zjmcComboBox);
            this.groupBox.Controls.Add(this.hgzbhEdit);
            this.groupBox.Controls.Add(this.bhsjEdit);
            this.groupBox.Controls.Add(this.ndjddEdit);
            this.groupBox.Controls.Add(this.day_acceptance);
            this.groupBox.Controls.Add(this.month_acceptance);
            this.groupBox.Controls.Add(this.month_review);
            this.groupBox.Controls.Add(this.day_review);
            this.groupBox.Controls.Add(this.year_acceptance);
            this.groupBox.Controls.Add(this.textBox38);
            this.groupBox.Controls.Add(this.textBox37);
            this.groupBox.Controls.Add(this.textBox27);
            this.groupBox.Controls.Add(this.year_review);
            this.groupBox.Controls.Add(this.sfbldjEdit);
            this.groupBox.Controls.Add(this.nsrmcEdit);
            this.groupBox.Controls.Add(this.mjstjdmEdit);
            this.groupBox.Controls.Add(this.gzrqEdit);
            this.groupBox.Controls.Add(this.sbjsjgEdit);
            this.groupBox.Controls.Add(this.fpdmEdit);
            this.groupBox.Controls.Add(this.textBox36);
            this.groupBox.Controls.Add(this.year_in_form);
            this.groupBox.Controls.Add(this.textBox35);
            this.groupBox.Controls.Add(this.textBox20);
            this.groupBox.Controls.Add(this.textBox34);
            this.groupBox.Controls.Add(this.textBox16);
            this.groupBox.Controls.Add(this.textBox33);
            this.groupBox.Controls.Add(this.textBox19);
            this.groupBox.Controls.Add(this.slEdit);
            this.groupBox.Controls.Add(this.month_in_form);
            this.groupBox.Controls.Add(this.textBox31);
            this.groupBox.Controls.Add(this.day_in_form);
            this.groupBox.Controls.Add(this.textBox30);
            this.groupBox.Controls.Add(this.zclxdmEdit);
            this.groupBox.Controls.Add(this.scqymcEdit);
            this.groupBox.Controls.Add(this.ybEdit);
            this.groupBox.Controls.Add(this.lxdhEdit);
            this.groupBox.Controls.Add(this.textBox29);
            this.groupBox.Controls.Add(this.zjhmEdit);
            this.groupBox.Controls.Add(this.textBox28);
            this.groupBox.Controls.Add(this.fphmEdit);
            this.groupBox.Controls.Add(this.xfsEdit);
            this.groupBox.Controls.Add(this.dzEdit);
            this.groupBox.Controls.Add(this.textBox26);
            this.groupBox.Controls.Add(this.gsEdit);
            this.groupBox.Controls.Add(this.textBox25);
            this.groupBox.Controls.Add(this.ZScheckBox);
            this.groupBox.Controls.Add(this.MScheckBox);
            this.groupBox.Controls.Add(this.JScheckBox);
            this.groupBox.Controls.Add(this.cpxhEdit);
            this.groupBox.Controls.Add(this.plEdit);
            this.groupBox.Controls.Add(this.textBox12);
            this.groupBox.Controls.Add(this.gswsjgEdit);
            this.groupBox.Location = new System.Drawing.Point(4, 4);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(755, 1023);
            this.groupBox.TabIndex = 5;
            this.groupBox.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(151, 186);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(154, 158);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 16);
            this.label1.TabIndex = 6;
            this.label1.Text = "*";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(480, 186);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "*";
            // 
            // lxdhlabel
            // 
            this.lxdhlabel.AutoSize = true;
            this.lxdhlabel.BackColor = System.Drawing.Color.Transparent;
            this.lxdhlabel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lxdhlabel.ForeColor = System.Drawing.Color.Red;
            this.lxdhlabel.Location = new System.Drawing.Point(148, 134);
            this.lxdhlabel.Name = "lxdhlabel";
            this.lxdhlabel.Size = new System.Drawing.Size(16, 16);
            this.lxdhlabel.TabIndex = 6;
            this.lxdhlabel.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(483, 158);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "*";
            // 
            // dzlabel
            // 
            this.dzlabel.AutoSize = true;
            this.dzlabel.BackColor = System.Drawing.Color.Transparent;
            this.dzlabel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dzlabel.ForeColor = System.Drawing.Color.Red;
            this.dzlabel.Location = new System.Drawing.Point(483, 134);
            this.dzlabel.Name = "dzlabel";
            this.dzlabel.Size = new System.Drawing.Size(16, 16);
            this.dzlabel.TabIndex = 6;
            this.dzlabel.Text = "*";
            // 
            // zjhmlabel
            // 
            this.zjhmlabel.AutoSize = true;
            this.zjhmlabel.BackColor = System.Drawing.Color.Transparent;
            this.zjhmlabel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.zjhmlabel.ForeColor = System.Drawing.Color.Red;
            this.zjhmlabel.Location = new System.Drawing.Point(471, 106);
            this.zjhmlabel.Name = "zjhmlabel";
            this.zjhmlabel.Size = new System.Drawing.Size(16, 16);
            this.zjhmlabel.TabIndex = 6;
            this.zjhmlabel.Text = "*";
            // 
            // zjmclabel
            // 
            this.zjmclabel.AutoSize = true;
            this.zjmclabel.BackColor = System.Drawing.Color.Transparent;
            this.zjmclabel.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.zjmclabel.ForeColor = System.Drawing.Color.Red;
            this.zjmclabel.Location = new System.Drawing.Point(148, 106);
            this.zjmclabel.Name = "zjmclabel";
            this.zjmclabel.Size = new System.Drawing.Size(16, 16);
            this.zjmclabel.TabIndex = 6;
            this.zjmclabel.Text = "*";
            // 
            // clsbdhEdit
            // 
            this.clsbdhEdit.BackColor = System.Drawing.SystemColors.Window;
            this.clsbdhEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.clsbdhEdit.Location = new System.Drawing.Point(502, 210);
            this.clsbdhEdit.Multiline = true;
            this.clsbdhEdit.Name = "clsbdhEdit";
            this.clsbdhEdit.ReadOnly = true;
            this.clsbdhEdit.Size = new System.Drawing.Size(211, 42);
            this.clsbdhEdit.TabIndex = 4;
            // 
            // cllxdmComboBox
            // 
            this.cllxdmComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cllxdmComboBox.FormattingEnabled = true;
            this.cllxdmComboBox.Location = new System.Drawing.Point(171, 156);
            this.cllxdmComboBox.Name = "cllxdmComboBox";
            this.cllxdmComboBox.Size = new System.Drawing.Size(207, 20);
            this.cllxdmComboBox.TabIndex = 5;
            // 
            // zjmcComboBox
            // 
            this.zjmcComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.zjmcComboBox.FormattingEnabled = true;
            this.zjmcComboBox.Location = new System.Drawing.Point(170, 106);
            this.zjmcComboBox.Name = "zjmcComboBox";
            this.zjmcComboBox.Size = new System.Drawing.Size(207, 20);
            this.zjmcComboBox.TabIndex = 5;
            // 
            // hgzbhEdit
            // 
            this.hgzbhEdit.BackColor = System.Drawing.SystemColors.Window;
            this.hgzbhEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.hgzbhEdit.Location = new System.Drawing.Point(173, 224);
            this.hgzbhEdit.Name = "hgzbhEdit";
            this.hgzbhEdit.Size = new System.Drawing.Size(204, 14);
            this.hgzbhEdit.TabIndex = 4;
            // 
            // bhsjEdit
            // 
            this.bhsjEdit.BackColor = System.Drawing.SystemColors.Window;
            this.bhsjEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.bhsjEdit.Location = new System.Drawing.Point(502, 349);
            this.bhsjEdit.Name = "bhsjEdit";
            this.bhsjEdit.ReadOnly = true;
            this.bhsjEdit.Size = new System.Drawing.Size(210, 14);
            this.bhsjEdit.TabIndex = 4;
            this.bhsjEdit.TextChanged += new System.EventHandler(this.bhsjEdit_TextChanged);
            // 
            // ndjddEdit
            // 
            this.ndjddEdit.Location = new System.Drawing.Point(380, 535);
            this.ndjddEdit.Multiline = true;
            this.ndjddEdit.Name = "ndjddEdit";
            this.ndjddEdit.Size = new System.Drawing.Size(333, 49);
            this.ndjddEdit.TabIndex = 4;
            this.ndjddEdit.Visible = false;
            // 
            // day_acceptance
            // 
            this.day_acceptance.Location = new System.Drawing.Point(192, 985);
            this.day_acceptance.Name = "day_acceptance";
            this.day_acceptance.Size = new System.Drawing.Size(22, 21);
            this.day_acceptance.TabIndex = 4;
            this.day_acceptance.Visible = false;
            // 
            // month_acceptance
            // 
            this.month_acceptance.Location = new System.Drawing.Point(154, 986);
            this.month_acceptance.Name = "month_acceptance";
            this.month_acceptance.Size = new System.Drawing.Size(22, 21);
            this.month_acceptance.TabIndex = 4;
            this.month_acceptance.Visible = false;
            // 
            // month_review
            // 
            this.month_review.Location = new System.Drawing.Point(397, 962);
            this.month_review.Name = "month_review";
            this.month_review.Size = new System.Drawing.Size(22, 21);
            this.month_review.TabIndex = 4;
            this.month_review.Visible = false;
            // 
            // day_review
            // 
            this.day_review.Location = new System.Drawing.Point(443, 963);
            this.day_review.Name = "day_review";
            this.day_review.Size = new System.Drawing.Size(22, 21);
            this.day_review.TabIndex = 4;
            this.day_review.Visible = false;
            // 
            // year_acceptance
            // 
            this.year_acceptance.Location = new System.Drawing.Point(102, 985);
            this.year_acceptance.Name = "year_acceptance";
            this.year_acceptance.Size = new System.Drawing.Size(33, 21);
            this.year_acceptance.TabIndex = 4;
            this.year_acceptance.Visible = false;
            // 
            // textBox38
            // 
            this.textBox38.Location = new System.Drawing.Point(358, 939);
            this.textBox38.Name = "textBox38";
            this.textBox38.Size = new System.Drawing.Size(117, 21);
            this.textBox38.TabIndex = 4;
            this.textBox38.Visible = false;
            // 
            // textBox37
            // 
            this.textBox37.Location = new System.Drawing.Point(105, 935);
            this.textBox37.Name = "textBox37";
            this.textBox37.Size = new System.Drawing.Size(85, 21);
            this.textBox37.TabIndex = 4;
            this.textBox37.Visible = false;
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(347, 708);
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new System.Drawing.Size(208, 21);
            this.textBox27.TabIndex = 4;
            this.textBox27.Visible = false;
            // 
            // year_review
            // 
            this.year_review.Location = new System.Drawing.Point(341, 962);
            this.year_review.Name = "year_review";
            this.year_review.Size = new System.Drawing.Size(33, 21);
            this.year_review.TabIndex = 4;
            this.year_review.Visible = false;
            // 
            // sfbldjEdit
            // 
            this.sfbldjEdit.Location = new System.Drawing.Point(171, 535);
            this.sfbldjEdit.Multiline = true;
            this.sfbldjEdit.Name = "sfbldjEdit";
            this.sfbldjEdit.Size = new System.Drawing.Size(119, 49);
            this.sfbldjEdit.TabIndex = 4;
            this.sfbldjEdit.Visible = false;
            // 
            // nsrmcEdit
            // 
            this.nsrmcEdit.BackColor = System.Drawing.SystemColors.Window;
            this.nsrmcEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nsrmcEdit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.nsrmcEdit.Location = new System.Drawing.Point(171, 84);
            this.nsrmcEdit.Name = "nsrmcEdit";
            this.nsrmcEdit.ReadOnly = true;
            this.nsrmcEdit.Size = new System.Drawing.Size(201, 14);
            this.nsrmcEdit.TabIndex = 1;
            this.nsrmcEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mjstjdmEdit
            // 
            this.mjstjdmEdit.Location = new System.Drawing.Point(613, 484);
            this.mjstjdmEdit.Multiline = true;
            this.mjstjdmEdit.Name = "mjstjdmEdit";
            this.mjstjdmEdit.Size = new System.Drawing.Size(99, 49);
            this.mjstjdmEdit.TabIndex = 4;
            this.mjstjdmEdit.Visible = false;
            // 
            // gzrqEdit
            // 
            this.gzrqEdit.BackColor = System.Drawing.SystemColors.Window;
            this.gzrqEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gzrqEdit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gzrqEdit.Location = new System.Drawing.Point(170, 501);
            this.gzrqEdit.Name = "gzrqEdit";
            this.gzrqEdit.ReadOnly = true;
            this.gzrqEdit.Size = new System.Drawing.Size(120, 14);
            this.gzrqEdit.TabIndex = 4;
            this.gzrqEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sbjsjgEdit
            // 
            this.sbjsjgEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sbjsjgEdit.Location = new System.Drawing.Point(380, 500);
            this.sbjsjgEdit.Name = "sbjsjgEdit";
            this.sbjsjgEdit.Size = new System.Drawing.Size(110, 14);
            this.sbjsjgEdit.TabIndex = 4;
            // 
            // fpdmEdit
            // 
            this.fpdmEdit.BackColor = System.Drawing.SystemColors.Window;
            this.fpdmEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fpdmEdit.Location = new System.Drawing.Point(502, 300);
            this.fpdmEdit.Name = "fpdmEdit";
            this.fpdmEdit.ReadOnly = true;
            this.fpdmEdit.Size = new System.Drawing.Size(211, 14);
            this.fpdmEdit.TabIndex = 4;
            // 
            // textBox36
            // 
            this.textBox36.Location = new System.Drawing.Point(613, 888);
            this.textBox36.Name = "textBox36";
            this.textBox36.Size = new System.Drawing.Size(99, 21);
            this.textBox36.TabIndex = 4;
            this.textBox36.Visible = false;
            // 
            // year_in_form
            // 
            this.year_in_form.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.year_in_form.Location = new System.Drawing.Point(170, 58);
            this.year_in_form.Name = "year_in_form";
            this.year_in_form.Size = new System.Drawing.Size(29, 14);
            this.year_in_form.TabIndex = 1;
            // 
            // textBox35
            // 
            this.textBox35.Location = new System.Drawing.Point(493, 887);
            this.textBox35.Name = "textBox35";
            this.textBox35.Size = new System.Drawing.Size(118, 21);
            this.textBox35.TabIndex = 4;
            this.textBox35.Visible = false;
            // 
            // textBox20
            // 
            this.textBox20.Location = new System.Drawing.Point(613, 434);
            this.textBox20.Multiline = true;
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(99, 49);
            this.textBox20.TabIndex = 4;
            this.textBox20.Visible = false;
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(380, 887);
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new System.Drawing.Size(110, 21);
            this.textBox34.TabIndex = 4;
            this.textBox34.Visible = false;
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(170, 434);
            this.textBox16.Multiline = true;
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(120, 49);
            this.textBox16.TabIndex = 4;
            this.textBox16.Visible = false;
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(292, 887);
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new System.Drawing.Size(85, 21);
            this.textBox33.TabIndex = 4;
            this.textBox33.Visible = false;
            // 
            // textBox19
            // 
            this.textBox19.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox19.Location = new System.Drawing.Point(380, 434);
            this.textBox19.Multiline = true;
            this.textBox19.Name = "textBox19";
            this.textBox19.Size = new System.Drawing.Size(113, 49);
            this.textBox19.TabIndex = 4;
            this.textBox19.Visible = false;
            // 
            // slEdit
            // 
            this.slEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.slEdit.Location = new System.Drawing.Point(179, 890);
            this.slEdit.Name = "slEdit";
            this.slEdit.ReadOnly = true;
            this.slEdit.Size = new System.Drawing.Size(110, 14);
            this.slEdit.TabIndex = 4;
            this.slEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // month_in_form
            // 
            this.month_in_form.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.month_in_form.Location = new System.Drawing.Point(222, 58);
            this.month_in_form.Name = "month_in_form";
            this.month_in_form.Size = new System.Drawing.Size(16, 14);
            this.month_in_form.TabIndex = 1;
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(42, 887);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(134, 21);
            this.textBox31.TabIndex = 4;
            this.textBox31.Visible = false;
            // 
            // day_in_form
            // 
            this.day_in_form.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.day_in_form.Location = new System.Drawing.Point(260, 58);
            this.day_in_form.Name = "day_in_form";
            this.day_in_form.Size = new System.Drawing.Size(14, 14);
            this.day_in_form.TabIndex = 1;
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(292, 835);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(421, 21);
            this.textBox30.TabIndex = 4;
            this.textBox30.Visible = false;
            // 
            // zclxdmEdit
            // 
            this.zclxdmEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.zclxdmEdit.Location = new System.Drawing.Point(502, 135);
            this.zclxdmEdit.Name = "zclxdmEdit";
            this.zclxdmEdit.Size = new System.Drawing.Size(209, 14);
            this.zclxdmEdit.TabIndex = 4;
            // 
            // scqymcEdit
            // 
            this.scqymcEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.scqymcEdit.Location = new System.Drawing.Point(502, 160);
            this.scqymcEdit.Name = "scqymcEdit";
            this.scqymcEdit.Size = new System.Drawing.Size(209, 14);
            this.scqymcEdit.TabIndex = 4;
            // 
            // ybEdit
            // 
            this.ybEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ybEdit.Location = new System.Drawing.Point(170, 134);
            this.ybEdit.Name = "ybEdit";
            this.ybEdit.Size = new System.Drawing.Size(207, 14);
            this.ybEdit.TabIndex = 4;
            // 
            // lxdhEdit
            // 
            this.lxdhEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lxdhEdit.Location = new System.Drawing.Point(173, 186);
            this.lxdhEdit.Name = "lxdhEdit";
            this.lxdhEdit.Size = new System.Drawing.Size(205, 14);
            this.lxdhEdit.TabIndex = 4;
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(573, 786);
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(140, 21);
            this.textBox29.TabIndex = 4;
            this.textBox29.Visible = false;
            // 
            // zjhmEdit
            // 
            this.zjhmEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.zjhmEdit.Location = new System.Drawing.Point(502, 109);
            this.zjhmEdit.Name = "zjhmEdit";
            this.zjhmEdit.Size = new System.Drawing.Size(210, 14);
            this.zjhmEdit.TabIndex = 4;
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(222, 784);
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new System.Drawing.Size(157, 21);
            this.textBox28.TabIndex = 4;
            this.textBox28.Visible = false;
            // 
            // fphmEdit
            // 
            this.fphmEdit.BackColor = System.Drawing.SystemColors.Window;
            this.fphmEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fphmEdit.Location = new System.Drawing.Point(173, 350);
            this.fphmEdit.Name = "fphmEdit";
            this.fphmEdit.ReadOnly = true;
            this.fphmEdit.Size = new System.Drawing.Size(205, 14);
            this.fphmEdit.TabIndex = 4;
            // 
            // xfsEdit
            // 
            this.xfsEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.xfsEdit.Location = new System.Drawing.Point(614, 413);
            this.xfsEdit.Name = "xfsEdit";
            this.xfsEdit.Size = new System.Drawing.Size(99, 14);
            this.xfsEdit.TabIndex = 4;
            this.xfsEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dzEdit
            // 
            this.dzEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dzEdit.Location = new System.Drawing.Point(502, 186);
            this.dzEdit.MaxLength = 39;
            this.dzEdit.Name = "dzEdit";
            this.dzEdit.Size = new System.Drawing.Size(211, 14);
            this.dzEdit.TabIndex = 4;
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(197, 707);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(50, 21);
            this.textBox26.TabIndex = 4;
            this.textBox26.Visible = false;
            // 
            // gsEdit
            // 
            this.gsEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gsEdit.Location = new System.Drawing.Point(380, 413);
            this.gsEdit.Name = "gsEdit";
            this.gsEdit.Size = new System.Drawing.Size(113, 14);
            this.gsEdit.TabIndex = 4;
            this.gsEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(222, 660);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(122, 21);
            this.textBox25.TabIndex = 4;
            this.textBox25.Visible = false;
            // 
            // ZScheckBox
            // 
            this.ZScheckBox.AutoSize = true;
            this.ZScheckBox.Location = new System.Drawing.Point(530, 84);
            this.ZScheckBox.Name = "ZScheckBox";
            this.ZScheckBox.Size = new System.Drawing.Size(15, 14);
            this.ZScheckBox.TabIndex = 2;
            this.ZScheckBox.UseVisualStyleBackColor = true;
            this.ZScheckBox.Visible = false;
            // 
            // MScheckBox
            // 
            this.MScheckBox.AutoSize = true;
            this.MScheckBox.Location = new System.Drawing.Point(582, 84);
            this.MScheckBox.Name = "MScheckBox";
            this.MScheckBox.Size = new System.Drawing.Size(15, 14);
            this.MScheckBox.TabIndex = 3;
            this.MScheckBox.UseVisualStyleBackColor = true;
            this.MScheckBox.Visible = false;
            // 
            // JScheckBox
            // 
            this.JScheckBox.AutoSize = true;
            this.JScheckBox.Location = new System.Drawing.Point(631, 84);
            this.JScheckBox.Name = "JScheckBox";
            this.JScheckBox.Size = new System.Drawing.Size(15, 14);
            this.JScheckBox.TabIndex = 3;
            this.JScheckBox.UseVisualStyleBackColor = true;
            this.JScheckBox.Visible = false;
            // 
            // cpxhEdit
            // 
            this.cpxhEdit.BackColor = System.Drawing.SystemColors.Window;
            this.cpxhEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.cpxhEdit.Location = new System.Drawing.Point(171, 261);
            this.cpxhEdit.Name = "cpxhEdit";
            this.cpxhEdit.ReadOnly = true;
            this.cpxhEdit.Size = new System.Drawing.Size(542, 14);
            this.cpxhEdit.TabIndex = 4;
            // 
            // plEdit
            // 
            this.plEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.plEdit.Location = new System.Drawing.Point(173, 297);
            this.plEdit.Name = "plEdit";
            this.plEdit.Size = new System.Drawing.Size(205, 14);
            this.plEdit.TabIndex = 4;
            // 
            // textBox12
            // 
            this.textBox12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox12.Location = new System.Drawing.Point(497, 388);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(215, 14);
            this.textBox12.TabIndex = 4;
            // 
            // gswsjgEdit
            // 
            this.gswsjgEdit.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gswsjgEdit.Location = new System.Drawing.Point(170, 413);
            this.gswsjgEdit.Name = "gswsjgEdit";
            this.gswsjgEdit.Size = new System.Drawing.Size(120, 14);
            this.gswsjgEdit.TabIndex = 4;
            this.gswsjgEdit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // printDocument
            // 
            this.printDocument.OriginAtMargins = true;
            // 
            // printPreviewDialog
            // 
            this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog.Document = this.printDocument;
            this.printPreviewDialog.Enabled = true;
            this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
            this.printPreviewDialog.Name = "printPreviewDialog";
            this.printPreviewDialog.Visible = false;
            // 
            // pageSetupDialog
            // 
            this.pageSetupDialog.Document = this.printDocument;
            // 
            // CLGZNSSGBWnd_Ex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(779, 761);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CLGZNSSGBWnd_Ex";
            this.Text = "车辆购置税纳税申报表";
            this.Load += new System.EventHandler(this.CLGZNSSGBWnd_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button viewmsgbtn;
        private System.Windows.Forms.Button uploadbtn;
        private System.Windows.Forms.Button print;
        private System.Windows.Forms.Button quitbtn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox nsrmcEdit;
        private System.Windows.Forms.TextBox bhsjEdit;
        private System.Windows.Forms.TextBox clsbdhEdit;
        private System.Windows.Forms.TextBox fpdmEdit;
        private System.Windows.Forms.TextBox ndjddEdit;
        private System.Windows.Forms.TextBox sfbldjEdit;
        private System.Windows.Forms.TextBox gzrqEdit;
        private System.Windows.Forms.TextBox mjstjdmEdit;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.TextBox sbjsjgEdit;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.TextBox plEdit;
        private System.Windows.Forms.TextBox hgzbhEdit;
        private System.Windows.Forms.TextBox cpxhEdit;
        private System.Windows.Forms.TextBox lxdhEdit;
        private System.Windows.Forms.TextBox xfsEdit;
        private System.Windows.Forms.TextBox gsEdit;
        private System.Windows.Forms.TextBox gswsjgEdit;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox dzEdit;
        private System.Windows.Forms.TextBox zjhmEdit;
        private System.Windows.Forms.CheckBox JScheckBox;
        private System.Windows.Forms.CheckBox MScheckBox;
        private System.Windows.Forms.CheckBox ZScheckBox;
        private System.Windows.Forms.TextBox fphmEdit;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.TextBox textBox38;
        private System.Windows.Forms.TextBox day_acceptance;
        private System.Windows.Forms.TextBox year_acceptance;
        private System.Windows.Forms.TextBox textBox37;
        private System.Windows.Forms.TextBox textBox36;
        private System.Windows.Forms.TextBox textBox35;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.TextBox slEdit;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.TextBox month_review;
        private System.Windows.Forms.TextBox month_acceptance;
        private System.Windows.Forms.TextBox day_review;
        private System.Windows.Forms.TextBox year_review;
        private System.Windows.Forms.TextBox day_in_form;
        private System.Windows.Forms.TextBox month_in_form;
        private System.Windows.Forms.TextBox year_in_form;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.ComboBox zjmcComboBox;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog;
        private System.Windows.Forms.Label lxdhlabel;
        private System.Windows.Forms.Label dzlabel;
        private System.Windows.Forms.Label zjhmlabel;
        private System.Windows.Forms.Label zjmclabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox zclxdmEdit;
        private System.Windows.Forms.TextBox scqymcEdit;
        private System.Windows.Forms.TextBox ybEdit;
        private System.Windows.Forms.ComboBox cllxdmComboBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
    }
}
