/*
 * Shows a borderless, screen-centered window holding an embedded web page, three buttons that
 * launch companion apps through clsMain, and a close button. The designer wires each picture box's
 * Click, MouseEnter and MouseLeave to the handlers below, and Load sets the background and starts
 * navigation. The application exits when the close button is clicked or when the page tries to
 * open a new window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GameLanucher {
    public partial class frmBoard : Form {
        public frmBoard() {
            InitializeComponent();
        }

        // 폼로드
        private void frmBoard_Load(object sender, EventArgs e) {
            // Set here rather than in the designer, so the window stays off the taskbar from its
            // first display.
            ShowInTaskbar = false;
            BackgroundImage = Properties.Resources.bord_bg;

            CenterToScreen();
            webAd.Navigate("http://adsmedia.boardads.example/pcwc/boardgame_index.html");  
        }

        // 마우스 이동
        private void frmBoard_MouseMove(object sender, MouseEventArgs e) {
            // Releasing capture and then sending a non-client left-button-down on the caption area
            // makes Windows treat the press as a title-bar grab and start its own move loop on
            // this borderless form.
            if (e.Button != MouseButtons.Left) return;
            // Runs on a move over the form's own surface, not over the browser or picture boxes,
            // so the window can be dragged only from the uncovered margins.
            clsMain.ReleaseCapture();
            clsMain.SendMessage(Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }

        // 닫기
        private void cmdExit_Click(object sender, EventArgs e) {
            // Exits the whole application, closing every open form, not only this one.
            Application.Exit();
        }

        // 게임 톡
        private void cmdGTalk_Click(object sender, EventArgs e) {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);
        }

        // 낚시 톡
        private void cmdNTalk_Click(object sender, EventArgs e) {
            // Each launcher button passes its clsMain.etcAppType member cast to int; the three
            // handlers differ only in that value.
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eNTALK);
        }

        // 훈장 톡
        private void cmdTTalk_Click(object sender, EventArgs e) {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eTTALK);
        }

        // 보드 톡
        private void cmdVTalk_Click(object sender, EventArgs e) {
            clsMain.AppExecuteEtc((int)clsMain.etcAppType.eVTALK);
        }

        // 낚시 톡
        private void cmdNTalk_MouseEnter(object sender, EventArgs e) {
            // Each enter/leave pair toggles between on and off images, and leave restores the same
            // off image the designer assigns, so the idle look matches startup.
            cmdNTalk.Image = Properties.Resources.bord_tok02_on;  
        }

        private void cmdNTalk_MouseLeave(object sender, EventArgs e) {
            cmdNTalk.Image = Properties.Resources.bord_tok02_off;  
        }

        // 훈장 톡
        private void cmdTTalk_MouseEnter(object sender, EventArgs e) {
            cmdTTalk.Image = Properties.Resources.bord_tok03_on;  
        }

        private void cmdTTalk_MouseLeave(object sender, EventArgs e) {
            cmdTTalk.Image = Properties.Resources.bord_tok03_off;  
        }

        // 보드 톡
        private void cmdVTalk_MouseEnter(object sender, EventArgs e) {
            cmdVTalk.Image = Properties.Resources.bord_tok04_on;  
        }

        private void cmdVTalk_MouseLeave(object sender, EventArgs e) {
            cmdVTalk.Image = Properties.Resources.bord_tok04_off;  
        }

        // 닫기
        private void cmdExit_MouseEnter(object sender, EventArgs e) {
            cmdExit.Image = Properties.Resources.bord_close_on;    
        }

        private void cmdExit_MouseLeave(object sender, EventArgs e) {
            cmdExit.Image = Properties.Resources.bord_close_off;    
        }

        private void webAd_NewWindow(object sender, CancelEventArgs e) {
            // clsMain.ChkVisible runs before Application.Exit.
            clsMain.ChkVisible();
            Application.Exit();
        }

    }
}
