namespace ClickStamper
{
    partial class SettingForm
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
            this.checkBoxMainFormTopMost = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoFixing = new System.Windows.Forms.CheckBox();
            this.checkBoxUsesNotificationArea = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxStartupStampType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxStartupBehavior = new System.Windows.Forms.ComboBox();
            this.checkBoxCopyToClipboardWhenSpecifyFile = new System.Windows.Forms.CheckBox();
            this.checkBoxCopyToClipboardWhenOpen = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxCopyToClipboardImageType = new System.Windows.Forms.ComboBox();
            this.checkBoxUseLog = new System.Windows.Forms.CheckBox();
            this.checkBoxLogFolderIsFileFolder = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxLogFolder = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxLogMemoPattern = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBoxMainFormTopMost
            // 
            this.checkBoxMainFormTopMost.AutoSize = true;
            this.checkBoxMainFormTopMost.Location = new System.Drawing.Point(12, 15);
            this.checkBoxMainFormTopMost.Name = "checkBoxMainFormTopMost";
            this.checkBoxMainFormTopMost.TabIndex = 0;
            this.checkBoxMainFormTopMost.Text = "常に手前に表示する";
            this.checkBoxMainFormTopMost.UseVisualStyleBackColor = true;
            // 
            // checkBoxAutoFixing
            // 
            this.checkBoxAutoFixing.AutoSize = true;
            this.checkBoxAutoFixing.Location = new System.Drawing.Point(12, 40);
            this.checkBoxAutoFixing.Name = "checkBoxAutoFixing";
            this.checkBoxAutoFixing.TabIndex = 1;
            this.checkBoxAutoFixing.Text = "表示サイズを自動調整する";
            this.checkBoxAutoFixing.UseVisualStyleBackColor = true;
            // 
            // checkBoxUsesNotificationArea
            // 
            this.checkBoxUsesNotificationArea.AutoSize = true;
            this.checkBoxUsesNotificationArea.Location = new System.Drawing.Point(12, 65);
            this.checkBoxUsesNotificationArea.Name = "checkBoxUsesNotificationArea";
            this.checkBoxUsesNotificationArea.TabIndex = 2;
            this.checkBoxUsesNotificationArea.Text = "通知領域にアイコンを表示する";
            this.checkBoxUsesNotificationArea.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 93);
            this.label1.Name = "label1";
            this.label1.TabIndex = 3;
            this.label1.Text = "起動時のスタンプの種類";
            // 
            // comboBoxStartupStampType
            // 
            this.comboBoxStartupStampType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartupStampType.FormattingEnabled = true;
            this.comboBoxStartupStampType.Items.AddRange(new object[] {
            "日付印",
            "丸印・角印"});
            this.comboBoxStartupStampType.Location = new System.Drawing.Point(190, 90);
            this.comboBoxStartupStampType.Name = "comboBoxStartupStampType";
            this.comboBoxStartupStampType.Size = new System.Drawing.Size(200, 20);
            this.comboBoxStartupStampType.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 121);
            this.label2.Name = "label2";
            this.label2.TabIndex = 5;
            this.label2.Text = "起動時の動作";
            // 
            // comboBoxStartupBehavior
            // 
            this.comboBoxStartupBehavior.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStartupBehavior.FormattingEnabled = true;
            this.comboBoxStartupBehavior.Items.AddRange(new object[] {
            "新しいスタンプを作成する",
            "最近使ったファイルを開く",
            "前回のファイルを開く",
            "通知領域にのみ表示する"});
            this.comboBoxStartupBehavior.Location = new System.Drawing.Point(190, 118);
            this.comboBoxStartupBehavior.Name = "comboBoxStartupBehavior";
            this.comboBoxStartupBehavior.Size = new System.Drawing.Size(200, 20);
            this.comboBoxStartupBehavior.TabIndex = 6;
            // 
            // checkBoxCopyToClipboardWhenSpecifyFile
            // 
            this.checkBoxCopyToClipboardWhenSpecifyFile.AutoSize = true;
            this.checkBoxCopyToClipboardWhenSpecifyFile.Location = new System.Drawing.Point(12, 146);
            this.checkBoxCopyToClipboardWhenSpecifyFile.Name = "checkBoxCopyToClipboardWhenSpecifyFile";
            this.checkBoxCopyToClipboardWhenSpecifyFile.TabIndex = 7;
            this.checkBoxCopyToClipboardWhenSpecifyFile.Text = "ファイルを指定して起動したらコピーして終了する";
            this.checkBoxCopyToClipboardWhenSpecifyFile.UseVisualStyleBackColor = true;
            // 
            // checkBoxCopyToClipboardWhenOpen
            // 
            this.checkBoxCopyToClipboardWhenOpen.AutoSize = true;
            this.checkBoxCopyToClipboardWhenOpen.Location = new System.Drawing.Point(12, 171);
            this.checkBoxCopyToClipboardWhenOpen.Name = "checkBoxCopyToClipboardWhenOpen";
            this.checkBoxCopyToClipboardWhenOpen.TabIndex = 8;
            this.checkBoxCopyToClipboardWhenOpen.Text = "ファイルを開いたらクリップボードにコピーする";
            this.checkBoxCopyToClipboardWhenOpen.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 199);
            this.label3.Name = "label3";
            this.label3.TabIndex = 9;
            this.label3.Text = "コピーする画像の形式";
            // 
            // comboBoxCopyToClipboardImageType
            // 
            this.comboBoxCopyToClipboardImageType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCopyToClipboardImageType.FormattingEnabled = true;
            this.comboBoxCopyToClipboardImageType.Items.AddRange(new object[] {
            "EMF",
            "PNG",
            "JPEG",
            "BMP",
            "GIF"});
            this.comboBoxCopyToClipboardImageType.Location = new System.Drawing.Point(190, 196);
            this.comboBoxCopyToClipboardImageType.Name = "comboBoxCopyToClipboardImageType";
            this.comboBoxCopyToClipboardImageType.Size = new System.Drawing.Size(200, 20);
            this.comboBoxCopyToClipboardImageType.TabIndex = 10;
            // 
            // checkBoxUseLog
            // 
            this.checkBoxUseLog.AutoSize = true;
            this.checkBoxUseLog.Location = new System.Drawing.Point(12, 224);
            this.checkBoxUseLog.Name = "checkBoxUseLog";
            this.checkBoxUseLog.TabIndex = 11;
            this.checkBoxUseLog.Text = "使用ログを記録する";
            this.checkBoxUseLog.UseVisualStyleBackColor = true;
            // 
            // checkBoxLogFolderIsFileFolder
            // 
            this.checkBoxLogFolderIsFileFolder.AutoSize = true;
            this.checkBoxLogFolderIsFileFolder.Location = new System.Drawing.Point(12, 249);
            this.checkBoxLogFolderIsFileFolder.Name = "checkBoxLogFolderIsFileFolder";
            this.checkBoxLogFolderIsFileFolder.TabIndex = 12;
            this.checkBoxLogFolderIsFileFolder.Text = "ログをスタンプファイルと同じフォルダーに保存する";
            this.checkBoxLogFolderIsFileFolder.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 277);
            this.label4.Name = "label4";
            this.label4.TabIndex = 13;
            this.label4.Text = "ログフォルダー";
            // 
            // textBoxLogFolder
            // 
            this.textBoxLogFolder.Location = new System.Drawing.Point(190, 274);
            this.textBoxLogFolder.Name = "textBoxLogFolder";
            this.textBoxLogFolder.Size = new System.Drawing.Size(200, 20);
            this.textBoxLogFolder.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 305);
            this.label5.Name = "label5";
            this.label5.TabIndex = 15;
            this.label5.Text = "ログメモのウィンドウ名パターン";
            // 
            // textBoxLogMemoPattern
            // 
            this.textBoxLogMemoPattern.Location = new System.Drawing.Point(190, 302);
            this.textBoxLogMemoPattern.Name = "textBoxLogMemoPattern";
            this.textBoxLogMemoPattern.Size = new System.Drawing.Size(200, 20);
            this.textBoxLogMemoPattern.TabIndex = 16;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(230, 340);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 17;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(315, 340);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 18;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // SettingForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(402, 375);
            this.Controls.Add(this.checkBoxMainFormTopMost);
            this.Controls.Add(this.checkBoxAutoFixing);
            this.Controls.Add(this.checkBoxUsesNotificationArea);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxStartupStampType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxStartupBehavior);
            this.Controls.Add(this.checkBoxCopyToClipboardWhenSpecifyFile);
            this.Controls.Add(this.checkBoxCopyToClipboardWhenOpen);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxCopyToClipboardImageType);
            this.Controls.Add(this.checkBoxUseLog);
            this.Controls.Add(this.checkBoxLogFolderIsFileFolder);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxLogFolder);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxLogMemoPattern);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "設定";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox checkBoxMainFormTopMost;
        private System.Windows.Forms.CheckBox checkBoxAutoFixing;
        private System.Windows.Forms.CheckBox checkBoxUsesNotificationArea;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxStartupStampType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxStartupBehavior;
        private System.Windows.Forms.CheckBox checkBoxCopyToClipboardWhenSpecifyFile;
        private System.Windows.Forms.CheckBox checkBoxCopyToClipboardWhenOpen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBoxCopyToClipboardImageType;
        private System.Windows.Forms.CheckBox checkBoxUseLog;
        private System.Windows.Forms.CheckBox checkBoxLogFolderIsFileFolder;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxLogFolder;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxLogMemoPattern;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
