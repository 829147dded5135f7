namespace MotionNaviUtility.DockForm.GlobalForm
{
    partial class FormLanguage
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
            this.rdo_English = new System.Windows.Forms.RadioButton();
            this.rdo_SimChinese = new System.Windows.Forms.RadioButton();
            this.rdo_TraChinese = new System.Windows.Forms.RadioButton();
            this.lbl_Note = new System.Windows.Forms.Label();
            this.lbl_NoteInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rdo_English
            // 
            this.rdo_English.AutoSize = true;
            this.rdo_English.Checked = true;
            this.rdo_English.Location = new System.Drawing.Point(14, 17);
            this.rdo_English.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_English.Name = "rdo_English";
            this.rdo_English.Size = new System.Drawing.Size(67, 21);
            this.rdo_English.TabIndex = 0;
            this.rdo_English.TabStop = true;
            this.rdo_English.Text = "English";
            this.rdo_English.UseVisualStyleBackColor = true;
            this.rdo_English.CheckedChanged += new System.EventHandler(this.rdo_English_CheckedChanged);
            // 
            // rdo_SimChinese
            // 
            this.rdo_SimChinese.AutoSize = true;
            this.rdo_SimChinese.Location = new System.Drawing.Point(14, 48);
            this.rdo_SimChinese.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_SimChinese.Name = "rdo_SimChinese";
            this.rdo_SimChinese.Size = new System.Drawing.Size(82, 21);
            this.rdo_SimChinese.TabIndex = 1;
            this.rdo_SimChinese.TabStop = true;
            this.rdo_SimChinese.Text = "中文(简体)";
            this.rdo_SimChinese.UseVisualStyleBackColor = true;
            // 
            // rdo_TraChinese
            // 
            this.rdo_TraChinese.AutoSize = true;
            this.rdo_TraChinese.Location = new System.Drawing.Point(14, 79);
            this.rdo_TraChinese.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdo_TraChinese.Name = "rdo_TraChinese";
            this.rdo_TraChinese.Size = new System.Drawing.Size(90, 21);
            this.rdo_TraChinese.TabIndex = 2;
            this.rdo_TraChinese.TabStop = true;
            this.rdo_TraChinese.Text = "中文(繁體）";
            this.rdo_TraChinese.UseVisualStyleBackColor = true;
            // 
            // lbl_Note
            // 
            this.lbl_Note.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Note.AutoSize = true;
            this.lbl_Note.Location = new System.Drawing.Point(11, 135);
            this.lbl_Note.Name = "lbl_Note";
            this.lbl_Note.Size = new System.Drawing.Size(40, 17);
            this.lbl_Note.TabIndex = 3;
            this.lbl_Note.Text = "Note:";
            // 
            // lbl_NoteInfo
            // 
            this.lbl_NoteInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_NoteInfo.Location = new System.Drawing.Point(48, 135);
            this.lbl_NoteInfo.Name = "lbl_NoteInfo";
            this.lbl_NoteInfo.Size = new System.Drawing.Size(389, 108);
            this.lbl_NoteInfo.TabIndex = 4;
            // 
            // FormLanguage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(449, 290);
            this.Controls.Add(this.lbl_NoteInfo);
            this.Controls.Add(this.lbl_Note);
            this.Controls.Add(this.rdo_TraChinese);
            this.Controls.Add(this.rdo_SimChinese);
            this.Controls.Add(this.rdo_English);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormLanguage";
            this.Text = "Language";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rdo_English;
        private System.Windows.Forms.RadioButton rdo_SimChinese;
        private System.Windows.Forms.RadioButton rdo_TraChinese;
        private System.Windows.Forms.Label lbl_Note;
        private System.Windows.Forms.Label lbl_NoteInfo;
    }
}
