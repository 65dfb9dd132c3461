/*
 * Builds a borderless launcher window that finds the game's install folders and starts the game,
 * its test build, web links or helper tools from image buttons. When the form loads, it reads the
 * install folders from GameExe.ini and falls back to registry values and then fixed folder lists.
 * It then reads link URLs and optional button images from GameUrl.ini. The static ExePath,
 * TestPath and m_site fields filled during Load are what the click handlers later read, so Load
 * must run before any button is used. Mouse enter and leave handlers swap each button between its
 * on and off images, and dragging the window body moves the form.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
#endregion

namespace GameLanucher
{
	/// <summary>
	/// Borderless window whose clickable controls are picture boxes rather than buttons; all data
	/// loading happens in the Load handler, not in the constructor.
	/// </summary>
	public class frmDia3 : System.Windows.Forms.Form
	{
		#region Component Designer generated code
		/// <summary>
		/// Fixed link addresses; the click handlers read the m_site fields below instead.
		/// </summary>
		private const string Site1 = "http://kr.battle.net/d3/ko/";
		private const string Site2 = "http://kr.battle.net/d3/ko/calculator/wizard";
		private const string Site3 = "http://diablo3.inven.co.kr/";

		/// <summary>
		/// Built-in defaults for the first three links, each replaced in Load only when GameUrl.ini
		/// has a non-empty value for its key.
		/// </summary>
		private static string m_site1 = "http://kr.battle.net/d3/ko/";
		private static string m_site2 = "http://kr.battle.net/d3/ko/calculator/wizard";
		private static string m_site3 = "http://diablo3.inven.co.kr/";
		/// <summary>
		/// Empty until Load finds a Site4 or Site5 value; their buttons start hidden and become
		/// visible only when a matching off image file is also found.
		/// </summary>
		private static string m_site4 = "";
		private static string m_site5 = "";

		

		/// <summary>
		/// Disposed in Dispose only when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		//디아블로 정식버전 폴더
		private string[] Path =
				new string [ ] {
										
				    @"C:\Program Files\Diablo III",
					@"C:\Program Files (x86)\Diablo III",
					@"C:\Diablo III",
					@"C:\Diablo3",
					@"C:\Game\Diablo III",
					@"C:\디아블로3",
					@"C:\Program Files\디아블로3",
					@"C:\Program Files (x86)\디아블로3",
					@"C:\Program Files\Diablo III\Diablo III",
					@"D:\Program Files\Diablo III",
					@"D:\Program Files (x86)\Diablo III",
					@"D:\Diablo III",
					@"D:\Diablo3",
					@"D:\Game\Diablo III",
					@"D:\디아블로3",
					@"D:\Program Files\디아블로3",
					@"D:\Program Files (x86)\디아블로3",
					@"D:\Program Files\Diablo III\Diablo III",
					@"E:\Program Files\Diablo III",
					@"E:\Program Files (x86)\Diablo III",
					@"E:\Diablo III",
					@"E:\Diablo3",
					@"E:\Game\Diablo III",
					@"E:\디아블로3",
					@"E:\Program Files\디아블로3",
					@"E:\Program Files (x86)\디아블로3",
					@"E:\Program Files\Diablo III\Diablo III"
		};

		//디아블로 기술 테스트서버 폴더
		private string[] Path1 =
				new string [ ] {
		
					@"C:\Program Files\Diablo III Public Test",
					@"C:\Program Files (x86)\Diablo III Public Test",
					@"C:\Diablo III Public Test",
					@"C:\Game\Diablo III Public Test",
					@"C:\Program Files\Diablo III\Diablo III Public Test",			
					@"D:\Program Files\Diablo III Public Test",
					@"D:\Program Files (x86)\Diablo III Public Test",
					@"D:\Diablo III Public Test",
					@"D:\Game\Diablo III Public Test",
					@"D:\Program Files\Diablo III\Diablo III Public Test",
					@"E:\Program Files\Diablo III Public Test",
					@"E:\Program Files (x86)\Diablo III Public Test",
					@"E:\Diablo III Public Test",
					@"E:\Game\Diablo III Public Test",
					@"E:\Program Files\Diablo III\Diablo III Public Test"
		};
	
		

		/// <summary>
		/// Each picture box acts as a button, with a Click handler plus MouseEnter and MouseLeave
		/// handlers that swap its image between on and off versions.
		/// </summary>
		private PictureBox cmdVTalk;
		private PictureBox cmdTTalk;
		private PictureBox cmdNTalk;
		private PictureBox cmdFPing;
		private PictureBox cmdGrabber;
		private PictureBox cmdSite3;
		private PictureBox cmdSite2;
		private PictureBox cmdSite1;
		private PictureBox cmdFolder;
		private PictureBox cmdExit;
		private PictureBox cmdRun;
		private PictureBox cmdSite4;
		private PictureBox cmdSite5;
		/// <summary>
		/// Browser panel that Load navigates once, at the end of its work.
		/// </summary>
		private WebBrowser webAd;
		private PictureBox cmdRun2;

		/// <summary>
		/// Install folder of the main game, set in Load and read by cmdRun_Click to build the
		/// launcher path; static, so every instance shares it.
		/// </summary>
		public static string ExePath = "";
		/// <summary>
		/// Install folder of the test build, set in Load and read by cmdRun2_Click.
		/// </summary>
		public static string TestPath = "";

		#endregion

		/// <summary>
		/// Only creates and wires the controls; folders, URLs and images are resolved later in
		/// frmDia3_Load.
		/// </summary>
		public frmDia3()
		{
			//
			// Required for Windows Form Designer support
            //
            InitializeComponent();

         

		}
		

		#region Private Sub (Event ...)
		/// <summary>
		/// Resolves both install folders, then the five link URLs and their optional images, then
		/// loads the browser panel. Each step falls back to the next source only when the previous
		/// one produced nothing usable.
		/// </summary>
		private void frmDia3_Load(object sender, System.EventArgs e)
		{
			// Keeps the borderless launcher out of the taskbar.
			ShowInTaskbar = false;

			// The background is set at load time; InitializeComponent sets only its layout to
			// None, so the image is drawn unscaled from the top-left corner.
			this.BackgroundImage = GameLanucher.Properties.Resources.diablo3_bg;

			CenterToScreen();

			// ini 로드
			ExePath = clsIni.getIni(Application.StartupPath + "\\GameExe.ini","Diablo III","Path");

			// Same INI file and section as Path, under the TestPath key.
			TestPath = clsIni.getIni(Application.StartupPath + "\\GameExe.ini","Diablo III","TestPath");

			// A folder from the INI file that exists wins outright, and the registry and
			// folder-list searches below run only when it does not exist.
			if (! clsMain.isDirectory(ExePath))
			{
				// Clears a stale or missing INI value so that each "== \"\"" guard below can start
				// the fallback chain.
				ExePath = "";

				#region 디아블로3 국내 - 레지스트리 정보 확인
				if (ExePath == "")
				{
					// First registry source under HKCU, with "" as the default so the Length check
					// fails cleanly when the value is absent; an existing folder passes through
					// clsMain.PathCheck before it is stored.
					string InstallPath = clsRegistry.GetValueHKCU(@"Software\JalbeRix\SyveDex\GPDir","Diablo III","");					
					if (InstallPath.Length > 0 && clsMain.isDirectory(InstallPath) == true)
					{
						ExePath = clsMain.PathCheck(InstallPath);
					}
				}
				// Second registry source, tried only when the first gave no usable folder.
				if (ExePath == "")
				{
					string InstallPath1 = clsRegistry.GetValueHKCU(@"Software\Leaders\PC-Wise\GPDir","Diablo III","");					
					if (InstallPath1.Length > 0 && clsMain.isDirectory(InstallPath1) == true)
					{
						ExePath = clsMain.PathCheck(InstallPath1);
					}
				}
				#endregion


                // Last resort: scans Path in array order and keeps the first folder that exists.
                // Because the entries run through C:, then D:, then E:, an install on C: wins over
                // copies on other drives.
                if (ExePath == "")
				{
					foreach(string sPath in Path)
					{	
						if (clsMain.isDirectory(sPath) == true)
						{
							ExePath = sPath;
							break;
						}
					}
				}
			}		 

			// The test build has no registry step; an INI value that is not an existing folder
			// falls straight through to the Path1 list.
			if (! clsMain.isDirectory(TestPath))
			{
				TestPath = "";

			

				if (TestPath == "")
				{
					// First existing folder in Path1 wins, in the same drive order as the main
					// list.
					foreach(string sPath in Path1)
					{	
						if (clsMain.isDirectory(sPath) == true)
						{
							TestPath = sPath;
							break;
						}
					}
				}
			}		 
		
		
		
			// 공식게시판 url 을 ini 에서 로드
			string sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini","Diablo III","Site1");
			// An empty or missing value keeps the built-in default in m_site1.
			if (sUrl.Length > 0)
			{
				m_site1 = sUrl;
			}

			// 대표 홈페이지 url 을 ini 에서 로드
			sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini","Diablo III","Site2");
			if (sUrl.Length > 0)
			{
				m_site2 = sUrl;
			}

			// 최신 패치노트 url 을 ini 에서 로드
			sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini","Diablo III","Site3");
			if (sUrl.Length > 0)
			{
				m_site3 = sUrl;
			}

			// 공식게시판 url 을 ini 에서 로드
			sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini","Diablo III","Site4");

			// Site4 is looked up in the "Diablo III" section first. Only when it is empty there
			// does the else branch try the ENV section, and each section uses its own Image4 key.
			if (sUrl.Length > 0)
			{
				m_site4 = sUrl;

				// 이미지 로드
				sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini","Diablo III","Image4");
				// Image4 holds a base name, not a file name. For example, Image4=event resolves to
				// image\event_off.PNG for the normal state and image\event_on.PNG for hover.
				if (sUrl.Length > 0)
				{					
					string sImgPath = Application.StartupPath + "\\image\\" + sUrl;
					// Without the off image, the button keeps the Visible = false set in
					// InitializeComponent, even though m_site4 already has a URL.
					if (clsMain.isFile(sImgPath + "_off.PNG") == true)
					{						
						// The second Bitmap argument turns on ICM colour correction. The bitmaps
						// go into clsMain statics because cmdSite4_MouseEnter and
						// cmdSite4_MouseLeave read them from there.
						clsMain.m_img4_off = new Bitmap(sImgPath + "_off.PNG",true);
						cmdSite4.Image = clsMain.m_img4_off;
						cmdSite4.Visible = true;
						// 마우스 오버시 이미지
                        if (clsMain.isFile(sImgPath + "_on.PNG") == true)
                        {
                            clsMain.m_img4_on = new Bitmap(sImgPath + "_on.PNG", true);
                        }
                        else
                        {
                            // With no hover file, the off bitmap is reused, so the hover handlers
                            // never assign a missing image.
                            clsMain.m_img4_on = clsMain.m_img4_off;
                        }
					}				
				}
			}
			else
			{				
				// 공식게시판 url 을 ini 에서 로드
				sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini","ENV","Site4");
				// Fallback to the ENV section for Site4, used only when the "Diablo III" section
				// had no value.
				if (sUrl.Length > 0)
				{
					m_site4 = sUrl;

					// 이미지 로드
					sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini","ENV","Image4");
					if (sUrl.Length > 0)
					{
						string sImgPath = Application.StartupPath + "\\image\\" + sUrl;
						if (clsMain.isFile(sImgPath + "_off.PNG") == true)
						{
							clsMain.m_img4_off = new Bitmap(sImgPath + "_off.PNG",true);
							cmdSite4.Image = clsMain.m_img4_off;
							cmdSite4.Visible = true;
							// 마우스 오버시 이미지
                            if (clsMain.isFile(sImgPath + "_on.PNG") == true)
                            {
                                clsMain.m_img4_on = new Bitmap(sImgPath + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img4_on = clsMain.m_img4_off;
                            }
						}
						else
						{
							// In the ENV branch only, a second file name is tried with a fixed
							// prefix in front of the base name. For example, Image4=event is first
							// tried as image\event_off.PNG and then as
							// image\diablo3_event_off.PNG.
							sImgPath = Application.StartupPath + "\\image\\diablo3_" + sUrl;
							if (clsMain.isFile(sImgPath + "_off.PNG") == true)
							{
								clsMain.m_img4_off = new Bitmap(sImgPath + "_off.PNG",true);
								cmdSite4.Image = clsMain.m_img4_off;
								cmdSite4.Visible = true;
								// 마우스 오버시 이미지
                                if (clsMain.isFile(sImgPath + "_on.PNG") == true)
                                {
                                    clsMain.m_img4_on = new Bitmap(sImgPath + "_on.PNG", true);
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

			// 공식게시판 url 을 ini 에서 로드
			sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini","Diablo III","Site5");

			// Site5 follows exactly the same section order, image naming and visibility rule as
			// Site4, storing into m_site5 and the m_img5 bitmaps.
			if (sUrl.Length > 0)
			{
				m_site5 = sUrl;

				// 이미지 로드
				sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini","Diablo III","Image5");
				if (sUrl.Length > 0)
				{					
					string sImgPath = Application.StartupPath + "\\image\\" + sUrl;
					if (clsMain.isFile(sImgPath + "_off.PNG") == true)
					{						
						clsMain.m_img5_off = new Bitmap(sImgPath + "_off.PNG",true);
						cmdSite5.Image = clsMain.m_img5_off;
						cmdSite5.Visible = true;
						// 마우스 오버시 이미지
                        if (clsMain.isFile(sImgPath + "_on.PNG") == true)
                        {
                            clsMain.m_img5_on = new Bitmap(sImgPath + "_on.PNG", true);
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
				// 공식게시판 url 을 ini 에서 로드
				sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini","ENV","Site5");
				if (sUrl.Length > 0)
				{
					m_site5 = sUrl;

					// 이미지 로드
					sUrl = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini","ENV","Image5");
					if (sUrl.Length > 0)
					{
						string sImgPath = Application.StartupPath + "\\image\\" + sUrl;
						if (clsMain.isFile(sImgPath + "_off.PNG") == true)
						{
							clsMain.m_img5_off = new Bitmap(sImgPath + "_off.PNG",true);
							cmdSite5.Image = clsMain.m_img5_off;
							cmdSite5.Visible = true;
							// 마우스 오버시 이미지
                            if (clsMain.isFile(sImgPath + "_on.PNG") == true)
                            {
                                clsMain.m_img5_on = new Bitmap(sImgPath + "_on.PNG", true);
                            }
                            else
                            {
                                clsMain.m_img5_on = clsMain.m_img5_off;
                            }
						}
						else
						{
							// Prefixed second attempt for the Site5 image, reached only in the ENV
							// branch.
							sImgPath = Application.StartupPath + "\\image\\diablo3_" + sUrl;
							if (clsMain.isFile(sImgPath + "_off.PNG") == true)
							{
								clsMain.m_img5_off = new Bitmap(sImgPath + "_off.PNG",true);
								cmdSite5.Image = clsMain.m_img5_off;
								cmdSite5.Visible = true;
								// 마우스 오버시 이미지
                                if (clsMain.isFile(sImgPath + "_on.PNG") == true)
                                {
                                    clsMain.m_img5_on = new Bitmap(sImgPath + "_on.PNG", true);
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

			// 광고페이지 로드
			this.webAd.Navigate("http://ads.example/banner/dia3_banner.html");
		}


		/// <summary>
		/// Prefers the launcher executable in ExePath. If that file is missing, it calls the game
		/// executable without checking that it exists, then closes this application.
		/// </summary>
		private void cmdRun_Click(object sender, System.EventArgs e)
		{
			string exe = ExePath + "\\Diablo III Launcher.exe";
			if (clsMain.isFile(exe) == true)
			{
				clsMain.AppExecute(exe, "", "", "", true);
			}
			else
			{
				exe = ExePath + "\\Diablo III.exe";
				clsMain.AppExecute(exe, "", "", "", true);
			}
			// Called before Application.Exit so that it runs while the launcher is still alive.
			clsMain.ChkVisible();
			Application.Exit();
		}

		/// <summary>
		/// Same sequence as cmdRun_Click, but it uses TestPath and the test build's launcher name.
		/// </summary>
		private void cmdRun2_Click(object sender, System.EventArgs e)
		{
			string exe = TestPath + "\\Diablo III Public Test Launcher.exe";
			if (clsMain.isFile(exe) == true)
			{
				clsMain.AppExecute(exe, "", "", "", true);
			}
			else
			{
				exe = TestPath + "\\Diablo III.exe";
				clsMain.AppExecute(exe, "", "", "", true);
			}
			clsMain.ChkVisible();
			Application.Exit();
		}

		private void cmdFolder_Click(object sender, System.EventArgs e)
		{
			// SpecialFolder.Personal is the user's Documents folder, so the screenshots folder is
			// resolved per user at click time.
			string scrPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\Diablo III\\Screenshots";
			clsMain.FolderOpen(scrPath);
		}

		private void cmdExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Each site handler passes its m_site URL to AppExecute with false as the last argument,
		/// where the run handlers pass true.
		/// </summary>
		private void cmdSite1_Click(object sender, System.EventArgs e)
		{
			clsMain.AppExecute(m_site1, "", "", "", false);
		}

		private void cmdSite2_Click(object sender, System.EventArgs e)
		{
			clsMain.AppExecute(m_site2, "", "", "", false);
		}

		private void cmdSite3_Click(object sender, System.EventArgs e)
		{
			clsMain.AppExecute(m_site3, "", "", "", false);
		}

		/// <summary>
		/// m_site4 is empty unless Load found a URL, and in that case the button is normally still
		/// hidden, so this runs only after Load has filled it.
		/// </summary>
		private void cmdSite4_Click(object sender, System.EventArgs e)
		{
			clsMain.AppExecute(m_site4, "", "", "", false);
		}

		/// <summary>
		/// Same rule as cmdSite4_Click, for m_site5.
		/// </summary>
		private void cmdSite5_Click(object sender, System.EventArgs e)
		{
			clsMain.AppExecute(m_site5, "", "", "", false);
		}

		private void cmdGTalk_Click(object sender, System.EventArgs e)
		{			
			// Each tool button passes its own etcAppType value to AppExecuteEtc, which starts that tool.
			clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGTALK);
		}

		private void cmdNTalk_Click(object sender, System.EventArgs e)
		{
			clsMain.AppExecuteEtc((int)clsMain.etcAppType.eNTALK);
		}

		private void cmdTTalk_Click(object sender, System.EventArgs e)
		{			
			clsMain.AppExecuteEtc((int)clsMain.etcAppType.eTTALK);
		}

		private void cmdVTalk_Click(object sender, System.EventArgs e)
		{
			clsMain.AppExecuteEtc((int)clsMain.etcAppType.eVTALK);
		}

		private void cmdGrabber_Click(object sender, System.EventArgs e)
		{
			clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGRABBER);
		}

		private void cmdFPing_Click(object sender, System.EventArgs e)
		{
			clsMain.AppExecuteEtc((int)clsMain.etcAppType.eFPING);
		}

		/// <summary>
		/// The form has no border or title bar. Releasing mouse capture and sending
		/// WM_NCLBUTTONDOWN with HTCAPTION makes Windows treat the press as a title-bar drag, so
		/// the window follows the mouse.
		/// </summary>
		private void frmDia3_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only a left-button drag moves the window, and any other mouse movement is ignored.
			if (e.Button != MouseButtons.Left) return;
			clsMain.ReleaseCapture();
			clsMain.SendMessage(this.Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);    // 폼 이동
		}
		#endregion

		#region Pcture Mouse Event
		/// <summary>
		/// The hover handlers for the fixed buttons take both images from the project resources.
		/// Each enter and leave pair must name the same base image, or the button changes look
		/// after the first hover.
		/// </summary>
		private void cmdExit_MouseEnter(object sender, System.EventArgs e)
		{
			cmdExit.Image = GameLanucher.Properties.Resources.lin2_close_on;
		}

		private void cmdExit_MouseLeave(object sender, System.EventArgs e)
		{
			cmdExit.Image = GameLanucher.Properties.Resources.lin2_close_off;
		}

		private void cmdRun_MouseEnter(object sender, System.EventArgs e)
		{
			cmdRun.Image = GameLanucher.Properties.Resources.diablo3_btn01_on;
		}

		private void cmdRun_MouseLeave(object sender, System.EventArgs e)
		{
			cmdRun.Image = GameLanucher.Properties.Resources.diablo3_btn01_off;
		}
		
		private void cmdFolder_MouseEnter(object sender, System.EventArgs e)
		{
			cmdFolder.Image = GameLanucher.Properties.Resources.diablo3_btn02_on;
		}

		private void cmdFolder_MouseLeave(object sender, System.EventArgs e)
		{
			cmdFolder.Image = GameLanucher.Properties.Resources.diablo3_btn02_off;
		}

		private void cmdNTalk_MouseEnter(object sender, System.EventArgs e)
		{
			cmdNTalk.Image = GameLanucher.Properties.Resources.diablo3_tok02_on;
		}

		private void cmdNTalk_MouseLeave(object sender, System.EventArgs e)
		{
			cmdNTalk.Image = GameLanucher.Properties.Resources.diablo3_tok02_off;
		}

		private void cmdTTalk_MouseEnter(object sender, System.EventArgs e)
		{
			cmdTTalk.Image = GameLanucher.Properties.Resources.diablo3_tok03_on;
		}

		private void cmdTTalk_MouseLeave(object sender, System.EventArgs e)
		{
			cmdTTalk.Image = GameLanucher.Properties.Resources.diablo3_tok03_off;
		}

		private void cmdVTalk_MouseEnter(object sender, System.EventArgs e)
		{
			cmdVTalk.Image = GameLanucher.Properties.Resources.diablo3_tok04_on;
		}

		private void cmdVTalk_MouseLeave(object sender, System.EventArgs e)
		{
			cmdVTalk.Image = GameLanucher.Properties.Resources.diablo3_tok04_off;
		}

		private void cmdGrabber_MouseEnter(object sender, System.EventArgs e)
		{
			cmdGrabber.Image = GameLanucher.Properties.Resources.diablo3_tok05_on;
		}

		private void cmdGrabber_MouseLeave(object sender, System.EventArgs e)
		{
			cmdGrabber.Image = GameLanucher.Properties.Resources.diablo3_tok05_off;
		}

		private void cmdFPing_MouseEnter(object sender, System.EventArgs e)
		{
			cmdFPing.Image = GameLanucher.Properties.Resources.fastgo_on;
		}

		private void cmdFPing_MouseLeave(object sender, System.EventArgs e)
		{
			cmdFPing.Image = GameLanucher.Properties.Resources.fastgo_off;
		}
		
		private void cmdSite1_MouseEnter(object sender, System.EventArgs e)
		{
			cmdSite1.Image = GameLanucher.Properties.Resources.diablo3_btn03_on;
		}

		private void cmdSite1_MouseLeave(object sender, System.EventArgs e)
		{
			cmdSite1.Image = GameLanucher.Properties.Resources.diablo3_btn03_off;
		}

		private void cmdSite2_MouseEnter(object sender, System.EventArgs e)
		{
			cmdSite2.Image = GameLanucher.Properties.Resources.diablo3_btn04_on;
		}

		private void cmdSite2_MouseLeave(object sender, System.EventArgs e)
		{
			cmdSite2.Image = GameLanucher.Properties.Resources.diablo3_btn04_off;
		}

		private void cmdSite3_MouseEnter(object sender, System.EventArgs e)
		{
			cmdSite3.Image = GameLanucher.Properties.Resources.diablo3_btn05_on;
		}

		private void cmdSite3_MouseLeave(object sender, System.EventArgs e)
		{
			cmdSite3.Image = GameLanucher.Properties.Resources.diablo3_btn05_off;
		}

		private void cmdSite4_MouseEnter(object sender, System.EventArgs e)
		{
			// Uses the bitmaps Load stored in clsMain; when no separate hover file existed, on and
			// off are the same bitmap.
			cmdSite4.Image = clsMain.m_img4_on;			
		}

		private void cmdSite4_MouseLeave(object sender, System.EventArgs e)
		{
			cmdSite4.Image = clsMain.m_img4_off;	
		}

		private void cmdSite5_MouseEnter(object sender, System.EventArgs e)
		{
			cmdSite5.Image = clsMain.m_img5_on;
		}

		private void cmdSite5_MouseLeave(object sender, System.EventArgs e)
		{
			cmdSite5.Image = clsMain.m_img5_off;
		}

		private void cmdRun2_MouseEnter(object sender, System.EventArgs e)
		{
			cmdRun2.Image = GameLanucher.Properties.Resources.diablo3_btn01_1_on;
		}

		private void cmdRun2_MouseLeave(object sender, System.EventArgs e)
		{
			cmdRun2.Image = GameLanucher.Properties.Resources.diablo3_btn01_1_off;
		}
		#endregion

		#region dispose

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Owned components are released only on an explicit Dispose, not during finalization.
			if( disposing ) {
			
				if (components != null) {
					components.Dispose();
				}
			}
			
			// The base Form dispose runs in both cases, which releases the window and its child
			// controls.
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.webAd = new System.Windows.Forms.WebBrowser();
            this.cmdVTalk = new System.Windows.Forms.PictureBox();
            this.cmdTTalk = new System.Windows.Forms.PictureBox();
            this.cmdNTalk = new System.Windows.Forms.PictureBox();
            this.cmdFPing = new System.Windows.Forms.PictureBox();
            this.cmdGrabber = new System.Windows.Forms.PictureBox();
            this.cmdSite5 = new System.Windows.Forms.PictureBox();
            this.cmdSite4 = new System.Windows.Forms.PictureBox();
            this.cmdSite3 = new System.Windows.Forms.PictureBox();
            this.cmdSite2 = new System.Windows.Forms.PictureBox();
            this.cmdSite1 = new System.Windows.Forms.PictureBox();
            this.cmdFolder = new System.Windows.Forms.PictureBox();
            this.cmdExit = new System.Windows.Forms.PictureBox();
            this.cmdRun = new System.Windows.Forms.PictureBox();
            this.cmdRun2 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.cmdVTalk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTTalk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNTalk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFPing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGrabber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRun)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRun2)).BeginInit();
            this.SuspendLayout();
            // 
            // webAd
            // 
            this.webAd.Location = new System.Drawing.Point(13, 45);
            this.webAd.MinimumSize = new System.Drawing.Size(20, 20);
            this.webAd.Name = "webAd";
            this.webAd.Size = new System.Drawing.Size(547, 368);
            this.webAd.TabIndex = 67;
            // 
            // cmdVTalk
            // 
            this.cmdVTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdVTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdVTalk.Image = global::GameLanucher.Properties.Resources.diablo3_tok04_off;
            this.cmdVTalk.Location = new System.Drawing.Point(731, 367);
            this.cmdVTalk.Name = "cmdVTalk";
            this.cmdVTalk.Size = new System.Drawing.Size(53, 43);
            this.cmdVTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdVTalk.TabIndex = 63;
            this.cmdVTalk.TabStop = false;
            this.cmdVTalk.Click += new System.EventHandler(this.cmdVTalk_Click);
            this.cmdVTalk.MouseEnter += new System.EventHandler(this.cmdVTalk_MouseEnter);
            this.cmdVTalk.MouseLeave += new System.EventHandler(this.cmdVTalk_MouseLeave);
            // 
            // cmdTTalk
            // 
            this.cmdTTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdTTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTTalk.Image = global::GameLanucher.Properties.Resources.diablo3_tok03_off;
            this.cmdTTalk.Location = new System.Drawing.Point(673, 367);
            this.cmdTTalk.Name = "cmdTTalk";
            this.cmdTTalk.Size = new System.Drawing.Size(53, 43);
            this.cmdTTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdTTalk.TabIndex = 62;
            this.cmdTTalk.TabStop = false;
            this.cmdTTalk.Click += new System.EventHandler(this.cmdTTalk_Click);
            this.cmdTTalk.MouseEnter += new System.EventHandler(this.cmdTTalk_MouseEnter);
            this.cmdTTalk.MouseLeave += new System.EventHandler(this.cmdTTalk_MouseLeave);
            // 
            // cmdNTalk
            // 
            this.cmdNTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdNTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNTalk.Image = global::GameLanucher.Properties.Resources.diablo3_tok02_off;
            this.cmdNTalk.Location = new System.Drawing.Point(615, 367);
            this.cmdNTalk.Name = "cmdNTalk";
            this.cmdNTalk.Size = new System.Drawing.Size(53, 43);
            this.cmdNTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdNTalk.TabIndex = 64;
            this.cmdNTalk.TabStop = false;
            this.cmdNTalk.Click += new System.EventHandler(this.cmdNTalk_Click);
            this.cmdNTalk.MouseEnter += new System.EventHandler(this.cmdNTalk_MouseEnter);
            this.cmdNTalk.MouseLeave += new System.EventHandler(this.cmdNTalk_MouseLeave);
            // 
            // cmdFPing
            // 
            this.cmdFPing.BackColor = System.Drawing.Color.Transparent;
            this.cmdFPing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFPing.Image = global::GameLanucher.Properties.Resources.fastgo_off;
            this.cmdFPing.Location = new System.Drawing.Point(704, 425);
            this.cmdFPing.Name = "cmdFPing";
            this.cmdFPing.Size = new System.Drawing.Size(116, 43);
            this.cmdFPing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdFPing.TabIndex = 66;
            this.cmdFPing.TabStop = false;
            this.cmdFPing.Click += new System.EventHandler(this.cmdFPing_Click);
            this.cmdFPing.MouseEnter += new System.EventHandler(this.cmdFPing_MouseEnter);
            this.cmdFPing.MouseLeave += new System.EventHandler(this.cmdFPing_MouseLeave);
            // 
            // cmdGrabber
            // 
            this.cmdGrabber.BackColor = System.Drawing.Color.Transparent;
            this.cmdGrabber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdGrabber.Image = global::GameLanucher.Properties.Resources.diablo3_tok05_off;
            this.cmdGrabber.Location = new System.Drawing.Point(581, 425);
            this.cmdGrabber.Name = "cmdGrabber";
            this.cmdGrabber.Size = new System.Drawing.Size(116, 43);
            this.cmdGrabber.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdGrabber.TabIndex = 65;
            this.cmdGrabber.TabStop = false;
            this.cmdGrabber.Click += new System.EventHandler(this.cmdGrabber_Click);
            this.cmdGrabber.MouseEnter += new System.EventHandler(this.cmdGrabber_MouseEnter);
            this.cmdGrabber.MouseLeave += new System.EventHandler(this.cmdGrabber_MouseLeave);
            // 
            // cmdSite5
            // 
            this.cmdSite5.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite5.Location = new System.Drawing.Point(457, 425);
            this.cmdSite5.Name = "cmdSite5";
            this.cmdSite5.Size = new System.Drawing.Size(107, 43);
            this.cmdSite5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite5.TabIndex = 60;
            this.cmdSite5.TabStop = false;
            this.cmdSite5.Visible = false;
            this.cmdSite5.Click += new System.EventHandler(this.cmdSite5_Click);
            this.cmdSite5.MouseEnter += new System.EventHandler(this.cmdSite5_MouseEnter);
            this.cmdSite5.MouseLeave += new System.EventHandler(this.cmdSite5_MouseLeave);
            // 
            // cmdSite4
            // 
            this.cmdSite4.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite4.Location = new System.Drawing.Point(344, 425);
            this.cmdSite4.Name = "cmdSite4";
            this.cmdSite4.Size = new System.Drawing.Size(107, 43);
            this.cmdSite4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite4.TabIndex = 60;
            this.cmdSite4.TabStop = false;
            this.cmdSite4.Visible = false;
            this.cmdSite4.Click += new System.EventHandler(this.cmdSite4_Click);
            this.cmdSite4.MouseEnter += new System.EventHandler(this.cmdSite4_MouseEnter);
            this.cmdSite4.MouseLeave += new System.EventHandler(this.cmdSite4_MouseLeave);
            // 
            // cmdSite3
            // 
            this.cmdSite3.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite3.Image = global::GameLanucher.Properties.Resources.diablo3_btn05_off;
            this.cmdSite3.Location = new System.Drawing.Point(234, 425);
            this.cmdSite3.Name = "cmdSite3";
            this.cmdSite3.Size = new System.Drawing.Size(107, 43);
            this.cmdSite3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite3.TabIndex = 60;
            this.cmdSite3.TabStop = false;
            this.cmdSite3.Click += new System.EventHandler(this.cmdSite3_Click);
            this.cmdSite3.MouseEnter += new System.EventHandler(this.cmdSite3_MouseEnter);
            this.cmdSite3.MouseLeave += new System.EventHandler(this.cmdSite3_MouseLeave);
            // 
            // cmdSite2
            // 
            this.cmdSite2.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite2.Image = global::GameLanucher.Properties.Resources.diablo3_btn04_off;
            this.cmdSite2.Location = new System.Drawing.Point(123, 425);
            this.cmdSite2.Name = "cmdSite2";
            this.cmdSite2.Size = new System.Drawing.Size(107, 43);
            this.cmdSite2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite2.TabIndex = 61;
            this.cmdSite2.TabStop = false;
            this.cmdSite2.Click += new System.EventHandler(this.cmdSite2_Click);
            this.cmdSite2.MouseEnter += new System.EventHandler(this.cmdSite2_MouseEnter);
            this.cmdSite2.MouseLeave += new System.EventHandler(this.cmdSite2_MouseLeave);
            // 
            // cmdSite1
            // 
            this.cmdSite1.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite1.Image = global::GameLanucher.Properties.Resources.diablo3_btn03_off;
            this.cmdSite1.Location = new System.Drawing.Point(12, 425);
            this.cmdSite1.Name = "cmdSite1";
            this.cmdSite1.Size = new System.Drawing.Size(108, 43);
            this.cmdSite1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite1.TabIndex = 59;
            this.cmdSite1.TabStop = false;
            this.cmdSite1.Click += new System.EventHandler(this.cmdSite1_Click);
            this.cmdSite1.MouseEnter += new System.EventHandler(this.cmdSite1_MouseEnter);
            this.cmdSite1.MouseLeave += new System.EventHandler(this.cmdSite1_MouseLeave);
            // 
            // cmdFolder
            // 
            this.cmdFolder.BackColor = System.Drawing.Color.Transparent;
            this.cmdFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFolder.Image = global::GameLanucher.Properties.Resources.diablo3_btn02_off;
            this.cmdFolder.Location = new System.Drawing.Point(586, 283);
            this.cmdFolder.Name = "cmdFolder";
            this.cmdFolder.Size = new System.Drawing.Size(230, 52);
            this.cmdFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdFolder.TabIndex = 54;
            this.cmdFolder.TabStop = false;
            this.cmdFolder.Click += new System.EventHandler(this.cmdFolder_Click);
            this.cmdFolder.MouseEnter += new System.EventHandler(this.cmdFolder_MouseEnter);
            this.cmdFolder.MouseLeave += new System.EventHandler(this.cmdFolder_MouseLeave);
            // 
            // cmdExit
            // 
            this.cmdExit.BackColor = System.Drawing.Color.Transparent;
            this.cmdExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdExit.Image = global::GameLanucher.Properties.Resources.lin2_close_off;
            this.cmdExit.Location = new System.Drawing.Point(799, 5);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(25, 25);
            this.cmdExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdExit.TabIndex = 56;
            this.cmdExit.TabStop = false;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            this.cmdExit.MouseEnter += new System.EventHandler(this.cmdExit_MouseEnter);
            this.cmdExit.MouseLeave += new System.EventHandler(this.cmdExit_MouseLeave);
            // 
            // cmdRun
            // 
            this.cmdRun.BackColor = System.Drawing.Color.Transparent;
            this.cmdRun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRun.Image = global::GameLanucher.Properties.Resources.diablo3_btn01_off;
            this.cmdRun.Location = new System.Drawing.Point(588, 67);
            this.cmdRun.Name = "cmdRun";
            this.cmdRun.Size = new System.Drawing.Size(222, 62);
            this.cmdRun.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdRun.TabIndex = 58;
            this.cmdRun.TabStop = false;
            this.cmdRun.Click += new System.EventHandler(this.cmdRun_Click);
            this.cmdRun.MouseEnter += new System.EventHandler(this.cmdRun_MouseEnter);
            this.cmdRun.MouseLeave += new System.EventHandler(this.cmdRun_MouseLeave);
            // 
            // cmdRun2
            // 
            this.cmdRun2.BackColor = System.Drawing.Color.Transparent;
            this.cmdRun2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRun2.Image = global::GameLanucher.Properties.Resources.diablo3_btn01_1_off;
            this.cmdRun2.Location = new System.Drawing.Point(588, 136);
            this.cmdRun2.Name = "cmdRun2";
            this.cmdRun2.Size = new System.Drawing.Size(222, 62);
            this.cmdRun2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdRun2.TabIndex = 68;
            this.cmdRun2.TabStop = false;
            this.cmdRun2.Click += new System.EventHandler(this.cmdRun2_Click);
            this.cmdRun2.MouseEnter += new System.EventHandler(this.cmdRun2_MouseEnter);
            this.cmdRun2.MouseLeave += new System.EventHandler(this.cmdRun2_MouseLeave);
            // 
            // frmDia3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(830, 477);
            this.Controls.Add(this.cmdRun2);
            this.Controls.Add(this.webAd);
            this.Controls.Add(this.cmdVTalk);
            this.Controls.Add(this.cmdTTalk);
            this.Controls.Add(this.cmdNTalk);
            this.Controls.Add(this.cmdFPing);
            this.Controls.Add(this.cmdGrabber);
            this.Controls.Add(this.cmdSite5);
            this.Controls.Add(this.cmdSite4);
            this.Controls.Add(this.cmdSite3);
            this.Controls.Add(this.cmdSite2);
            this.Controls.Add(this.cmdSite1);
            this.Controls.Add(this.cmdFolder);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.cmdRun);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmDia3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Diablo III 실행기";
            this.Load += new System.EventHandler(this.frmDia3_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmDia3_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.cmdVTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdTTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdNTalk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFPing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdGrabber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdSite1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRun)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRun2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
