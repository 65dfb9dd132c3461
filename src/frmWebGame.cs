/*
 * Shows a borderless window that loads a web game page into webAd as it opens. Holding the left
 * button on the form's own surface lets the user drag the window. The close picture ends the whole
 * application, and its image switches between on and off as the pointer enters and leaves it.
 */
using System;
using System.Windows.Forms;

namespace GameLanucher {
    public partial class frmWebGame : Form {
        public frmWebGame() {
            InitializeComponent();
        }

        // 폼로드
        private void frmWebGame_Load(object sender, EventArgs e) {
            ShowInTaskbar = false;

            CenterToScreen();
            webAd.Navigate("http://banner.example/pcwc/webgame_index.html");
        }

        // 마우스 이동
        private void frmWebGame_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button != MouseButtons.Left) return;
            // Releasing the capture and then sending a non-client left-button press on the caption
            // makes Windows treat the click as a drag of the title bar that this form lacks.
            clsMain.ReleaseCapture();
            clsMain.SendMessage(Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }

        // 닫기
        private void cmdExit_Click(object sender, EventArgs e) {
            Application.Exit();
        }

        private void cmdExit_MouseEnter(object sender, EventArgs e) {
            cmdExit.Image = Properties.Resources.wclose_on;
        }

        private void cmdExit_MouseLeave(object sender, EventArgs e) {
            cmdExit.Image = Properties.Resources.wclose_off;
        }
    }
}
