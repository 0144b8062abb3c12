namespace ClickStamper
{
    partial class ResolutionAndSizeChangeForm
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
            this.labelNowResolution = new System.Windows.Forms.Label();
            this.labelNowResolutionValue = new System.Windows.Forms.Label();
            this.labelNewResolution = new System.Windows.Forms.Label();
            this.numericUpDownNewResolution = new System.Windows.Forms.NumericUpDown();
            this.labelDpi1 = new System.Windows.Forms.Label();
            this.labelDpi2 = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNewResolution)).BeginInit();
            this.SuspendLayout();
            // 
            // labelNowResolution
            // 
            this.labelNowResolution.AutoSize = true;
            this.labelNowResolution.Location = new System.Drawing.Point(12, 15);
            this.labelNowResolution.Name = "labelNowResolution";
            this.labelNowResolution.Size = new System.Drawing.Size(77, 12);
            this.labelNowResolution.TabIndex = 0;
            this.labelNowResolution.Text = "現在の解像度";
            // 
            // labelNowResolutionValue
            // 
            this.labelNowResolutionValue.AutoSize = true;
            this.labelNowResolutionValue.Location = new System.Drawing.Point(110, 15);
            this.labelNowResolutionValue.Name = "labelNowResolutionValue";
            this.labelNowResolutionValue.Size = new System.Drawing.Size(17, 12);
            this.labelNowResolutionValue.TabIndex = 1;
            // 
            // labelNewResolution
            // 
            this.labelNewResolution.AutoSize = true;
            this.labelNewResolution.Location = new System.Drawing.Point(12, 44);
            this.labelNewResolution.Name = "labelNewResolution";
            this.labelNewResolution.Size = new System.Drawing.Size(77, 12);
            this.labelNewResolution.TabIndex = 2;
            this.labelNewResolution.Text = "新しい解像度";
            // 
            // numericUpDownNewResolution
            // 
            this.numericUpDownNewResolution.Location = new System.Drawing.Point(110, 42);
            this.numericUpDownNewResolution.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.numericUpDownNewResolution.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownNewResolution.Name = "numericUpDownNewResolution";
            this.numericUpDownNewResolution.Size = new System.Drawing.Size(80, 19);
            this.numericUpDownNewResolution.TabIndex = 3;
            this.numericUpDownNewResolution.Value = new decimal(new int[] {
            96,
            0,
            0,
            0});
            // 
            // labelDpi1
            // 
            this.labelDpi1.AutoSize = true;
            this.labelDpi1.Location = new System.Drawing.Point(196, 15);
            this.labelDpi1.Name = "labelDpi1";
            this.labelDpi1.Size = new System.Drawing.Size(21, 12);
            this.labelDpi1.TabIndex = 4;
            this.labelDpi1.Text = "dpi";
            // 
            // labelDpi2
            // 
            this.labelDpi2.AutoSize = true;
            this.labelDpi2.Location = new System.Drawing.Point(196, 44);
            this.labelDpi2.Name = "labelDpi2";
            this.labelDpi2.Size = new System.Drawing.Size(21, 12);
            this.labelDpi2.TabIndex = 5;
            this.labelDpi2.Text = "dpi";
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(61, 80);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 6;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(146, 80);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 7;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // ResolutionAndSizeChangeForm
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(233, 115);
            this.Controls.Add(this.labelNowResolution);
            this.Controls.Add(this.labelNowResolutionValue);
            this.Controls.Add(this.labelNewResolution);
            this.Controls.Add(this.numericUpDownNewResolution);
            this.Controls.Add(this.labelDpi1);
            this.Controls.Add(this.labelDpi2);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ResolutionAndSizeChangeForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "解像度とサイズを変更";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNewResolution)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelNowResolution;
        private System.Windows.Forms.Label labelNowResolutionValue;
        private System.Windows.Forms.Label labelNewResolution;
        private System.Windows.Forms.NumericUpDown numericUpDownNewResolution;
        private System.Windows.Forms.Label labelDpi1;
        private System.Windows.Forms.Label labelDpi2;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
