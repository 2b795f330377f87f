/*
 * Measures an external signal's frequency on a PCI-TMC12 board: loading detects boards, the button
 * opens the chosen board, loads counters 1 and 2, polls a status bit and converts counter 2 into
 * hertz, and closing the form releases all boards.
 */
using System;
using System.Windows.Forms;
using PTMC12_Ns;

namespace Signal_Frequency {
    public partial class Form1 : Form {
		private uint dwOffset, dwBoardNo;

		public Form1() {
			InitializeComponent();
		}

		private void Form1_Load(object sender, EventArgs e) {
			//----- Open device driver and detect PCI-TMC12 card -----
			if (PTMC12.DriverInit() != 0)  //0=No error
			{
				MessageBox.Show("Device Driver Open Error !!!");
				btnGetpulsewidth.Enabled = false;
			}

			uint dwTotalBoards = PTMC12.DetectBoards();
			lblTotalBoard.Text = Convert.ToString(dwTotalBoards);
			// With zero boards, setting Minimum to 1 after Maximum 0 also lifts Maximum to 1.
			nudActiveBoard.Maximum = dwTotalBoards;
			nudActiveBoard.Minimum = 1;
		}

		private void btnExit_Click(object sender, EventArgs e) {
			Close();
		}

		private void Form1_FormClosed(object sender, FormClosedEventArgs e) {
			PTMC12.CloseAll();
		}

		private void btnGetpulsewidth_Click(object sender, EventArgs e) {
			double dblFreq, dblMilliS;
			byte byAddr;
			byte byData;
			byte byPolling;
			uint dwCount;

			dwBoardNo = (uint)nudActiveBoard.Value;
			// Closing here also fires FormClosed, which releases every board.
			if (PTMC12.OpenBoard(dwBoardNo, 1) != 0) {
				MessageBox.Show("This board can't active!!");
				Close();
				return;
			}

			lxbShow.Items.Clear();
			lxbShow.Items.Add("*** Frequency must be > 125 Hz ***");

			//Counter1 Counter2
			byAddr = 1;
			byData = 0;
			PTMC12.WriteCounter(dwBoardNo, byAddr, byData, 65535);
			byAddr = 2;
			PTMC12.WriteCounter(dwBoardNo, byAddr, byData, 65535);
			// Rewrites the control byte until bit 7 of the byte at offset 0 is set, blocking the
			// UI thread meanwhile.
			do {
				//----- Offset 12, bit5(Counter2:Rising), bit3(Counter1:Rising),
				//                       =0:Rising,=1:Falling
				dwOffset = 0xC;
				byData = 0xe2;
				PTMC12.WriteByte(dwBoardNo, dwOffset, byData);
				dwOffset = 0;
				PTMC12.ReadByte(dwBoardNo, dwOffset, out byPolling);
			} while ((byPolling & 0x80) == 0);//polling rising/falling

			//----- Read counter 2 -----
			byAddr = 2;
			uint dwTemp;
			PTMC12.ReadCounter(dwBoardNo, byAddr, out dwTemp);
			// Frequency equals dwCount*1000/8.192; a reading of 65533 gives count 4, 2.048 and
			// 488.28 Hz.
			dwCount = 65535 - dwTemp + 2;
			dblMilliS = 8.192 / dwCount;
			dblFreq = (1 / dblMilliS) * 1000;
			lxbShow.Items.Add("Count=" + Convert.ToString(dwCount) +
											 "     Frequency=" + Convert.ToString(dblFreq) + " Hz");
			PTMC12.CloseBoard(dwBoardNo);
		}
	}
}
