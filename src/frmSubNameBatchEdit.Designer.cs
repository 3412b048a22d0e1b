namespace SubNameBatchEdit
{
    partial class frmSubNameBatchEdit
    {
        /// <summary>
        ///     必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///     清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(
                typeof (frmSubNameBatchEdit));
            this.ofdFileNames = new System.Windows.Forms.OpenFileDialog();
            this.toolTipBtn = new System.Windows.Forms.ToolTip(this.components);
            this.cbFront = new System.Windows.Forms.CheckBox();
            this.btnMovFilter = new System.Windows.Forms.Button();
            this.btnSubFilter = new System.Windows.Forms.Button();
            this.btnMovBrowse = new System.Windows.Forms.Button();
            this.btnMovClear = new System.Windows.Forms.Button();
            this.btnMovRemove = new System.Windows.Forms.Button();
            this.btnMovBottom = new System.Windows.Forms.Button();
            this.btnMovDown = new System.Windows.Forms.Button();
            this.btnMovUp = new System.Windows.Forms.Button();
            this.btnMovTop = new System.Windows.Forms.Button();
            this.btnSubBrowse = new System.Windows.Forms.Button();
            this.btnSubClear = new System.Windows.Forms.Button();
            this.btnSubRemove = new System.Windows.Forms.Button();
            this.btnSubBottom = new System.Windows.Forms.Button();
            this.btnSubDown = new System.Windows.Forms.Button();
            this.btnSubUp = new System.Windows.Forms.Button();
            this.btnSubTop = new System.Windows.Forms.Button();
            this.cbIsSort = new System.Windows.Forms.CheckBox();
            this.lvMov = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lvSub = new System.Windows.Forms.ListView();
            this.chFileName = new System.Windows.Forms.ColumnHeader();
            this.chFilePath = new System.Windows.Forms.ColumnHeader();
            this.pnMain = new System.Windows.Forms.Panel();
            this.btnInputFilename = new System.Windows.Forms.Button();
            this.tbSubSuffix = new System.Windows.Forms.TextBox();
            this.lblSubSuffix = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.gbMov = new System.Windows.Forms.GroupBox();
            this.lblMovFileCount = new System.Windows.Forms.Label();
            this.tbMovFilter = new System.Windows.Forms.TextBox();
            this.gbSub = new System.Windows.Forms.GroupBox();
            this.lblSubFileCount = new System.Windows.Forms.Label();
            this.tbSubFilter = new System.Windows.Forms.TextBox();
            this.btnBatchEdit = new System.Windows.Forms.Button();
            this.pnMain.SuspendLayout();
            this.gbMov.SuspendLayout();
            this.gbSub.SuspendLayout();
            this.SuspendLayout();
            // 
            // ofdFileNames
            // 
            this.ofdFileNames.Multiselect = true;
            // 
            // cbFront
            // 
            this.cbFront.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbFront.Location = new System.Drawing.Point(869, 10);
            this.cbFront.Name = "cbFront";
            this.cbFront.Size = new System.Drawing.Size(87, 23);
            this.cbFront.TabIndex = 6;
            this.cbFront.Text = "总在最前面";
            this.cbFront.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipBtn.SetToolTip(this.cbFront, "将窗体置于所有窗体之上");
            this.cbFront.UseVisualStyleBackColor = true;
            this.cbFront.CheckedChanged += new System.EventHandler(this.cbFront_CheckedChanged);
            // 
            // btnMovFilter
            // 
            this.btnMovFilter.Location = new System.Drawing.Point(117, 294);
            this.btnMovFilter.Name = "btnMovFilter";
            this.btnMovFilter.Size = new System.Drawing.Size(49, 23);
            this.btnMovFilter.TabIndex = 24;
            this.btnMovFilter.Text = "过滤为";
            this.toolTipBtn.SetToolTip(this.btnMovFilter, "将不含有特定字符串的条目删除");
            this.btnMovFilter.UseVisualStyleBackColor = true;
            this.btnMovFilter.Click += new System.EventHandler(this.btnMovFilter_Click);
            // 
            // btnSubFilter
            // 
            this.btnSubFilter.Location = new System.Drawing.Point(116, 294);
            this.btnSubFilter.Name = "btnSubFilter";
            this.btnSubFilter.Size = new System.Drawing.Size(49, 23);
            this.btnSubFilter.TabIndex = 22;
            this.btnSubFilter.Text = "过滤为";
            this.toolTipBtn.SetToolTip(this.btnSubFilter, "将不含有特定字符串的条目删除");
            this.btnSubFilter.UseVisualStyleBackColor = true;
            this.btnSubFilter.Click += new System.EventHandler(this.btnSubFilter_Click);
            // 
            // btnMovBrowse
            // 
            this.btnMovBrowse.BackgroundImage = global::SubNameBatchEdit.Properties.Resources.Browse;
            this.btnMovBrowse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMovBrowse.Location = new System.Drawing.Point(336, 292);
            this.btnMovBrowse.Name = "btnMovBrowse";
            this.btnMovBrowse.Size = new System.Drawing.Size(26, 26);
            this.btnMovBrowse.TabIndex = 17;
            this.toolTipBtn.SetToolTip(this.btnMovBrowse, "添加文件");
            this.btnMovBrowse.UseVisualStyleBackColor = true;
            this.btnMovBrowse.Click += new System.EventHandler(this.btnMovBrowse_Click);
            // 
            // btnMovClear
            // 
            this.btnMovClear.BackgroundImage = global::SubNameBatchEdit.Properties.Resources.Clear;
            this.btnMovClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMovClear.Location = new System.Drawing.Point(400, 292);
            this.btnMovClear.Name = "btnMovClear";
            this.btnMovClear.Size = new System.Drawing.Size(26, 26);
            this.btnMovClear.TabIndex = 16;
            this.toolTipBtn.SetToolTip(this.btnMovClear, "清除");
            this.btnMovClear.UseVisualStyleBackColor = true;
            this.btnMovClear.Click += new System.EventHandler(this.btnMovClear_Click);
            // 
            // btnMovRemove
            // 
            this.btnMovRemove.BackgroundImage = global::SubNameBatchEdit.Properties.Resources.Remove;
            this.btnMovRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMovRemove.Location = new System.Drawing.Point(368, 292);
            this.btnMovRemove.Name = "btnMovRemove";
            this.btnMovRemove.Size = new System.Drawing.Size(26, 26);
            this.btnMovRemove.TabIndex = 15;
            this.toolTipBtn.SetToolTip(this.btnMovRemove, "删除");
            this.btnMovRemove.UseVisualStyleBackColor = true;
            this.btnMovRemove.Click += new System.EventHandler(this.btnMovRemove_Click);
            // 
            // btnMovBottom
            // 
            this.btnMovBottom.BackgroundImage = global::SubNameBatchEdit.Properties.Resources.Bottom;
            this.btnMovBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMovBottom.Location = new System.Drawing.Point(432, 184);
            this.btnMovBottom.Name = "btnMovBottom";
            this.btnMovBottom.Size = new System.Drawing.Size(26, 26);
            this.btnMovBottom.TabIndex = 13;
            this.toolTipBtn.SetToolTip(this.btnMovBottom, "底部");
            this.btnMovBottom.UseVisualStyleBackColor = true;
            this.btnMovBottom.Click += new System.EventHandler(this.btnMovBottom_Click);
            // 
            // btnMovDown
            // 
            this.btnMovDown.BackgroundImage = global::SubNameBatchEdit.Properties.Resources.Down;
            this.btnMovDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMovDown.Location = new System.Drawing.Point(432, 152);
            this.btnMovDown.Name = "btnMovDown";
            this.btnMovDown.Size = new System.Drawing.Size(26, 26);
            this.btnMovDown.TabIndex = 12;
            this.toolTipBtn.SetToolTip(this.btnMovDown, "向下");
            this.btnMovDown.UseVisualStyleBackColor = true;
            this.btnMovDown.Click += new System.EventHandler(this.btnMovDown_Click);
            // 
            // btnMovUp
            // 
            this.btnMovUp.BackgroundImage = global::SubNameBatchEdit.Properties.Resources.Up;
            this.btnMovUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMovUp.Location = new System.Drawing.Point(432, 120);
            this.btnMovUp.Name = "btnMovUp";
            this.btnMovUp.Size = new System.Drawing.Size(26, 26);
            this.btnMovUp.TabIndex = 11;
            this.toolTipBtn.SetToolTip(this.btnMovUp, "向上");
            this.btnMovUp.UseVisualStyleBackColor = true;
            this.btnMovUp.Click += new System.EventHandler(this.btnMovUp_Click);
            // 
            // btnMovTop
            // 
            this.btnMovTop.BackgroundImage = global::SubNameBatchEdit.Properties.Resources.Top;
            this.btnMovTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnMovTop.Location = new System.Drawing.Point(432, 88);
            this.btnMovTop.Name = "btnMovTop";
            this.btnMovTop.Size = new System.Drawing.Size(26, 26);
            this.btnMovTop.TabIndex = 10;
            this.toolTipBtn.SetToolTip(this.btnMovTop, "顶部");
            this.btnMovTop.UseVisualStyleBackColor = true;
            this.btnMovTop.Click += new System.EventHandler(this.btnMovTop_Click);
            // 
            // btnSubBrowse
            // 
            this.btnSubBrowse.BackgroundImage = global::SubNameBatchEdit.Properties.Resources.Browse;
            this.btnSubBrowse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSubBrowse.Location = new System.Drawing.Point(336, 292);
            this.btnSubBrowse.Name = "btnSubBrowse";
            this.btnSubBrowse.Size = new System.Drawing.Size(26, 26);
            this.btnSubBrowse.TabIndex = 17;
            this.toolTipBtn.SetToolTip(this.btnSubBrowse, "添加文件");
            this.btnSubBrowse.UseVisualStyleBackColor = true;
            this.btnSubBrowse.Click += new System.EventHandler(this.btnSubBrowse_Click);
            // 
            // btnSubClear
            // 
            this.btnSubClear.BackgroundImage = global::SubNameBatchEdit.Properties.Resources.Clear;
            this.btnSubClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSubClear.Location = new System.Drawing.Point(400, 292);
            this.btnSubClear.Name = "btnSubClear";
            this.btnSubClear.Size = new System.Drawing.Size(26, 26);
            this.btnSubClear.TabIndex = 16;
            this.toolTipBtn.SetToolTip(this.btnSubClear, "清除");
            this.btnSubClear.UseVisualStyleBackColor = true;
            this.btnSubClear.Click += new System.EventHandler(this.btnSubClear_Click);
            // 
            // btnSubRemove
            // 
            this.btnSubRemove.BackgroundImage = global::SubNameBatchEdit.Properties.Resources.Remove;
            this.btnSubRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSubRemove.Location = new System.Drawing.Point(368, 292);
            this.btnSubRemove.Name = "btnSubRemove";
            this.btnSubRemove.Size = new System.Drawing.Size(26, 26);
            this.btnSubRemove.TabIndex = 15;
            this.toolTipBtn.SetToolTip(this.btnSubRemove, "删除");
            this.btnSubRemove.UseVisualStyleBackColor = true;
            this.btnSubRemove.Click += new System.EventHandler(this.btnSubRemove_Click);
            // 
            // btnSubBottom
            // 
            this.btnSubBottom.BackgroundImage = global::SubNameBatchEdit.Properties.Resources.Bottom;
            this.btnSubBottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSubBottom.Location = new System.Drawing.Point(432, 184);
            this.btnSubBottom.Name = "btnSubBottom";
            this.btnSubBottom.Size = new System.Drawing.Size(26, 26);
            this.btnSubBottom.TabIndex = 13;
            this.toolTipBtn.SetToolTip(this.btnSubBottom, "底部");
            this.btnSubBottom.UseVisualStyleBackColor = true;
            this.btnSubBottom.Click += new System.EventHandler(this.btnSubBottom_Click);
            // 
            // btnSubDown
            // 
            this.btnSubDown.BackgroundImage = global::SubNameBatchEdit.Properties.Resources.Down;
            this.btnSubDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSubDown.Location = new System.Drawing.Point(432, 152);
            this.btnSubDown.Name = "btnSubDown";
            this.btnSubDown.Size = new System.Drawing.Size(26, 26);
            this.btnSubDown.TabIndex = 12;
            this.toolTipBtn.SetToolTip(this.btnSubDown, "向下");
            this.btnSubDown.UseVisualStyleBackColor = true;
            this.btnSubDown.Click += new System.EventHandler(this.btnSubDown_Click);
            // 
            // btnSubUp
            // 
            this.btnSubUp.BackgroundImage = global::SubNameBatchEdit.Properties.Resources.Up;
            this.btnSubUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSubUp.Location = new System.Drawing.Point(432, 120);
            this.btnSubUp.Name = "btnSubUp";
            this.btnSubUp.Size = new System.Drawing.Size(26, 26);
            this.btnSubUp.TabIndex = 11;
            this.toolTipBtn.SetToolTip(this.btnSubUp, "向上");
            this.btnSubUp.UseVisualStyleBackColor = true;
            this.btnSubUp.Click += new System.EventHandler(this.btnSubUp_Click);
            // 
            // btnSubTop
            // 
            this.btnSubTop.BackgroundImage = global::SubNameBatchEdit.Properties.Resources.Top;
            this.btnSubTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnSubTop.Location = new System.Drawing.Point(432, 88);
            this.btnSubTop.Name = "btnSubTop";
            this.btnSubTop.Size = new System.Drawing.Size(26, 26);
            this.btnSubTop.TabIndex = 10;
            this.toolTipBtn.SetToolTip(this.btnSubTop, "顶部");
            this.btnSubTop.UseVisualStyleBackColor = true;
            this.btnSubTop.Click += new System.EventHandler(this.btnSubTop_Click);
            // 
            // cbIsSort
            // 
            this.cbIsSort.AutoSize = true;
            this.cbIsSort.Checked = true;
            this.cbIsSort.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIsSort.Location = new System.Drawing.Point(698, 13);
            this.cbIsSort.Name = "cbIsSort";
            this.cbIsSort.Size = new System.Drawing.Size(156, 16);
            this.cbIsSort.TabIndex = 27;
            this.cbIsSort.Text = "对添加的文件按升序排序";
            this.toolTipBtn.SetToolTip(this.cbIsSort, "对在一次添加动作中添加到列表上的文件按升序排序(默认值:是)");
            this.cbIsSort.UseVisualStyleBackColor = true;
            this.cbIsSort.CheckedChanged += new System.EventHandler(this.cbIsSort_CheckedChanged);
            // 
            // lvMov
            // 
            this.lvMov.AllowDrop = true;
            this.lvMov.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvMov.FullRowSelect = true;
            this.lvMov.GridLines = true;
            this.lvMov.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvMov.LabelEdit = true;
            this.lvMov.Location = new System.Drawing.Point(14, 20);
            this.lvMov.Name = "lvMov";
            this.lvMov.Size = new System.Drawing.Size(412, 265);
            this.lvMov.TabIndex = 14;
            this.toolTipBtn.SetToolTip(this.lvMov, "可将影片文件拖拽到列表框里");
            this.lvMov.UseCompatibleStateImageBehavior = false;
            this.lvMov.View = System.Windows.Forms.View.Details;
            this.lvMov.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvMov_DragDrop);
            this.lvMov.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView_DragEnter);
            this.lvMov.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvMov_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "文件名";
            this.columnHeader1.Width = 600;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "路径";
            this.columnHeader2.Width = 200;
            // 
            // lvSub
            // 
            this.lvSub.AllowDrop = true;
            this.lvSub.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFileName,
            this.chFilePath});
            this.lvSub.FullRowSelect = true;
            this.lvSub.GridLines = true;
            this.lvSub.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvSub.Location = new System.Drawing.Point(14, 20);
            this.lvSub.Name = "lvSub";
            this.lvSub.Size = new System.Drawing.Size(412, 265);
            this.lvSub.TabIndex = 14;
            this.toolTipBtn.SetToolTip(this.lvSub, "可将字幕文件拖拽到列表框里");
            this.lvSub.UseCompatibleStateImageBehavior = false;
            this.lvSub.View = System.Windows.Forms.View.Details;
            this.lvSub.DragDrop += new System.Windows.Forms.DragEventHandler(this.lvSub_DragDrop);
            this.lvSub.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView_DragEnter);
            this.lvSub.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvSub_KeyDown);
            // 
            // chFileName
            // 
            this.chFileName.Text = "文件名";
            this.chFileName.Width = 600;
            // 
            // chFilePath
            // 
            this.chFilePath.Text = "路径";
            this.chFilePath.Width = 200;
            // 
            // pnMain
            // 
            this.pnMain.AutoScroll = true;
            this.pnMain.BackColor = System.Drawing.Color.Transparent;
            this.pnMain.Controls.Add(this.cbIsSort);
            this.pnMain.Controls.Add(this.btnInputFilename);
            this.pnMain.Controls.Add(this.tbSubSuffix);
            this.pnMain.Controls.Add(this.lblSubSuffix);
            this.pnMain.Controls.Add(this.cbFront);
            this.pnMain.Controls.Add(this.lblCopyright);
            this.pnMain.Controls.Add(this.gbMov);
            this.pnMain.Controls.Add(this.gbSub);
            this.pnMain.Controls.Add(this.btnBatchEdit);
            this.pnMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnMain.Location = new System.Drawing.Point(0, 0);
            this.pnMain.Name = "pnMain";
            this.pnMain.Size = new System.Drawing.Size(966, 434);
            this.pnMain.TabIndex = 0;
            // 
            // btnInputFilename
            // 
            this.btnInputFilename.Location = new System.Drawing.Point(777, 389);
            this.btnInputFilename.Name = "btnInputFilename";
            this.btnInputFilename.Size = new System.Drawing.Size(141, 29);
            this.btnInputFilename.TabIndex = 26;
            this.btnInputFilename.Text = "手动输入影片文件名...";
            this.btnInputFilename.UseVisualStyleBackColor = true;
            this.btnInputFilename.Click += new System.EventHandler(this.btnInputFilename_Click);
            // 
            // tbSubSuffix
            // 
            this.tbSubSuffix.Location = new System.Drawing.Point(124, 394);
            this.tbSubSuffix.Name = "tbSubSuffix";
            this.tbSubSuffix.Size = new System.Drawing.Size(60, 21);
            this.tbSubSuffix.TabIndex = 20;
            this.tbSubSuffix.Text = ".ass";
            // 
            // lblSubSuffix
            // 
            this.lblSubSuffix.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSubSuffix.Location = new System.Drawing.Point(10, 392);
            this.lblSubSuffix.Name = "lblSubSuffix";
            this.lblSubSuffix.Size = new System.Drawing.Size(108, 23);
            this.lblSubSuffix.TabIndex = 19;
            this.lblSubSuffix.Text = "字幕文件后缀名:";
            this.lblSubSuffix.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCopyright
            // 
            this.lblCopyright.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCopyright.Location = new System.Drawing.Point(10, 9);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(191, 23);
            this.lblCopyright.TabIndex = 5;
            this.lblCopyright.Text = "作者:braralia  程序版本:X.X.X";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbMov
            // 
            this.gbMov.Controls.Add(this.lblMovFileCount);
            this.gbMov.Controls.Add(this.btnMovFilter);
            this.gbMov.Controls.Add(this.tbMovFilter);
            this.gbMov.Controls.Add(this.btnMovBrowse);
            this.gbMov.Controls.Add(this.btnMovClear);
            this.gbMov.Controls.Add(this.btnMovRemove);
            this.gbMov.Controls.Add(this.lvMov);
            this.gbMov.Controls.Add(this.btnMovBottom);
            this.gbMov.Controls.Add(this.btnMovDown);
            this.gbMov.Controls.Add(this.btnMovUp);
            this.gbMov.Controls.Add(this.btnMovTop);
            this.gbMov.Location = new System.Drawing.Point(492, 39);
            this.gbMov.Name = "gbMov";
            this.gbMov.Size = new System.Drawing.Size(464, 332);
            this.gbMov.TabIndex = 4;
            this.gbMov.TabStop = false;
            this.gbMov.Text = "影片文件(可拖拽)";
            // 
            // lblMovFileCount
            // 
            this.lblMovFileCount.Location = new System.Drawing.Point(251, 299);
            this.lblMovFileCount.Name = "lblMovFileCount";
            this.lblMovFileCount.Size = new System.Drawing.Size(79, 18);
            this.lblMovFileCount.TabIndex = 25;
            this.lblMovFileCount.Text = "文件数：0";
            // 
            // tbMovFilter
            // 
            this.tbMovFilter.Location = new System.Drawing.Point(15, 296);
            this.tbMovFilter.Name = "tbMovFilter";
            this.tbMovFilter.Size = new System.Drawing.Size(96, 21);
            this.tbMovFilter.TabIndex = 23;
            // 
            // gbSub
            // 
            this.gbSub.Controls.Add(this.lblSubFileCount);
            this.gbSub.Controls.Add(this.btnSubFilter);
            this.gbSub.Controls.Add(this.tbSubFilter);
            this.gbSub.Controls.Add(this.btnSubBrowse);
            this.gbSub.Controls.Add(this.btnSubClear);
            this.gbSub.Controls.Add(this.btnSubRemove);
            this.gbSub.Controls.Add(this.lvSub);
            this.gbSub.Controls.Add(this.btnSubBottom);
            this.gbSub.Controls.Add(this.btnSubDown);
            this.gbSub.Controls.Add(this.btnSubUp);
            this.gbSub.Controls.Add(this.btnSubTop);
            this.gbSub.Location = new System.Drawing.Point(12, 39);
            this.gbSub.Name = "gbSub";
            this.gbSub.Size = new System.Drawing.Size(465, 332);
            this.gbSub.TabIndex = 3;
            this.gbSub.TabStop = false;
            this.gbSub.Text = "字幕文件(可拖拽)";
            // 
            // lblSubFileCount
            // 
            this.lblSubFileCount.Location = new System.Drawing.Point(251, 299);
            this.lblSubFileCount.Name = "lblSubFileCount";
            this.lblSubFileCount.Size = new System.Drawing.Size(79, 18);
            this.lblSubFileCount.TabIndex = 23;
            this.lblSubFileCount.Text = "文件数：0";
            // 
            // tbSubFilter
            // 
            this.tbSubFilter.Location = new System.Drawing.Point(14, 296);
            this.tbSubFilter.Name = "tbSubFilter";
            this.tbSubFilter.Size = new System.Drawing.Size(96, 21);
            this.tbSubFilter.TabIndex = 21;
            // 
            // btnBatchEdit
            // 
            this.btnBatchEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBatchEdit.Image = global::SubNameBatchEdit.Properties.Resources.BatchEdit;
            this.btnBatchEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBatchEdit.Location = new System.Drawing.Point(434, 386);
            this.btnBatchEdit.Name = "btnBatchEdit";
            this.btnBatchEdit.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.btnBatchEdit.Size = new System.Drawing.Size(101, 34);
            this.btnBatchEdit.TabIndex = 0;
            this.btnBatchEdit.Text = "批量改名";
            this.btnBatchEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBatchEdit.UseVisualStyleBackColor = true;
            this.btnBatchEdit.Click += new System.EventHandler(this.btnBatchEdit_Click);
            // 
            // frmSubNameBatchEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(966, 434);
            this.Controls.Add(this.pnMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmSubNameBatchEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "字幕文件批量改名";
            this.Load += new System.EventHandler(this.frmSubNameBatchEdit_Load);
            this.pnMain.ResumeLayout(false);
            this.pnMain.PerformLayout();
            this.gbMov.ResumeLayout(false);
            this.gbMov.PerformLayout();
            this.gbSub.ResumeLayout(false);
            this.gbSub.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.OpenFileDialog ofdFileNames;

        private System.Windows.Forms.Panel pnMain;
        private System.Windows.Forms.GroupBox gbSub;
        private System.Windows.Forms.Button btnSubBrowse;
        private System.Windows.Forms.Button btnSubClear;
        private System.Windows.Forms.Button btnSubRemove;
        private System.Windows.Forms.ListView lvSub;
        private System.Windows.Forms.ColumnHeader chFileName;
        private System.Windows.Forms.ColumnHeader chFilePath;
        private System.Windows.Forms.Button btnSubBottom;
        private System.Windows.Forms.Button btnSubDown;
        private System.Windows.Forms.Button btnSubUp;
        private System.Windows.Forms.Button btnSubTop;
        private System.Windows.Forms.Button btnBatchEdit;

        private System.Windows.Forms.GroupBox gbMov;
        private System.Windows.Forms.Button btnMovBrowse;
        private System.Windows.Forms.Button btnMovClear;
        private System.Windows.Forms.Button btnMovRemove;
        private System.Windows.Forms.ListView lvMov;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnMovBottom;
        private System.Windows.Forms.Button btnMovDown;
        private System.Windows.Forms.Button btnMovUp;
        private System.Windows.Forms.Button btnMovTop;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.TextBox tbSubSuffix;
        private System.Windows.Forms.Label lblSubSuffix;
        private System.Windows.Forms.CheckBox cbFront;
        private System.Windows.Forms.Button btnMovFilter;
        private System.Windows.Forms.TextBox tbMovFilter;
        private System.Windows.Forms.Button btnSubFilter;
        private System.Windows.Forms.TextBox tbSubFilter;
        private System.Windows.Forms.ToolTip toolTipBtn;
        private System.Windows.Forms.Label lblSubFileCount;
        private System.Windows.Forms.Label lblMovFileCount;
        private System.Windows.Forms.Button btnInputFilename;
        private System.Windows.Forms.CheckBox cbIsSort;

        #endregion
    }
}
