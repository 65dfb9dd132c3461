/*
 * Builds a borderless launcher window for one game. On load it finds the game's install folder
 * from GameExe.ini, or from the registry if that fails, points an embedded browser at a banner
 * page, and reads up to five site addresses from GameUrl.ini. The fourth and fifth site buttons
 * are shown only when both an address and an image file are found. Most picture boxes act as
 * buttons: a click opens a URL or file through clsMain.AppExecute, opens a folder under the
 * install path, or starts a helper tool, and the three run buttons also end the application.
 * ExePath and the m_site fields are static and are filled by the Load handler before any click
 * reads them. Hover handlers swap each button's image, and dragging the form background moves the
 * window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace GameLanucher
{
	//====================================================================================================
	//
	//	[클래스명 ] frmAudition
	//	[버젼 ] 1.0.0	
	//
	//  [설명]
	//		    오디션 실행기
	//
	//====================================================================================================

	public class frmAudition : Form
	{
		/// <summary>
		/// Install folder used by the three folder buttons. It starts empty and is set in Load. If
		/// neither the ini value nor the registry value is an existing folder, it keeps the ini
		/// value as read, which may be empty, and the folder buttons build their paths from that.
		/// </summary>
		public static string ExePath = "";
		/// <summary>
		/// Default addresses for the first three site buttons. The m_site copies below start from
		/// these and are replaced in Load only by non-empty GameUrl.ini values.
		/// </summary>
		private const string Site1 = "http://clubaudition.ndolfin.com/";
		private const string Site2 = "http://audition.hangame.com/";
		private const string Site3 = "http://audition.hanbiton.com/";
		private static string m_site1 = Site1;
		private static string m_site2 = Site2;
		private static string m_site3 = Site3;
		/// <summary>
		/// m_site4 and m_site5 have no default, so their buttons start hidden (Visible = false in
		/// InitializeComponent) and are shown only by Load.
		/// </summary>
		private static string m_site4 = "";
		private static string m_site5 = "";

		/// <summary>
		/// Nothing is ever added to this container here, so it stays null and Dispose skips it.
		/// </summary>
		private IContainer components = null;
		private PictureBox cmdVTalk;
		private PictureBox cmdTTalk;
		private PictureBox cmdNTalk;
		private PictureBox cmdFPing;
		private PictureBox cmdGrabber;
		private PictureBox cmdFolder1;
		private PictureBox cmdFolder;
		private PictureBox cmdExit;
		private PictureBox cmdRun1;
		private PictureBox cmdRun;
		private PictureBox cmdRun2;
		private PictureBox cmdFolder2;
		/// <summary>
		/// Embedded browser that shows the banner page loaded in Load.
		/// </summary>
		private WebBrowser webAd;
		private PictureBox cmdSite1;
		private PictureBox cmdSite2;
		private PictureBox cmdSite3;
		private PictureBox cmdSite4;
		private PictureBox cmdSite5;

		public frmAudition()
		{
			// Creates and places the controls only; the ini, registry and image loading waits for
			// the Load event.
			InitializeComponent();
		}

//====================================================================================================
//
//	[함수명 ] frmAudition_Load
//	[설명 ]
//			폼 로드
//
//====================================================================================================
		private void frmAudition_Load(object sender, EventArgs e)
		{
			// Tast바를 보이지 않게
			this.ShowInTaskbar = false;

			// 배경이미지
			BackgroundImage = GameLanucher.Properties.Resources.auditon_bg;

            //폼 중앙에
            this.CenterToScreen();

			// 실행 파일 지정
			ExePath = clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "오디션", "Path");
			// The registry is consulted only when the ini path is not an existing folder, so a
			// valid GameExe.ini entry always takes precedence.
			if (!clsMain.isDirectory(ExePath))
			{
				// 레지스트리에서 가져오기
				string RegValue = clsRegistry.GetValueHKCU("Software\\Audition", "PATH", "");
				// The empty default passed to GetValueHKCU means a missing value is rejected by
				// the length check. Only a registry value is passed through clsMain.PathCheck; the
				// ini value is used exactly as read.
				if (RegValue.Length > 0 && clsMain.isDirectory(RegValue))
				{
					ExePath = clsMain.PathCheck(RegValue);
				}
			}

			// Navigate only starts loading, so Load carries on with the ini reads without waiting
			// for the page.
			webAd.Navigate(@"http://ads.example/banner/audition_banner.html");

			string iniVal;

			// Each of Site1 to Site3 replaces its default only when the key is non-empty, so an
			// absent key keeps the built-in address.
			iniVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "오디션", "Site1");
			if (iniVal.Length > 0)
			{
				m_site1 = iniVal;
			}

			iniVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "오디션", "Site2");
			if (iniVal.Length > 0)
			{
				m_site2 = iniVal;
			}

			iniVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "오디션", "Site3");
			if (iniVal.Length > 0)
			{
				m_site3 = iniVal;
			}

			// The game's own section is tried first, and the ENV section is read only when Site4
			// is empty there. Image4 is always read from the same section that supplied Site4.
			iniVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "오디션", "Site4");	// 이벤트 사이트
			if (iniVal.Length > 0)
			{
				m_site4 = iniVal;

				iniVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "오디션", "Image4");
				if (iniVal.Length > 0)
				{
					string StrImage;

					// Image4 gives a base name. For example, "event" becomes
					// StartupPath\image\event, then event_off.PNG is required and event_on.PNG is
					// optional.
					StrImage = Application.StartupPath + "\\image\\" + iniVal;
					// If the _off file is missing, m_site4 is still set, but the button stays
					// hidden and never gets clicked. This branch has no prefixed second try.
					if (clsMain.isFile(StrImage + "_off.PNG"))
					{
						clsMain.m_img4_off = new Bitmap(StrImage + "_off.PNG", true);
						cmdSite4.Image = clsMain.m_img4_off;
						cmdSite4.Visible = true;

						if (clsMain.isFile(StrImage + "_on.PNG"))
						{
							clsMain.m_img4_on = new Bitmap(StrImage + "_on.PNG", true);
						}
						else
						{
							// With no _on file, both fields hold the same Bitmap object, so
							// hovering shows no change.
							clsMain.m_img4_on = clsMain.m_img4_off;
						}
					}
				}
			}
			else
			{
				// Fallback used only when the game's section has no Site4, with the same rules as
				// above.
				iniVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site4");	// 이벤트 사이트
				if (iniVal.Length > 0)
				{
					m_site4 = iniVal;

					iniVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image4");
					if (iniVal.Length > 0)
					{
						string StrImage;

						StrImage = Application.StartupPath + "\\image\\" + iniVal;
						if (clsMain.isFile(StrImage + "_off.PNG"))
						{
							clsMain.m_img4_off = new Bitmap(StrImage + "_off.PNG", true);
							cmdSite4.Image = clsMain.m_img4_off;
							cmdSite4.Visible = true;

							if (clsMain.isFile(StrImage + "_on.PNG"))
							{
								clsMain.m_img4_on = new Bitmap(StrImage + "_on.PNG", true);
							}
							else
							{
								clsMain.m_img4_on = clsMain.m_img4_off;
							}
						}
						else
						{
							// Only in the ENV branch: if the plain name has no _off file, a second
							// name with the auditon_ prefix is tried. For example, "event" becomes
							// image\auditon_event_off.PNG.
							StrImage = Application.StartupPath + "\\image\\auditon_" + iniVal;
							if (clsMain.isFile(StrImage + "_off.PNG"))
							{
								clsMain.m_img4_off = new Bitmap(StrImage + "_off.PNG", true);
								cmdSite4.Image = clsMain.m_img4_off;
								cmdSite4.Visible = true;

								if (clsMain.isFile(StrImage + "_on.PNG"))
								{
									clsMain.m_img4_on = new Bitmap(StrImage + "_on.PNG", true);
								}
								else
								{
									clsMain.m_img4_on = clsMain.m_img4_off;
								}
							}
						}
					}
				}
			}
			
			// Site5 follows the same steps as Site4, including the ENV fallback and the prefixed
			// second try, but stores its images in clsMain.m_img5_off and m_img5_on.
			iniVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "오디션", "Site5");	// 홍보
			if (iniVal.Length > 0)
			{
				m_site5 = iniVal;

				iniVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "오디션", "Image5");
				if (iniVal.Length > 0)
				{
					string StrImage;

					StrImage = Application.StartupPath + "\\image\\" + iniVal;
					if (clsMain.isFile(StrImage + "_off.PNG"))
					{
						clsMain.m_img5_off = new Bitmap(StrImage + "_off.PNG", true);
						cmdSite5.Image = clsMain.m_img5_off;
						cmdSite5.Visible = true;

						if (clsMain.isFile(StrImage + "_on.PNG"))
						{
							clsMain.m_img5_on = new Bitmap(StrImage + "_on.PNG", true);
						}
						else
						{
							clsMain.m_img5_on = clsMain.m_img5_off;
						}
					}
				}
			}
			else
			{
				iniVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site5");	// 홍보
				if (iniVal.Length > 0)
				{
					m_site5 = iniVal;

					iniVal = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image5");
					if (iniVal.Length > 0)
					{
						string StrImage;

						StrImage = Application.StartupPath + "\\image\\" + iniVal;
						if (clsMain.isFile(StrImage + "_off.PNG"))
						{
							clsMain.m_img5_off = new Bitmap(StrImage + "_off.PNG", true);
							cmdSite5.Image = clsMain.m_img5_off;
							cmdSite5.Visible = true;

							if (clsMain.isFile(StrImage + "_on.PNG"))
							{
								clsMain.m_img5_on = new Bitmap(StrImage + "_on.PNG", true);
							}
							else
							{
								clsMain.m_img5_on = clsMain.m_img5_off;
							}
						}
						else
						{
							// Prefixed second try for Site5, reached only when the ENV section
							// supplied Image5 and the plain name had no _off file.
							StrImage = Application.StartupPath + "\\image\\auditon_" + iniVal;
							if (clsMain.isFile(StrImage + "_off.PNG"))
							{
								clsMain.m_img5_off = new Bitmap(StrImage + "_off.PNG", true);
								cmdSite5.Image = clsMain.m_img5_off;
								cmdSite5.Visible = true;

								if (clsMain.isFile(StrImage + "_on.PNG"))
								{
									clsMain.m_img5_on = new Bitmap(StrImage + "_on.PNG", true);
								}
								else
								{
									clsMain.m_img5_on = clsMain.m_img5_off;
								}
							}
						}
					}
				}
			}
		}

//====================================================================================================
//
//	[함수명 ] cmdRun
//	[설명 ]
//			홈페이지 열기
//
//====================================================================================================
		private void cmdRun_Click(object sender, EventArgs e)
		{
			// Uses the Site1 constant, not m_site1, so a GameUrl.ini override does not change
			// where this button goes. After starting it, ChkVisible runs and then the whole
			// application exits.
			clsMain.AppExecute(Site1, "", "", "", false);
			clsMain.ChkVisible();
			Application.Exit();
		}

        private void cmdRun1_Click(object sender, EventArgs e)
        {
			// Like cmdRun, this passes a literal address rather than m_site2, so GameUrl.ini has
			// no effect here. It then follows the same ChkVisible and exit sequence.
			clsMain.AppExecute("http://audition.hangame.com", "", "", "", false);
			clsMain.ChkVisible();
			Application.Exit();
        }

        private void cmdRun2_Click(object sender, EventArgs e)
        {
			// Literal address again, independent of m_site3, and the same exit sequence follows.
			clsMain.AppExecute("http://audition.hanbiton.com", "", "", "", false);
			clsMain.ChkVisible();
			Application.Exit();
        }
		
//====================================================================================================
//
//	[함수명 ] cmdFolder_Click
//	[설명 ]
//			폴더 열기
//
//====================================================================================================
        private void cmdFolder_Click(object sender, EventArgs e)
        {
            // 폴더 열기
			string TempPath = ExePath + "\\screenshot";			// 스크린샷 폴더
			// Depends on ExePath from Load; the folder name is appended with a backslash.
			clsMain.FolderOpen(TempPath);
        }
		
//====================================================================================================
//
//	[함수명 ] cmdFolder1_Click
//	[설명 ]
//			매크로 파일 열기
//
//====================================================================================================
 
        private void cmdFolder1_Click(object sender, EventArgs e)
        {
			string TempPath = ExePath + "\\macro.txt";			// 매크로 파일
			// Unlike the site launches, this passes true as the last AppExecute argument, and the
			// launcher stays open afterwards.
			clsMain.AppExecute(TempPath, "", "", "", true);
        }
		
//====================================================================================================
//
//	[함수명 ] cmdFolder2_Click
//	[설명 ]
//			로그 폴더 열기
//
//====================================================================================================
 
        private void cmdFolder2_Click(object sender, EventArgs e)
        {
            // 폴더 열기
			string TempPath = ExePath + "\\recdata";			// 로그 폴더
			// Same pattern as cmdFolder_Click, but for the recdata folder under ExePath.
			clsMain.FolderOpen(TempPath);
        }
		
//====================================================================================================
//
//	[컨트롤명 ] cmdSite1
//	[설명 ]
//			운영사이트
//
//====================================================================================================
        private void cmdSite1_Click(object sender, EventArgs e)
        {
			// The site buttons read the m_site fields, so ini overrides apply here. Unlike the run
			// buttons, they leave the launcher open.
			clsMain.AppExecute(m_site1, "", "", "", false);
        }

//====================================================================================================
//
//	[컨트롤명 ] cmdSite2
//	[설명 ]
//			Audition for on Game
//
//====================================================================================================
        private void cmdSite2_Click(object sender, EventArgs e)
        {
			clsMain.AppExecute(m_site2, "", "", "", false);
        }

//====================================================================================================
//
//	[컨트롤명 ] cmdSite3
//	[설명 ]
//			한빛튼 사이트
//
//====================================================================================================
        private void cmdSite3_Click(object sender, EventArgs e)
        {
			clsMain.AppExecute(m_site3, "", "", "", false);
        }

        private void cmdSite4_Click(object sender, EventArgs e)
        {
			// Reachable only when Load made cmdSite4 visible, which requires m_site4 to be
			// non-empty.
			clsMain.AppExecute(m_site4, "", "", "", false);
        }
        private void cmdSite5_Click(object sender, EventArgs e)
        {
			// Same condition as cmdSite4: the button is visible only when Load found both an
			// address and an _off image.
			clsMain.AppExecute(m_site5, "", "", "", false);
        }

        private void cmdExit_Click(object sender, EventArgs e)
        {
            // Exits directly, without the ChkVisible call the run buttons make first.
            Application.Exit();
        }

        private void cmdGTalk_Click(object sender, EventArgs e)
        {
            // 지톡
			clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);
        }

        /// <summary>
        /// Each tool button passes its own etcAppType value to AppExecuteEtc, which starts that tool.
        /// </summary>
        private void cmdNTalk_Click(object sender, EventArgs e)
        {
            // 네이트온
			clsMain.AppExecuteEtc((int)clsMain.etcAppType.eNTALK);
        }

        private void cmdTTalk_Click(object sender, EventArgs e)
        {
            // 닷톡(구. 트위즌)
			clsMain.AppExecuteEtc((int)clsMain.etcAppType.eTTALK);
        }

        private void cmdVTalk_Click(object sender, EventArgs e)
        {
            // 닷톡(신. V통합 툴바)
			clsMain.AppExecuteEtc((int)clsMain.etcAppType.eVTALK);
        }

        private void cmdGrabber_Click(object sender, EventArgs e)
        {
            // 그래버
			clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGRABBER);
        }

        private void cmdFPing_Click(object sender, EventArgs e)
        {
			// Starts one more helper tool in the same way as the other tool buttons, with its own
			// etcAppType value.
			clsMain.AppExecuteEtc((int)clsMain.etcAppType.eFPING);
        }

        private void cmdExit_MouseEnter(object sender, EventArgs e)
        {
            // Each button pairs a MouseEnter handler (_on image) with a MouseLeave handler (_off
            // image). The _off image also matches the one set in InitializeComponent, so new
            // artwork must be changed in all three places.
            cmdExit.Image = GameLanucher.Properties.Resources.auditon_close_on;
        }

        private void cmdExit_MouseLeave(object sender, EventArgs e)
        {
            cmdExit.Image = GameLanucher.Properties.Resources.auditon_close_off;
        }

        private void cmdRun_MouseEnter(object sender, EventArgs e)
        {
            cmdRun.Image = GameLanucher.Properties.Resources.auditon_btn01_on;
        }

        private void cmdRun_MouseLeave(object sender, EventArgs e)
        {
            cmdRun.Image = GameLanucher.Properties.Resources.auditon_btn01_off;
        }

        private void cmdRun1_MouseEnter(object sender, EventArgs e)
        {
            cmdRun1.Image = GameLanucher.Properties.Resources.auditon_btn02_on;
        }

        private void cmdRun1_MouseLeave(object sender, EventArgs e)
        {
            cmdRun1.Image = GameLanucher.Properties.Resources.auditon_btn02_off;
        }
        private void cmdRun2_MouseEnter(object sender, EventArgs e)
        {
            cmdRun2.Image = GameLanucher.Properties.Resources.auditon_btn03_on;
        }

        private void cmdRun2_MouseLeave(object sender, EventArgs e)
        {
            cmdRun2.Image = GameLanucher.Properties.Resources.auditon_btn03_off;
        }

        private void cmdFolder_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder.Image = GameLanucher.Properties.Resources.auditon_btn04_on;
        }

        private void cmdFolder_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder.Image = GameLanucher.Properties.Resources.auditon_btn04_off;
        }

        private void cmdFolder1_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder1.Image = GameLanucher.Properties.Resources.auditon_btn05_on;
        }

        private void cmdFolder1_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder1.Image = GameLanucher.Properties.Resources.auditon_btn05_off;
        }
        private void cmdFolder2_MouseEnter(object sender, EventArgs e)
        {
            cmdFolder2.Image = GameLanucher.Properties.Resources.auditon_btn06_on;
        }

        private void cmdFolder2_MouseLeave(object sender, EventArgs e)
        {
            cmdFolder2.Image = GameLanucher.Properties.Resources.auditon_btn06_off;
        }

        private void cmdNTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdNTalk.Image = GameLanucher.Properties.Resources.auditon_tok02_on;
        }

        private void cmdNTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdNTalk.Image = GameLanucher.Properties.Resources.auditon_tok02_off;
        }

        private void cmdTTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdTTalk.Image = GameLanucher.Properties.Resources.auditon_tok03_on;
        }

        private void cmdTTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdTTalk.Image = GameLanucher.Properties.Resources.auditon_tok03_off;
        }

        private void cmdVTalk_MouseEnter(object sender, EventArgs e)
        {
            cmdVTalk.Image = GameLanucher.Properties.Resources.auditon_tok04_on;
        }

        private void cmdVTalk_MouseLeave(object sender, EventArgs e)
        {
            cmdVTalk.Image = GameLanucher.Properties.Resources.auditon_tok04_off;
        }

        private void cmdGrabber_MouseEnter(object sender, EventArgs e)
        {
            cmdGrabber.Image = GameLanucher.Properties.Resources.auditon_tok05_on;
        }

        private void cmdGrabber_MouseLeave(object sender, EventArgs e)
        {
            cmdGrabber.Image = GameLanucher.Properties.Resources.auditon_tok05_off;
        }

        private void cmdFPing_MouseEnter(object sender, EventArgs e)
        {
            // This tool button uses resource images without the auditon_ prefix that the other
            // buttons use.
            cmdFPing.Image = GameLanucher.Properties.Resources.fastgo_on;
        }

        private void cmdFPing_MouseLeave(object sender, EventArgs e)
        {
            cmdFPing.Image = GameLanucher.Properties.Resources.fastgo_off;
        }

        private void cmdSite1_MouseEnter(object sender, EventArgs e)
        {
            cmdSite1.Image = GameLanucher.Properties.Resources.auditon_btn07_on;
        }

        private void cmdSite1_MouseLeave(object sender, EventArgs e)
        {
            cmdSite1.Image = GameLanucher.Properties.Resources.auditon_btn07_off;
        }

        private void cmdSite2_MouseEnter(object sender, EventArgs e)
        {
            cmdSite2.Image = GameLanucher.Properties.Resources.auditon_btn08_on;
        }

        private void cmdSite2_MouseLeave(object sender, EventArgs e)
        {
            cmdSite2.Image = GameLanucher.Properties.Resources.auditon_btn08_off;
        }

        private void cmdSite3_MouseEnter(object sender, EventArgs e)
        {
            cmdSite3.Image = GameLanucher.Properties.Resources.auditon_btn09_on;
        }
        private void cmdSite3_MouseLeave(object sender, EventArgs e)
        {
            cmdSite3.Image = GameLanucher.Properties.Resources.auditon_btn09_off;
        }

        private void cmdSite4_MouseEnter(object sender, EventArgs e)
        {
			// Site4 and Site5 hover images are the bitmaps Load stored on clsMain, not embedded
			// resources, because their artwork comes from the image folder at run time.
			cmdSite4.Image = clsMain.m_img4_on;
        }
        private void cmdSite4_MouseLeave(object sender, EventArgs e)
        {
			cmdSite4.Image = clsMain.m_img4_off;
        }
        private void cmdSite5_MouseEnter(object sender, EventArgs e)
        {
			// Shows the Site5 hover bitmap that Load stored on clsMain, which is the same object
			// as the off image when no _on file exists.
			cmdSite5.Image = clsMain.m_img5_on;
        }
        private void cmdSite5_MouseLeave(object sender, EventArgs e)
        {
			cmdSite5.Image = clsMain.m_img5_off;
        }

//====================================================================================================
//
//	[함수명 ] frmAudition_MouseMove
//	[설명 ]
//			창 움직임
//
//====================================================================================================
        private void frmAudition_MouseMove(object sender, MouseEventArgs e)
        {
			// Only a left-button drag moves the window; moves with other buttons, or with no
			// button, are ignored.
			if (e.Button != MouseButtons.Left) return;
			// The form has no border and so no title bar to drag. Releasing the mouse capture and
			// then sending WM_NCLBUTTONDOWN with HTCAPTION makes Windows treat the
			// press as one on a caption, so the window moves with the mouse while the button is
			// held.
			clsMain.ReleaseCapture();
			clsMain.SendMessage(Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so normally only base.Dispose does any
            // work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout of the form. Each picture box is wrapped in BeginInit and EndInit, and
        /// layout is suspended until all properties are set. cmdSite4 and cmdSite5 get no image and
        /// start hidden, waiting for Load. The form has no border, which is why
        /// frmAudition_MouseMove handles dragging.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdVTalk = new PictureBox();
            this.cmdTTalk = new PictureBox();
            this.cmdNTalk = new PictureBox();
            this.cmdFPing = new PictureBox();
            this.cmdGrabber = new PictureBox();
            this.cmdFolder1 = new PictureBox();
            this.cmdFolder = new PictureBox();
            this.cmdExit = new PictureBox();
            this.cmdRun1 = new PictureBox();
            this.cmdRun = new PictureBox();
            this.cmdRun2 = new PictureBox();
            this.cmdFolder2 = new PictureBox();
            this.webAd = new WebBrowser();
            this.cmdSite1 = new PictureBox();
            this.cmdSite2 = new PictureBox();
            this.cmdSite3 = new PictureBox();
            this.cmdSite4 = new PictureBox();
            this.cmdSite5 = new PictureBox();
            ((ISupportInitialize)(this.cmdVTalk)).BeginInit();
            ((ISupportInitialize)(this.cmdTTalk)).BeginInit();
            ((ISupportInitialize)(this.cmdNTalk)).BeginInit();
            ((ISupportInitialize)(this.cmdFPing)).BeginInit();
            ((ISupportInitialize)(this.cmdGrabber)).BeginInit();
            ((ISupportInitialize)(this.cmdFolder1)).BeginInit();
            ((ISupportInitialize)(this.cmdFolder)).BeginInit();
            ((ISupportInitialize)(this.cmdExit)).BeginInit();
            ((ISupportInitialize)(this.cmdRun1)).BeginInit();
            ((ISupportInitialize)(this.cmdRun)).BeginInit();
            ((ISupportInitialize)(this.cmdRun2)).BeginInit();
            ((ISupportInitialize)(this.cmdFolder2)).BeginInit();
            ((ISupportInitialize)(this.cmdSite1)).BeginInit();
            ((ISupportInitialize)(this.cmdSite2)).BeginInit();
            ((ISupportInitialize)(this.cmdSite3)).BeginInit();
            ((ISupportInitialize)(this.cmdSite4)).BeginInit();
            ((ISupportInitialize)(this.cmdSite5)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdVTalk
            // 
            this.cmdVTalk.BackColor = Color.Transparent;
            this.cmdVTalk.Cursor = Cursors.Hand;
            this.cmdVTalk.Image = GameLanucher.Properties.Resources.auditon_tok04_off;
            this.cmdVTalk.Location = new Point(732, 367);
            this.cmdVTalk.Name = "cmdVTalk";
            this.cmdVTalk.Size = new Size(53, 43);
            this.cmdVTalk.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cmdVTalk.TabIndex = 63;
            this.cmdVTalk.TabStop = false;
            this.cmdVTalk.Click += new EventHandler(this.cmdVTalk_Click);
            this.cmdVTalk.MouseEnter += new EventHandler(this.cmdVTalk_MouseEnter);
            this.cmdVTalk.MouseLeave += new EventHandler(this.cmdVTalk_MouseLeave);
            // 
            // cmdTTalk
            // 
            this.cmdTTalk.BackColor = Color.Transparent;
            this.cmdTTalk.Cursor = Cursors.Hand;
            this.cmdTTalk.Image = GameLanucher.Properties.Resources.auditon_tok03_off;
            this.cmdTTalk.Location = new Point(673, 367);
            this.cmdTTalk.Name = "cmdTTalk";
            this.cmdTTalk.Size = new Size(53, 43);
            this.cmdTTalk.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cmdTTalk.TabIndex = 62;
            this.cmdTTalk.TabStop = false;
            this.cmdTTalk.Click += new EventHandler(this.cmdTTalk_Click);
            this.cmdTTalk.MouseEnter += new EventHandler(this.cmdTTalk_MouseEnter);
            this.cmdTTalk.MouseLeave += new EventHandler(this.cmdTTalk_MouseLeave);
            // 
            // cmdNTalk
            // 
            this.cmdNTalk.BackColor = Color.Transparent;
            this.cmdNTalk.Cursor = Cursors.Hand;
            this.cmdNTalk.Image = GameLanucher.Properties.Resources.auditon_tok02_off;
            this.cmdNTalk.Location = new Point(615, 367);
            this.cmdNTalk.Name = "cmdNTalk";
            this.cmdNTalk.Size = new Size(53, 43);
            this.cmdNTalk.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cmdNTalk.TabIndex = 64;
            this.cmdNTalk.TabStop = false;
            this.cmdNTalk.Click += new EventHandler(this.cmdNTalk_Click);
            this.cmdNTalk.MouseEnter += new EventHandler(this.cmdNTalk_MouseEnter);
            this.cmdNTalk.MouseLeave += new EventHandler(this.cmdNTalk_MouseLeave);
            // 
            // cmdFPing
            // 
            this.cmdFPing.BackColor = Color.Transparent;
            this.cmdFPing.Cursor = Cursors.Hand;
            this.cmdFPing.Image = GameLanucher.Properties.Resources.fastgo_off;
            this.cmdFPing.Location = new Point(702, 427);
            this.cmdFPing.Name = "cmdFPing";
            this.cmdFPing.Size = new Size(116, 43);
            this.cmdFPing.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cmdFPing.TabIndex = 66;
            this.cmdFPing.TabStop = false;
            this.cmdFPing.Click += new EventHandler(this.cmdFPing_Click);
            this.cmdFPing.MouseEnter += new EventHandler(this.cmdFPing_MouseEnter);
            this.cmdFPing.MouseLeave += new EventHandler(this.cmdFPing_MouseLeave);
            // 
            // cmdGrabber
            // 
            this.cmdGrabber.BackColor = Color.Transparent;
            this.cmdGrabber.Cursor = Cursors.Hand;
            this.cmdGrabber.Image = GameLanucher.Properties.Resources.auditon_tok05_off;
            this.cmdGrabber.Location = new Point(581, 427);
            this.cmdGrabber.Name = "cmdGrabber";
            this.cmdGrabber.Size = new Size(116, 43);
            this.cmdGrabber.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cmdGrabber.TabIndex = 65;
            this.cmdGrabber.TabStop = false;
            this.cmdGrabber.Click += new EventHandler(this.cmdGrabber_Click);
            this.cmdGrabber.MouseEnter += new EventHandler(this.cmdGrabber_MouseEnter);
            this.cmdGrabber.MouseLeave += new EventHandler(this.cmdGrabber_MouseLeave);
            // 
            // cmdFolder1
            // 
            this.cmdFolder1.BackColor = Color.Transparent;
            this.cmdFolder1.Cursor = Cursors.Hand;
            this.cmdFolder1.Image = GameLanucher.Properties.Resources.auditon_btn05_off;
            this.cmdFolder1.Location = new Point(663, 241);
            this.cmdFolder1.Name = "cmdFolder1";
            this.cmdFolder1.Size = new Size(70, 101);
            this.cmdFolder1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cmdFolder1.TabIndex = 53;
            this.cmdFolder1.TabStop = false;
            this.cmdFolder1.Click += new EventHandler(this.cmdFolder1_Click);
            this.cmdFolder1.MouseEnter += new EventHandler(this.cmdFolder1_MouseEnter);
            this.cmdFolder1.MouseLeave += new EventHandler(this.cmdFolder1_MouseLeave);
            // 
            // cmdFolder
            // 
            this.cmdFolder.BackColor = Color.Transparent;
            this.cmdFolder.Cursor = Cursors.Hand;
            this.cmdFolder.Image = GameLanucher.Properties.Resources.auditon_btn04_off;
            this.cmdFolder.Location = new Point(587, 241);
            this.cmdFolder.Name = "cmdFolder";
            this.cmdFolder.Size = new Size(70, 101);
            this.cmdFolder.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cmdFolder.TabIndex = 54;
            this.cmdFolder.TabStop = false;
            this.cmdFolder.Click += new EventHandler(this.cmdFolder_Click);
            this.cmdFolder.MouseEnter += new EventHandler(this.cmdFolder_MouseEnter);
            this.cmdFolder.MouseLeave += new EventHandler(this.cmdFolder_MouseLeave);
            // 
            // cmdExit
            // 
            this.cmdExit.BackColor = Color.Transparent;
            this.cmdExit.Cursor = Cursors.Hand;
            this.cmdExit.Image = GameLanucher.Properties.Resources.auditon_close_off;
            this.cmdExit.Location = new Point(799, 5);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new Size(25, 25);
            this.cmdExit.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cmdExit.TabIndex = 56;
            this.cmdExit.TabStop = false;
            this.cmdExit.Click += new EventHandler(this.cmdExit_Click);
            this.cmdExit.MouseEnter += new EventHandler(this.cmdExit_MouseEnter);
            this.cmdExit.MouseLeave += new EventHandler(this.cmdExit_MouseLeave);
            // 
            // cmdRun1
            // 
            this.cmdRun1.BackColor = Color.Transparent;
            this.cmdRun1.Cursor = Cursors.Hand;
            this.cmdRun1.Image = GameLanucher.Properties.Resources.auditon_btn02_off;
            this.cmdRun1.Location = new Point(663, 74);
            this.cmdRun1.Name = "cmdRun1";
            this.cmdRun1.Size = new Size(70, 101);
            this.cmdRun1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cmdRun1.TabIndex = 57;
            this.cmdRun1.TabStop = false;
            this.cmdRun1.Click += new EventHandler(this.cmdRun1_Click);
            this.cmdRun1.MouseEnter += new EventHandler(this.cmdRun1_MouseEnter);
            this.cmdRun1.MouseLeave += new EventHandler(this.cmdRun1_MouseLeave);
            // 
            // cmdRun
            // 
            this.cmdRun.BackColor = Color.Transparent;
            this.cmdRun.Cursor = Cursors.Hand;
            this.cmdRun.Image = GameLanucher.Properties.Resources.auditon_btn01_off;
            this.cmdRun.Location = new Point(587, 74);
            this.cmdRun.Name = "cmdRun";
            this.cmdRun.Size = new Size(70, 101);
            this.cmdRun.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cmdRun.TabIndex = 58;
            this.cmdRun.TabStop = false;
            this.cmdRun.Click += new EventHandler(this.cmdRun_Click);
            this.cmdRun.MouseEnter += new EventHandler(this.cmdRun_MouseEnter);
            this.cmdRun.MouseLeave += new EventHandler(this.cmdRun_MouseLeave);
            // 
            // cmdRun2
            // 
            this.cmdRun2.BackColor = Color.Transparent;
            this.cmdRun2.Cursor = Cursors.Hand;
            this.cmdRun2.Image = GameLanucher.Properties.Resources.auditon_btn03_off;
            this.cmdRun2.Location = new Point(740, 74);
            this.cmdRun2.Name = "cmdRun2";
            this.cmdRun2.Size = new Size(70, 101);
            this.cmdRun2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cmdRun2.TabIndex = 57;
            this.cmdRun2.TabStop = false;
            this.cmdRun2.Click += new EventHandler(this.cmdRun2_Click);
            this.cmdRun2.MouseEnter += new EventHandler(this.cmdRun2_MouseEnter);
            this.cmdRun2.MouseLeave += new EventHandler(this.cmdRun2_MouseLeave);
            // 
            // cmdFolder2
            // 
            this.cmdFolder2.BackColor = Color.Transparent;
            this.cmdFolder2.Cursor = Cursors.Hand;
            this.cmdFolder2.Image = GameLanucher.Properties.Resources.auditon_btn06_off;
            this.cmdFolder2.Location = new Point(740, 241);
            this.cmdFolder2.Name = "cmdFolder2";
            this.cmdFolder2.Size = new Size(70, 101);
            this.cmdFolder2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cmdFolder2.TabIndex = 53;
            this.cmdFolder2.TabStop = false;
            this.cmdFolder2.Click += new EventHandler(this.cmdFolder2_Click);
            this.cmdFolder2.MouseEnter += new EventHandler(this.cmdFolder2_MouseEnter);
            this.cmdFolder2.MouseLeave += new EventHandler(this.cmdFolder2_MouseLeave);
            // 
            // webAd
            // 
            this.webAd.Location = new Point(12, 49);
            this.webAd.MinimumSize = new Size(20, 20);
            this.webAd.Name = "webAd";
            this.webAd.Size = new Size(547, 368);
            this.webAd.TabIndex = 67;
            // 
            // cmdSite1
            // 
            this.cmdSite1.BackColor = Color.Transparent;
            this.cmdSite1.Cursor = Cursors.Hand;
            this.cmdSite1.Image = GameLanucher.Properties.Resources.auditon_btn07_off;
            this.cmdSite1.Location = new Point(10, 427);
            this.cmdSite1.Name = "cmdSite1";
            this.cmdSite1.Size = new Size(107, 43);
            this.cmdSite1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cmdSite1.TabIndex = 65;
            this.cmdSite1.TabStop = false;
            this.cmdSite1.Click += new EventHandler(this.cmdSite1_Click);
            this.cmdSite1.MouseEnter += new EventHandler(this.cmdSite1_MouseEnter);
            this.cmdSite1.MouseLeave += new EventHandler(this.cmdSite1_MouseLeave);
            // 
            // cmdSite2
            // 
            this.cmdSite2.BackColor = Color.Transparent;
            this.cmdSite2.Cursor = Cursors.Hand;
            this.cmdSite2.Image = GameLanucher.Properties.Resources.auditon_btn08_off;
            this.cmdSite2.Location = new Point(121, 427);
            this.cmdSite2.Name = "cmdSite2";
            this.cmdSite2.Size = new Size(107, 43);
            this.cmdSite2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cmdSite2.TabIndex = 65;
            this.cmdSite2.TabStop = false;
            this.cmdSite2.Click += new EventHandler(this.cmdSite2_Click);
            this.cmdSite2.MouseEnter += new EventHandler(this.cmdSite2_MouseEnter);
            this.cmdSite2.MouseLeave += new EventHandler(this.cmdSite2_MouseLeave);
            // 
            // cmdSite3
            // 
            this.cmdSite3.BackColor = Color.Transparent;
            this.cmdSite3.Cursor = Cursors.Hand;
            this.cmdSite3.Image = GameLanucher.Properties.Resources.auditon_btn09_off;
            this.cmdSite3.Location = new Point(232, 427);
            this.cmdSite3.Name = "cmdSite3";
            this.cmdSite3.Size = new Size(107, 43);
            this.cmdSite3.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cmdSite3.TabIndex = 65;
            this.cmdSite3.TabStop = false;
            this.cmdSite3.Click += new EventHandler(this.cmdSite3_Click);
            this.cmdSite3.MouseEnter += new EventHandler(this.cmdSite3_MouseEnter);
            this.cmdSite3.MouseLeave += new EventHandler(this.cmdSite3_MouseLeave);
            // 
            // cmdSite4
            // 
            this.cmdSite4.BackColor = Color.Transparent;
            this.cmdSite4.Cursor = Cursors.Hand;
            this.cmdSite4.Location = new Point(343, 427);
            this.cmdSite4.Name = "cmdSite4";
            this.cmdSite4.Size = new Size(107, 43);
            this.cmdSite4.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cmdSite4.TabIndex = 65;
            this.cmdSite4.TabStop = false;
            this.cmdSite4.Visible = false;
            this.cmdSite4.Click += new EventHandler(this.cmdSite4_Click);
            this.cmdSite4.MouseEnter += new EventHandler(this.cmdSite4_MouseEnter);
            this.cmdSite4.MouseLeave += new EventHandler(this.cmdSite4_MouseLeave);
            // 
            // cmdSite5
            // 
            this.cmdSite5.BackColor = Color.Transparent;
            this.cmdSite5.Cursor = Cursors.Hand;
            this.cmdSite5.Location = new Point(454, 427);
            this.cmdSite5.Name = "cmdSite5";
            this.cmdSite5.Size = new Size(107, 43);
            this.cmdSite5.SizeMode = PictureBoxSizeMode.AutoSize;
            this.cmdSite5.TabIndex = 65;
            this.cmdSite5.TabStop = false;
            this.cmdSite5.Visible = false;
            this.cmdSite5.Click += new EventHandler(this.cmdSite5_Click);
            this.cmdSite5.MouseEnter += new EventHandler(this.cmdSite5_MouseEnter);
            this.cmdSite5.MouseLeave += new EventHandler(this.cmdSite5_MouseLeave);
            // 
            // frmAudition
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(830, 477);
            this.Controls.Add(this.webAd);
            this.Controls.Add(this.cmdVTalk);
            this.Controls.Add(this.cmdTTalk);
            this.Controls.Add(this.cmdNTalk);
            this.Controls.Add(this.cmdFPing);
            this.Controls.Add(this.cmdSite5);
            this.Controls.Add(this.cmdSite4);
            this.Controls.Add(this.cmdSite3);
            this.Controls.Add(this.cmdSite2);
            this.Controls.Add(this.cmdSite1);
            this.Controls.Add(this.cmdGrabber);
            this.Controls.Add(this.cmdFolder2);
            this.Controls.Add(this.cmdFolder1);
            this.Controls.Add(this.cmdFolder);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.cmdRun2);
            this.Controls.Add(this.cmdRun1);
            this.Controls.Add(this.cmdRun);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmAudition";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "오디션 실행기";
            this.Load += new EventHandler(this.frmAudition_Load);
            this.MouseMove += new MouseEventHandler(this.frmAudition_MouseMove);
            ((ISupportInitialize)(this.cmdVTalk)).EndInit();
            ((ISupportInitialize)(this.cmdTTalk)).EndInit();
            ((ISupportInitialize)(this.cmdNTalk)).EndInit();
            ((ISupportInitialize)(this.cmdFPing)).EndInit();
            ((ISupportInitialize)(this.cmdGrabber)).EndInit();
            ((ISupportInitialize)(this.cmdFolder1)).EndInit();
            ((ISupportInitialize)(this.cmdFolder)).EndInit();
            ((ISupportInitialize)(this.cmdExit)).EndInit();
            ((ISupportInitialize)(this.cmdRun1)).EndInit();
            ((ISupportInitialize)(this.cmdRun)).EndInit();
            ((ISupportInitialize)(this.cmdRun2)).EndInit();
            ((ISupportInitialize)(this.cmdFolder2)).EndInit();
            ((ISupportInitialize)(this.cmdSite1)).EndInit();
            ((ISupportInitialize)(this.cmdSite2)).EndInit();
            ((ISupportInitialize)(this.cmdSite3)).EndInit();
            ((ISupportInitialize)(this.cmdSite4)).EndInit();
            ((ISupportInitialize)(this.cmdSite5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
