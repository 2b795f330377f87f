/*
 * Windows Forms front end for a watchdog test on a PCI-TMC12A timer board, driven through the
 * PTMC12 wrapper. Load initialises the driver, detects boards and limits the board selector to the
 * detected count. Start opens the chosen board, writes counter 3, hooks user_callback_0 to
 * interrupt source 2 and enables interrupts. It then loops, rewriting the counter and showing how
 * often the callback has fired. Stop disables the interrupt, closes the board and reports success
 * only when the callback never fired. The handlers share dwBoardNo, int_count_0, counter and
 * cMode, and closing the form calls CloseAll.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WatchDog
{
    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Button btnExit;
        internal System.Windows.Forms.Button btnStart;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label lblCurrentLowCount;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.NumericUpDown nudActiveBoard;
        internal System.Windows.Forms.Label lblTotalBoard;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Label Label1;

        /// <summary>
        /// Holds the latest driver return code and is overwritten by each call; most of those codes
        /// are never checked.
        /// </summary>
        uint i;
        uint dwBoardNo;
        PTMC12_Ns.PTMC12.dele FuncAddress;

        
        public Form1()
        {
            InitializeComponent();
        }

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
            this.btnExit = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.Label8 = new System.Windows.Forms.Label();
            this.lblCurrentLowCount = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.nudActiveBoard = new System.Windows.Forms.NumericUpDown();
            this.lblTotalBoard = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudActiveBoard)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(132, 171);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(98, 37);
            this.btnExit.TabIndex = 30;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(12, 171);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(102, 37);
            this.btnStart.TabIndex = 29;
            this.btnStart.Text = "Start and Refresh";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(10, 211);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(222, 24);
            this.Label8.TabIndex = 28;
            this.Label8.Text = "(J24 select clock2=80K,  J25 select CH3, J26 \r\nselect 80K, Refer to Sec. 5.7 of User's Manual)\r\n";
            // 
            // lblCurrentLowCount
            // 
            this.lblCurrentLowCount.AutoSize = true;
            this.lblCurrentLowCount.Location = new System.Drawing.Point(181, 131);
            this.lblCurrentLowCount.Name = "lblCurrentLowCount";
            this.lblCurrentLowCount.Size = new System.Drawing.Size(0, 12);
            this.lblCurrentLowCount.TabIndex = 27;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(14, 131);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(100, 12);
            this.Label4.TabIndex = 26;
            this.Label4.Text = "Current Low Count:";
            // 
            // nudActiveBoard
            // 
            this.nudActiveBoard.Location = new System.Drawing.Point(183, 70);
            this.nudActiveBoard.Name = "nudActiveBoard";
            this.nudActiveBoard.Size = new System.Drawing.Size(35, 22);
            this.nudActiveBoard.TabIndex = 25;
            // 
            // lblTotalBoard
            // 
            this.lblTotalBoard.AutoSize = true;
            this.lblTotalBoard.Location = new System.Drawing.Point(181, 10);
            this.lblTotalBoard.Name = "lblTotalBoard";
            this.lblTotalBoard.Size = new System.Drawing.Size(36, 12);
            this.lblTotalBoard.TabIndex = 24;
            this.lblTotalBoard.Text = "Empty";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(14, 72);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(130, 12);
            this.Label2.TabIndex = 23;
            this.Label2.Text = "ActiveBoard(Start From 1)";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(14, 10);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(61, 12);
            this.Label1.TabIndex = 22;
            this.Label1.Text = "TotalBoard:";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 251);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.lblCurrentLowCount);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.nudActiveBoard);
            this.Controls.Add(this.lblTotalBoard);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Name = "Form1";
            this.Text = "PCI-TMC12A WatchDog";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudActiveBoard)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            FuncAddress = new PTMC12_Ns.PTMC12.dele(user_callback_0);

            //DriverInit and DetectBoards
            i = PTMC12_Ns.PTMC12.DriverInit();
            i = PTMC12_Ns.PTMC12.DetectBoards();
            lblTotalBoard.Text = Convert.ToString(i);
            // With zero boards detected, setting Minimum to 1 also raises Maximum to 1, because
            // NumericUpDown keeps Maximum at least Minimum.
            nudActiveBoard.Maximum = i;
            nudActiveBoard.Minimum = 1;

            counter = 3;
            cMode = 3;
        }

        /// <summary>
        /// Counts callback invocations; any nonzero value at Stop is reported as a watchdog
        /// failure.
        /// </summary>
        int int_count_0 = 0;
        byte counter = 3;
        byte cMode = 3;

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            //Close device
            PTMC12_Ns.PTMC12.CloseAll();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (btnStart.Text == "Start and Refresh")
            {
                nudActiveBoard.Enabled = false;
                dwBoardNo = (uint)nudActiveBoard.Value;

                //OpenBoard
                i = PTMC12_Ns.PTMC12.OpenBoard(dwBoardNo, 1);
                // Any nonzero return from OpenBoard counts as failure, and the selector is
                // re-enabled so another board can be chosen.
                if (i != 0)
                {
                    MessageBox.Show("This board can't active!!");
                    nudActiveBoard.Enabled = true;
                    return;
                }

                PTMC12_Ns.PTMC12.WriteCounter(dwBoardNo, counter, cMode, 65535);
                
                System.Threading.Thread.Sleep(50);
                btnStart.Text = "Stop set counter";
                // Reset before interrupts are enabled, so the count covers only this run.
                int_count_0 = 0;

                //InstallCallBackFunc
                uint intSource_0 = 2;
                i = PTMC12_Ns.PTMC12.InstallCallBackFunc(dwBoardNo, intSource_0, FuncAddress);

                //EnableInt
                i = PTMC12_Ns.PTMC12.EnableInt(dwBoardNo);

                // The button text is the run flag. DoEvents lets the Stop click run inside this
                // loop and change the text, which ends the loop; closing the window ends it too.
                while (btnStart.Text == "Stop set counter" && !IsDisposed)
                {
                    // Each pass writes the same counter, mode and value as the start, so the loop
                    // keeps reloading it for as long as it runs.
                    PTMC12_Ns.PTMC12.WriteCounter(dwBoardNo, counter, cMode, 65535);
                    lblCurrentLowCount.Text = Convert.ToString(int_count_0);
                    Application.DoEvents();
                }
            }
            else
            {
                btnStart.Text = "Start and Refresh";
                // For example, one interrupt during the run leaves int_count_0 at 1 and shows the
                // failure message.
                if (int_count_0 != 0)
                {
                    MessageBox.Show("Watchdog is failure now");
                }

                else
                {
                    MessageBox.Show("Watchdog is success now");
                }
                nudActiveBoard.Enabled = true;
                //disable the interrupt
                PTMC12_Ns.PTMC12.DisableInt(dwBoardNo);
                //close the board
                i = PTMC12_Ns.PTMC12.CloseBoard(dwBoardNo);
            }
        }

        /// <summary>
        /// Passed to InstallCallBackFunc through FuncAddress; it only increments the count that the
        /// loop displays.
        /// </summary>
        public void user_callback_0()
        {
            int_count_0++;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
