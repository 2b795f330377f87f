namespace Signal_Frequency {
	partial class Form1 {
		/// <summary>
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		internal System.Windows.Forms.ListBox lxbShow;
		internal System.Windows.Forms.Button btnExit;
		internal System.Windows.Forms.Button btnGetpulsewidth;
		internal System.Windows.Forms.Label lblHighpulse;
		internal System.Windows.Forms.NumericUpDown nudActiveBoard;
		internal System.Windows.Forms.Label lblTotalBoard;
		internal System.Windows.Forms.Label Label2;
		internal System.Windows.Forms.Label Label1;

		/// <summary>
		/// 清除任何使用中的資源。
		/// </summary>
		/// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form 設計工具產生的程式碼

		/// <summary>
		/// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent() {
			this.lxbShow = new System.Windows.Forms.ListBox();
			this.btnExit = new System.Windows.Forms.Button();
			this.btnGetpulsewidth = new System.Windows.Forms.Button();
			this.lblHighpulse = new System.Windows.Forms.Label();
			this.nudActiveBoard = new System.Windows.Forms.NumericUpDown();
			this.lblTotalBoard = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.nudActiveBoard)).BeginInit();
			this.SuspendLayout();
			// 
			// lxbShow
			// 
			this.lxbShow.FormattingEnabled = true;
			this.lxbShow.ItemHeight = 12;
			this.lxbShow.Items.AddRange(new object[] {
            "1). To select J19 to EXTG1, J22 CLOCK1=8M hz",
            "2). J20 select \\COUT1, J23 select ECLK2",
            "3). connect external signal to (pin21, pin19)",
            "4). the frequency of input signal will be shown(125 Hz min)",
            "5). the frequency of input signal: 125 Hz min, recommand >10KHz to test"});
			this.lxbShow.Location = new System.Drawing.Point(14, 35);
			this.lxbShow.Name = "lxbShow";
			this.lxbShow.Size = new System.Drawing.Size(370, 172);
			this.lxbShow.TabIndex = 40;
			// 
			// btnExit
			// 
			this.btnExit.Location = new System.Drawing.Point(276, 220);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(108, 36);
			this.btnExit.TabIndex = 39;
			this.btnExit.Text = "Exit";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnGetpulsewidth
			// 
			this.btnGetpulsewidth.Location = new System.Drawing.Point(14, 220);
			this.btnGetpulsewidth.Name = "btnGetpulsewidth";
			this.btnGetpulsewidth.Size = new System.Drawing.Size(108, 36);
			this.btnGetpulsewidth.TabIndex = 38;
			this.btnGetpulsewidth.Text = "Get Signal Frequency";
			this.btnGetpulsewidth.UseVisualStyleBackColor = true;
			this.btnGetpulsewidth.Click += new System.EventHandler(this.btnGetpulsewidth_Click);
			// 
			// lblHighpulse
			// 
			this.lblHighpulse.AutoSize = true;
			this.lblHighpulse.Location = new System.Drawing.Point(158, 244);
			this.lblHighpulse.Name = "lblHighpulse";
			this.lblHighpulse.Size = new System.Drawing.Size(0, 12);
			this.lblHighpulse.TabIndex = 37;
			// 
			// nudActiveBoard
			// 
			this.nudActiveBoard.Location = new System.Drawing.Point(349, 7);
			this.nudActiveBoard.Name = "nudActiveBoard";
			this.nudActiveBoard.Size = new System.Drawing.Size(35, 22);
			this.nudActiveBoard.TabIndex = 36;
			// 
			// lblTotalBoard
			// 
			this.lblTotalBoard.AutoSize = true;
			this.lblTotalBoard.Location = new System.Drawing.Point(100, 9);
			this.lblTotalBoard.Name = "lblTotalBoard";
			this.lblTotalBoard.Size = new System.Drawing.Size(36, 12);
			this.lblTotalBoard.TabIndex = 35;
			this.lblTotalBoard.Text = "Empty";
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(208, 9);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(131, 12);
			this.Label2.TabIndex = 34;
			this.Label2.Text = "ActiveBoard(Start from 1):";
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(12, 9);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(61, 12);
			this.Label1.TabIndex = 33;
			this.Label1.Text = "TotalBoard:";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(400, 266);
			this.Controls.Add(this.lxbShow);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnGetpulsewidth);
			this.Controls.Add(this.lblHighpulse);
			this.Controls.Add(this.nudActiveBoard);
			this.Controls.Add(this.lblTotalBoard);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Name = "Form1";
			this.Text = "PCI-TMC12A Signal Frequency";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
			this.Load += new System.EventHandler(this.Form1_Load);
			((System.ComponentModel.ISupportInitialize)(this.nudActiveBoard)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
