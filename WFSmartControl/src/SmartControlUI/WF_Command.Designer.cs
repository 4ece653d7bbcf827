namespace WFSmartControl.SmartControlUI
{
    partial class WF_Command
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.richTextBox_Set = new System.Windows.Forms.RichTextBox();
            this.button_Set = new System.Windows.Forms.Button();
            this.richTextBox_Get = new System.Windows.Forms.RichTextBox();
            this.button_Get = new System.Windows.Forms.Button();
            this.richTextBox__Recv = new System.Windows.Forms.RichTextBox();
            this.textBox_RecvLength = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // richTextBox_Set
            // 
            this.richTextBox_Set.Location = new System.Drawing.Point(50, 31);
            this.richTextBox_Set.Name = "richTextBox_Set";
            this.richTextBox_Set.Size = new System.Drawing.Size(413, 94);
            this.richTextBox_Set.TabIndex = 0;
            this.richTextBox_Set.Text = "";
            // 
            // button_Set
            // 
            this.button_Set.Location = new System.Drawing.Point(479, 31);
            this.button_Set.Name = "button_Set";
            this.button_Set.Size = new System.Drawing.Size(75, 23);
            this.button_Set.TabIndex = 1;
            this.button_Set.Text = "Set";
            this.button_Set.UseVisualStyleBackColor = true;
            // 
            // richTextBox_Get
            // 
            this.richTextBox_Get.Location = new System.Drawing.Point(50, 190);
            this.richTextBox_Get.Name = "richTextBox_Get";
            this.richTextBox_Get.Size = new System.Drawing.Size(413, 98);
            this.richTextBox_Get.TabIndex = 2;
            this.richTextBox_Get.Text = "";
            // 
            // button_Get
            // 
            this.button_Get.Location = new System.Drawing.Point(479, 188);
            this.button_Get.Name = "button_Get";
            this.button_Get.Size = new System.Drawing.Size(75, 23);
            this.button_Get.TabIndex = 3;
            this.button_Get.Text = "Get";
            this.button_Get.UseVisualStyleBackColor = true;
            // 
            // richTextBox__Recv
            // 
            this.richTextBox__Recv.Location = new System.Drawing.Point(50, 316);
            this.richTextBox__Recv.Name = "richTextBox__Recv";
            this.richTextBox__Recv.Size = new System.Drawing.Size(413, 98);
            this.richTextBox__Recv.TabIndex = 4;
            this.richTextBox__Recv.Text = "";
            // 
            // textBox_RecvLength
            // 
            this.textBox_RecvLength.Location = new System.Drawing.Point(479, 217);
            this.textBox_RecvLength.Name = "textBox_RecvLength";
            this.textBox_RecvLength.Size = new System.Drawing.Size(44, 21);
            this.textBox_RecvLength.TabIndex = 5;
            this.textBox_RecvLength.Text = "8";
            // 
            // WF_Command
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(604, 450);
            this.Controls.Add(this.textBox_RecvLength);
            this.Controls.Add(this.richTextBox__Recv);
            this.Controls.Add(this.button_Get);
            this.Controls.Add(this.richTextBox_Get);
            this.Controls.Add(this.button_Set);
            this.Controls.Add(this.richTextBox_Set);
            this.Name = "WF_Command";
            this.Text = "WF_Command";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RichTextBox richTextBox_Set;
        private System.Windows.Forms.Button button_Set;
        private System.Windows.Forms.RichTextBox richTextBox_Get;
        private System.Windows.Forms.Button button_Get;
        private System.Windows.Forms.RichTextBox richTextBox__Recv;
        private System.Windows.Forms.TextBox textBox_RecvLength;
    }
}
