namespace DLL_Test
{
    partial class Form1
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
            this.btnReadIDs = new System.Windows.Forms.Button();
            this.btnInitialSteps = new System.Windows.Forms.Button();
            this.nudBoardNo = new System.Windows.Forms.NumericUpDown();
            this.lbldwSubDeviceId = new System.Windows.Forms.Label();
            this.lbldwSubVendorId = new System.Windows.Forms.Label();
            this.lbldwDeviceId = new System.Windows.Forms.Label();
            this.lbldwVendorId = new System.Windows.Forms.Label();
            this.lblPTMC12_ReadBoardId = new System.Windows.Forms.Label();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.lblPTMC12_DetectBoards = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.lblPTMC12_DriverInit = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.lblPTMC12_GetDllVersion = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.lblPTMC12_ShortSub = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudBoardNo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnReadIDs
            // 
            this.btnReadIDs.Location = new System.Drawing.Point(388, 5);
            this.btnReadIDs.Name = "btnReadIDs";
            this.btnReadIDs.Size = new System.Drawing.Size(75, 23);
            this.btnReadIDs.TabIndex = 43;
            this.btnReadIDs.Text = "Read IDs";
            this.btnReadIDs.UseVisualStyleBackColor = true;
            this.btnReadIDs.Click += new System.EventHandler(this.btnReadIDs_Click);
            // 
            // btnInitialSteps
            // 
            this.btnInitialSteps.Location = new System.Drawing.Point(141, 5);
            this.btnInitialSteps.Name = "btnInitialSteps";
            this.btnInitialSteps.Size = new System.Drawing.Size(75, 23);
            this.btnInitialSteps.TabIndex = 42;
            this.btnInitialSteps.Text = "Initial Steps";
            this.btnInitialSteps.UseVisualStyleBackColor = true;
            this.btnInitialSteps.Click += new System.EventHandler(this.btnInitialSteps_Click);
            // 
            // nudBoardNo
            // 
            this.nudBoardNo.Location = new System.Drawing.Point(388, 52);
            this.nudBoardNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudBoardNo.Name = "nudBoardNo";
            this.nudBoardNo.Size = new System.Drawing.Size(65, 22);
            this.nudBoardNo.TabIndex = 41;
            this.nudBoardNo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbldwSubDeviceId
            // 
            this.lbldwSubDeviceId.AutoSize = true;
            this.lbldwSubDeviceId.Location = new System.Drawing.Point(386, 339);
            this.lbldwSubDeviceId.Name = "lbldwSubDeviceId";
            this.lbldwSubDeviceId.Size = new System.Drawing.Size(0, 12);
            this.lbldwSubDeviceId.TabIndex = 40;
            // 
            // lbldwSubVendorId
            // 
            this.lbldwSubVendorId.AutoSize = true;
            this.lbldwSubVendorId.Location = new System.Drawing.Point(386, 282);
            this.lbldwSubVendorId.Name = "lbldwSubVendorId";
            this.lbldwSubVendorId.Size = new System.Drawing.Size(0, 12);
            this.lbldwSubVendorId.TabIndex = 39;
            // 
            // lbldwDeviceId
            // 
            this.lbldwDeviceId.AutoSize = true;
            this.lbldwDeviceId.Location = new System.Drawing.Point(386, 225);
            this.lbldwDeviceId.Name = "lbldwDeviceId";
            this.lbldwDeviceId.Size = new System.Drawing.Size(0, 12);
            this.lbldwDeviceId.TabIndex = 38;
            // 
            // lbldwVendorId
            // 
            this.lbldwVendorId.AutoSize = true;
            this.lbldwVendorId.Location = new System.Drawing.Point(386, 168);
            this.lbldwVendorId.Name = "lbldwVendorId";
            this.lbldwVendorId.Size = new System.Drawing.Size(0, 12);
            this.lbldwVendorId.TabIndex = 37;
            // 
            // lblPTMC12_ReadBoardId
            // 
            this.lblPTMC12_ReadBoardId.AutoSize = true;
            this.lblPTMC12_ReadBoardId.Location = new System.Drawing.Point(386, 111);
            this.lblPTMC12_ReadBoardId.Name = "lblPTMC12_ReadBoardId";
            this.lblPTMC12_ReadBoardId.Size = new System.Drawing.Size(0, 12);
            this.lblPTMC12_ReadBoardId.TabIndex = 36;
            // 
            // Label10
            // 
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(260, 54);
            this.Label10.Name = "Label10";
            this.Label10.Size = new System.Drawing.Size(112, 12);
            this.Label10.TabIndex = 35;
            this.Label10.Text = "dwBoardNo  (1/2/3...):";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(260, 339);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(82, 12);
            this.Label9.TabIndex = 34;
            this.Label9.Text = "dwSubDeviceId:";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(260, 282);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(85, 12);
            this.Label2.TabIndex = 33;
            this.Label2.Text = "dwSubVendorId:";
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(260, 225);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(64, 12);
            this.Label3.TabIndex = 32;
            this.Label3.Text = "dwDeviceId:";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(260, 168);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(67, 12);
            this.Label5.TabIndex = 31;
            this.Label5.Text = "dwVendorId:";
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(260, 111);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(120, 12);
            this.Label7.TabIndex = 30;
            this.Label7.Text = "PTMC12_ReadBoardId:";
            // 
            // lblPTMC12_DetectBoards
            // 
            this.lblPTMC12_DetectBoards.AutoSize = true;
            this.lblPTMC12_DetectBoards.Location = new System.Drawing.Point(139, 225);
            this.lblPTMC12_DetectBoards.Name = "lblPTMC12_DetectBoards";
            this.lblPTMC12_DetectBoards.Size = new System.Drawing.Size(0, 12);
            this.lblPTMC12_DetectBoards.TabIndex = 29;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(12, 225);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(119, 12);
            this.Label8.TabIndex = 28;
            this.Label8.Text = "PTMC12_DetectBoards:";
            // 
            // lblPTMC12_DriverInit
            // 
            this.lblPTMC12_DriverInit.AutoSize = true;
            this.lblPTMC12_DriverInit.Location = new System.Drawing.Point(139, 168);
            this.lblPTMC12_DriverInit.Name = "lblPTMC12_DriverInit";
            this.lblPTMC12_DriverInit.Size = new System.Drawing.Size(0, 12);
            this.lblPTMC12_DriverInit.TabIndex = 27;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(12, 168);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(103, 12);
            this.Label6.TabIndex = 26;
            this.Label6.Text = "PTMC12_DriverInit:";
            // 
            // lblPTMC12_GetDllVersion
            // 
            this.lblPTMC12_GetDllVersion.AutoSize = true;
            this.lblPTMC12_GetDllVersion.Location = new System.Drawing.Point(139, 111);
            this.lblPTMC12_GetDllVersion.Name = "lblPTMC12_GetDllVersion";
            this.lblPTMC12_GetDllVersion.Size = new System.Drawing.Size(0, 12);
            this.lblPTMC12_GetDllVersion.TabIndex = 25;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(12, 111);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(123, 12);
            this.Label4.TabIndex = 24;
            this.Label4.Text = "PTMC12_GetDllVersion:";
            // 
            // lblPTMC12_ShortSub
            // 
            this.lblPTMC12_ShortSub.AutoSize = true;
            this.lblPTMC12_ShortSub.Location = new System.Drawing.Point(139, 54);
            this.lblPTMC12_ShortSub.Name = "lblPTMC12_ShortSub";
            this.lblPTMC12_ShortSub.Size = new System.Drawing.Size(0, 12);
            this.lblPTMC12_ShortSub.TabIndex = 23;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(12, 54);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(100, 12);
            this.Label1.TabIndex = 22;
            this.Label1.Text = "PTMC12_ShortSub:";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 371);
            this.Controls.Add(this.btnReadIDs);
            this.Controls.Add(this.btnInitialSteps);
            this.Controls.Add(this.nudBoardNo);
            this.Controls.Add(this.lbldwSubDeviceId);
            this.Controls.Add(this.lbldwSubVendorId);
            this.Controls.Add(this.lbldwDeviceId);
            this.Controls.Add(this.lbldwVendorId);
            this.Controls.Add(this.lblPTMC12_ReadBoardId);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.lblPTMC12_DetectBoards);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.lblPTMC12_DriverInit);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.lblPTMC12_GetDllVersion);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.lblPTMC12_ShortSub);
            this.Controls.Add(this.Label1);
            this.Name = "Form1";
            this.Text = "PCI-TMC12A DLL Test";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.nudBoardNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        internal System.Windows.Forms.Button btnReadIDs;
        internal System.Windows.Forms.Button btnInitialSteps;
        internal System.Windows.Forms.NumericUpDown nudBoardNo;
        internal System.Windows.Forms.Label lbldwSubDeviceId;
        internal System.Windows.Forms.Label lbldwSubVendorId;
        internal System.Windows.Forms.Label lbldwDeviceId;
        internal System.Windows.Forms.Label lbldwVendorId;
        internal System.Windows.Forms.Label lblPTMC12_ReadBoardId;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label lblPTMC12_DetectBoards;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label lblPTMC12_DriverInit;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.Label lblPTMC12_GetDllVersion;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Label lblPTMC12_ShortSub;
        internal System.Windows.Forms.Label Label1;
    }


}
