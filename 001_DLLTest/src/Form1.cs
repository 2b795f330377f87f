/*
 * Drives a test board through static PTMC12 calls. Initial Steps calls ShortSub, GetDllVersion,
 * DriverInit and DetectBoards, shows each result, and limits the board selector to the detected
 * count. Read IDs reads the four IDs of the chosen board. Closing the form calls CloseAll.
 */
using System;
using System.Windows.Forms;

namespace DLL_Test
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }


        private void btnInitialSteps_Click(object sender, EventArgs e)
        {
            System.Int16 iRet;
            iRet = PTMC12_Ns.PTMC12.ShortSub(1, 3);
            lblPTMC12_ShortSub.Text = System.Convert.ToString(iRet);

            UInt32 dwRet;
            dwRet = PTMC12_Ns.PTMC12.GetDllVersion();
            // Base 16 gives lowercase digits after the "&H" prefix, so 0x1A shows as "&H1a".
            lblPTMC12_GetDllVersion.Text = "&H" + System.Convert.ToString(dwRet, 16);

            dwRet = PTMC12_Ns.PTMC12.DriverInit();
            lblPTMC12_DriverInit.Text = System.Convert.ToString(dwRet);

            dwRet = PTMC12_Ns.PTMC12.DetectBoards();
            lblPTMC12_DetectBoards.Text = System.Convert.ToString(dwRet);
            // If zero boards are found, setting Maximum to 0 pulls Minimum down to 0. The next
            // line then raises both back to 1.
            nudBoardNo.Maximum = dwRet;
            nudBoardNo.Minimum = 1;
        }

        private void btnReadIDs_Click(object sender, EventArgs e)
        {
            UInt32 dwRet;
            // Minimum is 1, so the board number is never 0.
            UInt32 dwBoardNo = (UInt32)nudBoardNo.Value;
            UInt32 pdwVendorId;
            UInt32 pdwDeviceId;
            UInt32 pdwSubVendorId;
            UInt32 pdwSubDeviceId;

            dwRet = PTMC12_Ns.PTMC12.ReadBoardId(dwBoardNo, out pdwVendorId, out pdwDeviceId, out pdwSubVendorId, out pdwSubDeviceId);
            lblPTMC12_ReadBoardId.Text = System.Convert.ToString(dwRet);
            // The IDs are shown in hex whatever ReadBoardId returned.
            lbldwVendorId.Text = "&H" + System.Convert.ToString(pdwVendorId, 16);
            lbldwDeviceId.Text = "&H" + System.Convert.ToString(pdwDeviceId, 16);
            lbldwSubVendorId.Text = "&H" + System.Convert.ToString(pdwSubVendorId, 16);
            lbldwSubDeviceId.Text = "&H" + System.Convert.ToString(pdwSubDeviceId, 16);

        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            PTMC12_Ns.PTMC12.CloseAll();
        }
    }
}
