namespace ClickStamper
{
    partial class OpenRecentFileForm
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
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pictureBoxRecentFiles = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBoxRecentFileIsLocked = new System.Windows.Forms.CheckBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRecentFiles)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.pictureBoxRecentFiles);
            this.splitContainer1.Panel2.Controls.Add(this.checkBoxRecentFileIsLocked);
            this.splitContainer1.Panel2.Controls.Add(this.buttonApply);
            this.splitContainer1.Panel2.Controls.Add(this.buttonCancel);
            this.splitContainer1.Size = new System.Drawing.Size(584, 562);
            this.splitContainer1.SplitterDistance = 510;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.TabStop = false;
            // 
            // pictureBoxRecentFiles
            // 
            this.pictureBoxRecentFiles.BackColor = System.Drawing.Color.White;
            this.pictureBoxRecentFiles.ContextMenuStrip = this.contextMenuStrip1;
            this.pictureBoxRecentFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxRecentFiles.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxRecentFiles.Name = "pictureBoxRecentFiles";
            this.pictureBoxRecentFiles.Size = new System.Drawing.Size(584, 510);
            this.pictureBoxRecentFiles.TabIndex = 1;
            this.pictureBoxRecentFiles.TabStop = false;
            this.pictureBoxRecentFiles.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBoxRecentFiles_MouseDown);
            this.pictureBoxRecentFiles.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBoxRecentFiles_MouseMove);
            this.pictureBoxRecentFiles.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBoxRecentFiles_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addItemToolStripMenuItem,
            this.removeItemToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(157, 48);
            // 
            // addItemToolStripMenuItem
            // 
            this.addItemToolStripMenuItem.Name = "addItemToolStripMenuItem";
            this.addItemToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.addItemToolStripMenuItem.Text = "一覧へ追加(&A)";
            this.addItemToolStripMenuItem.Click += new System.EventHandler(this.addItemToolStripMenuItem_Click);
            // 
            // removeItemToolStripMenuItem
            // 
            this.removeItemToolStripMenuItem.Name = "removeItemToolStripMenuItem";
            this.removeItemToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.removeItemToolStripMenuItem.Text = "一覧から削除(&R)";
            this.removeItemToolStripMenuItem.Click += new System.EventHandler(this.removeItemToolStripMenuItem_Click);
            // 
            // checkBoxRecentFileIsLocked
            // 
            this.checkBoxRecentFileIsLocked.AutoSize = true;
            this.checkBoxRecentFileIsLocked.Location = new System.Drawing.Point(12, 17);
            this.checkBoxRecentFileIsLocked.Name = "checkBoxRecentFileIsLocked";
            this.checkBoxRecentFileIsLocked.Size = new System.Drawing.Size(144, 16);
            this.checkBoxRecentFileIsLocked.TabIndex = 0;
            this.checkBoxRecentFileIsLocked.Text = "最近使ったファイルをロック";
            this.checkBoxRecentFileIsLocked.UseVisualStyleBackColor = true;
            this.checkBoxRecentFileIsLocked.CheckedChanged += new System.EventHandler(this.checkBoxRecentFileIsLocked_CheckedChanged);
            // 
            // buttonApply
            // 
            this.buttonApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonApply.Location = new System.Drawing.Point(497, 13);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 2;
            this.buttonApply.Text = "適用";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(412, 13);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // OpenRecentFileForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(584, 562);
            this.Controls.Add(this.splitContainer1);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(250, 250);
            this.Name = "OpenRecentFileForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "最近使ったファイルを開く";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OpenRecentFileForm_FormClosing);
            this.Load += new System.EventHandler(this.OpenRecentFileForm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.OpenRecentFileForm_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.OpenRecentFileForm_DragEnter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OpenRecentFileForm_KeyPress);
            this.Resize += new System.EventHandler(this.OpenRecentFileForm_Resize);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRecentFiles)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox pictureBoxRecentFiles;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem removeItemToolStripMenuItem;
        private System.Windows.Forms.CheckBox checkBoxRecentFileIsLocked;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.ToolStripMenuItem addItemToolStripMenuItem;
    }
}
