namespace WFSmartControl.SmartControlUI
{
    partial class WF_MntFWOTA
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WF_MntFWOTA));
            this.MntFWOTAmButton__StartISP = new MetroFramework.Controls.MetroButton();
            this.progressBar_ISP = new System.Windows.Forms.ProgressBar();
            this.label_ISPInfo = new System.Windows.Forms.Label();
            this.label_Warning = new System.Windows.Forms.Label();
            this.MntFWOTmButton_Cancel = new MetroFramework.Controls.MetroButton();
            this.label_CurMntFWVersion = new System.Windows.Forms.Label();
            this.label_NewMntFWVersion = new System.Windows.Forms.Label();
            this.label_CurMntFWVersionValue = new System.Windows.Forms.Label();
            this.label_NewMntFWVersionValue = new System.Windows.Forms.Label();
            this.timerProgress = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // MntFWOTAmButton__StartISP
            // 
            this.MntFWOTAmButton__StartISP.Location = new System.Drawing.Point(142, 313);
            this.MntFWOTAmButton__StartISP.Name = "MntFWOTAmButton__StartISP";
            this.MntFWOTAmButton__StartISP.Size = new System.Drawing.Size(130, 41);
            this.MntFWOTAmButton__StartISP.TabIndex = 7;
            this.MntFWOTAmButton__StartISP.Text = "Start ISP";
            this.MntFWOTAmButton__StartISP.UseSelectable = true;
            // 
            // progressBar_ISP
            // 
            this.progressBar_ISP.Location = new System.Drawing.Point(142, 190);
            this.progressBar_ISP.Name = "progressBar_ISP";
            this.progressBar_ISP.Size = new System.Drawing.Size(337, 23);
            this.progressBar_ISP.TabIndex = 8;
            // 
            // label_ISPInfo
            // 
            this.label_ISPInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ISPInfo.Location = new System.Drawing.Point(142, 154);
            this.label_ISPInfo.Name = "label_ISPInfo";
            this.label_ISPInfo.Size = new System.Drawing.Size(337, 27);
            this.label_ISPInfo.TabIndex = 9;
            this.label_ISPInfo.Text = "MNT FW ISP Progress";
            // 
            // label_Warning
            // 
            this.label_Warning.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_Warning.Location = new System.Drawing.Point(89, 269);
            this.label_Warning.Name = "label_Warning";
            this.label_Warning.Size = new System.Drawing.Size(478, 38);
            this.label_Warning.TabIndex = 10;
            this.label_Warning.Text = "Can Neither Stop SmartControl nor Power Off Monitor And PC";
            this.label_Warning.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // MntFWOTmButton_Cancel
            // 
            this.MntFWOTmButton_Cancel.Location = new System.Drawing.Point(349, 313);
            this.MntFWOTmButton_Cancel.Name = "MntFWOTmButton_Cancel";
            this.MntFWOTmButton_Cancel.Size = new System.Drawing.Size(130, 41);
            this.MntFWOTmButton_Cancel.TabIndex = 7;
            this.MntFWOTmButton_Cancel.Text = "Cancel";
            this.MntFWOTmButton_Cancel.UseSelectable = true;
            // 
            // label_CurMntFWVersion
            // 
            this.label_CurMntFWVersion.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurMntFWVersion.Location = new System.Drawing.Point(140, 78);
            this.label_CurMntFWVersion.Name = "label_CurMntFWVersion";
            this.label_CurMntFWVersion.Size = new System.Drawing.Size(186, 27);
            this.label_CurMntFWVersion.TabIndex = 9;
            this.label_CurMntFWVersion.Text = "Mnt FW CurVersion";
            // 
            // label_NewMntFWVersion
            // 
            this.label_NewMntFWVersion.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_NewMntFWVersion.Location = new System.Drawing.Point(375, 78);
            this.label_NewMntFWVersion.Name = "label_NewMntFWVersion";
            this.label_NewMntFWVersion.Size = new System.Drawing.Size(175, 27);
            this.label_NewMntFWVersion.TabIndex = 9;
            this.label_NewMntFWVersion.Text = "Mnt FW NewVersion";
            // 
            // label_CurMntFWVersionValue
            // 
            this.label_CurMntFWVersionValue.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CurMntFWVersionValue.Location = new System.Drawing.Point(140, 105);
            this.label_CurMntFWVersionValue.Name = "label_CurMntFWVersionValue";
            this.label_CurMntFWVersionValue.Size = new System.Drawing.Size(132, 27);
            this.label_CurMntFWVersionValue.TabIndex = 11;
            this.label_CurMntFWVersionValue.Text = "Value";
            // 
            // label_NewMntFWVersionValue
            // 
            this.label_NewMntFWVersionValue.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_NewMntFWVersionValue.Location = new System.Drawing.Point(375, 105);
            this.label_NewMntFWVersionValue.Name = "label_NewMntFWVersionValue";
            this.label_NewMntFWVersionValue.Size = new System.Drawing.Size(130, 27);
            this.label_NewMntFWVersionValue.TabIndex = 12;
            this.label_NewMntFWVersionValue.Text = "Value";
            // 
            // WF_MntFWOTA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CaptionFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new System.Drawing.Size(653, 450);
            this.Controls.Add(this.label_NewMntFWVersionValue);
            this.Controls.Add(this.label_CurMntFWVersionValue);
            this.Controls.Add(this.label_Warning);
            this.Controls.Add(this.label_CurMntFWVersion);
            this.Controls.Add(this.label_NewMntFWVersion);
            this.Controls.Add(this.label_ISPInfo);
            this.Controls.Add(this.progressBar_ISP);
            this.Controls.Add(this.MntFWOTmButton_Cancel);
            this.Controls.Add(this.MntFWOTAmButton__StartISP);
            this.EffectBack = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "WF_MntFWOTA";
            this.RoundStyle = CCWin.SkinClass.RoundStyle.None;
            this.Text = "SmartControl MonitorOTA";
            this.TitleColor = System.Drawing.Color.White;
            this.ResumeLayout(false);

        }

        #endregion

    }
}
