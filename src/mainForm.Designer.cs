namespace 日记本
{
    partial class mainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.fontCombo = new System.Windows.Forms.ToolStripComboBox();
            this.fontSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.setFontBold = new System.Windows.Forms.ToolStripButton();
            this.setFontUnderline = new System.Windows.Forms.ToolStripButton();
            this.setFontItalic = new System.Windows.Forms.ToolStripButton();
            this.setFontStrikeThrough = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.普通ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标题一ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标题二ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标题三ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标题四ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标题五ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标题六ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.定义ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.术语ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.目录ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.菜单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.预定义格式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.setParaOrderedList = new System.Windows.Forms.ToolStripButton();
            this.setParaUnorderedList = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statuLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.indexTree = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.codeBox = new System.Windows.Forms.TextBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.statusLabel = new System.Windows.Forms.Label();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.insertEmotion = new System.Windows.Forms.ToolStripButton();
            this.insertWeather = new System.Windows.Forms.ToolStripSplitButton();
            this.晴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.晴转多云ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.多云见晴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.多云ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.阴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.雨ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.暴雨ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.雪ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertLink = new System.Windows.Forms.ToolStripButton();
            this.insertTable = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.insertDateTime = new System.Windows.Forms.ToolStripButton();
            this.insertHorizonLine = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.insertBackGroundImage = new System.Windows.Forms.ToolStripButton();
            this.insertImage = new System.Windows.Forms.ToolStripButton();
            this.insertSound = new System.Windows.Forms.ToolStripButton();
            this.insertVideo = new System.Windows.Forms.ToolStripButton();
            this.insertFlash = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.settingButton = new System.Windows.Forms.ToolStripButton();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.newArticle = new System.Windows.Forms.ToolStripButton();
            this.openArticle = new System.Windows.Forms.ToolStripButton();
            this.saveArticle = new System.Windows.Forms.ToolStripButton();
            this.deleteArticle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButton2 = new System.Windows.Forms.ToolStripSplitButton();
            this.浏览ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.编辑ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.代码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createIndexButton = new System.Windows.Forms.ToolStripButton();
            this.deleteIndexButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.cutButton = new System.Windows.Forms.ToolStripButton();
            this.copyButton = new System.Windows.Forms.ToolStripButton();
            this.pasteButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.undoButton = new System.Windows.Forms.ToolStripButton();
            this.redoButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.helpButton = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lastArticle = new System.Windows.Forms.Label();
            this.logoPic = new System.Windows.Forms.PictureBox();
            this.minButton = new System.Windows.Forms.PictureBox();
            this.getPaintColor = new System.Windows.Forms.PictureBox();
            this.maxButton = new System.Windows.Forms.PictureBox();
            this.closeButton = new System.Windows.Forms.PictureBox();
            this.colorPanel = new System.Windows.Forms.Panel();
            this.colorFocus = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dailyDataSet = new dailyDataSet();
            this.indexTableAdapter = new 日记本.dailyDataSetTableAdapters.indexTableAdapter();
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.contentTableAdapter = new 日记本.dailyDataSetTableAdapters.contentTableAdapter();
            this.bindingSource3 = new System.Windows.Forms.BindingSource(this.components);
            this.settingTableAdapter = new 日记本.dailyDataSetTableAdapters.settingTableAdapter();
            this.toolStrip1.SuspendLayout();
            this.toolStripContainer1.BottomToolStripPanel.SuspendLayout();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logoPic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.getPaintColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeButton)).BeginInit();
            this.colorPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource3)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.fontCombo,
            this.fontSize,
            this.toolStripButton10,
            this.toolStripButton12,
            this.toolStripButton11,
            this.toolStripSeparator2,
            this.setFontBold,
            this.setFontUnderline,
            this.setFontItalic,
            this.setFontStrikeThrough,
            this.toolStripButton13,
            this.toolStripButton14,
            this.toolStripSeparator1,
            this.toolStripSplitButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton5,
            this.toolStripButton4,
            this.toolStripSeparator4,
            this.setParaOrderedList,
            this.setParaUnorderedList,
            this.toolStripButton8,
            this.toolStripButton9});
            this.toolStrip1.Location = new System.Drawing.Point(3, 27);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(704, 27);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Image = global::日记本.Properties.Resources.fontmenu;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(16, 24);
            // 
            // fontCombo
            // 
            this.fontCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fontCombo.Name = "fontCombo";
            this.fontCombo.Size = new System.Drawing.Size(121, 27);
            this.fontCombo.SelectedIndexChanged += new System.EventHandler(this.fontCombo_SelectedIndexChanged);
            // 
            // fontSize
            // 
            this.fontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fontSize.Name = "fontSize";
            this.fontSize.Size = new System.Drawing.Size(75, 27);
            this.fontSize.SelectedIndexChanged += new System.EventHandler(this.fontSize_SelectedIndexChanged);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton10.Image = global::日记本.Properties.Resources.forecolor;
            this.toolStripButton10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton10.Text = "字体颜色";
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton12.Image = global::日记本.Properties.Resources.BackColor;
            this.toolStripButton12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton12.Text = "文字背景色";
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton11.Image = global::日记本.Properties.Resources.paint;
            this.toolStripButton11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(23, 24);
            this.toolStripButton11.Text = "背景色";
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // setFontBold
            // 
            this.setFontBold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.setFontBold.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.setFontBold.Image = global::日记本.Properties.Resources.bold;
            this.setFontBold.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.setFontBold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.setFontBold.Name = "setFontBold";
            this.setFontBold.Size = new System.Drawing.Size(24, 24);
            this.setFontBold.Text = "B";
            this.setFontBold.Click += new System.EventHandler(this.setFontBold_Click);
            // 
            // setFontUnderline
            // 
            this.setFontUnderline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.setFontUnderline.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.setFontUnderline.Image = global::日记本.Properties.Resources.underline;
            this.setFontUnderline.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.setFontUnderline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.setFontUnderline.Name = "setFontUnderline";
            this.setFontUnderline.Size = new System.Drawing.Size(24, 24);
            this.setFontUnderline.Text = "U";
            this.setFontUnderline.Click += new System.EventHandler(this.setFontUnderline_Click);
            // 
            // setFontItalic
            // 
            this.setFontItalic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.setFontItalic.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.setFontItalic.Image = global::日记本.Properties.Resources.italic;
            this.setFontItalic.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.setFontItalic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.setFontItalic.Name = "setFontItalic";
            this.setFontItalic.Size = new System.Drawing.Size(24, 24);
            this.setFontItalic.Text = "I";
            this.setFontItalic.Click += new System.EventHandler(this.setFontItalic_Click);
            // 
            // setFontStrikeThrough
            // 
            this.setFontStrikeThrough.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.setFontStrikeThrough.Image = global::日记本.Properties.Resources.strikethrough;
            this.setFontStrikeThrough.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.setFontStrikeThrough.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.setFontStrikeThrough.Name = "setFontStrikeThrough";
            this.setFontStrikeThrough.Size = new System.Drawing.Size(24, 24);
            this.setFontStrikeThrough.Click += new System.EventHandler(this.setFontStrikeThrough_Click);
            // 
            // toolStripButton13
            // 
            this.toolStripButton13.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton13.Image = global::日记本.Properties.Resources.superscript;
            this.toolStripButton13.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton13.Name = "toolStripButton13";
            this.toolStripButton13.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton13.Text = "上标";
            this.toolStripButton13.Click += new System.EventHandler(this.toolStripButton13_Click);
            // 
            // toolStripButton14
            // 
            this.toolStripButton14.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton14.Image = global::日记本.Properties.Resources.subscript;
            this.toolStripButton14.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton14.Name = "toolStripButton14";
            this.toolStripButton14.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton14.Text = "下标";
            this.toolStripButton14.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.普通ToolStripMenuItem,
            this.标题一ToolStripMenuItem,
            this.标题二ToolStripMenuItem,
            this.标题三ToolStripMenuItem,
            this.标题四ToolStripMenuItem,
            this.标题五ToolStripMenuItem,
            this.标题六ToolStripMenuItem,
            this.toolStripSeparator3,
            this.定义ToolStripMenuItem,
            this.术语ToolStripMenuItem,
            this.目录ToolStripMenuItem,
            this.菜单ToolStripMenuItem,
            this.预定义格式ToolStripMenuItem});
            this.toolStripSplitButton1.Image = global::日记本.Properties.Resources.paragraphmenu;
            this.toolStripSplitButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(36, 24);
            this.toolStripSplitButton1.Text = "段落";
            this.toolStripSplitButton1.ButtonClick += new System.EventHandler(this.toolStripSplitButton1_ButtonClick);
            // 
            // 普通ToolStripMenuItem
            // 
            this.普通ToolStripMenuItem.Name = "普通ToolStripMenuItem";
            this.普通ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.普通ToolStripMenuItem.Text = "普通";
            this.普通ToolStripMenuItem.ToolTipText = "普通";
            this.普通ToolStripMenuItem.Click += new System.EventHandler(this.普通ToolStripMenuItem_Click);
            // 
            // 标题一ToolStripMenuItem
            // 
            this.标题一ToolStripMenuItem.Name = "标题一ToolStripMenuItem";
            this.标题一ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.标题一ToolStripMenuItem.Text = "标题一";
            this.标题一ToolStripMenuItem.ToolTipText = "标题一";
            this.标题一ToolStripMenuItem.Click += new System.EventHandler(this.标题一ToolStripMenuItem_Click);
            // 
            // 标题二ToolStripMenuItem
            // 
            this.标题二ToolStripMenuItem.Name = "标题二ToolStripMenuItem";
            this.标题二ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.标题二ToolStripMenuItem.Text = "标题二";
            this.标题二ToolStripMenuItem.ToolTipText = "标题二";
            this.标题二ToolStripMenuItem.Click += new System.EventHandler(this.标题二ToolStripMenuItem_Click);
            // 
            // 标题三ToolStripMenuItem
            // 
            this.标题三ToolStripMenuItem.Name = "标题三ToolStripMenuItem";
            this.标题三ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.标题三ToolStripMenuItem.Text = "标题三";
            this.标题三ToolStripMenuItem.ToolTipText = "标题三";
            this.标题三ToolStripMenuItem.Click += new System.EventHandler(this.标题三ToolStripMenuItem_Click);
            // 
            // 标题四ToolStripMenuItem
            // 
            this.标题四ToolStripMenuItem.Name = "标题四ToolStripMenuItem";
            this.标题四ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.标题四ToolStripMenuItem.Text = "标题四";
            this.标题四ToolStripMenuItem.ToolTipText = "标题四";
            this.标题四ToolStripMenuItem.Click += new System.EventHandler(this.标题四ToolStripMenuItem_Click);
            // 
            // 标题五ToolStripMenuItem
            // 
            this.标题五ToolStripMenuItem.Name = "标题五ToolStripMenuItem";
            this.标题五ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.标题五ToolStripMenuItem.Text = "标题五";
            this.标题五ToolStripMenuItem.ToolTipText = "标题五";
            this.标题五ToolStripMenuItem.Click += new System.EventHandler(this.标题五ToolStripMenuItem_Click);
            // 
            // 标题六ToolStripMenuItem
            // 
            this.标题六ToolStripMenuItem.Name = "标题六ToolStripMenuItem";
            this.标题六ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.标题六ToolStripMenuItem.Text = "标题六";
            this.标题六ToolStripMenuItem.ToolTipText = "标题六";
            this.标题六ToolStripMenuItem.Click += new System.EventHandler(this.标题六ToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(127, 6);
            // 
            // 定义ToolStripMenuItem
            // 
            this.定义ToolStripMenuItem.Name = "定义ToolStripMenuItem";
            this.定义ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.定义ToolStripMenuItem.Text = "定义";
            this.定义ToolStripMenuItem.ToolTipText = "定义";
            this.定义ToolStripMenuItem.Click += new System.EventHandler(this.定义ToolStripMenuItem_Click);
            // 
            // 术语ToolStripMenuItem
            // 
            this.术语ToolStripMenuItem.Name = "术语ToolStripMenuItem";
            this.术语ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.术语ToolStripMenuItem.Text = "术语";
            this.术语ToolStripMenuItem.ToolTipText = "术语";
            this.术语ToolStripMenuItem.Click += new System.EventHandler(this.术语ToolStripMenuItem_Click);
            // 
            // 目录ToolStripMenuItem
            // 
            this.目录ToolStripMenuItem.Name = "目录ToolStripMenuItem";
            this.目录ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.目录ToolStripMenuItem.Text = "目录";
            this.目录ToolStripMenuItem.ToolTipText = "目录";
            this.目录ToolStripMenuItem.Click += new System.EventHandler(this.目录ToolStripMenuItem_Click);
            // 
            // 菜单ToolStripMenuItem
            // 
            this.菜单ToolStripMenuItem.Name = "菜单ToolStripMenuItem";
            this.菜单ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.菜单ToolStripMenuItem.Text = "菜单";
            this.菜单ToolStripMenuItem.ToolTipText = "菜单";
            this.菜单ToolStripMenuItem.Click += new System.EventHandler(this.菜单ToolStripMenuItem_Click);
            // 
            // 预定义格式ToolStripMenuItem
            // 
            this.预定义格式ToolStripMenuItem.Name = "预定义格式ToolStripMenuItem";
            this.预定义格式ToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.预定义格式ToolStripMenuItem.Text = "预定义格式";
            this.预定义格式ToolStripMenuItem.ToolTipText = "预定义格式";
            this.预定义格式ToolStripMenuItem.Click += new System.EventHandler(this.预定义格式ToolStripMenuItem_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::日记本.Properties.Resources.justifyleft;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton2.Text = "左对齐";
            this.toolStripButton2.ToolTipText = "左对齐";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::日记本.Properties.Resources.justifycenter;
            this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton3.Text = "居中";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = global::日记本.Properties.Resources.justifyfull;
            this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton5.Text = "两端对齐";
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::日记本.Properties.Resources.justifyright;
            this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton4.Text = "右对齐";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 27);
            // 
            // setParaOrderedList
            // 
            this.setParaOrderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.setParaOrderedList.Image = global::日记本.Properties.Resources.insertorderedlist;
            this.setParaOrderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.setParaOrderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.setParaOrderedList.Name = "setParaOrderedList";
            this.setParaOrderedList.Size = new System.Drawing.Size(24, 24);
            this.setParaOrderedList.Text = "编号";
            this.setParaOrderedList.Click += new System.EventHandler(this.setParaOrderedList_Click);
            // 
            // setParaUnorderedList
            // 
            this.setParaUnorderedList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.setParaUnorderedList.Image = global::日记本.Properties.Resources.insertunorderedlist;
            this.setParaUnorderedList.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.setParaUnorderedList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.setParaUnorderedList.Name = "setParaUnorderedList";
            this.setParaUnorderedList.Size = new System.Drawing.Size(24, 24);
            this.setParaUnorderedList.Text = "项目编号";
            this.setParaUnorderedList.Click += new System.EventHandler(this.setParaUnorderedList_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = global::日记本.Properties.Resources.indent;
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton8.Text = "增加缩进";
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = global::日记本.Properties.Resources.outdent;
            this.toolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(24, 24);
            this.toolStripButton9.Text = "减少缩进";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            this.toolStripContainer1.BottomToolStripPanel.Controls.Add(this.statusStrip1);
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(707, 337);
            this.toolStripContainer1.Location = new System.Drawing.Point(12, 97);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(707, 413);
            this.toolStripContainer1.TabIndex = 3;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip4);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip3);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.statusStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statuLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(707, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statuLabel1
            // 
            this.statuLabel1.Name = "statuLabel1";
            this.statuLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.indexTree);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.codeBox);
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer1.Panel2.Controls.Add(this.statusLabel);
            this.splitContainer1.Size = new System.Drawing.Size(707, 337);
            this.splitContainer1.SplitterDistance = 144;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.TabStop = false;
            // 
            // indexTree
            // 
            this.indexTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indexTree.ImageIndex = 0;
            this.indexTree.ImageList = this.imageList1;
            this.indexTree.LabelEdit = true;
            this.indexTree.Location = new System.Drawing.Point(0, 0);
            this.indexTree.Name = "indexTree";
            this.indexTree.SelectedImageIndex = 0;
            this.indexTree.ShowNodeToolTips = true;
            this.indexTree.Size = new System.Drawing.Size(144, 337);
            this.indexTree.TabIndex = 0;
            this.indexTree.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.indexTree_AfterLabelEdit);
            this.indexTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.indexTree_AfterSelect);
            this.indexTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.indexTree_NodeMouseClick);
            this.indexTree.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.indexTree_BeforeLabelEdit);
            this.indexTree.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.indexTree_BeforeSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "dailyFolder.gif");
            this.imageList1.Images.SetKeyName(1, "daily.gif");
            this.imageList1.Images.SetKeyName(2, "articleFolder.gif");
            this.imageList1.Images.SetKeyName(3, "article.gif");
            // 
            // codeBox
            // 
            this.codeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codeBox.Location = new System.Drawing.Point(0, 19);
            this.codeBox.Multiline = true;
            this.codeBox.Name = "codeBox";
            this.codeBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.codeBox.Size = new System.Drawing.Size(559, 318);
            this.codeBox.TabIndex = 4;
            this.codeBox.Visible = false;
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(0, 19);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(559, 318);
            this.webBrowser1.TabIndex = 2;
            // 
            // statusLabel
            // 
            this.statusLabel.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.statusLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.statusLabel.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusLabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.statusLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.statusLabel.Location = new System.Drawing.Point(0, 0);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(559, 19);
            this.statusLabel.TabIndex = 3;
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStrip4
            // 
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertEmotion,
            this.insertWeather,
            this.insertLink,
            this.insertTable,
            this.toolStripSeparator11,
            this.insertDateTime,
            this.insertHorizonLine,
            this.toolStripSeparator8,
            this.insertBackGroundImage,
            this.insertImage,
            this.insertSound,
            this.insertVideo,
            this.insertFlash,
            this.toolStripButton1,
            this.toolStripSeparator9,
            this.settingButton});
            this.toolStrip4.Location = new System.Drawing.Point(352, 0);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(340, 27);
            this.toolStrip4.TabIndex = 3;
            // 
            // insertEmotion
            // 
            this.insertEmotion.CheckOnClick = true;
            this.insertEmotion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertEmotion.Image = global::日记本.Properties.Resources._08;
            this.insertEmotion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insertEmotion.Name = "insertEmotion";
            this.insertEmotion.Size = new System.Drawing.Size(23, 24);
            this.insertEmotion.Text = "插入表情";
            this.insertEmotion.Click += new System.EventHandler(this.insertEmotion_Click);
            // 
            // insertWeather
            // 
            this.insertWeather.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertWeather.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.晴ToolStripMenuItem,
            this.晴转多云ToolStripMenuItem,
            this.多云见晴ToolStripMenuItem,
            this.多云ToolStripMenuItem,
            this.阴ToolStripMenuItem,
            this.雨ToolStripMenuItem,
            this.暴雨ToolStripMenuItem,
            this.雪ToolStripMenuItem});
            this.insertWeather.Image = global::日记本.Properties.Resources.sun;
            this.insertWeather.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insertWeather.Name = "insertWeather";
            this.insertWeather.Size = new System.Drawing.Size(32, 24);
            this.insertWeather.Text = "插入天气";
            this.insertWeather.ButtonClick += new System.EventHandler(this.insertWeather_ButtonClick);
            // 
            // 晴ToolStripMenuItem
            // 
            this.晴ToolStripMenuItem.Image = global::日记本.Properties.Resources.晴;
            this.晴ToolStripMenuItem.Name = "晴ToolStripMenuItem";
            this.晴ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.晴ToolStripMenuItem.Text = "晴";
            this.晴ToolStripMenuItem.Click += new System.EventHandler(this.晴ToolStripMenuItem_Click);
            // 
            // 晴转多云ToolStripMenuItem
            // 
            this.晴转多云ToolStripMenuItem.Image = global::日记本.Properties.Resources.晴见多云;
            this.晴转多云ToolStripMenuItem.Name = "晴转多云ToolStripMenuItem";
            this.晴转多云ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.晴转多云ToolStripMenuItem.Text = "晴转多云";
            // 
            // 多云见晴ToolStripMenuItem
            // 
            this.多云见晴ToolStripMenuItem.Image = global::日记本.Properties.Resources.多云见晴;
            this.多云见晴ToolStripMenuItem.Name = "多云见晴ToolStripMenuItem";
            this.多云见晴ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.多云见晴ToolStripMenuItem.Text = "多云转晴";
            this.多云见晴ToolStripMenuItem.Click += new System.EventHandler(this.多云见晴ToolStripMenuItem_Click);
            // 
            // 多云ToolStripMenuItem
            // 
            this.多云ToolStripMenuItem.Image = global::日记本.Properties.Resources.多云;
            this.多云ToolStripMenuItem.Name = "多云ToolStripMenuItem";
            this.多云ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.多云ToolStripMenuItem.Text = "多云";
            this.多云ToolStripMenuItem.Click += new System.EventHandler(this.多云ToolStripMenuItem_Click);
            // 
            // 阴ToolStripMenuItem
            // 
            this.阴ToolStripMenuItem.Image = global::日记本.Properties.Resources.阴;
            this.阴ToolStripMenuItem.Name = "阴ToolStripMenuItem";
            this.阴ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.阴ToolStripMenuItem.Text = "阴";
            this.阴ToolStripMenuItem.Click += new System.EventHandler(this.阴ToolStripMenuItem_Click);
            // 
            // 雨ToolStripMenuItem
            // 
            this.雨ToolStripMenuItem.Image = global::日记本.Properties.Resources.雨;
            this.雨ToolStripMenuItem.Name = "雨ToolStripMenuItem";
            this.雨ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.雨ToolStripMenuItem.Text = "雨";
            this.雨ToolStripMenuItem.Click += new System.EventHandler(this.雨ToolStripMenuItem_Click);
            // 
            // 暴雨ToolStripMenuItem
            // 
            this.暴雨ToolStripMenuItem.Image = global::日记本.Properties.Resources.雷雨;
            this.暴雨ToolStripMenuItem.Name = "暴雨ToolStripMenuItem";
            this.暴雨ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.暴雨ToolStripMenuItem.Text = "暴雨";
            this.暴雨ToolStripMenuItem.Click += new System.EventHandler(this.暴雨ToolStripMenuItem_Click);
            // 
            // 雪ToolStripMenuItem
            // 
            this.雪ToolStripMenuItem.Image = global::日记本.Properties.Resources.雪;
            this.雪ToolStripMenuItem.Name = "雪ToolStripMenuItem";
            this.雪ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.雪ToolStripMenuItem.Text = "雪";
            this.雪ToolStripMenuItem.Click += new System.EventHandler(this.雪ToolStripMenuItem_Click);
            // 
            // insertLink
            // 
            this.insertLink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertLink.Image = global::日记本.Properties.Resources.link;
            this.insertLink.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insertLink.Name = "insertLink";
            this.insertLink.Size = new System.Drawing.Size(23, 24);
            this.insertLink.Text = "插入链接";
            this.insertLink.Click += new System.EventHandler(this.insertLink_Click);
            // 
            // insertTable
            // 
            this.insertTable.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertTable.Image = global::日记本.Properties.Resources.table;
            this.insertTable.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insertTable.Name = "insertTable";
            this.insertTable.Size = new System.Drawing.Size(23, 24);
            this.insertTable.Text = "插入表格";
            this.insertTable.Click += new System.EventHandler(this.insertTable_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 27);
            // 
            // insertDateTime
            // 
            this.insertDateTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertDateTime.Image = global::日记本.Properties.Resources.clock;
            this.insertDateTime.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.insertDateTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insertDateTime.Name = "insertDateTime";
            this.insertDateTime.Size = new System.Drawing.Size(23, 24);
            this.insertDateTime.Text = "插入日期时间";
            this.insertDateTime.Click += new System.EventHandler(this.insertDateTime_Click);
            // 
            // insertHorizonLine
            // 
            this.insertHorizonLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertHorizonLine.Image = global::日记本.Properties.Resources.inserthorizontalrule;
            this.insertHorizonLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insertHorizonLine.Name = "insertHorizonLine";
            this.insertHorizonLine.Size = new System.Drawing.Size(23, 24);
            this.insertHorizonLine.Text = "插入横线";
            this.insertHorizonLine.Click += new System.EventHandler(this.insertHorizonLine_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 27);
            // 
            // insertBackGroundImage
            // 
            this.insertBackGroundImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertBackGroundImage.Image = global::日记本.Properties.Resources.bgpic;
            this.insertBackGroundImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.insertBackGroundImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insertBackGroundImage.Name = "insertBackGroundImage";
            this.insertBackGroundImage.Size = new System.Drawing.Size(24, 24);
            this.insertBackGroundImage.Text = "背景图片";
            this.insertBackGroundImage.Click += new System.EventHandler(this.insertBackGroundImage_Click);
            // 
            // insertImage
            // 
            this.insertImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertImage.Image = global::日记本.Properties.Resources.img;
            this.insertImage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.insertImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insertImage.Name = "insertImage";
            this.insertImage.Size = new System.Drawing.Size(24, 24);
            this.insertImage.Text = "插入图片";
            this.insertImage.Click += new System.EventHandler(this.insertImage_Click);
            // 
            // insertSound
            // 
            this.insertSound.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertSound.Image = global::日记本.Properties.Resources.audio;
            this.insertSound.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.insertSound.ImageTransparentColor = System.Drawing.Color.White;
            this.insertSound.Name = "insertSound";
            this.insertSound.Size = new System.Drawing.Size(23, 24);
            this.insertSound.Text = "插入音乐";
            this.insertSound.Click += new System.EventHandler(this.insertSound_Click);
            // 
            // insertVideo
            // 
            this.insertVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertVideo.Image = global::日记本.Properties.Resources.mp;
            this.insertVideo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.insertVideo.ImageTransparentColor = System.Drawing.Color.White;
            this.insertVideo.Name = "insertVideo";
            this.insertVideo.Size = new System.Drawing.Size(23, 24);
            this.insertVideo.Text = "插入视频文件";
            this.insertVideo.Click += new System.EventHandler(this.insertVideo_Click);
            // 
            // insertFlash
            // 
            this.insertFlash.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.insertFlash.Image = global::日记本.Properties.Resources.swf;
            this.insertFlash.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.insertFlash.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.insertFlash.Name = "insertFlash";
            this.insertFlash.Size = new System.Drawing.Size(23, 24);
            this.insertFlash.Text = "插入Flash特效";
            this.insertFlash.Click += new System.EventHandler(this.insertFlash_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::日记本.Properties.Resources.swfs;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 24);
            this.toolStripButton1.Text = "插入Flash动画";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 27);
            // 
            // settingButton
            // 
            this.settingButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.settingButton.Image = global::日记本.Properties.Resources.setting;
            this.settingButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.settingButton.Name = "settingButton";
            this.settingButton.Size = new System.Drawing.Size(23, 24);
            this.settingButton.Text = "设置";
            this.settingButton.Click += new System.EventHandler(this.settingButton_Click);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newArticle,
            this.openArticle,
            this.saveArticle,
            this.deleteArticle,
            this.toolStripSeparator6,
            this.toolStripSplitButton2,
            this.createIndexButton,
            this.deleteIndexButton,
            this.toolStripSeparator10,
            this.cutButton,
            this.copyButton,
            this.pasteButton,
            this.toolStripSeparator5,
            this.undoButton,
            this.redoButton,
            this.toolStripSeparator7,
            this.helpButton});
            this.toolStrip3.Location = new System.Drawing.Point(3, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(349, 27);
            this.toolStrip3.TabIndex = 1;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // newArticle
            // 
            this.newArticle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newArticle.Image = global::日记本.Properties.Resources._new;
            this.newArticle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newArticle.Name = "newArticle";
            this.newArticle.Size = new System.Drawing.Size(23, 24);
            this.newArticle.Text = "新建";
            this.newArticle.Click += new System.EventHandler(this.newArticle_Click);
            // 
            // openArticle
            // 
            this.openArticle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openArticle.Image = global::日记本.Properties.Resources.open;
            this.openArticle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openArticle.Name = "openArticle";
            this.openArticle.Size = new System.Drawing.Size(23, 24);
            this.openArticle.Text = "打开";
            this.openArticle.Click += new System.EventHandler(this.openArticle_Click);
            // 
            // saveArticle
            // 
            this.saveArticle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveArticle.Image = global::日记本.Properties.Resources.save;
            this.saveArticle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveArticle.Name = "saveArticle";
            this.saveArticle.Size = new System.Drawing.Size(23, 24);
            this.saveArticle.Text = "保存";
            this.saveArticle.Click += new System.EventHandler(this.saveArticle_Click);
            // 
            // deleteArticle
            // 
            this.deleteArticle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteArticle.Image = global::日记本.Properties.Resources.deleteFile;
            this.deleteArticle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteArticle.Name = "deleteArticle";
            this.deleteArticle.Size = new System.Drawing.Size(23, 24);
            this.deleteArticle.Text = "删除";
            this.deleteArticle.Click += new System.EventHandler(this.deleteArticle_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripSplitButton2
            // 
            this.toolStripSplitButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.浏览ToolStripMenuItem,
            this.编辑ToolStripMenuItem,
            this.代码ToolStripMenuItem});
            this.toolStripSplitButton2.Image = global::日记本.Properties.Resources.edit;
            this.toolStripSplitButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton2.Name = "toolStripSplitButton2";
            this.toolStripSplitButton2.Size = new System.Drawing.Size(32, 24);
            this.toolStripSplitButton2.Text = "改变当前编辑模式";
            this.toolStripSplitButton2.ButtonClick += new System.EventHandler(this.toolStripSplitButton2_ButtonClick);
            // 
            // 浏览ToolStripMenuItem
            // 
            this.浏览ToolStripMenuItem.Image = global::日记本.Properties.Resources.browse;
            this.浏览ToolStripMenuItem.Name = "浏览ToolStripMenuItem";
            this.浏览ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.浏览ToolStripMenuItem.Text = "浏览";
            this.浏览ToolStripMenuItem.ToolTipText = "浏览";
            this.浏览ToolStripMenuItem.Click += new System.EventHandler(this.浏览ToolStripMenuItem_Click);
            // 
            // 编辑ToolStripMenuItem
            // 
            this.编辑ToolStripMenuItem.Image = global::日记本.Properties.Resources.edit;
            this.编辑ToolStripMenuItem.Name = "编辑ToolStripMenuItem";
            this.编辑ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.编辑ToolStripMenuItem.Text = "编辑";
            this.编辑ToolStripMenuItem.ToolTipText = "编辑内容";
            this.编辑ToolStripMenuItem.Click += new System.EventHandler(this.编辑ToolStripMenuItem_Click);
            // 
            // 代码ToolStripMenuItem
            // 
            this.代码ToolStripMenuItem.Image = global::日记本.Properties.Resources.code;
            this.代码ToolStripMenuItem.Name = "代码ToolStripMenuItem";
            this.代码ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.代码ToolStripMenuItem.Text = "代码";
            this.代码ToolStripMenuItem.ToolTipText = "显示后台代码";
            this.代码ToolStripMenuItem.Click += new System.EventHandler(this.代码ToolStripMenuItem_Click);
            // 
            // createIndexButton
            // 
            this.createIndexButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.createIndexButton.Image = global::日记本.Properties.Resources.createFolder;
            this.createIndexButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.createIndexButton.Name = "createIndexButton";
            this.createIndexButton.Size = new System.Drawing.Size(23, 24);
            this.createIndexButton.Text = "新建目录";
            this.createIndexButton.Click += new System.EventHandler(this.createIndexButton_Click);
            // 
            // deleteIndexButton
            // 
            this.deleteIndexButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.deleteIndexButton.Image = global::日记本.Properties.Resources.deleteFolder;
            this.deleteIndexButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteIndexButton.Name = "deleteIndexButton";
            this.deleteIndexButton.Size = new System.Drawing.Size(23, 24);
            this.deleteIndexButton.Text = "删除目录";
            this.deleteIndexButton.Click += new System.EventHandler(this.deleteIndexButton_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 27);
            // 
            // cutButton
            // 
            this.cutButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutButton.Image = global::日记本.Properties.Resources.cut;
            this.cutButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cutButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutButton.Name = "cutButton";
            this.cutButton.Size = new System.Drawing.Size(24, 24);
            this.cutButton.Text = "剪切";
            this.cutButton.Click += new System.EventHandler(this.cutButton_Click);
            // 
            // copyButton
            // 
            this.copyButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyButton.Image = global::日记本.Properties.Resources.copy;
            this.copyButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.copyButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new System.Drawing.Size(24, 24);
            this.copyButton.Text = "拷贝";
            this.copyButton.Click += new System.EventHandler(this.copyButton_Click);
            // 
            // pasteButton
            // 
            this.pasteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteButton.Image = global::日记本.Properties.Resources.paste;
            this.pasteButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.pasteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteButton.Name = "pasteButton";
            this.pasteButton.Size = new System.Drawing.Size(24, 24);
            this.pasteButton.Text = "粘贴";
            this.pasteButton.Click += new System.EventHandler(this.pasteButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 27);
            // 
            // undoButton
            // 
            this.undoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.undoButton.Image = global::日记本.Properties.Resources.undo;
            this.undoButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.undoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.undoButton.Name = "undoButton";
            this.undoButton.Size = new System.Drawing.Size(24, 24);
            this.undoButton.Text = "撤销";
            this.undoButton.Click += new System.EventHandler(this.undoButton_Click);
            // 
            // redoButton
            // 
            this.redoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.redoButton.Image = global::日记本.Properties.Resources.redo;
            this.redoButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.redoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.redoButton.Name = "redoButton";
            this.redoButton.Size = new System.Drawing.Size(24, 24);
            this.redoButton.Text = "恢复";
            this.redoButton.Click += new System.EventHandler(this.redoButton_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 27);
            // 
            // helpButton
            // 
            this.helpButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpButton.Image = global::日记本.Properties.Resources.about;
            this.helpButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(23, 24);
            this.helpButton.Text = "帮助";
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(10, 10);
            this.panel1.TabIndex = 4;
            this.panel1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.lastArticle);
            this.panel2.Controls.Add(this.logoPic);
            this.panel2.Controls.Add(this.minButton);
            this.panel2.Controls.Add(this.getPaintColor);
            this.panel2.Controls.Add(this.maxButton);
            this.panel2.Controls.Add(this.closeButton);
            this.panel2.Location = new System.Drawing.Point(16, 11);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(703, 80);
            this.panel2.TabIndex = 11;
            this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            this.panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mainForm_MouseMove);
            // 
            // lastArticle
            // 
            this.lastArticle.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lastArticle.ForeColor = System.Drawing.Color.White;
            this.lastArticle.Location = new System.Drawing.Point(130, 49);
            this.lastArticle.Name = "lastArticle";
            this.lastArticle.Size = new System.Drawing.Size(569, 19);
            this.lastArticle.TabIndex = 11;
            this.lastArticle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // logoPic
            // 
            this.logoPic.Image = ((System.Drawing.Image)(resources.GetObject("logoPic.Image")));
            this.logoPic.Location = new System.Drawing.Point(3, 2);
            this.logoPic.Name = "logoPic";
            this.logoPic.Size = new System.Drawing.Size(65, 59);
            this.logoPic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.logoPic.TabIndex = 9;
            this.logoPic.TabStop = false;
            // 
            // minButton
            // 
            this.minButton.BackColor = System.Drawing.Color.Transparent;
            this.minButton.Image = global::日记本.Properties.Resources.minButton;
            this.minButton.Location = new System.Drawing.Point(623, 10);
            this.minButton.Name = "minButton";
            this.minButton.Size = new System.Drawing.Size(18, 20);
            this.minButton.TabIndex = 7;
            this.minButton.TabStop = false;
            this.minButton.MouseLeave += new System.EventHandler(this.captionButton_MouseLeave);
            this.minButton.Click += new System.EventHandler(this.minButton_Click);
            this.minButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.captionButton_MouseDown);
            this.minButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.captionButton_MouseUp);
            this.minButton.MouseEnter += new System.EventHandler(this.captionButton_MouseEnter);
            // 
            // getPaintColor
            // 
            this.getPaintColor.BackColor = System.Drawing.Color.Transparent;
            this.getPaintColor.Image = ((System.Drawing.Image)(resources.GetObject("getPaintColor.Image")));
            this.getPaintColor.Location = new System.Drawing.Point(599, 10);
            this.getPaintColor.Name = "getPaintColor";
            this.getPaintColor.Size = new System.Drawing.Size(18, 20);
            this.getPaintColor.TabIndex = 5;
            this.getPaintColor.TabStop = false;
            this.getPaintColor.MouseLeave += new System.EventHandler(this.captionButton_MouseLeave);
            this.getPaintColor.Click += new System.EventHandler(this.getPaintColor_Click);
            this.getPaintColor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.captionButton_MouseDown);
            this.getPaintColor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.captionButton_MouseUp);
            this.getPaintColor.MouseEnter += new System.EventHandler(this.captionButton_MouseEnter);
            // 
            // maxButton
            // 
            this.maxButton.BackColor = System.Drawing.Color.Transparent;
            this.maxButton.Image = global::日记本.Properties.Resources.maxButton;
            this.maxButton.Location = new System.Drawing.Point(647, 10);
            this.maxButton.Name = "maxButton";
            this.maxButton.Size = new System.Drawing.Size(18, 20);
            this.maxButton.TabIndex = 8;
            this.maxButton.TabStop = false;
            this.maxButton.MouseLeave += new System.EventHandler(this.captionButton_MouseLeave);
            this.maxButton.Click += new System.EventHandler(this.maxButton_Click);
            this.maxButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.captionButton_MouseDown);
            this.maxButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.captionButton_MouseUp);
            this.maxButton.MouseEnter += new System.EventHandler(this.captionButton_MouseEnter);
            // 
            // closeButton
            // 
            this.closeButton.BackColor = System.Drawing.Color.Transparent;
            this.closeButton.Image = global::日记本.Properties.Resources.closeButton;
            this.closeButton.Location = new System.Drawing.Point(671, 10);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(18, 20);
            this.closeButton.TabIndex = 6;
            this.closeButton.TabStop = false;
            this.closeButton.MouseLeave += new System.EventHandler(this.captionButton_MouseLeave);
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            this.closeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.captionButton_MouseDown);
            this.closeButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.captionButton_MouseUp);
            this.closeButton.MouseEnter += new System.EventHandler(this.captionButton_MouseEnter);
            // 
            // colorPanel
            // 
            this.colorPanel.BackColor = System.Drawing.SystemColors.Control;
            this.colorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorPanel.Controls.Add(this.colorFocus);
            this.colorPanel.Location = new System.Drawing.Point(12, 0);
            this.colorPanel.Name = "colorPanel";
            this.colorPanel.Size = new System.Drawing.Size(13, 10);
            this.colorPanel.TabIndex = 12;
            this.colorPanel.Visible = false;
            // 
            // colorFocus
            // 
            this.colorFocus.Location = new System.Drawing.Point(25, 22);
            this.colorFocus.Name = "colorFocus";
            this.colorFocus.Size = new System.Drawing.Size(100, 21);
            this.colorFocus.TabIndex = 0;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "index";
            this.bindingSource1.DataSource = this.dailyDataSet;
            // 
            // dailyDataSet
            // 
            this.dailyDataSet.DataSetName = "dailyDataSet";
            this.dailyDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // indexTableAdapter
            // 
            this.indexTableAdapter.ClearBeforeFill = true;
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataMember = "content";
            this.bindingSource2.DataSource = this.dailyDataSet;
            // 
            // contentTableAdapter
            // 
            this.contentTableAdapter.ClearBeforeFill = true;
            // 
            // bindingSource3
            // 
            this.bindingSource3.DataMember = "setting";
            this.bindingSource3.DataSource = this.dailyDataSet;
            // 
            // settingTableAdapter
            // 
            this.settingTableAdapter.ClearBeforeFill = true;
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Crimson;
            this.ClientSize = new System.Drawing.Size(727, 545);
            this.Controls.Add(this.colorPanel);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStripContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(100, 200);
            this.Name = "mainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "小猪心情日记本";
            this.TransparencyKey = System.Drawing.Color.Crimson;
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.mainForm_Paint);
            this.SizeChanged += new System.EventHandler(this.mainForm_SizeChanged);
            this.Shown += new System.EventHandler(this.mainForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainForm_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mainForm_MouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainForm_MouseDown);
            this.Load += new System.EventHandler(this.mainForm_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStripContainer1.BottomToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.BottomToolStripPanel.PerformLayout();
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.logoPic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.getPaintColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.closeButton)).EndInit();
            this.colorPanel.ResumeLayout(false);
            this.colorPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton setFontBold;
        private System.Windows.Forms.ToolStripButton setFontUnderline;
        private System.Windows.Forms.ToolStripButton setFontItalic;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton setParaOrderedList;
        private System.Windows.Forms.ToolStripButton setParaUnorderedList;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStripStatusLabel statuLabel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView indexTree;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripButton setFontStrikeThrough;
        private string oldDocumentText = "";             //处理document被修改事件时，以请空状态加载。
        private System.Windows.Forms.ToolStripComboBox fontCombo;
        private System.Windows.Forms.ToolStripComboBox fontSize;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton insertBackGroundImage;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem 普通ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标题一ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标题二ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标题三ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标题四ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标题五ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标题六ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 定义ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 术语ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 目录ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 菜单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 预定义格式ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton copyButton;
        private System.Windows.Forms.ToolStripButton cutButton;
        private System.Windows.Forms.ToolStripButton pasteButton;
        private System.Windows.Forms.ToolStripButton undoButton;
        private System.Windows.Forms.ToolStripButton redoButton;
        private System.Windows.Forms.ToolStripButton newArticle;
        private System.Windows.Forms.ToolStripButton saveArticle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton openArticle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton helpButton;
        private System.Windows.Forms.ToolStripButton insertSound;
        private System.Windows.Forms.ToolStripButton insertFlash;
        private System.Windows.Forms.ToolStripButton insertEmotion;
        private System.Windows.Forms.ToolStripButton insertTable;
        private System.Windows.Forms.ToolStripSplitButton insertWeather;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList imageList1;
        public string tableString = "";
        private System.Windows.Forms.ToolStripButton insertLink;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton deleteArticle;
        private System.Windows.Forms.ToolStripButton insertImage;
        private System.Windows.Forms.TextBox emotionFocus = new System.Windows.Forms.TextBox();
        private System.Windows.Forms.BindingSource bindingSource1;
        private dailyDataSet dailyDataSet;
        private 日记本.dailyDataSetTableAdapters.indexTableAdapter indexTableAdapter;
        private System.Windows.Forms.BindingSource bindingSource2;
        private 日记本.dailyDataSetTableAdapters.contentTableAdapter contentTableAdapter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton settingButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton2;
        private System.Windows.Forms.ToolStripMenuItem 浏览ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 编辑ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 代码ToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
        private string emptyContent = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\"><HTML><HEAD><META http-equiv=Content-Type content=\"text/html; charset=utf-8\"><META content=\"MSHTML 6.00.2900.2802\" name=GENERATOR><BASE href=\"file:///" + System.Windows.Forms.Application.StartupPath + "/\"></HEAD><BODY></BODY></HTML>";
       
        private System.Drawing.Color _bgColor = System.Drawing.Color.DarkGreen;
        private int _topMargin = 100;
        private int _leftMargin = 10;
        private int _radius = 9;
        private System.Windows.Forms.FormWindowState curWinState = System.Windows.Forms.FormWindowState.Normal;
        private System.Drawing.Point oldLocation = new System.Drawing.Point(100,100);
        private System.Drawing.Size oldSize = new System.Drawing.Size(600, 400);
        private System.Windows.Forms.ToolStripMenuItem 晴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 晴转多云ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 多云见晴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 多云ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 阴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 雨ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 暴雨ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 雪ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton insertVideo;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton insertDateTime;
        private System.Windows.Forms.ToolStripButton insertHorizonLine;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.TextBox codeBox;
        private System.Windows.Forms.PictureBox closeButton;
        private System.Windows.Forms.PictureBox maxButton;
        private System.Windows.Forms.PictureBox minButton;
        private System.Windows.Forms.PictureBox getPaintColor;
        private System.Windows.Forms.PictureBox logoPic;
        private System.Windows.Forms.Label lastArticle;
        private System.Windows.Forms.Panel colorPanel;
        private bool getPaintColorChecked = false;
        private System.Windows.Forms.TextBox colorFocus;
        private System.Windows.Forms.BindingSource bindingSource3;
        private 日记本.dailyDataSetTableAdapters.settingTableAdapter settingTableAdapter;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripButton createIndexButton;
        private System.Windows.Forms.ToolStripButton deleteIndexButton;


    }
}
