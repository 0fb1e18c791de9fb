/*
 * Runs the main window of an HTML journal editor: entries live in the content table of
 * dailyDataSet, filed by a slash path in 目录, and shown under a folder tree built from the index
 * table. mainForm_Load fills the setting, content and index tables, shows welcomeForm, and lays
 * out the borderless window. It then builds the font, color and emotion pickers before
 * loadIndexTree turns the rows into TreeView nodes keyed "层级,类型,名称" for folders and "_leaf_,类型,编号"
 * for entries. Selecting a leaf loads its 内容 into webBrowser1 and keeps a copy in oldDocumentText,
 * which the save prompts and saveArticle_Click compare against before writing back to the row
 * named by the leaf key. Most toolbar handlers send ExecCommand calls to the document and act only
 * while curEditMode is Edit; timer1 waits for webLoaded before a newly loaded document is switched
 * into edit mode. The form paints its own rounded frame and header, and moves, maximizes and
 * minimizes through mouse handlers and picture-box caption buttons.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

using System.Drawing.Drawing2D;

namespace 日记本
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Read by newArticle_Click only after getNameForm closes with OK; that dialog is given
        /// this form as its Owner, and the text is split on spaces into a date, a middle part and a
        /// title.
        /// </summary>
        public string newArticleName;
        /// <summary>
        /// True from the browser's DocumentCompleted until its next Navigating. Assigning
        /// DocumentText starts a new load, so this stays false until the new document is ready. The
        /// save prompts, saveArticle_Click, 编辑ToolStripMenuItem_Click and timer1_Tick check it
        /// before they trust DocumentText.
        /// </summary>
        private bool webLoaded = false;
        /// <summary>
        /// Set while indexTree_BeforeSelect shows its save prompt, so that another BeforeSelect
        /// raised during the prompt or the save does not ask a second time.
        /// </summary>
        private bool confirmSave = false;

        public mainForm()
        {
            // Creates every designer control and wires its events; the data tables stay empty
            // until mainForm_Load fills them.
            InitializeComponent();
        }

        private void setFontBold_Click(object sender, EventArgs e)
        {
            // Every formatting handler in this form follows this guard: it does nothing until the
            // browser holds a document and curEditMode is Edit. The command string goes to the
            // browser's editing engine and acts on the current selection or caret.
            if (webBrowser1.Document != null && curEditMode==editMode.Edit) {
                HtmlDocument doc = webBrowser1.Document;
                doc.ExecCommand("bold", false, "");
            }
        }

        private void setFontUnderline_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument doc = webBrowser1.Document;
                // Toggles underline on the selection, in the same way setFontBold_Click toggles
                // bold.
                doc.ExecCommand("Underline", false, "");
            }
        }

        private void setFontItalic_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument doc = webBrowser1.Document;
                doc.ExecCommand("Italic", false, "");
            }
        }

        private void setParaOrderedList_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument doc = webBrowser1.Document;
                // Turns the selected paragraphs into a numbered list; setParaUnorderedList_Click
                // does the same with a bulleted list.
                doc.ExecCommand("insertorderedlist", false, "");
            }
        }

        private void setParaUnorderedList_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument doc = webBrowser1.Document;
                doc.ExecCommand("insertunorderedlist", false, "");
            }
        }

        private void undoButton_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument doc = webBrowser1.Document;
                // Undo and Redo use the editing engine's own history. That history belongs to the
                // document now loaded, so each new DocumentText assignment starts it over.
                doc.ExecCommand("Undo", false, "");
            }
        }

        private void redoButton_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument doc = webBrowser1.Document;
                doc.ExecCommand("Redo", false, "");
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument doc = webBrowser1.Document;
                // The four alignment buttons differ only in the command they send: justifyleft
                // here, then justifycenter, justifyright and JustifyFull.
                doc.ExecCommand("justifyleft", false, "");
            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument doc = webBrowser1.Document;
                doc.ExecCommand("justifycenter", false, "");
            }
        }
        /// <summary>
        /// Browse shows the page read-only, Edit has the browser's edit mode on, and Code hides the
        /// browser and shows the raw HTML in codeBox. getCurEditMode names Browse, Code and Edit
        /// and reports any other value as 未知.
        /// </summary>
        private enum editMode{
            Browse=0,Edit=1,Text=2,Code=3
        }
        /// <summary>
        /// Starts in Browse. It is changed by the three mode handlers behind toolStripSplitButton2
        /// and reset to Browse by indexTree_AfterSelect.
        /// </summary>
        private editMode curEditMode = editMode.Browse;
        private void curEditModeChanged()
          {
            switch (curEditMode) { 
                case editMode.Browse:
                    break;
                case editMode.Edit:
                    break;
                case editMode.Text:
                    break;
                case editMode.Code:
                    break;
            }
        }
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument doc = webBrowser1.Document;
                doc.ExecCommand("justifyright", false, "");
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument doc = webBrowser1.Document;
                doc.ExecCommand("JustifyFull", false, "");
            }
        }

        private void webBrowser1Loaded(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Marks the current document as fully loaded so DocumentText and Body can be read.
            webLoaded = true;
        }

        private void webBrowser1StartLoading(object sender, WebBrowserNavigatingEventArgs e)
        {
            // Cleared at the start of each navigation, including the ones caused by assigning
            // DocumentText.
            webLoaded = false;
        }

        /// <summary>
        /// Click handler shared by the 20 swatch labels built in mainForm_Load. The clicked label's
        /// BackColor becomes the header color, is written to the bgColor setting row and pushed to
        /// the database at once, and the panel is closed.
        /// </summary>
        private void changeBackColor(object sender, EventArgs e)
        {
            _bgColor=((Label)sender).BackColor;
            // Each swatch was made with Color.FromKnownColor, so ToKnownColor gives back its enum
            // value and the stored text is its name, for example "DarkGreen". mainForm_Load turns
            // that name back into a color with Color.FromName.
            this.dailyDataSet.setting.FindBy名称("bgColor").值 = _bgColor.ToKnownColor().ToString();
            settingTableAdapter.Update(this.dailyDataSet.setting);
            colorLostFocus(sender, e);
            // Repaints the whole form so mainForm_Paint redraws the header band in the new
            // _bgColor.
            this.Refresh();
        }

        private void mainForm_Load(object sender, EventArgs e)
        {
            // The setting table is filled first because the bgColor lookup further down reads it.
            // All three adapters have ClearBeforeFill set, so each Fill replaces the rows already
            // in memory rather than adding to them.
            settingTableAdapter.Fill(this.dailyDataSet.setting);
            contentTableAdapter.Fill(this.dailyDataSet.content);
            indexTableAdapter.Fill(this.dailyDataSet.index);

            //启动欢迎界面
            welcomeForm wf = new welcomeForm();
           // If the welcome dialog is not closed with OK, the form closes here, and none of the
           // set-up below runs.
           DialogResult dr=wf.ShowDialog();
           if (dr != DialogResult.OK) {
               this.Close();
           }
           else
           {
               //一切正常，开始初始化数据来准备启动程序.

                //允许手工编辑目录
               indexTree.HideSelection = false;

               //为webbrowser加载完事件绑定处理方法
               webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser1Loaded);

               //为webbrowser开始加载页面时间绑定处理方法
               webBrowser1.Navigating += new WebBrowserNavigatingEventHandler(webBrowser1StartLoading);

               // An empty stored value keeps the DarkGreen default of _bgColor; otherwise the
               // color name saved by changeBackColor is turned back into a Color.
               if (this.dailyDataSet.setting.FindBy名称("bgColor").值 != "")_bgColor=Color.FromName(this.dailyDataSet.setting.FindBy名称("bgColor").值);

               //根据编辑区域的toolStrip位置和大小来定位界面布局
               this.Width = toolStripContainer1.Width + 2 * _leftMargin;
               // The layout grows outward from the designer size of toolStripContainer1. With 707
               // × 413, a side margin of 10 and a top margin of 100, the form becomes 727 wide and
               // 523 high, and the container fills the area below the header.
               this.Height = toolStripContainer1.Height + _topMargin + _leftMargin;
               toolStripContainer1.Location = new Point(_leftMargin, _topMargin);
               toolStripContainer1.Size = new Size(this.Width - 2 * _leftMargin, this.Height - _leftMargin - _topMargin );
               // panel2 sits inside the painted header band: at (7,7) and, for a 727 × 523 form,
               // 713 × 86. logoPic then goes to (11,10) as a 68-pixel square, which is panel2's
               // height less twice the radius.
               panel2.Location = new Point(_leftMargin/2+2, _leftMargin/2+2);
               panel2.Size = new Size(this.Width - _leftMargin-4, _topMargin - _leftMargin-4);
               logoPic.Location = new Point(_radius + 2, _radius+1);
               logoPic.Size = new Size(panel2.Height - _radius*2, panel2.Height - _radius*2);
               
               // Shows the title and last-modified time of the last row in the content table's
               // current order. The "f" format gives the long date followed by the short time.
               if (this.dailyDataSet.content.Rows.Count > 0) lastArticle.Text = "最近一篇文章：" + ((dailyDataSet.contentRow)this.dailyDataSet.content.Rows[this.dailyDataSet.content.Rows.Count - 1]).标题 + " 修改于 " + ((dailyDataSet.contentRow)this.dailyDataSet.content.Rows[this.dailyDataSet.content.Rows.Count - 1]).最后修改日期.ToString("f");

               // The caption buttons are placed 20 pixels apart, measured from panel2's right
               // edge. For a panel 713 wide their left edges fall at 623, 643, 663 and 683, with
               // the color picker button first.
               getPaintColor.Left = panel2.Width - 90;
               minButton.Left = panel2.Width - 70;
               maxButton.Left = panel2.Width - 50;
               closeButton.Left = panel2.Width - 30;
               lastArticle.Left = panel2.Width - lastArticle.Width-5;
               lastArticle.Top = panel2.Height - lastArticle.Height-5;

               //加载字体列表
               fontCombo.Items.Add("选择字体");
               // The array is sized from the installed font families, and index 0 of the combo box
               // holds the placeholder "选择字体". fontCombo_SelectedIndexChanged treats that index as
               // no choice.
               string[] szName = new string[System.Drawing.FontFamily.Families.Length];
               int i = 0;
               foreach (System.Drawing.FontFamily ff in System.Drawing.FontFamily.Families)
               {
                   szName[i++] = ff.Name;
               }
               fontCombo.Items.AddRange(szName);
               fontCombo.SelectedIndex = 0;

               //加载字号列表
               string[] sizeNum = { "字体大小", "1", "2", "3", "4", "5", "6", "7" };
               // After the placeholder come "1" to "7", the size steps that the FontSize command
               // accepts.
               fontSize.Items.AddRange(sizeNum);
               fontSize.SelectedIndex = 0;



               //初始化颜色面板
               colorPanel.Location = new Point(panel2.Left + getPaintColor.Left, panel2.Top + getPaintColor.ClientRectangle.Bottom);
               // The panel fits four columns and five rows of 20-pixel swatches placed 26 pixels
               // apart with a 5-pixel margin: the last column ends at 3*26+5+20 = 98 and the last
               // row at 4*26+5+20 = 129.
               colorPanel.Width = 114;
               colorPanel.Height = 140;
               //加载背景颜色列表
               KnownColor[] presetColors;
               // Twenty preset colors, so the loop below produces labels named color00 to color19.
               presetColors = new KnownColor[] { KnownColor.DarkBlue, KnownColor.DarkCyan, KnownColor.DarkGoldenrod, KnownColor.DarkGray, KnownColor.DarkGreen, KnownColor.DarkKhaki, KnownColor.DarkMagenta, KnownColor.DarkOliveGreen, KnownColor.DarkOrange, KnownColor.DarkOrchid, KnownColor.DarkRed, KnownColor.DarkSalmon, KnownColor.DarkSeaGreen, KnownColor.DarkSlateBlue, KnownColor.DarkSlateGray, KnownColor.DarkTurquoise, KnownColor.DarkViolet, KnownColor.DeepPink, KnownColor.Red, KnownColor.Firebrick };
               for (i = 0; i < presetColors.Length; i++)
               {
                   Label color = new Label();
                   color.Name = "color" + i.ToString().PadLeft(2, '0');
                   color.BackColor = Color.FromKnownColor(presetColors[i]);
                   color.Size = new Size(20, 20); ;
                   // The position comes from the index: i % 4 gives the column and i / 4 gives the
                   // row. For example, i = 6 lands at (6%4*26+5, 6/4*26+5) = (57, 31).
                   color.Location = new Point(i % 4 * 26 + 5, i / 4 * 26 + 5);
                   color.BorderStyle = BorderStyle.FixedSingle;
                   color.Click += new EventHandler(changeBackColor);
                   colorPanel.Controls.Add(color);
               }
               // colorFocus has zero width and receives focus when the panel opens. When focus
               // moves to any other control, its LostFocus runs colorLostFocus, which hides the
               // panel, so clicking away closes the picker.
               colorFocus.Width = 0;
               colorFocus.Text = "";
               colorFocus.LostFocus += new EventHandler(colorLostFocus);
               colorPanel.Controls.Add(colorFocus);

               //临时表情窗口定位
               panel1.Location = new Point(toolStrip4.Left, toolStrip4.Top + toolStrip4.Height);
               // 200 × 100 holds the 50 emotions as ten columns by five rows of 20-pixel images.
               panel1.Width = 200;
               panel1.Height = 100;

               //加载表情
               ArrayList emotions = new ArrayList();
               // The order of this list decides each image's number and place in the grid, and
               // that number becomes the file name used when an emotion is inserted.
               emotions.Add(日记本.Properties.Resources.emotion01);
               emotions.Add(日记本.Properties.Resources.emotion02);
               emotions.Add(日记本.Properties.Resources.emotion03);
               emotions.Add(日记本.Properties.Resources.emotion04);
               emotions.Add(日记本.Properties.Resources.emotion05);
               emotions.Add(日记本.Properties.Resources.emotion06);
               emotions.Add(日记本.Properties.Resources.emotion07);
               emotions.Add(日记本.Properties.Resources.emotion08);
               emotions.Add(日记本.Properties.Resources.emotion09);
               emotions.Add(日记本.Properties.Resources.emotion10);
               emotions.Add(日记本.Properties.Resources.emotion11);
               emotions.Add(日记本.Properties.Resources.emotion12);
               emotions.Add(日记本.Properties.Resources.emotion13);
               emotions.Add(日记本.Properties.Resources.emotion14);
               emotions.Add(日记本.Properties.Resources.emotion15);
               emotions.Add(日记本.Properties.Resources.emotion16);
               emotions.Add(日记本.Properties.Resources.emotion17);
               emotions.Add(日记本.Properties.Resources.emotion18);
               emotions.Add(日记本.Properties.Resources.emotion19);
               emotions.Add(日记本.Properties.Resources.emotion20);
               emotions.Add(日记本.Properties.Resources.emotion21);
               emotions.Add(日记本.Properties.Resources.emotion22);
               emotions.Add(日记本.Properties.Resources.emotion23);
               emotions.Add(日记本.Properties.Resources.emotion24);
               emotions.Add(日记本.Properties.Resources.emotion25);
               emotions.Add(日记本.Properties.Resources.emotion26);
               emotions.Add(日记本.Properties.Resources.emotion27);
               emotions.Add(日记本.Properties.Resources.emotion28);
               emotions.Add(日记本.Properties.Resources.emotion29);
               emotions.Add(日记本.Properties.Resources.emotion30);
               emotions.Add(日记本.Properties.Resources.emotion31);
               emotions.Add(日记本.Properties.Resources.emotion32);
               emotions.Add(日记本.Properties.Resources.emotion33);
               emotions.Add(日记本.Properties.Resources.emotion34);
               emotions.Add(日记本.Properties.Resources.emotion35);
               emotions.Add(日记本.Properties.Resources.emotion36);
               emotions.Add(日记本.Properties.Resources.emotion37);
               emotions.Add(日记本.Properties.Resources.emotion38);
               emotions.Add(日记本.Properties.Resources.emotion39);
               emotions.Add(日记本.Properties.Resources.emotion40);
               emotions.Add(日记本.Properties.Resources.emotion41);
               emotions.Add(日记本.Properties.Resources.emotion42);
               emotions.Add(日记本.Properties.Resources.emotion43);
               emotions.Add(日记本.Properties.Resources.emotion44);
               emotions.Add(日记本.Properties.Resources.emotion45);
               emotions.Add(日记本.Properties.Resources.emotion46);
               emotions.Add(日记本.Properties.Resources.emotion47);
               emotions.Add(日记本.Properties.Resources.emotion48);
               emotions.Add(日记本.Properties.Resources.emotion49);
               emotions.Add(日记本.Properties.Resources.emotion50);
               // Counting from 1 gives the names emotion01 to emotion50. For example, emn = 23
               // becomes emotion23, placed at column 22 % 10 = 2 and row 22 / 10 = 2, which is
               // (40, 40).
               for (int emn = 1; emn <= emotions.Count; emn++)
               {
                   PictureBox emotionImg = new PictureBox();
                   emotionImg.Name = "emotion" + emn.ToString().PadLeft(2, '0');
                   emotionImg.Image = (Image)emotions[emn - 1];
                   emotionImg.Size = new Size(20, 20);
                   emotionImg.Location = new Point(20 * ((emn - 1) % 10), ((emn - 1) / 10) * 20);
                   emotionImg.BorderStyle = BorderStyle.FixedSingle;
                   // A click inserts the image into the document; entering and leaving the image
                   // switch its border to show a hover highlight.
                   emotionImg.Click += new EventHandler(insertEmotionToArticle);
                   emotionImg.MouseEnter += new EventHandler(onMouseEnterImage);
                   emotionImg.MouseLeave += new EventHandler(onMouseLeaveImage);
                   panel1.Controls.Add(emotionImg);
               }
               // Works like colorFocus: a zero-width box that holds focus while panel1 is open and
               // hides it through emotionLostFocus when focus moves elsewhere.
               emotionFocus.Width = 0;
               emotionFocus.Text = "";
               emotionFocus.LostFocus += new EventHandler(emotionLostFocus);
               panel1.Controls.Add(emotionFocus);

               //加载目录
               loadIndexTree();

           }
        
        }

        /// <summary>
        /// Rebuilds the whole tree from the in-memory index and content tables. It runs one pass
        /// per level until a level has no rows, then hangs each entry under the folder matching its
        /// 目录, and finally restores a selection. Callers must Fill the tables first if the database
        /// changed, because only dataSet rows are read here.
        /// </summary>
        private void loadIndexTree()
        {
            // BeginUpdate suspends repainting while every node is cleared and re-added; EndUpdate
            // below shows the finished tree in one step.
            indexTree.BeginUpdate();
            string selectedName = "";
            // The key of the selected node is saved before Clear so that the same node, found
            // again by key, can be reselected after the rebuild.
            if (this.curSelectedArticle != null) selectedName = this.indexTree.SelectedNode.Name;
            indexTree.Nodes.Clear();
            int curLevel = 1; //当前要显示目录的层级，最先显示顶层目录
            while (true){
                // Rows are taken one level at a time, so every parent is already in the tree when
                // its children are added. Only level 1 is sorted by 名称; deeper levels keep table
                // order.
                dailyDataSet.indexRow[] indexRows = (dailyDataSet.indexRow[])this.dailyDataSet.index.Select("层级=" + curLevel, (curLevel == 1) ? "名称 ASC" : "");
                if (indexRows.Length == 0) break; //直到该层级没有任何数据显示为止。
                for (int i = 0; i < indexRows.Length; i++)
                {
                    dailyDataSet.indexRow indexRow = indexRows[i];
                    // Top-level folders are added directly under the tree root. Type 1 uses image
                    // 0 (dailyFolder.gif) and any other type uses image 2 (articleFolder.gif), for
                    // both the normal and the selected image.
                    if (indexRow.层级 == 1) indexTree.Nodes.Add(indexRow.层级 + "," + indexRow.类型 + "," + indexRow.名称, indexRow.名称, indexRow.类型 == 1 ? 0 : 2, indexRow.类型 == 1 ? 0 : 2);
                    else
                    {
                        TreeNode[] parentNode;
                        // The parent key is built from the level above, the child's own 类型 and its
                        // 上级, so a folder can only hang under a folder of the same type. The
                        // search covers the whole tree and takes the first match; a row whose
                        // parent cannot be found is left out.
                        parentNode = indexTree.Nodes.Find((indexRow.层级 - 1) + "," + indexRow.类型 + "," + indexRow.上级, true);
                        if (parentNode.Length > 0) parentNode[0].Nodes.Add(indexRow.层级 + "," + indexRow.类型 + "," + indexRow.名称, indexRow.名称, indexRow.类型 == 1 ? 0 : 2, indexRow.类型 == 1 ? 0 : 2);
                    }
                }
                // Levels are numbered upward from 1 with no gaps; the while loop ends at the first
                // level that has no rows.
                curLevel = curLevel + 1;
            }

            //把文章挂接到目录下。
            for(int i=0;i<this.dailyDataSet.content.Rows.Count;i++){
                // Every content row is tried against the tree built above; an entry whose 目录
                // matches no folder does not appear in the tree.
                dailyDataSet.contentRow contentRow = (dailyDataSet.contentRow)this.dailyDataSet.content.Rows[i];
                // 目录 is a slash path whose segment count equals the level of the last folder.
                // "日记/202406/18" gives the key "3,1,18"; of the level-3 folders named "18" of its
                // type, the entry attaches to the one whose path is its 目录.
                string[] indexs=contentRow.目录.Split('/');
                string indexpath=indexs.Length + "," + contentRow.类型 + "," + indexs[indexs.Length - 1];
                TreeNode[] node = Array.FindAll(indexTree.Nodes.Find(indexpath, true), n => n.FullPath == contentRow.目录.Replace("/", indexTree.PathSeparator));
                if (node.Length > 0) {
                    // Leaf keys start with "_leaf_" and end with the row's 编号, which is how
                    // AfterSelect, save, delete and rename find the row again. Type 1 uses image 1
                    // (daily.gif) and other types use image 3 (article.gif).
                    node[0].Nodes.Add("_leaf_," + contentRow.类型 + "," + contentRow.编号, contentRow.标题, (contentRow.类型==1?1:3), (contentRow.类型==1?1:3));
                }
            }
            indexTree.EndUpdate();


            if (this.dailyDataSet.content.Rows.Count > 0)
            {

                // Setting SelectedNode raises BeforeSelect and AfterSelect, so the chosen entry is
                // loaded into the browser as if the user had clicked it.
                if ((selectedName != "") && (indexTree.Nodes.Find(selectedName, true).Length > 0)) indexTree.SelectedNode = indexTree.Nodes.Find(selectedName, true)[0];
                else
                {
                    // With no earlier selection to restore, the leaf of the content table's last
                    // row is selected.
                    dailyDataSet.contentRow lastContentRow = (dailyDataSet.contentRow)this.dailyDataSet.content.Rows[this.dailyDataSet.content.Rows.Count - 1];
                    string lastIndexPath = "_leaf_," + lastContentRow.类型 + "," + lastContentRow.编号;
                    TreeNode[] lastNode;


                    lastNode = indexTree.Nodes.Find(lastIndexPath, true);
                    indexTree.SelectedNode = lastNode[0];
                }
            }
            
        }

        /// <summary>
        /// Rebuilds the tree and, when a folder was just created, selects it. The new folder is
        /// taken to be the last index row, because createNewIndex appends its row to the end of the
        /// table.
        /// </summary>
        private void loadIndexTree(bool ifNewIndexCreated)
        {
            loadIndexTree();
            if (ifNewIndexCreated)
            {
                // The key is rebuilt in the same "层级,类型,名称" form that loadIndexTree gives folder
                // nodes.
                dailyDataSet.indexRow curIndexRow = (dailyDataSet.indexRow)this.dailyDataSet.index.Rows[this.dailyDataSet.index.Rows.Count - 1];
                string newIndexPath;
                newIndexPath = curIndexRow.层级 + "," + curIndexRow.类型 + "," + curIndexRow.名称;
                TreeNode[] newIndexNode = indexTree.Nodes.Find(newIndexPath, true);
                indexTree.SelectedNode = newIndexNode[0];
            }
        }

        private System.Windows.Forms.PictureBox oldPictureBox;
        private void onMouseEnterImage(object sender, EventArgs e)
        {
            // The last image hovered gets its flat border back even if its MouseLeave did not
            // arrive, so only one emotion looks raised at a time.
            if(oldPictureBox != null) oldPictureBox.BorderStyle = BorderStyle.FixedSingle;
            oldPictureBox=(PictureBox)sender;
            ((PictureBox)sender).BorderStyle = BorderStyle.Fixed3D;
        }

        private void onMouseLeaveImage(object sender, EventArgs e)
        {
            ((PictureBox)sender).BorderStyle = BorderStyle.FixedSingle;
        }

        /// <summary>
        /// Writes the clicked emotion to a file beside the program and inserts an image that points
        /// to it. The path is relative ("emotion\emotionNN.gif"), so it resolves against the BASE
        /// tag that AfterSelect, saveArticle_Click and the edit-mode handler put at the start of
        /// each document.
        /// </summary>
        private void insertEmotionToArticle(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                Image img = ((PictureBox)sender).Image;
                string imgName = ((PictureBox)sender).Name;
                if (!Directory.Exists(Application.StartupPath + "\\emotion")) Directory.CreateDirectory(Application.StartupPath + "\\emotion");
                // The file is written only the first time; later inserts of the same emotion reuse
                // it.
                if (!File.Exists(Application.StartupPath + "\\emotion\\" + imgName + ".gif")) img.Save(Application.StartupPath + "\\emotion\\" + imgName + ".gif");
                webBrowser1.Document.ExecCommand("InsertImage", false, "emotion\\" + imgName + ".gif");
                // Closes the picker and unchecks insertEmotion, as if focus had left it, then
                // returns focus to the document so typing goes on at the caret.
                emotionLostFocus(sender, e);
                webBrowser1.Document.Focus();
            }
        }

        /// <summary>
        /// Hides the emotion panel and resets the CheckOnClick button, so the next click on
        /// insertEmotion opens the panel again.
        /// </summary>
        private void emotionLostFocus(object sender, EventArgs e)
        {
            panel1.Hide();
            insertEmotion.Checked = false;
        }

        /// <summary>
        /// getPaintColorChecked is the only record of whether the color panel is open, so it has to
        /// be cleared whenever the panel is hidden.
        /// </summary>
        private void colorLostFocus(object sender, EventArgs e)
        {
            colorPanel.Hide();
            getPaintColorChecked = false;
        }

        private void setFontStrikeThrough_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument doc = webBrowser1.Document;
                doc.ExecCommand("StrikeThrough", false, "");
            }
        }

        /// <summary>
        /// A font is applied only when an entry other than the placeholder is chosen. The combo is
        /// then set back to index 0, which raises this event again, but that second call only
        /// returns focus to the document.
        /// </summary>
        private void fontCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                if (fontCombo.SelectedIndex != 0)
                {
                    HtmlDocument doc = webBrowser1.Document;
                    doc.ExecCommand("FontName", false, fontCombo.Text);
                    fontCombo.SelectedIndex = 0;
                }
                webBrowser1.Document.Focus();
            }
        }

        /// <summary>
        /// Works like fontCombo_SelectedIndexChanged: the chosen text, "1" to "7", is passed as the
        /// size, and the box returns to its placeholder.
        /// </summary>
        private void fontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                if (fontSize.SelectedIndex != 0)
                {
                    HtmlDocument doc = webBrowser1.Document;
                    doc.ExecCommand("FontSize", false, fontSize.Text);
                    fontSize.SelectedIndex = 0;
                }
                webBrowser1.Document.Focus();
            }
        }

        /// <summary>
        /// FormatBlock wraps the paragraph at the caret in the given tag; here a plain &lt;P&gt;.
        /// lastParaStyle is set even outside edit mode, so the split button's face action follows
        /// the last menu choice either way.
        /// </summary>
        private void 普通ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit){
                HtmlDocument htmldoc = webBrowser1.Document;
                htmldoc.ExecCommand("FormatBlock", false, "<P>");
            }
            lastParaStyle=new paraButtonClickEvent(this.普通ToolStripMenuItem_Click);
        }

        private void 标题一ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument htmldoc = webBrowser1.Document;
                // The six heading items differ only in the tag they pass, <H1> to <H6>.
                htmldoc.ExecCommand("FormatBlock", false, "<H1>");
            }
            lastParaStyle = new paraButtonClickEvent(this.标题一ToolStripMenuItem_Click);

        }

        private void 标题二ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument htmldoc = webBrowser1.Document;
                htmldoc.ExecCommand("FormatBlock", false, "<H2>");
            }
            lastParaStyle = new paraButtonClickEvent(this.标题二ToolStripMenuItem_Click);
        }

        private void 标题三ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument htmldoc = webBrowser1.Document;
                htmldoc.ExecCommand("FormatBlock", false, "<H3>");
            }
            lastParaStyle = new paraButtonClickEvent(this.标题三ToolStripMenuItem_Click);

        }

        private void 标题四ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument htmldoc = webBrowser1.Document;
                htmldoc.ExecCommand("FormatBlock", false, "<H4>");
            }
            lastParaStyle = new paraButtonClickEvent(this.标题四ToolStripMenuItem_Click);

        }

        private void 标题五ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument htmldoc = webBrowser1.Document;
                htmldoc.ExecCommand("FormatBlock", false, "<H5>");
            }
            lastParaStyle = new paraButtonClickEvent(this.标题五ToolStripMenuItem_Click);

        }

        private void 标题六ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument htmldoc = webBrowser1.Document;
                htmldoc.ExecCommand("FormatBlock", false, "<H6>");
            }
            lastParaStyle = new paraButtonClickEvent(this.标题六ToolStripMenuItem_Click);

        }

        private void 定义ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument htmldoc = webBrowser1.Document;
                // 定义, 术语, 目录 and 菜单 pass <dd>, <dt>, <dir> and <menu>, and 预定义格式 passes <PRE>;
                // each is recorded in lastParaStyle like the headings.
                htmldoc.ExecCommand("FormatBlock", false, "<dd>");

            }
            lastParaStyle = new paraButtonClickEvent(this.定义ToolStripMenuItem_Click);
        }

        private void 术语ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument htmldoc = webBrowser1.Document;
                htmldoc.ExecCommand("FormatBlock", false, "<dt>");

            }
            lastParaStyle = new paraButtonClickEvent(this.术语ToolStripMenuItem_Click);
        }

        private void 目录ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument htmldoc = webBrowser1.Document;
                htmldoc.ExecCommand("FormatBlock", false, "<dir>");
            }
            lastParaStyle = new paraButtonClickEvent(this.目录ToolStripMenuItem_Click);
        }

        private void 菜单ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument htmldoc = webBrowser1.Document;
                htmldoc.ExecCommand("FormatBlock", false, "<menu>");
            }
            lastParaStyle = new paraButtonClickEvent(this.菜单ToolStripMenuItem_Click);
        }

        private void 预定义格式ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument htmldoc = webBrowser1.Document;
                htmldoc.ExecCommand("FormatBlock", false, "<PRE>");
            }
            lastParaStyle = new paraButtonClickEvent(this.预定义格式ToolStripMenuItem_Click);
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument htmldoc = webBrowser1.Document;
                // indent and outdent move the paragraph at the caret one step in or out.
                htmldoc.ExecCommand("indent", false, "");
            }
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument htmldoc = webBrowser1.Document;
                htmldoc.ExecCommand("outdent", false, "");
            }
        }

        /// <summary>
        /// Opens colorDialog1 and applies the chosen color to the selected text as its foreground.
        /// Cancelling the dialog changes nothing.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                System.Drawing.Color curColor;
                DialogResult dr = colorDialog1.ShowDialog();
                curColor = colorDialog1.Color;
                if (dr == DialogResult.OK)
                {
                    if (webBrowser1.Document != null && curEditMode == editMode.Edit)
                    {
                        HtmlDocument doc = webBrowser1.Document;
                        string color;
                        // Each channel is written as two hexadecimal digits; PadLeft adds the
                        // leading zero that Convert.ToString leaves off. For example, R=255, G=8,
                        // B=0 gives "ff", "08", "00", so the command receives "#ff0800".
                        color = "#" + Convert.ToString(curColor.R, 16).PadLeft(2, '0') + Convert.ToString(curColor.G, 16).PadLeft(2, '0') + Convert.ToString(curColor.B, 16).PadLeft(2, '0');
                        doc.ExecCommand("ForeColor", false, color);
                    }
                }
            }
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                System.Drawing.Color curColor;
                DialogResult dr = colorDialog1.ShowDialog();
                curColor = colorDialog1.Color;
                if (dr == DialogResult.OK)
                {
                    if (webBrowser1.Document != null && curEditMode == editMode.Edit)
                    {
                        HtmlDocument doc = webBrowser1.Document;
                        string color;
                        color = "#" + Convert.ToString(curColor.R, 16).PadLeft(2, '0') + Convert.ToString(curColor.G, 16).PadLeft(2, '0') + Convert.ToString(curColor.B, 16).PadLeft(2, '0');
                        // Same conversion as toolStripButton10_Click, but BackColor highlights
                        // only the selected text.
                        doc.ExecCommand("BackColor", false, color);
                    }
                }
            }
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                System.Drawing.Color curColor;
                DialogResult dr = colorDialog1.ShowDialog();
                curColor = colorDialog1.Color;
                if (dr == DialogResult.OK)
                {
                    if (webBrowser1.Document != null && curEditMode == editMode.Edit)
                    {
                        // Unlike the two text color buttons, this sets the document's own
                        // BackColor, which colors the whole page rather than the selection.
                        webBrowser1.Document.BackColor = curColor;
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick an image file and sets it as the page background.
        /// </summary>
        private void insertBackGroundImage_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                openFileDialog1.Filter = "Image Files(*.BMP;*.JPG;*.GIF)|*.BMP;*.JPG;*.GIF|All files (*.*)|*.*";
                DialogResult dr = openFileDialog1.ShowDialog();
                String fileName = openFileDialog1.FileName;
                if ((dr == DialogResult.OK) && (fileName != null))
                {
                    // The file dialog's full path is put into the body's background attribute as
                    // it is, so the page refers to the file where it was picked, not to a copy.
                    webBrowser1.Document.Body.SetAttribute("background", fileName);

                }
            }
        }

        /// <summary>
        /// Delegate type for the paragraph style menu handlers, so the last one chosen can be
        /// called again.
        /// </summary>
        delegate void paraButtonClickEvent(object sender, EventArgs e);
        paraButtonClickEvent lastParaStyle;
        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {
            // lastParaStyle holds the last paragraph style chosen, so the split button repeats it.
            // Before any choice it applies a plain paragraph.
            if (lastParaStyle != null)
                lastParaStyle.Invoke(sender, e);
            else
                普通ToolStripMenuItem_Click(sender, e);
        }

        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument htmldoc = webBrowser1.Document;
                // superscript and subscript toggle raised and lowered text on the selection.
                htmldoc.ExecCommand("superscript", false, "");
            }
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument htmldoc = webBrowser1.Document;
                htmldoc.ExecCommand("subscript", false, "");
            }
        }

        private void indexTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Reports the current mode name from getCurEditMode in the status strip.
            statuLabel1.Text = "当前处于" + this.getCurEditMode() + "状态";
        }

        private string getCurEditMode() { 
            if (curEditMode==editMode.Browse)return "浏览";
            else if(curEditMode==editMode.Code) return "代码";
            else if (curEditMode== editMode.Edit) return "编辑";
            else return "未知";
        }

        private void indexTree_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            //如果当前在查看文章，并且还没有关闭webbroser的document，接着用户又选择别的目录或文章
            if (curSelectedArticle != null && curSelectedArticle.Name.StartsWith("_leaf_") && webBrowser1.Document.Body != null)
            {
                // Outside Code mode, the document counts as changed only if oldDocumentText
                // differs from both the body's plain text and the full DocumentText. In Code mode,
                // codeBox is compared instead. No prompt appears before the document has finished
                // loading, or while a prompt is already open.
                if (((curEditMode != editMode.Code) && (oldDocumentText != webBrowser1.Document.Body.InnerText) && (oldDocumentText != webBrowser1.DocumentText) || ((curEditMode==editMode.Code) && (oldDocumentText!=codeBox.Text))) && webLoaded && !confirmSave)
                {
                    confirmSave = true;
                    DialogResult dr = MessageBox.Show("是否要保存当前文档？", "确认", MessageBoxButtons.YesNoCancel,  MessageBoxIcon.Question);
                    if (dr == DialogResult.Cancel)
                    {
                        // Cancel keeps the old node selected and leaves the document as it is.
                        e.Cancel = true;
                        confirmSave = false;
                        return;
                    }
                    if (dr == DialogResult.Yes)
                    {
                        // curSelectedArticle still points at the old leaf here, because
                        // AfterSelect has not run yet, so the save goes to the entry being left.
                        saveArticle_Click(sender, new EventArgs());
                    }
                    confirmSave = false;
                }
            }
        }


        /// <summary>
        /// The leaf whose entry was loaded last. Only leaf selections in AfterSelect set it.
        /// newArticle_Click, deleteArticle_Click and deleteIndex clear it, and save and delete use
        /// it to find the content row.
        /// </summary>
        private TreeNode curSelectedArticle;
        /// <summary>
        /// Returns the browser to browse mode for any new selection. When the node is a leaf, it
        /// loads the entry's HTML, keeps a baseline copy for the change checks, and writes a title
        /// line above the document.
        /// </summary>
        private void indexTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            //无论当前是什么状态，当新加载一个content进来时，都进入浏览模式
            if (webBrowser1.Document != null && curEditMode != editMode.Browse)
            {
                // Leaving Edit or Code mode happens before anything is loaded: edit mode is
                // switched off, and codeBox is swapped back for the browser.
                HtmlDocument doc = webBrowser1.Document;
                doc.ExecCommand("BrowseMode", false, "ON");
                curEditMode = editMode.Browse;
                codeBox.Visible = false;
                webBrowser1.Visible = true;
            }


            if (e.Node.Name.StartsWith("_leaf_"))
            {
                // The 编号 is the text after the last comma of the leaf key. For example,
                // "_leaf_,1,42" selects the row with 编号=42.
                dailyDataSet.contentRow[] curNodeData = (dailyDataSet.contentRow[])this.dailyDataSet.content.Select("编号=" + e.Node.Name.Substring(e.Node.Name.LastIndexOf(",")+1));
                if (curNodeData.Length > 0) {
                    // Older entries with no base tag, in either case, get one prepended and saved
                    // at once. Relative image paths such as emotion\emotion01.gif then resolve
                    // against the program folder.
                    if ((curNodeData[0].内容.IndexOf("<base") == -1) && (curNodeData[0].内容.IndexOf("<BASE") == -1))
                    {
                        curNodeData[0].内容 = "<BASE href=\"file:///" + Application.StartupPath + "/\">" + curNodeData[0].内容;
                        contentTableAdapter.Update(curNodeData[0]);
                    }
                    // oldDocumentText is set to the exact text just loaded; BeforeSelect,
                    // newArticle_Click, saveArticle_Click and FormClosing treat any difference
                    // from it as an unsaved change.
                    webBrowser1.DocumentText = curNodeData[0].内容;
                    oldDocumentText = curNodeData[0].内容;
                    //日记本为了以后访问方便，记录描述中日历日期。
                    if (curNodeData[0].类型 == 1)
                    {
                        // Type 1 entries take their date from 目录. For example, "日记/202406/18"
                        // gives arr[1] = "202406" and arr[2] = "18", which parse as "2024-06-18".
                        n农历组件.农历 huangli = new n农历组件.农历();
                        
                        string[] arr = curNodeData[0].目录.Split('/');
                        DateTime dt = DateTime.Parse(arr[1].Substring(0, 4) + "-" + arr[1].Substring(4) + "-" + arr[2]);
                        // Indexed by DayOfWeek, where Sunday is 0, so Sunday gives 日 and Friday
                        // (5) gives 五.
                        string WeekMessage = "日一二三四五六日";
                        string ChineseInfo = huangli.日期(dt.Year, dt.Month, dt.Day);
                        // The first five comma-separated parts of the returned string are placed
                        // in the brackets of the title line, in the order 0-1, then 2-3-4.
                        string[] ChineseArr = ChineseInfo.Split(',');
                        //格式如：2004年6月18日 端午节 星期五 (癸未年 四月 廿二)
                        statusLabel.Text = dt.ToLongDateString() + " " + curNodeData[0].标题 + " 星期" + WeekMessage.Substring(((int)dt.DayOfWeek), 1) + " (" + ChineseArr[0] + ChineseArr[1] + " " + ChineseArr[2] + ChineseArr[3] + ChineseArr[4] + ")";
                
                    }
                    else {
                        // Other entries show their title and creation time in the full "F" date
                        // and time pattern.
                        statusLabel.Text = curNodeData[0].标题 + " 创建时间：" + curNodeData[0].创建日期.ToString("F");
                    }
                }
                // Recorded only for leaves; selecting a folder leaves the last opened entry as
                // curSelectedArticle.
                curSelectedArticle = e.Node;
            }
        }

        /// <summary>
        /// insertEmotion has CheckOnClick set, so Checked has already flipped when this runs and
        /// decides whether panel1 opens or closes.
        /// </summary>
        private void insertEmotion_Click(object sender, EventArgs e)
        {
            panel1.Location = new Point(toolStrip4.Left, toolStrip4.Top + toolStrip4.Height+toolStripContainer1.Top);
            // If the panel would reach past the form's right edge, it is moved left by the
            // overflow, so its right edge ends at the form width.
            if (panel1.Left > this.Width - panel1.Width) panel1.Left -= panel1.Left - this.Width + panel1.Width;
            if (insertEmotion.Checked)
            {
                panel1.Show();
                emotionFocus.Focus();
            }
            else panel1.Hide();
        }

        /// <summary>
        /// The action of toolStripSplitButton2's face: each mode handler stores the mode the next
        /// plain click should switch to.
        /// </summary>
        delegate void editModeClickEvent(object sender, EventArgs e);
        editModeClickEvent nextEditMode;
        /// <summary>
        /// Creates an empty entry, saves it, and rebuilds the tree. Inside a type 2 folder the
        /// entry is filed under that folder. Otherwise getNameForm asks for a date and title, and
        /// the entry is filed under a 日记 date path, with month and day folders created when
        /// missing. timer1 then switches the new page to edit mode once it loads.
        /// </summary>
        private void newArticle_Click(object sender, EventArgs e)  //新建文章
        {
            // Only DocumentText is compared here, and only after loading has finished. Yes saves
            // through saveArticle_Click before anything else changes.
            if (oldDocumentText != webBrowser1.DocumentText && webLoaded)
            {
                DialogResult dr1 = MessageBox.Show("是否要保存当前文档？", "确认", MessageBoxButtons.YesNoCancel , MessageBoxIcon.Question);
                if (dr1 == DialogResult.Cancel)
                {
                    return;
                }
                if (dr1 == DialogResult.Yes)
                {
                    saveArticle_Click(sender, new EventArgs());
                }
            }
            // When the content table already holds ten or more rows and the stored productKey
            // setting differs from the value compared here, the enterKey dialog must be closed
            // with OK before creation continues. The settings are then read again from the
            // database.
            if (this.dailyDataSet.content.Rows.Count >= 10) { 
                if (this.dailyDataSet.setting.FindBy名称("productKey").值 != "<product-key>") {
                    enterKey scrt = new enterKey();
                    DialogResult dr2 =scrt.ShowDialog();
                    if (dr2 != DialogResult.OK) return;
                    settingTableAdapter.Fill(this.dailyDataSet.setting);
                }
            }
            // Edit mode is switched off before the document is replaced.
            if (webBrowser1.Document != null) webBrowser1.Document.ExecCommand("BrowseMode", false, "ON");
            //首先模拟用户创建一个文章。
            curSelectedArticle = null;
            // The row is only created here; it is added to the table in one of the two branches
            // below, once its folder is known.
            dailyDataSet.contentRow newRow = (dailyDataSet.contentRow)this.dailyDataSet.content.NewRow();
            //判断用户当前所选择的目录是文章还是目录。
            if (indexTree.SelectedNode != null)
            {

                string[] selectedNodeName = indexTree.SelectedNode.Name.Split(',');
                // The second part of the node key is the type, so this branch runs only when the
                // selection is a type 2 folder or an entry inside one.
                if (int.Parse(selectedNodeName[1]) == 2)
                {
                    newRow.标题 = "新建随笔";               
                    newRow.创建日期 = DateTime.Now;
                    newRow.类型 = 2;
                    string curNodePath = "";
                    System.Windows.Forms.TreeNode curTreeNode;
                    // For an entry, its parent folder is used; for a folder, the folder itself.
                    if(selectedNodeName[0]=="_leaf_" ) curTreeNode=indexTree.SelectedNode.Parent;
                    else curTreeNode=indexTree.SelectedNode;
                    // The path is built by walking up to the root and putting each folder's name,
                    // the third part of its key, in front. For example, 随笔 > 旅行 gives "/随笔/旅行",
                    // and Substring(1) drops the leading slash.
                    for (; curTreeNode != null; curTreeNode = curTreeNode.Parent)
                    {
                        string[] nodeName = curTreeNode.Name.Split(',');
                        curNodePath = "/" + nodeName[2] + curNodePath;
                    }
                    newRow.目录 = curNodePath.Substring(1);
                    newRow.内容 = this.emptyContent;
                    newRow.最后修改日期 = DateTime.Now; //日记本：空白条目新建文档时也更新日期。
                    this.dailyDataSet.content.Rows.Add(newRow);
                    // The new row is saved first, then the table is filled again so the row
                    // carries the values the database assigned, including the 编号 that the leaf key
                    // uses, before the tree is rebuilt.
                    contentTableAdapter.Update(newRow);
                    contentTableAdapter.Fill(this.dailyDataSet.content);
                    loadIndexTree(); //没有新建目录
                

                    // The browser is given the same empty page the row was saved with, so the
                    // change checks see no difference until the user types.
                    webBrowser1.DocumentText = this.emptyContent;
                    // timer1_Tick waits for this page to finish loading and then calls
                    // 编辑ToolStripMenuItem_Click, so the new entry opens ready for editing.
                    timer1.Enabled = true;
                    return;
                }
            }   

            getNameForm gf = new getNameForm();
            gf.Owner = this;
            DialogResult dr = gf.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // getNameForm sets newArticleName as space-separated parts: part 0 must parse as a
                // date and part 2, the rest of the text with its own spaces, becomes the title.
                string[] arrNewArticleName = newArticleName.Split(new char[] { ' ' }, 3);
                string[] arrNameIndex = { "", "", "" };
                // The first part must parse as a date. For example, 2024-6-8 gives the month
                // folder "202406" (year followed by a two-digit month) and the day folder "08".
                DateTime dt = DateTime.Parse(arrNewArticleName[0]);
                arrNameIndex[0] = "日记";
                arrNameIndex[1] = dt.Year.ToString() + dt.Month.ToString("00");
                arrNameIndex[2] = dt.Day.ToString("00");

                // Missing month (level 2) and day (level 3) folders are created under "日记" before
                // the entry is added, so loadIndexTree can attach it. The day folder is looked up
                // inside its month, since every month has its own "18".
                TreeNode[] monthNode = indexTree.Nodes.Find("2,1," + arrNameIndex[1], true);
                // The day folder is searched only inside the month folder that was found. When
                // there is no month folder, the empty result is reused, so the day folder is
                // created as well.
                TreeNode[] dayNode = (monthNode.Length == 0) ? monthNode : monthNode[0].Nodes.Find("3,1," + arrNameIndex[2], false);
                if (monthNode == null || monthNode.Length == 0)
                {
                    //年月目录
                    dailyDataSet.indexRow indexMonth = this.dailyDataSet.index.NewindexRow();
                    // A month folder is a level 2, type 1 row whose parent is 日记. loadIndexTree
                    // attaches it under the level 1, type 1 folder with that name, so that folder
                    // has to exist for the month to show.
                    indexMonth.层级 = 2;
                    indexMonth.类型 = 1;
                    indexMonth.名称 = arrNameIndex[1];
                    indexMonth.上级 = "日记";
                    this.dailyDataSet.index.Rows.Add(indexMonth);
                    indexTableAdapter.Update(indexMonth);
                }
                if (dayNode == null || dayNode.Length == 0)
                {
                    //日目录
                    dailyDataSet.indexRow indexDay = this.dailyDataSet.index.NewindexRow();
                    // A day folder is a level 3, type 1 row whose 上级 is the month name, such as
                    // "202406".
                    indexDay.层级 = 3;
                    indexDay.类型 = 1;
                    indexDay.名称 = arrNameIndex[2];
                    indexDay.上级 = arrNameIndex[1];
                    this.dailyDataSet.index.Rows.Add(indexDay);
                    indexTableAdapter.Update(indexDay);
                }
                newRow.标题 = arrNewArticleName[2];               
                newRow.创建日期 = DateTime.Now;
                newRow.类型 = 1;
                // 目录 takes the form 日记/yyyyMM/dd, three segments, which loadIndexTree matches
                // against a level 3 folder.
                newRow.目录 = arrNameIndex[0] + "/" + arrNameIndex[1] + "/" + arrNameIndex[2];
                newRow.内容 = this.emptyContent;
                newRow.最后修改日期 = DateTime.Now; //日记本：空白条目新建文档时也更新日期。
                this.dailyDataSet.content.Rows.Add(newRow);
                contentTableAdapter.Update(newRow);
                contentTableAdapter.Fill(this.dailyDataSet.content);
                loadIndexTree();

                webBrowser1.DocumentText = this.emptyContent;
                // Refresh reloads the page completely, and timer1 then waits for that load before
                // switching to edit mode.
                webBrowser1.Refresh(WebBrowserRefreshOption.Completely);
                timer1.Enabled = true;
            }
        }

        private void cutButton_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument doc = webBrowser1.Document;
                doc.ExecCommand("Cut", false, "");
            }
        }

        private void copyButton_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument doc = webBrowser1.Document;
                // The document is given focus first so that Copy acts on its selection.
                doc.Focus();
                doc.ExecCommand("Copy", false, "");
            }
        }

        private void pasteButton_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                HtmlDocument doc = webBrowser1.Document;
                // Pastes the clipboard contents at the caret or over the selection.
                doc.ExecCommand("Paste", false, Clipboard.GetDataObject());
            }
        }

        /// <summary>
        /// Writes the open entry back to its content row, but only when the text differs from
        /// oldDocumentText (codeBox in Code mode, DocumentText otherwise). The title saved is the
        /// leaf's tree label. The content and index tables are filled again afterwards, and the
        /// baseline is moved to the saved text.
        /// </summary>
        private void saveArticle_Click(object sender, EventArgs e)
        {
            // Without an opened entry, or with nothing changed, a save does nothing.
            if (curSelectedArticle != null && ((curEditMode!=editMode.Code)&&(oldDocumentText != webBrowser1.DocumentText) || ((curEditMode==editMode.Code)&&(oldDocumentText!=codeBox.Text))))
            {
                // While a load is still running, DocumentText may not be current, so the last
                // baseline is saved in its place.
                string docText = (webLoaded) ? webBrowser1.DocumentText : oldDocumentText;
                // Documents without a base tag get one and are reloaded, so relative image paths
                // keep resolving after the save.
                if ((docText.IndexOf("<base") == -1) && (docText.IndexOf("<BASE") == -1))
                {
                    docText = "<BASE href=\"file:///" + Application.StartupPath + "/\">" + docText;
                    webBrowser1.DocumentText = docText;
                }
                TreeNode curArticle = this.curSelectedArticle;
                string[] curNodeName = curArticle.Name.Split(',');
                if (curNodeName[0] == "_leaf_")
                {
                    // The row is found by the 编号 at the end of the leaf key.
                    dailyDataSet.contentRow curNodeData = this.dailyDataSet.content.FindBy编号(int.Parse(curNodeName[2]));
                    if (curNodeData != null) {
                        // The tree label is saved as the title, so a title renamed in the tree is
                        // kept here too.
                        curNodeData.标题 = curArticle.Text; //编辑标题以后保存为文章名
                        curNodeData.内容 = (curEditMode==editMode.Code)?codeBox.Text:docText;
                        curNodeData.最后修改日期 = DateTime.Now; //更新最后修改时间
                        contentTableAdapter.Update(curNodeData);
                    } else {
                        // If the row has gone from the table, a new row is written instead. Its 目录
                        // is rebuilt from the leaf's parent folders, and its type is taken from
                        // the leaf key.
                        string path = "";
                        TreeNode curTreeNode = curArticle.Parent;
                        for (; curTreeNode != null; curTreeNode = curTreeNode.Parent)
                        {
                            string[] nodeName = curTreeNode.Name.Split(',');
                            path = "/" + nodeName[2] + path;
                        }
                        curNodeData = this.dailyDataSet.content.NewcontentRow();
                        curNodeData.类型 = byte.Parse(curNodeName[1]);
                        curNodeData.目录 = path.Substring(1);
                        curNodeData.创建日期 = DateTime.Now;
                        curNodeData.标题 = curArticle.Text;
                        curNodeData.内容 = (curEditMode==editMode.Code)?codeBox.Text:docText;
                        curNodeData.最后修改日期 = DateTime.Now;
                        this.dailyDataSet.content.Rows.Add(curNodeData);
                        contentTableAdapter.Update(curNodeData);
                    }
                    // Both tables are filled again so the dataSet matches the database after the
                    // update.
                    contentTableAdapter.Fill(this.dailyDataSet.content);
                    this.indexTableAdapter.Fill(this.dailyDataSet.index);
                    // The saved text becomes the new baseline, so the change checks see no
                    // difference until the next edit.
                    oldDocumentText = (curEditMode == editMode.Code) ? codeBox.Text : docText;
                    if (webBrowser1.DocumentText != oldDocumentText) webBrowser1.DocumentText = oldDocumentText;
                    
                }
            }
        }

        /// <summary>
        /// Loads a file from disk into the browser as plain lines. Nothing is stored until a save,
        /// which writes the text into whichever entry is curSelectedArticle.
        /// </summary>
        private void openArticle_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("是否要放弃当前的内容？", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.Cancel)
            {
                return;
            }
            else if (dr == DialogResult.OK)
            {
                openFileDialog1.Filter = "HTML File|*.HTM;*.HTML|Image File|*.BMP;*.JPG;*.GIF|Text File|*.TXT|All File|*.*";
                DialogResult ddr;
                ddr = openFileDialog1.ShowDialog(this);
                if (ddr == DialogResult.OK)
                {
                    try
                    {
                        // The file is read with the system's default code page, not detected from
                        // the file.
                        StreamReader sr = new StreamReader(openFileDialog1.FileName, System.Text.Encoding.Default);

                        string readAll = "";
                        string allString = "";
                        while ((readAll = sr.ReadLine()) != null)
                        {
                            // Each line ends with a <br>, so the lines "a" and "b" become
                            // "a<br>b<br>". Any markup already in the file is kept as markup.
                            allString = allString + readAll + "<br>";
                        }
                        webBrowser1.DocumentText = allString;
                        sr.Close();
                    }
                    catch (FileNotFoundException ee)
                    {
                        MessageBox.Show(ee.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the open entry after confirmation and rebuilds the tree, which then selects the
        /// entry of the last remaining row.
        /// </summary>
        private void deleteArticle_Click(object sender, EventArgs e)
        {
            if (curSelectedArticle != null)
            {
                DialogResult dr = MessageBox.Show("是否确定删除当前文章？", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (dr == DialogResult.OK)
                {
                    string[] curNodeName = curSelectedArticle.Name.Split(',');
                    // Delete only marks the row; the Update that follows removes it from the
                    // database, and Fill reloads the table.
                    this.dailyDataSet.content.FindBy编号(int.Parse(curNodeName[2])).Delete();
                    this.contentTableAdapter.Update(this.dailyDataSet.content);
                    this.contentTableAdapter.Fill(this.dailyDataSet.content);
                    curSelectedArticle = null; // the deleted entry is no longer the open one
                    loadIndexTree();
                }
            }
        }

        private void insertImage_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                // Passing true for the second argument has the browser show its own image dialog
                // instead of taking a path from this code.
                webBrowser1.Document.ExecCommand("InsertImage", true, "");
            }
        }

        /// <summary>
        /// Before any mode has been chosen from the menu, the face switches to edit mode.
        /// </summary>
        private void toolStripSplitButton2_ButtonClick(object sender, EventArgs e)
        {
            if (nextEditMode == null)
                编辑ToolStripMenuItem_Click(sender, e);
            else
                nextEditMode.Invoke(sender, e);
        }

        /// <summary>
        /// Switches to read-only viewing and sets the next face click to edit mode, showing the
        /// edit icon on the button. The current text, from codeBox in Code mode, is loaded again so
        /// that code edits appear in the page.
        /// </summary>
        private void 浏览ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            nextEditMode = new editModeClickEvent(this.编辑ToolStripMenuItem_Click);
            toolStripSplitButton2.Image = this.编辑ToolStripMenuItem.Image;
            if (webBrowser1.Document != null)
            {
                string docText = "";
                if (curEditMode != editMode.Code)
                {
                    docText = webBrowser1.DocumentText;
                }
                else
                {
                    docText = codeBox.Text;
                    codeBox.Visible = false;
                    webBrowser1.Visible = true;
                }
                HtmlDocument doc = webBrowser1.Document;
                doc.ExecCommand("BrowseMode", false, "ON");
                // Assigning the text again starts a new load, so webLoaded is false until it
                // completes.
                webBrowser1.DocumentText = docText;
                curEditMode = editMode.Browse; //设置为只读
            }
            statuLabel1.Text = "当前处于" + this.getCurEditMode() + "状态";
        }

        /// <summary>
        /// Switches to edit mode and sets the next face click to browse mode.
        /// </summary>
        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            nextEditMode = new editModeClickEvent(this.浏览ToolStripMenuItem_Click);
            toolStripSplitButton2.Image =this.浏览ToolStripMenuItem.Image;
            // Coming from Code mode takes two steps. First the page is loaded from codeBox in
            // browse mode; then timer1 calls this handler again once the load completes, and the
            // else branch turns editing on.
            if (curEditMode == editMode.Code)
            {
                if (webBrowser1.Document != null) {
                    webBrowser1.Document.ExecCommand("BrowseMode", false, "ON");
                }

                curEditMode = editMode.Browse; //先变成浏览状态

                webBrowser1.DocumentText = codeBox.Text;

                webBrowser1.Visible = true;
                codeBox.Visible = false;

                timer1.Enabled = true;
            }
            else
            {
                if (webBrowser1.Document != null)
                {
                    string docText = "";
                    if (curEditMode != editMode.Code)
                    {
                        // If the page is still loading, the last baseline text is used instead of
                        // DocumentText.
                        if (webLoaded) docText = webBrowser1.DocumentText; else docText = oldDocumentText;
                    }
                    else
                    {
                        docText = codeBox.Text;
                        webBrowser1.DocumentText = docText;
                        webBrowser1.Visible = true;
                        codeBox.Visible = false;
                    }
                    if (webBrowser1.Document != null)
                    {
                        HtmlDocument doc = webBrowser1.Document;
                        doc.ExecCommand("BrowseMode", false, "ON");
                    }
                    // The base tag is added before editing starts, so relative paths for inserted
                    // emotions and weather icons resolve while editing.
                    if ((docText.IndexOf("<base") == -1) && (docText.IndexOf("<BASE") == -1))
                    {
                        docText = "<BASE href=\"file:///" + Application.StartupPath + "/\">" + docText;
                    }
                    // The text is assigned, edit mode is turned on, and the text is assigned
                    // again, so the document shown in edit mode holds the text with its base tag.
                    webBrowser1.DocumentText = docText;
                    HtmlDocument doc1 = webBrowser1.Document;
                    doc1.ExecCommand("EditMode", false, "ON");
                    webBrowser1.DocumentText = docText;
                    curEditMode = editMode.Edit; //设置为编辑状态
                }
                statuLabel1.Text = "当前处于" + this.getCurEditMode() + "状态";
                if (webBrowser1.Document != null) webBrowser1.Document.Focus();
            }
        }

        /// <summary>
        /// Shows the raw HTML in codeBox in place of the browser. Edits made there reach the page
        /// only when browse or edit mode loads codeBox back in, and they are saved from codeBox
        /// while this mode is on.
        /// </summary>
        private void 代码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In Code mode the face click runs this handler again, until browse or edit is chosen
            // from the menu.
            nextEditMode = new editModeClickEvent(this.代码ToolStripMenuItem_Click);
            toolStripSplitButton2.Image = this.代码ToolStripMenuItem.Image;
            if (webBrowser1.Document != null)
            {
                codeBox.Text = webBrowser1.DocumentText;
                webBrowser1.Visible = false;
                codeBox.Visible = true;
            }
            curEditMode = editMode.Code; //设置为代码状态
            statuLabel1.Text = "当前处于" + this.getCurEditMode() + "状态";
        }

        /// <summary>
        /// Delegate type for the weather menu handlers; the button face repeats the last one
        /// chosen.
        /// </summary>
        delegate void insertWeatherIcon(object sender, EventArgs e);
        insertWeatherIcon lastWeatherIcon;
        /// <summary>
        /// Before any weather has been chosen, the face inserts 晴.
        /// </summary>
        private void insertWeather_ButtonClick(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                if (lastWeatherIcon == null)
                    晴ToolStripMenuItem_Click(sender, e);
                else
                    lastWeatherIcon.Invoke(sender, e);
            }
        }

        /// <summary>
        /// Each weather item makes itself the face action and shows its icon on the button, then
        /// inserts its image when editing.
        /// </summary>
        private void 晴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            insertWeather.Image = this.晴ToolStripMenuItem.Image;
            lastWeatherIcon = new insertWeatherIcon(this.晴ToolStripMenuItem_Click);
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                if (!Directory.Exists(Application.StartupPath + "\\weather")) Directory.CreateDirectory(Application.StartupPath + "\\weather");
                // The icon is saved once under weather\ in the program folder, and the inserted
                // image refers to it by a relative path that resolves through the document's base
                // tag.
                if (!File.Exists(Application.StartupPath + "\\weather\\晴.gif")) this.晴ToolStripMenuItem.Image.Save(Application.StartupPath + "\\weather\\晴.gif");
                webBrowser1.Document.ExecCommand("InsertImage", false, "weather\\晴.gif");
                webBrowser1.Document.Focus();
            }
        }

        private void 多云见晴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                if (!Directory.Exists(Application.StartupPath + "\\weather")) Directory.CreateDirectory(Application.StartupPath + "\\weather");
                if (!File.Exists(Application.StartupPath + "\\weather\\多云见晴.gif")) this.多云见晴ToolStripMenuItem.Image.Save(Application.StartupPath + "\\weather\\多云见晴.gif");
                // The file name 多云见晴.gif is used here no matter what the menu item's label says;
                // the other weather items follow the same save-once-then-insert steps.
                webBrowser1.Document.ExecCommand("InsertImage", false, "weather\\多云见晴.gif");
            }
            insertWeather.Image = this.多云见晴ToolStripMenuItem.Image;
            lastWeatherIcon = new insertWeatherIcon(this.多云见晴ToolStripMenuItem_Click);
            if (webBrowser1.Document != null) webBrowser1.Document.Focus();
        }

        private void 多云ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                if (!Directory.Exists(Application.StartupPath + "\\weather")) Directory.CreateDirectory(Application.StartupPath + "\\weather");
                if (!File.Exists(Application.StartupPath + "\\weather\\多云.gif")) this.多云ToolStripMenuItem.Image.Save(Application.StartupPath + "\\weather\\多云.gif");
                webBrowser1.Document.ExecCommand("InsertImage", false, "weather\\多云.gif");
            }
            insertWeather.Image = this.多云ToolStripMenuItem.Image;
            lastWeatherIcon = new insertWeatherIcon(this.多云ToolStripMenuItem_Click);
            if (webBrowser1.Document != null) webBrowser1.Document.Focus();
        }

        private void 阴ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                if (!Directory.Exists(Application.StartupPath + "\\weather")) Directory.CreateDirectory(Application.StartupPath + "\\weather");
                if (!File.Exists(Application.StartupPath + "\\weather\\阴.gif")) this.阴ToolStripMenuItem.Image.Save(Application.StartupPath + "\\weather\\阴.gif");
                webBrowser1.Document.ExecCommand("InsertImage", false, "weather\\阴.gif");
            }
            insertWeather.Image = this.阴ToolStripMenuItem.Image;
            lastWeatherIcon = new insertWeatherIcon(this.阴ToolStripMenuItem_Click);
            if (webBrowser1.Document != null) webBrowser1.Document.Focus();
        }

        private void 雨ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                if (!Directory.Exists(Application.StartupPath + "\\weather")) Directory.CreateDirectory(Application.StartupPath + "\\weather");
                if (!File.Exists(Application.StartupPath + "\\weather\\雨.gif")) this.雨ToolStripMenuItem.Image.Save(Application.StartupPath + "\\weather\\雨.gif");
                webBrowser1.Document.ExecCommand("InsertImage", false, "weather\\雨.gif");
            }
            insertWeather.Image = this.雨ToolStripMenuItem.Image;
            lastWeatherIcon = new insertWeatherIcon(this.雨ToolStripMenuItem_Click);
            if (webBrowser1.Document != null) webBrowser1.Document.Focus();
        }

        private void 暴雨ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                if (!Directory.Exists(Application.StartupPath + "\\weather")) Directory.CreateDirectory(Application.StartupPath + "\\weather");
                if (!File.Exists(Application.StartupPath + "\\weather\\暴雨.gif")) this.暴雨ToolStripMenuItem.Image.Save(Application.StartupPath + "\\weather\\暴雨.gif");
                webBrowser1.Document.ExecCommand("InsertImage", false, "weather\\暴雨.gif");
            }
            insertWeather.Image = this.暴雨ToolStripMenuItem.Image;
            lastWeatherIcon = new insertWeatherIcon(this.暴雨ToolStripMenuItem_Click);
            if (webBrowser1.Document != null) webBrowser1.Document.Focus();
        }

        private void 雪ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                if (!Directory.Exists(Application.StartupPath + "\\weather")) Directory.CreateDirectory(Application.StartupPath + "\\weather");
                if (!File.Exists(Application.StartupPath + "\\weather\\雪.gif")) this.雪ToolStripMenuItem.Image.Save(Application.StartupPath + "\\weather\\雪.gif");
                webBrowser1.Document.ExecCommand("InsertImage", false, "weather\\雪.gif");
            }
            insertWeather.Image = this.雪ToolStripMenuItem.Image;
            lastWeatherIcon = new insertWeatherIcon(this.雪ToolStripMenuItem_Click);
            if (webBrowser1.Document != null) webBrowser1.Document.Focus();
        }

        private void insertLink_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                // With the second argument true, the browser shows its own link dialog for the
                // selected text.
                webBrowser1.Document.ExecCommand("CreateLink", true, "");
            }
        }

        /// <summary>
        /// tableAttrib is given this form through myOwner and tableString is checked after it
        /// closes. tableString is read as "rows,columns,border,centered". For example, "2,3,1,True"
        /// builds a 2 × 3 table with border 1, full width and centered.
        /// </summary>
        private void insertTable_Click(object sender, EventArgs e)
        {
            tableAttrib ta = new tableAttrib();
            ta.myOwner = this;
            DialogResult dr = ta.ShowDialog(this);
            if (dr == DialogResult.OK && tableString != "" && webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                string[] tabChars = tableString.Split(',');
                HtmlElement table= webBrowser1.Document.CreateElement("<table width='100%' border='"+tabChars[2]+"' "+((bool.Parse(tabChars[3]))?"align='center' ":"")+">");
                for (int row = 0; row < int.Parse(tabChars[0]);row++){
                    HtmlElement tr =webBrowser1.Document.CreateElement("<tr>");
                    for (int col = 0; col < int.Parse(tabChars[1]); col++)
                    {
                        HtmlElement td = webBrowser1.Document.CreateElement("<td>");
                        // Each cell gets a space so it has content to place the caret in.
                        td.InnerText = " ";
                        tr.AppendChild(td);
                    }
                    table.AppendChild(tr);
                }
                // The table is appended at the end of the body, not at the caret.
                webBrowser1.Document.Body.AppendChild(table);
            webBrowser1.Refresh();
            }
        }

        /// <summary>
        /// Appends an embed element for the chosen audio file at the end of the body. Its src is
        /// the file's full local path, so the entry refers to the file where it was picked.
        /// </summary>
        private void insertSound_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                openFileDialog1.Filter = "Music File|*.mid;*.mp3;*.rm;*.wma;*.wav;*.m3u|All File|*.*";
                DialogResult dr = openFileDialog1.ShowDialog();
                if (dr == DialogResult.OK && openFileDialog1.FileName != "")
                {
                    HtmlElement div  = webBrowser1.Document.CreateElement("<div>");
                    div.InnerHtml = "<embed codebase='http://activex.microsoft.com/activex/controls/mplayer/en/nsmp2inf.cab#Version=5,1,52,701' src='" + openFileDialog1.FileName + "'  width=400 height=300 type=application/x-oleobject loop='true' autostart='true' ShowStatusBar='true' ShowDisplay='false'>";
                    webBrowser1.Document.Body.AppendChild(div);
                    webBrowser1.Refresh();
                }
            }
        }

        private void insertVideo_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                openFileDialog1.Filter = "Video File|*.rmvb;*.avi;*.rm;*.mpg;*.mpeg;*.asf;*.wmv|All File|*.*";
                DialogResult dr = openFileDialog1.ShowDialog();
                if (dr == DialogResult.OK && openFileDialog1.FileName != "")
                {
                    HtmlElement div = webBrowser1.Document.CreateElement("<div>");
                    // Same as insertSound_Click, but it embeds the chosen video file, with
                    // different width and height.
                    div.InnerHtml = "<embed codebase='http://activex.microsoft.com/activex/controls/mplayer/en/nsmp2inf.cab#Version=5,1,52,701' src='" + openFileDialog1.FileName + "'  width=186 height=55 type=application/x-oleobject loop='true' autostart='true' ShowStatusBar='true' ShowDisplay='false'>";
                    webBrowser1.Document.Body.AppendChild(div);
                    webBrowser1.Refresh();
                }
            }
        }

        private void insertFlash_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                openFileDialog1.Filter = "Flash File|*.swf|All File|*.*";
                DialogResult dr = openFileDialog1.ShowDialog();
                if (dr == DialogResult.OK && openFileDialog1.FileName != "")
                {
                    // The wrapper is absolutely positioned at the top-left corner of the page, 700
                    // pixels wide, so the embedded file sits over the page content instead of at
                    // the end of the text.
                    HtmlElement div = webBrowser1.Document.CreateElement("<div style='Z-INDEX: 1; LEFT: 0px; WIDTH: 700px; POSITION: absolute; TOP: 0px;'>");
                    div.InnerHtml = "<embed pluginspage='http://www.macromedia.com/go/getflashplayer' src='" + openFileDialog1.FileName + "'  width=500 height=400 type=application/x-shockwave-flash quality='high' menu='false' wmode='transparent'>";
                    webBrowser1.Document.Body.AppendChild(div);
                    webBrowser1.Refresh();
                }
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                openFileDialog1.Filter = "Flash File|*.swf|All File|*.*";
                DialogResult dr = openFileDialog1.ShowDialog();
                if (dr == DialogResult.OK && openFileDialog1.FileName != "")
                {
                    HtmlElement div = webBrowser1.Document.CreateElement("<div>");
                    // Embeds the chosen .swf file through the same media element used for sound
                    // and video, 300 by 300, appended at the end of the body.
                    div.InnerHtml = "<embed codebase='http://activex.microsoft.com/activex/controls/mplayer/en/nsmp2inf.cab#Version=5,1,52,701' src='" + openFileDialog1.FileName + "'  width=300 height=300 type=application/x-oleobject loop='true' autostart='true' ShowStatusBar='true' ShowDisplay='false'>";
                    webBrowser1.Document.Body.AppendChild(div);
                    webBrowser1.Refresh();
                }
            }

        }
        
        /// <summary>
        /// Inserts the current date and time, in the full "F" pattern of the current culture, at
        /// the caret; the clipboard's earlier contents are replaced.
        /// </summary>
        private void insertDateTime_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                // Paste takes no value: it pastes the clipboard, so the date is put there first.
                Clipboard.SetText(DateTime.Now.ToString("F"));
                webBrowser1.Document.ExecCommand("Paste", false, "");
            }
        }

        private void insertHorizonLine_Click(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null && curEditMode == editMode.Edit)
            {
                // Inserts an <hr> at the caret.
                webBrowser1.Document.ExecCommand("InsertHorizontalRule", false, "");
            }
        }

        /// <summary>
        /// Keeps the caption buttons and lastArticle aligned to panel2's right edge, and resizes
        /// the editing area to the new form size. panel2 is anchored left and right, so its width
        /// already follows the form.
        /// </summary>
        private void mainForm_SizeChanged(object sender, EventArgs e)
        {   
            panel2.Location = new Point(_leftMargin / 2, _leftMargin / 2);
            getPaintColor.Left = panel2.Width - 90;
            minButton.Left = panel2.Width - 70;
            maxButton.Left = panel2.Width - 50;
            closeButton.Left = panel2.Width - 30;
            lastArticle.Left = panel2.Width - lastArticle.Width - _leftMargin-5;
            toolStripContainer1.Size = new Size(this.Width - 2 * _leftMargin, this.Height - _leftMargin - _topMargin);
        }

        /// <summary>
        /// Draws the whole window frame, since the form has no border. It draws, in order: a white
        /// rounded background, a gray outline, a light gray inset, the gradient header, the header
        /// outline, a frame around the logo, and the title with a soft shadow. Nothing is drawn
        /// while minimized.
        /// </summary>
        private void mainForm_Paint(object sender, PaintEventArgs e)
        {
            if (this.WindowState != FormWindowState.Minimized)
            {
                e.Graphics.FillPath(new SolidBrush(Color.White), roundRectangle(this.ClientRectangle, _radius));
                e.Graphics.DrawPath(new Pen(Color.Gray), roundRectangle(new Rectangle(new Point(0, 0), new Size(this.Width - 1, this.Height - 1)), _radius));
                e.Graphics.FillPath(new SolidBrush(Color.LightGray), roundRectangle(new Rectangle(new Point(3, 3), new Size(this.Width - 7, this.Height - 7)), _radius));
                // The header band starts at the margin and is 100 - 2*10 + 3 = 83 pixels high,
                // filled in bands by coolFillRoundRect.
                coolFillRoundRect(new Rectangle(new Point(_leftMargin, _leftMargin), new Size(this.Width - 2 * _leftMargin, _topMargin - 2 * _leftMargin + 3)), _radius, _bgColor, e);
                // The outline uses the header color lightened by 40 per channel, capped at 255.
                // DarkGreen (0,100,0) gives (40,140,40).
                e.Graphics.DrawPath(new Pen(new SolidBrush(Color.FromArgb(_bgColor.A, (_bgColor.R + 40 > 255) ? 255 : (_bgColor.R + 40), (_bgColor.G + 40 > 255) ? 255 : (_bgColor.G + 40), (_bgColor.B + 40 > 255) ? 255 : (_bgColor.B + 40))), 2), roundRectangle(new Rectangle(new Point(_leftMargin, _leftMargin), new Size(this.Width - 2 * _leftMargin, _topMargin - 2 * _leftMargin + 3)), _radius));
                e.Graphics.FillPath(Brushes.White, roundRectangle(new Rectangle(logoPic.Left + panel2.Left - 2, logoPic.Top + panel2.Top-2, logoPic.Width +4, logoPic.Height +4), 5));
                e.Graphics.DrawPath(new Pen(Brushes.LightGray, 2), roundRectangle(new Rectangle(logoPic.Left + panel2.Left - 2, logoPic.Top + panel2.Top - 2, logoPic.Width+4, logoPic.Height+4), 5));

                // The shadow comes from drawing the title at a quarter of its size into a bitmap a
                // quarter of the client size, then stretching the bitmap back over the client area
                // with bicubic interpolation. This spreads the text into a soft gray shape offset
                // a little from the title.
                Bitmap b = new Bitmap(ClientSize.Width / 4, ClientSize.Height / 4);
                Graphics g = Graphics.FromImage(b);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                System.Drawing.Drawing2D.Matrix mtx=new System.Drawing.Drawing2D.Matrix(0.25f,0,0,0.25f,1.5f,1.5f);

                g.Transform=mtx;
                g.DrawString("小猪心情日记本", new Font("lisu", 24, FontStyle.Bold), new SolidBrush(Color.FromArgb(80, Color.Black)), _leftMargin * 2 + logoPic.Width + 10, 25,StringFormat.GenericTypographic);
                g.Dispose();
                
                //绘制原始大小的图片
                e.Graphics.InterpolationMode=System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                e.Graphics.DrawImage(b,this.ClientRectangle,0,0,b.Width,b.Height,GraphicsUnit.Pixel);
                b.Dispose();
                // The white title is drawn last, at the same coordinates, over its shadow. With
                // the margin 10 and a 68-pixel logo, it starts at x = 98.
                e.Graphics.DrawString("小猪心情日记本", new Font("lisu", 24, FontStyle.Bold), Brushes.White, _leftMargin * 2 + logoPic.Width + 10, 25,StringFormat.GenericTypographic);
            }
        }

        /// <summary>
        /// Builds a closed outline with quarter-circle corners of the given radius, going clockwise
        /// from the top edge. The corner arcs are 2*radius squares at each corner of mainRect.
        /// </summary>
        private GraphicsPath roundRectangle(Rectangle mainRect,int radius) {
            GraphicsPath path=new GraphicsPath();
            path.AddLine(mainRect.Left + radius, mainRect.Top, mainRect.Right - radius, mainRect.Top);
            path.AddArc(mainRect.Right - (2 * radius), mainRect.Top, radius * 2, radius * 2, 270, 90);
            path.AddLine(mainRect.Right, mainRect.Top + radius, mainRect.Right, mainRect.Bottom - radius * 2);
            path.AddArc(mainRect.Right - (radius * 2), mainRect.Bottom - (radius * 2), radius * 2, radius * 2, 0, 90);
            path.AddLine(mainRect.Right - (radius * 2), mainRect.Bottom, mainRect.Left + radius, mainRect.Bottom);
            path.AddArc(mainRect.Left, mainRect.Bottom - (radius * 2), radius * 2, radius * 2, 90, 90);
            path.AddLine(mainRect.Left, mainRect.Bottom - radius, mainRect.Left, mainRect.Top + radius);
            path.AddArc(mainRect.Left, mainRect.Top, radius * 2, radius * 2, 180, 90);
            return path;
        }

        //按规则绘制圆角矩形
        private void coolFillRoundRect(Rectangle mainRect, int radius, Color fillColor, PaintEventArgs e)
        {
            // Fills a rounded band in three vertical gradients: a top cap one radius high, a
            // middle rectangle, and a bottom cap one radius high. adjust2 is (int)(100 / 1.5) =
            // 66. With DarkGreen (0,100,0), the top goes from (100,200,100) to (66,166,66), the
            // middle goes on to (16,116,16), and the bottom cap ends at (0,100,0).
            int adjust = 100;
            int adjust2 = (int)(adjust / 1.5);
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddLine(mainRect.Left + radius, mainRect.Top, mainRect.Right - radius, mainRect.Top);
                path.AddArc(mainRect.Right - (2 * radius), mainRect.Top, radius * 2, radius * 2, 270, 90);
                path.AddLine(mainRect.Right, mainRect.Top + radius, mainRect.Left, mainRect.Top + radius);
                path.AddArc(mainRect.Left, mainRect.Top, radius * 2, radius * 2, 180, 90);
                // Each channel is lifted by 100 for the start color and by 66 for the end color,
                // and capped at 255.
                Color colorBegin = Color.FromArgb(fillColor.A, (fillColor.R + adjust>255)?255:fillColor.R + adjust, (fillColor.G + adjust > 255) ? 255 : fillColor.G + adjust, (fillColor.B + adjust>255)?255:fillColor.B+adjust);
                Color colorEnd = Color.FromArgb(fillColor.A, (fillColor.R + adjust2 > 255) ? 255 : fillColor.R + adjust2, (fillColor.G + adjust2 > 255) ? 255 : fillColor.G + adjust2, (fillColor.B + adjust2 > 255) ? 255 : fillColor.B + adjust2);
                using (LinearGradientBrush gb = new LinearGradientBrush(new Rectangle(new Point(mainRect.Left, mainRect.Top), new Size(mainRect.Width, radius)), colorBegin, colorEnd, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillPath(gb, path);
                }
            }
            

            // The middle rectangle runs from one radius below the top to one radius above the
            // bottom, so the two caps cover the rounded ends.
            Rectangle fillRect = new Rectangle(mainRect.Left, mainRect.Top + radius, mainRect.Width, mainRect.Height - 2 * radius);
            using (LinearGradientBrush gbo = new LinearGradientBrush(
                    new Rectangle(
                        new Point(mainRect.Left, mainRect.Top + radius),
                        new Size(mainRect.Width, mainRect.Height - 2 * radius)),
                        Color.FromArgb(fillColor.A, (fillColor.R + adjust2 > 255) ? 255 : fillColor.R + adjust2, (fillColor.G + adjust2 > 255) ? 255 : fillColor.G + adjust2, (fillColor.B + adjust2 > 255) ? 255 : fillColor.B + adjust2),
                        Color.FromArgb(fillColor.A, (fillColor.R + adjust2 > 255) ? 255 : fillColor.R + adjust2 / 4, (fillColor.G + adjust2 > 255) ? 255 : fillColor.G + adjust2 / 4, (fillColor.B + adjust2 > 255) ? 255 : fillColor.B + adjust2 / 4), LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(gbo, fillRect);
            }
            using (GraphicsPath path1 = new GraphicsPath())
            {
                path1.AddLine(mainRect.Left, mainRect.Bottom-radius, mainRect.Right, mainRect.Bottom-radius);
                path1.AddArc(mainRect.Right - (radius * 2), mainRect.Bottom - (radius * 2), radius * 2, radius * 2, 0, 90);
                path1.AddLine(mainRect.Left + radius, mainRect.Bottom, mainRect.Right - radius, mainRect.Bottom);
                path1.AddArc(mainRect.Left, mainRect.Bottom - (radius * 2), radius * 2, radius * 2, 90, 90);
                // The bottom cap starts where the middle gradient ended and fades to the unchanged
                // fillColor at the bottom edge.
                Color colorBegin = Color.FromArgb(fillColor.A, (fillColor.R + adjust2 > 255) ? 255 : fillColor.R + adjust2 / 4, (fillColor.G + adjust2 > 255) ? 255 : fillColor.G + adjust2 / 4, (fillColor.B + adjust2 > 255) ? 255 : fillColor.B + adjust2 / 4);
                Color colorEnd = fillColor;
                using (LinearGradientBrush gb = new LinearGradientBrush(new Rectangle(new Point(mainRect.Left, mainRect.Bottom - radius), new Size(mainRect.Width, radius)), colorBegin, colorEnd, LinearGradientMode.Vertical))
                {
                    e.Graphics.FillPath(gb, path1);
                }
            }
        }


        private void mainForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Records where the press was made inside the form, as a negative offset, so a drag
            // keeps the grab point under the cursor.
            mouse_offset = new Point(-e.X, -e.Y);
        }
        private void mainForm_MouseMove(object sender, MouseEventArgs e)
        {
            // Drags only with the left button and only while the custom maximize is off. For
            // example, with the cursor at screen (500,300) after a press at (40,20), the form
            // moves to (460,280).
            if (e.Button == MouseButtons.Left && curWinState==FormWindowState.Normal)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouse_offset.X, mouse_offset.Y);
                Location = mousePos;
            }
        }
        /// <summary>
        /// Negative of the grab point in form coordinates; set by mainForm_MouseDown and
        /// panel2_MouseDown.
        /// </summary>
        private Point mouse_offset;

        /// <summary>
        /// The caption picture boxes move 1 pixel up and left on hover and back on leave, and 1
        /// pixel down and right on press and back on release. Each pair of events cancels out, so a
        /// button returns to its place.
        /// </summary>
        private void captionButton_MouseEnter(object sender, EventArgs e)
        {
            ((PictureBox)sender).Top -= 1;
            ((PictureBox)sender).Left -= 1;
        }

        private void captionButton_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).Top += 1;
            ((PictureBox)sender).Left += 1;
        }

        private void captionButton_MouseDown(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Top += 1;
            ((PictureBox)sender).Left += 1;
        }

        private void captionButton_MouseUp(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).Top -= 1;
            ((PictureBox)sender).Left -= 1;
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Maximizing is done by hand, not through WindowState. The current location and size are
        /// saved and the form is stretched over the primary screen's working area; a second click
        /// restores them. curWinState also turns off dragging while maximized.
        /// </summary>
        private void maxButton_Click(object sender, EventArgs e)
        {
            curWinState = (curWinState == FormWindowState.Maximized) ? FormWindowState.Normal : FormWindowState.Maximized;
            maxButton.Image = (curWinState == FormWindowState.Maximized)?日记本.Properties.Resources.normalButton:日记本.Properties.Resources.maxButton;
            if (curWinState == FormWindowState.Normal)
            {
                this.Location = oldLocation;
                this.Size = oldSize;
            }
            else
            {
                oldSize = this.Size;
                oldLocation = this.Location;
                this.Location = new Point(0,0);
                this.Size = Screen.PrimaryScreen.WorkingArea.Size;
            }
        }

        private void minButton_Click(object sender, EventArgs e)
        {
            // Uses the real minimized state, which mainForm_Paint checks before drawing.
            this.WindowState = FormWindowState.Minimized;
        }

        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            // Mouse coordinates here are relative to panel2, so its Left and Top are added to give
            // the offset in form coordinates. For example, a press at (40,20) inside a panel at
            // (7,7) gives (-47,-27).
            mouse_offset = new Point(-e.X - ((Control)sender).Left, -e.Y - ((Control)sender).Top);
        }

        /// <summary>
        /// Opens or closes the background color swatches under the picker button.
        /// getPaintColorChecked tracks whether they are open.
        /// </summary>
        private void getPaintColor_Click(object sender, EventArgs e)
        {
            colorPanel.Location = new Point(panel2.Left + getPaintColor.Left, panel2.Top + getPaintColor.Top + getPaintColor.Height);
            // With a 727-wide form and the 114-wide panel, any left edge past 613 is moved back to
            // 613, so the panel stays inside the form.
            if (colorPanel.Left >this.Width-colorPanel.Width) colorPanel.Left -= colorPanel.Left -this.Width+ colorPanel.Width;
            if (!getPaintColorChecked)
            {
                colorPanel.Show();
                // Focus goes to the zero-width colorFocus, so clicking anywhere else closes the
                // panel through colorLostFocus.
                colorFocus.Focus();
            }
            else
            {
                colorPanel.Hide();
            }
            getPaintColorChecked = !getPaintColorChecked;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Checks on each tick whether the page has finished loading. Once it has, the timer
            // stops and edit mode is turned on, because edit mode needs a finished document.
            if (webLoaded)
            {
                this.timer1.Enabled = false;
                this.编辑ToolStripMenuItem_Click(sender, e);
            }
        }

        /// <summary>
        /// Doubles single quotes so a name can sit inside a quoted DataTable.Select literal; for
        /// example, Tom's becomes Tom''s. A null value is returned as null.
        /// </summary>
        private string escapeFilterValue(string value)
        {
            return (value == null) ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// The new folder node is always editable. Otherwise only entries and type 2 folders below
        /// the top level can be renamed.
        /// </summary>
        private void indexTree_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Node.Name == "newIndexNode") return;
            string[] nodeName = e.Node.Name.Split(',');
            // Examples: "1,2,随笔" is level 1 and is refused; "2,1,202406" is a type 1 folder and is
            // refused; "_leaf_,1,42" is an entry and may be edited.
            if  ( !(e.Node.Name.StartsWith("_leaf_") || (nodeName[1] == "2")) || nodeName[0] == "1")
            { e.CancelEdit = true; }
        }

        /// <summary>
        /// Saves a label edit. For folders it either creates the index row for a new node or
        /// renames an existing folder, rejecting names that already exist among its siblings. For
        /// entries it saves the new title. During this event e.Node.Text still holds the old label,
        /// and the code relies on that to find the rows.
        /// </summary>
        private void indexTree_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (!e.Node.Name.StartsWith("_leaf_")) {
                string label = e.Label;
                // e.Label is null when the edit is cancelled. An existing folder then keeps its
                // name; a new node is created with its default text.
                if (e.Label == "" || e.Label == null) {
                    if (e.Node.Name != "newIndexNode") return;
                    label = e.Node.Text;
                }
                // A top-level folder has the parent name "root" and type 2; a deeper folder takes
                // its parent's type from the parent key.
                string parentLabel = (e.Node.Parent == null) ? "root" : e.Node.Parent.Text;
                int indexType=(parentLabel=="root")?2:int.Parse(e.Node.Parent.Name.Split(',')[1]);
                // Siblings are rows with the same 上级 and 类型, and the name has to be unique among
                // them.
                dailyDataSet.indexRow[] curIndexRow= (dailyDataSet.indexRow[])this.dailyDataSet.index.Select("名称='"+escapeFilterValue(label)+"' AND 上级='"+escapeFilterValue(parentLabel)+"' AND 类型="+indexType);
        		if(curIndexRow.Length>0){
                    MessageBox.Show("同一级目录名不能相同！");
	        		indexTree.SelectedNode=e.Node;
	        		e.CancelEdit=true;
        			// The edit is cancelled and restarted on the same node, so the user can type
        			// another name.
        			e.Node.BeginEdit();
        			return;
        		}else{
        			if (e.Node.Name == "newIndexNode")
        			{
        				//创建新的索引
        				if(e.Node.Parent==null){
        					// A new top-level folder is level 1, type 2, with parent "root".
        					createNewIndex(label,"root",1,2);
        				}else{
        				    if(e.Label==e.Node.Parent.Text){
        					    MessageBox.Show("目录名不能与上级相同！");
        					    e.Node.BeginEdit();
        					    return;
        				    }
        					string[] nameIndex=e.Node.Parent.Name.Split(',');
        					// A nested folder goes one level below its parent and takes the
        					// parent's type.
        					createNewIndex(label, e.Node.Parent.Text, int.Parse(nameIndex[0])+1, int.Parse(nameIndex[1]));
        				}
        			}else{
        				//重命名索引
        				string[] nameIndex = e.Node.Name.Split(',');
                        // The row is found by the old name, 上级, level and type, which together
                        // pick out one folder even where other branches have folders with the same
                        // name.
                        dailyDataSet.indexRow[] curIndex = (dailyDataSet.indexRow[])this.dailyDataSet.index.Select("名称='" + escapeFilterValue(e.Node.Text) + "' AND 上级='" + escapeFilterValue(parentLabel) + "' AND 层级=" + nameIndex[0] + " AND 类型=" + nameIndex[1]);
                        if (curIndex.Length > 0) { curIndex[0].名称 = label; this.indexTableAdapter.Update(curIndex[0]); }
                        // Entries filed in or below the folder take the new path in 目录, and its
                        // direct subfolders take the new name in 上级.
                        string oldPath = e.Node.FullPath.Replace(indexTree.PathSeparator, "/");
                        // The last segment of the old path is replaced. For example, with 旅行
                        // renamed to 游记, "随笔/旅行" becomes "随笔/游记", and an entry filed at
                        // "随笔/旅行/2024" becomes "随笔/游记/2024".
                        string newPath = oldPath.Substring(0, oldPath.Length - e.Node.Text.Length) + label;
                        foreach (dailyDataSet.contentRow row in (dailyDataSet.contentRow[])this.dailyDataSet.content.Select("目录='" + escapeFilterValue(oldPath) + "' OR 目录 LIKE '" + escapeFilterValue(oldPath) + "/*'"))
                            row.目录 = newPath + row.目录.Substring(oldPath.Length);
                        this.contentTableAdapter.Update(this.dailyDataSet.content);
                        foreach (dailyDataSet.indexRow row in (dailyDataSet.indexRow[])this.dailyDataSet.index.Select("上级='" + escapeFilterValue(e.Node.Text) + "' AND 层级=" + (int.Parse(nameIndex[0]) + 1) + " AND 类型=" + nameIndex[1]))
                            row.上级 = label;
                        this.indexTableAdapter.Update(this.dailyDataSet.index);
        			}
        			// Only a newly created folder is selected after the rebuild; a rename leaves
        			// the selection to loadIndexTree.
        			loadIndexTree(e.Node.Name == "newIndexNode");
        		}
            }else{
            	//重命名文章
            	if (e.Label!="" && e.Label!=null){
		            // Renaming an entry changes only its 标题; its place in the tree stays the same.
		            // An empty label cancels the edit.
		            string[] curNodeName = e.Node.Name.Split(',');
	            	dailyDataSet.contentRow curNodeData=this.dailyDataSet.content.FindBy编号(int.Parse(curNodeName[2]));
            		curNodeData.标题=e.Label;
            		this.contentTableAdapter.Update(curNodeData);
            		
	            }else e.CancelEdit=true;
            }
        }
        
	    private void mainForm_Shown(object sender, EventArgs e)
        {  

        }
        private void settingButton_Click(object sender, EventArgs e)
        {
            // Opens the 修改密码 dialog; nothing is read back from it here.
            修改密码 mm = new 修改密码();
            mm.ShowDialog();
        }
        private void helpButton_Click(object sender, EventArgs e)
        {
            aboutForm af = new aboutForm();
            af.ShowDialog();
        }
        /// <summary>
        /// Runs the same change check as indexTree_BeforeSelect when the window is closing. Cancel
        /// keeps the window open; Yes saves the open entry before it closes.
        /// </summary>
        private void mainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //如果当前在查看文章，并且还没有关闭webbroser的document，接着用户又选择关闭界面或者应用程序
            if (curSelectedArticle != null && curSelectedArticle.Name.StartsWith("_leaf_") && webBrowser1.Document.Body != null)
            {
                if (((curEditMode != editMode.Code) && (oldDocumentText != webBrowser1.Document.Body.InnerText) && (oldDocumentText != webBrowser1.DocumentText) || ((curEditMode == editMode.Code) && (oldDocumentText != codeBox.Text))) && webLoaded)
                {
                    DialogResult dr = MessageBox.Show("是否要保存当前文档？", "确认", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (dr == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                        return;
                    }
                    if (dr == DialogResult.Yes)
                    {
                        saveArticle_Click(sender, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Adds one index row and writes it to the database at once. An empty name adds nothing.
        /// The caller rebuilds the tree afterwards.
        /// </summary>
        private void createNewIndex(string indexName, string parentName, int levelNo,int typeNo) { 
            //创建目录，创建顶层目录时，父目录为“root”，层级为1，类型为2.
            if (indexName != "")
            {
                dailyDataSet.indexRow indexRow = this.dailyDataSet.index.NewindexRow();
                indexRow.名称 = indexName;
                indexRow.上级 = parentName;
                indexRow.层级 = (short)levelNo;
                indexRow.类型 = (byte)typeNo;
                this.dailyDataSet.index.Rows.Add(indexRow);
                indexTableAdapter.Update(indexRow);
            }
         }

        /// <summary>
        /// Deletes the index row with the given 編号 together with the entries filed at indexPath or
        /// below it, after asking when there are any. It returns -1 when the user cancels and 0 in
        /// every other case, including when indexNo is not positive or no row has it.
        /// </summary>
        private int deleteIndex(int indexNo,string indexPath) {  //目录下有文章时，提示是否一并删除
            if (indexNo > 0){
         if(this.dailyDataSet.index.FindBy编号(indexNo)!=null){   
	        // The folder's own entries and, through the LIKE pattern on the path and "/", the
	        // entries in nested folders are deleted too; a sibling that only starts with the same
	        // name keeps its own.
	        dailyDataSet.contentRow[] contentRow = (dailyDataSet.contentRow[])this.dailyDataSet.content.Select("目录='"+escapeFilterValue(indexPath)+"' OR 目录 LIKE '"+escapeFilterValue(indexPath)+"/*'");
	        if (contentRow.Length > 0) {
	            DialogResult dr = MessageBox.Show("该目录下还有文章，是否删除？", "注意", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
	        	// Cancelling leaves both the entries and the folder in place.
	        	if(dr==DialogResult.Cancel) return -1;
	            foreach (dailyDataSet.contentRow domainRow in contentRow)
	            {
	                this.dailyDataSet.content.FindBy编号(domainRow.编号).Delete();
	            }
	            this.contentTableAdapter.Update(this.dailyDataSet.content);
	            this.contentTableAdapter.Fill(this.dailyDataSet.content);
	            curSelectedArticle = null; // the open entry may be among those deleted
            }
            // Only this one folder row is deleted here; the rows of its subfolders remain in the
            // index table.
            this.dailyDataSet.index.FindBy编号(indexNo).Delete();
            this.indexTableAdapter.Update(this.dailyDataSet.index);
            indexTableAdapter.Fill(this.dailyDataSet.index);
            // The tree is rebuilt from the refilled tables, so the deleted folder and its entries
            // disappear from the view.
            loadIndexTree();
         }}return 0;            
        }

        /// <summary>
        /// Adds a node named "新建目录" plus today's date and starts editing its label. The index row
        /// is only created in indexTree_AfterLabelEdit, when the node's key is "newIndexNode".
        /// Folders cannot be added inside type 1 branches.
        /// </summary>
        private void createIndexButton_Click(object sender, EventArgs e)
        {
            if (indexTree.SelectedNode != null)
            {
                string[] curNode, parentNode;
                curNode = indexTree.SelectedNode.Name.Split(',');
                // Without a parent, both parts are empty, so only the selected node's own type is
                // checked.
                parentNode = new string[] { "", "" };
                if (indexTree.SelectedNode.Parent != null) parentNode = indexTree.SelectedNode.Parent.Name.Split(',');
                //日记类目录下不能新建目录
                if (curNode[1] == "1"||parentNode[1]=="1")
                {
                    MessageBox.Show("不能创建日记目录。");
                    return;
                }
            }

            TreeNode newindexNode = new TreeNode();
            newindexNode.Text = "新建目录" + DateTime.Now.ToShortDateString();
            newindexNode.Name = "newIndexNode";
            if (indexTree.SelectedNode != null) //有选择节点
            {               
                TreeNode curTreeNode=indexTree.SelectedNode;
                // When an entry is selected, the new folder goes under the entry's parent folder.
                while (curTreeNode.Name.StartsWith("_leaf_") && curTreeNode.Parent != null)
                {
                    curTreeNode = curTreeNode.Parent;
                }
                if (curTreeNode != null)
                    //选择节点是文章时，在其父节点下加目录
                    curTreeNode.Nodes.Add(newindexNode);
                else
                    //选择节点是目录时不存在时或没有父节点，在顶层加目录
                    indexTree.Nodes.Add(newindexNode);
            }
            else { indexTree.Nodes.Add(newindexNode); }  //没有选择任何节点，在顶层加目录
            // Selecting the new node first means label editing starts on the node the user sees
            // highlighted.
            indexTree.SelectedNode = newindexNode;
            //启动名称输入
            newindexNode.BeginEdit();

        }

        /// <summary>
        /// Deletes the selected folder through deleteIndex. Type 1 folders and top-level folders
        /// cannot be deleted.
        /// </summary>
        private void deleteIndexButton_Click(object sender, EventArgs e)
        {
            
            if (indexTree.SelectedNode != null && !indexTree.SelectedNode.Name.StartsWith("_leaf_"))
            {
                string curIndexPath = "";
                TreeNode curTreeNode = indexTree.SelectedNode;
                TreeNode deletedNode = indexTree.SelectedNode; // deleteIndex rebuilds the tree and selects another node
                string[] curNode = indexTree.SelectedNode.Name.Split(',');
                //日记本：不能删除日记目录和顶层目录
                if (curNode[1] == "1" || curNode[0] == "1")
                {
                    MessageBox.Show("不能删除日记目录或顶层目录。");
                    return;
                }
                // A top-level folder's parent is "root" and its type is 2; otherwise both come
                // from the parent node, so the lookup below matches the values stored in the index
                // row.
                string curParentNode = (indexTree.SelectedNode.Parent == null) ? "root" : indexTree.SelectedNode.Parent.Text;
                int curIndexType=(curParentNode=="root")?2:int.Parse(indexTree.SelectedNode.Parent.Name.Split(',')[1]);
                for (; curTreeNode != null; curTreeNode = curTreeNode.Parent)
                {
                    // The path is built from the folder up to the root, as in newArticle_Click;
                    // deleteIndex uses it to find the entries filed at it and below it.
                    string[] nodeName = curTreeNode.Name.Split(',');
                    curIndexPath = "/" + nodeName[2] + curIndexPath;
                }
                //加上节点类型为索引条件，加上层级条件
                dailyDataSet.indexRow[] ir = (dailyDataSet.indexRow[])this.dailyDataSet.index.Select("名称='" + escapeFilterValue(indexTree.SelectedNode.Text) + "' AND 上级='" + escapeFilterValue(curParentNode) + "' AND 类型=" + curIndexType+" AND 层级="+curNode[0]);
                int result = -1;
                // deleteIndex runs only when a matching row exists; without one, result stays -1
                // and no node is removed.
                if (ir.Length > 0) result = deleteIndex(ir[0].编号, curIndexPath.Substring(1));
                if (result == 0) deletedNode.Remove();
                
            }
        }

    }
}
