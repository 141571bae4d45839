namespace Transmitter_Configuration_Tool
{
    partial class FormCOMList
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.comboBoxCOMList = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboBoxCOMList
            // 
            this.comboBoxCOMList.FormattingEnabled = true;
            this.comboBoxCOMList.Location = new System.Drawing.Point(-1, 3);
            this.comboBoxCOMList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxCOMList.Name = "COMList";
            this.comboBoxCOMList.Size = new System.Drawing.Size(411, 20);
            this.comboBoxCOMList.TabIndex = 1;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(419, 1);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // FormCOMList
            // 
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 27);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.comboBoxCOMList);
            this.Name = "FormCOMList";
            this.Text = "FormCOMList";
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ComboBox comboBoxCOMList;
        private System.Windows.Forms.Button buttonOK;
    }
}
