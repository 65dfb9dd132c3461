/*
 * A borderless launcher window for one game. On Load it resolves two install folders from
 * GameExe.ini, falling back to registry values, and reads site addresses and optional button
 * images from GameUrl.ini. It then points the embedded browser at a banner page. The click
 * handlers open addresses or helper tools through clsMain, delete three resource files from the
 * second folder after the user confirms, or open that folder. The hover handlers swap each
 * picture-box button between its on and off image. The static paths and addresses are written only
 * in Load and read by the click handlers, so Load must run before any button is used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GameLanucher
{
	public class frmSudden : System.Windows.Forms.Form
	{
		private const string Site1 = "http://suddenattack.netmarble.net/";
		private const string Site2 = "http://suddenattack.netmarble.net/NewTournament/TournamentList.asp";
		private const string Site3 = "http://cafe.naver.com/suddenattackskincafe/";
		private System.Windows.Forms.PictureBox cmdVTalk;
		private System.Windows.Forms.PictureBox cmdTTalk;
		private System.Windows.Forms.PictureBox cmdNTalk;
		private System.Windows.Forms.PictureBox cmdFPing;
		private System.Windows.Forms.PictureBox cmdGrabber;
		private System.Windows.Forms.PictureBox cmdSite1;
		private System.Windows.Forms.PictureBox cmdExit;
		private System.Windows.Forms.WebBrowser webAd;
		private System.Windows.Forms.PictureBox cmdSite2;
		private System.Windows.Forms.PictureBox cmdSite3;
		private System.Windows.Forms.PictureBox cmdSite4;
		private System.Windows.Forms.PictureBox cmdSite5;
		private System.Windows.Forms.PictureBox cmdRun1;
		private System.Windows.Forms.PictureBox cmdFolder2;
		private System.Windows.Forms.PictureBox cmdFolder3;
		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Defaults for the first three site buttons. Load replaces each one only when GameUrl.ini
		/// holds a nonempty SiteN value under the SuddenAttack section.
		/// </summary>
		private static  string m_site1 = "http://suddenattack.netmarble.net/";
		private static  string m_site2 = "http://suddenattack.netmarble.net/NewTournament/TournamentList.asp";
		private static  string m_site3 = "http://cafe.naver.com/suddenattackskincafe/";
		/// <summary>
		/// Sites 4 and 5 start empty and their buttons start hidden. Load fills an address from
		/// either INI section, but it shows the button only when it finds a matching _off image
		/// file.
		/// </summary>
		private static  string m_site4 = "";
		private static  string m_site5 = "";

		/// <summary>
		/// Taken from the Path key of GameExe.ini. If that is not an existing directory, it is
		/// replaced by the registry DestDir folder when that folder exists. Otherwise it keeps
		/// whatever the INI returned, even an empty or invalid value.
		/// </summary>
		private static string ExePath ="";
		/// <summary>
		/// Taken from the TestPath key, with the folder of the registry Executable value as
		/// fallback. The skin-removal and folder-open handlers build their paths from it.
		/// </summary>
		private static string ExePath1 ="";

		/// <summary>
		/// 사용중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose call passes true, so designer components are released then
			// and not during finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.webAd = new System.Windows.Forms.WebBrowser();
            this.cmdFolder3 = new System.Windows.Forms.PictureBox();
            this.cmdFolder2 = new System.Windows.Forms.PictureBox();
            this.cmdRun1 = new System.Windows.Forms.PictureBox();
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
            this.cmdExit = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRun1)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.cmdExit)).BeginInit();
            this.SuspendLayout();
            // 
            // webAd
            // 
            this.webAd.Location = new System.Drawing.Point(11, 46);
            this.webAd.MinimumSize = new System.Drawing.Size(20, 20);
            this.webAd.Name = "webAd";
            this.webAd.Size = new System.Drawing.Size(547, 367);
            this.webAd.TabIndex = 78;
            // 
            // cmdFolder3
            // 
            this.cmdFolder3.BackColor = System.Drawing.Color.Transparent;
            this.cmdFolder3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFolder3.Image = global::GameLanucher.Properties.Resources.sudden_btn021_off;
            this.cmdFolder3.Location = new System.Drawing.Point(588, 235);
            this.cmdFolder3.Name = "cmdFolder3";
            this.cmdFolder3.Size = new System.Drawing.Size(107, 101);
            this.cmdFolder3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdFolder3.TabIndex = 81;
            this.cmdFolder3.TabStop = false;
            this.cmdFolder3.Click += new System.EventHandler(this.cmdFolder3_Click);
            this.cmdFolder3.MouseEnter += new System.EventHandler(this.cmdFolder3_MouseEnter);
            this.cmdFolder3.MouseLeave += new System.EventHandler(this.cmdFolder3_MouseLeave);
            // 
            // cmdFolder2
            // 
            this.cmdFolder2.BackColor = System.Drawing.Color.Transparent;
            this.cmdFolder2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdFolder2.Image = global::GameLanucher.Properties.Resources.sudden_btn031_off;
            this.cmdFolder2.Location = new System.Drawing.Point(703, 235);
            this.cmdFolder2.Name = "cmdFolder2";
            this.cmdFolder2.Size = new System.Drawing.Size(107, 101);
            this.cmdFolder2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdFolder2.TabIndex = 80;
            this.cmdFolder2.TabStop = false;
            this.cmdFolder2.Click += new System.EventHandler(this.cmdFolder2_Click_1);
            this.cmdFolder2.MouseEnter += new System.EventHandler(this.cmdFolder2_MouseEnter);
            this.cmdFolder2.MouseLeave += new System.EventHandler(this.cmdFolder2_MouseLeave);
            // 
            // cmdRun1
            // 
            this.cmdRun1.BackColor = System.Drawing.Color.Transparent;
            this.cmdRun1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdRun1.Image = global::GameLanucher.Properties.Resources.sudden_btn011_off;
            this.cmdRun1.Location = new System.Drawing.Point(588, 65);
            this.cmdRun1.Name = "cmdRun1";
            this.cmdRun1.Size = new System.Drawing.Size(222, 101);
            this.cmdRun1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdRun1.TabIndex = 79;
            this.cmdRun1.TabStop = false;
            this.cmdRun1.Click += new System.EventHandler(this.cmdRun1_Click);
            this.cmdRun1.MouseEnter += new System.EventHandler(this.cmdRun1_MouseEnter);
            this.cmdRun1.MouseLeave += new System.EventHandler(this.cmdRun1_MouseLeave);
            // 
            // cmdVTalk
            // 
            this.cmdVTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdVTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdVTalk.Image = global::GameLanucher.Properties.Resources.sudden_tok04_off;
            this.cmdVTalk.Location = new System.Drawing.Point(731, 362);
            this.cmdVTalk.Name = "cmdVTalk";
            this.cmdVTalk.Size = new System.Drawing.Size(53, 43);
            this.cmdVTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdVTalk.TabIndex = 74;
            this.cmdVTalk.TabStop = false;
            this.cmdVTalk.Click += new System.EventHandler(this.cmdVTalk_Click);
            this.cmdVTalk.MouseEnter += new System.EventHandler(this.cmdVTalk_MouseEnter);
            this.cmdVTalk.MouseLeave += new System.EventHandler(this.cmdVTalk_MouseLeave);
            // 
            // cmdTTalk
            // 
            this.cmdTTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdTTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdTTalk.Image = global::GameLanucher.Properties.Resources.sudden_tok03_off;
            this.cmdTTalk.Location = new System.Drawing.Point(672, 362);
            this.cmdTTalk.Name = "cmdTTalk";
            this.cmdTTalk.Size = new System.Drawing.Size(53, 43);
            this.cmdTTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdTTalk.TabIndex = 73;
            this.cmdTTalk.TabStop = false;
            this.cmdTTalk.Click += new System.EventHandler(this.cmdTTalk_Click);
            this.cmdTTalk.MouseEnter += new System.EventHandler(this.cmdTTalk_MouseEnter);
            this.cmdTTalk.MouseLeave += new System.EventHandler(this.cmdTTalk_MouseLeave);
            // 
            // cmdNTalk
            // 
            this.cmdNTalk.BackColor = System.Drawing.Color.Transparent;
            this.cmdNTalk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdNTalk.Image = global::GameLanucher.Properties.Resources.sudden_tok02_off;
            this.cmdNTalk.Location = new System.Drawing.Point(613, 362);
            this.cmdNTalk.Name = "cmdNTalk";
            this.cmdNTalk.Size = new System.Drawing.Size(53, 43);
            this.cmdNTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdNTalk.TabIndex = 75;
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
            this.cmdFPing.Location = new System.Drawing.Point(702, 424);
            this.cmdFPing.Name = "cmdFPing";
            this.cmdFPing.Size = new System.Drawing.Size(116, 43);
            this.cmdFPing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdFPing.TabIndex = 77;
            this.cmdFPing.TabStop = false;
            this.cmdFPing.Click += new System.EventHandler(this.cmdFPing_Click);
            this.cmdFPing.MouseEnter += new System.EventHandler(this.cmdFPing_MouseEnter);
            this.cmdFPing.MouseLeave += new System.EventHandler(this.cmdFPing_MouseLeave);
            // 
            // cmdGrabber
            // 
            this.cmdGrabber.BackColor = System.Drawing.Color.Transparent;
            this.cmdGrabber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdGrabber.Image = global::GameLanucher.Properties.Resources.sudden_tok05_off;
            this.cmdGrabber.Location = new System.Drawing.Point(580, 425);
            this.cmdGrabber.Name = "cmdGrabber";
            this.cmdGrabber.Size = new System.Drawing.Size(116, 43);
            this.cmdGrabber.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdGrabber.TabIndex = 76;
            this.cmdGrabber.TabStop = false;
            this.cmdGrabber.Click += new System.EventHandler(this.cmdGrabber_Click);
            this.cmdGrabber.MouseEnter += new System.EventHandler(this.cmdGrabber_MouseEnter);
            this.cmdGrabber.MouseLeave += new System.EventHandler(this.cmdGrabber_MouseLeave);
            // 
            // cmdSite5
            // 
            this.cmdSite5.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite5.Location = new System.Drawing.Point(455, 424);
            this.cmdSite5.Name = "cmdSite5";
            this.cmdSite5.Size = new System.Drawing.Size(107, 43);
            this.cmdSite5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite5.TabIndex = 72;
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
            this.cmdSite4.Location = new System.Drawing.Point(343, 424);
            this.cmdSite4.Name = "cmdSite4";
            this.cmdSite4.Size = new System.Drawing.Size(107, 43);
            this.cmdSite4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite4.TabIndex = 72;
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
            this.cmdSite3.Image = global::GameLanucher.Properties.Resources.sudden_btn06_off;
            this.cmdSite3.Location = new System.Drawing.Point(232, 424);
            this.cmdSite3.Name = "cmdSite3";
            this.cmdSite3.Size = new System.Drawing.Size(107, 43);
            this.cmdSite3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite3.TabIndex = 72;
            this.cmdSite3.TabStop = false;
            this.cmdSite3.Click += new System.EventHandler(this.cmdSite3_Click);
            this.cmdSite3.MouseEnter += new System.EventHandler(this.cmdSite3_MouseEnter);
            this.cmdSite3.MouseLeave += new System.EventHandler(this.cmdSite3_MouseLeave);
            // 
            // cmdSite2
            // 
            this.cmdSite2.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite2.Image = global::GameLanucher.Properties.Resources.sudden_btn05_off;
            this.cmdSite2.Location = new System.Drawing.Point(120, 424);
            this.cmdSite2.Name = "cmdSite2";
            this.cmdSite2.Size = new System.Drawing.Size(107, 43);
            this.cmdSite2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite2.TabIndex = 72;
            this.cmdSite2.TabStop = false;
            this.cmdSite2.Click += new System.EventHandler(this.cmdSite2_Click);
            this.cmdSite2.MouseEnter += new System.EventHandler(this.cmdSite2_MouseEnter);
            this.cmdSite2.MouseLeave += new System.EventHandler(this.cmdSite2_MouseLeave);
            // 
            // cmdSite1
            // 
            this.cmdSite1.BackColor = System.Drawing.Color.Transparent;
            this.cmdSite1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdSite1.Image = global::GameLanucher.Properties.Resources.sudden_btn04_off;
            this.cmdSite1.Location = new System.Drawing.Point(8, 424);
            this.cmdSite1.Name = "cmdSite1";
            this.cmdSite1.Size = new System.Drawing.Size(107, 43);
            this.cmdSite1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdSite1.TabIndex = 72;
            this.cmdSite1.TabStop = false;
            this.cmdSite1.Click += new System.EventHandler(this.cmdSite1_Click);
            this.cmdSite1.MouseEnter += new System.EventHandler(this.cmdSite1_MouseEnter);
            this.cmdSite1.MouseLeave += new System.EventHandler(this.cmdSite1_MouseLeave);
            // 
            // cmdExit
            // 
            this.cmdExit.BackColor = System.Drawing.Color.Transparent;
            this.cmdExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdExit.Image = global::GameLanucher.Properties.Resources.sudden_close_off;
            this.cmdExit.Location = new System.Drawing.Point(799, 5);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(25, 25);
            this.cmdExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.cmdExit.TabIndex = 70;
            this.cmdExit.TabStop = false;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            this.cmdExit.MouseEnter += new System.EventHandler(this.cmdExit_MouseEnter);
            this.cmdExit.MouseLeave += new System.EventHandler(this.cmdExit_MouseLeave);
            // 
            // frmSudden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(830, 477);
            this.Controls.Add(this.cmdFolder3);
            this.Controls.Add(this.cmdFolder2);
            this.Controls.Add(this.cmdRun1);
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
            this.Controls.Add(this.cmdExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSudden";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "서든어택 실행기";
            this.Load += new System.EventHandler(this.frmSudden_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmSudden_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdFolder2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdRun1)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.cmdExit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		public frmSudden()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}

		private void frmSudden_Load(object sender, System.EventArgs e)
		{
			this.ShowInTaskbar = false;
			this.BackgroundImage = GameLanucher.Properties.Resources.sudden_bg;

			this.CenterToScreen();
			string s = "";

			// The INI value is used as it stands, with no PathCheck. Only a registry fallback goes
			// through clsMain.PathCheck.
			ExePath = clsIni.getIni(Application.StartupPath+"\\GameExe.ini", "SuddenAttack", "Path"); 
			if( clsMain.isDirectory(ExePath) == false )
			{
				// The empty default means a missing key gives a zero-length string, which the
				// Length test below treats as absent.
				s = clsRegistry.GetValueHKLM("SOFTWARE\\Netmarble\\NetmarbleSuddenAttack", "DestDir", "");
				if(s.Length > 0)
				{
					if(clsMain.isDirectory(s))
					{
						ExePath = clsMain.PathCheck(s);
					}
				}
			}

			ExePath1 = clsIni.getIni(Application.StartupPath+"\\GameExe.ini", "SuddenAttack", "TestPath"); 
			if( clsMain.isDirectory(ExePath1) == false )
			{
				// This registry value holds a file path, not a folder. For example,
				// C:\Games\SA\game.exe is cut at its last backslash to C:\Games\SA before the
				// directory check.
				s = clsRegistry.GetValueHKLM("SOFTWARE\\Nexon\\SuddenAttack", "Executable", "");
				if(s.Length > 0)
				{
					string ss = s.Substring(0,s.LastIndexOf("\\"));
					if(clsMain.isDirectory(ss))
					{
						ExePath1 = clsMain.PathCheck(ss);
					}
				}
			}
			//// Site Setting
			s = clsIni.getIni(Application.StartupPath+"\\GameUrl.ini", "SuddenAttack", "Site1"); 
			// An empty INI value leaves the built-in default in place, so deleting a key restores
			// the original address.
			if( s.Length > 0 ) m_site1 = s;
			s = clsIni.getIni(Application.StartupPath+"\\GameUrl.ini", "SuddenAttack", "Site2"); 
			if( s.Length > 0 ) m_site2 = s;
			s = clsIni.getIni(Application.StartupPath+"\\GameUrl.ini", "SuddenAttack", "Site3"); 
			if( s.Length > 0 ) m_site3 = s;
			// The SuddenAttack section has priority. The ENV section is consulted only when
			// SuddenAttack has no Site4, and then only ENV supplies both the address and the image
			// name.
			s = clsIni.getIni(Application.StartupPath+"\\GameUrl.ini", "SuddenAttack", "Site4"); 
			if( s.Length > 0 )
			{
				m_site4 = s;
				s = clsIni.getIni(Application.StartupPath+"\\GameUrl.ini", "SuddenAttack", "Image4"); 
				string s1 ="";
				if( s.Length > 0 )
				{

					// Image4 names a base, not a file. For example, Image4=cafe looks for
					// image\cafe_off.PNG and image\cafe_on.PNG under the startup folder.
					s1 = Application.StartupPath+"\\image\\"+s;
					if(clsMain.isFile(s1+"_off.PNG"))
					{
						// The bitmaps are stored in clsMain statics because the site 4 hover
						// handlers read them from there rather than from embedded resources.
						clsMain.m_img4_off = new Bitmap(s1+"_off.PNG",true);
						cmdSite4.Image= clsMain.m_img4_off;
						cmdSite4.Visible = true;
						// Without an _on file, the off bitmap is reused so the hover handlers
						// never assign an unset image. Without an _off file, the button stays
						// hidden even though m_site4 is set.
						if(clsMain.isFile(s1+"_on.PNG"))
						{
							clsMain.m_img4_on = new Bitmap(s1+"_on.PNG",true);
						}
						else
						{
							clsMain.m_img4_on = clsMain.m_img4_off;
						}
					}
				}
			}
			else
			{
				// This ENV path adds a second try that the SuddenAttack path lacks. If
				// image\<name>_off.PNG is missing, it looks for image\sudden_<name>_off.PNG; for
				// example, Image4=cafe tries image\sudden_cafe_off.PNG.
				s = clsIni.getIni(Application.StartupPath+"\\GameUrl.ini", "ENV", "Site4"); 
				if( s.Length > 0 )
				{
					m_site4 = s;
					s = clsIni.getIni(Application.StartupPath+"\\GameUrl.ini", "ENV", "Image4"); 
					string s1 ="";
					if( s.Length > 0 )
					{

						s1 = Application.StartupPath+"\\image\\"+s;
						if(clsMain.isFile(s1+"_off.PNG"))
						{
							clsMain.m_img4_off = new Bitmap(s1+"_off.PNG",true);
							cmdSite4.Image= clsMain.m_img4_off;
							cmdSite4.Visible = true;
							if(clsMain.isFile(s1+"_on.PNG"))
							{
								clsMain.m_img4_on = new Bitmap(s1+"_on.PNG",true);
							}
							else
							{
								clsMain.m_img4_on = clsMain.m_img4_off;
							}
						}
						else
						{
							s1 = Application.StartupPath+"\\image\\sudden_"+s;
							{
								if(clsMain.isFile(s1+"_off.PNG"))
								{
									clsMain.m_img4_off = new Bitmap(s1+"_off.PNG",true);
									cmdSite4.Image= clsMain.m_img4_off;
									cmdSite4.Visible = true;
									if(clsMain.isFile(s1+"_on.PNG"))
									{
										clsMain.m_img4_on = new Bitmap(s1+"_on.PNG",true);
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
			}
			
			// Site 5 follows the same order and naming as site 4, but writes the m_img5 bitmaps
			// and cmdSite5.
			s = clsIni.getIni(Application.StartupPath+"\\GameUrl.ini", "SuddenAttack", "Site5"); 
			if( s.Length > 0 )
			{
				m_site5 = s;
				s = clsIni.getIni(Application.StartupPath+"\\GameUrl.ini", "SuddenAttack", "Image5"); 
				string s1 ="";
				if( s.Length > 0 )
				{

					s1 = Application.StartupPath+"\\image\\"+s;
					if(clsMain.isFile(s1+"_off.PNG"))
					{
						clsMain.m_img5_off = new Bitmap(s1+"_off.PNG",true);
						cmdSite5.Image= clsMain.m_img5_off;
						cmdSite5.Visible = true;
						if(clsMain.isFile(s1+"_on.PNG"))
						{
							clsMain.m_img5_on = new Bitmap(s1+"_on.PNG",true);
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
				s = clsIni.getIni(Application.StartupPath+"\\GameUrl.ini", "ENV", "Site5"); 
				if( s.Length > 0 )
				{
					m_site5 = s;
					s = clsIni.getIni(Application.StartupPath+"\\GameUrl.ini", "ENV", "Image5"); 
					string s1 ="";
					if( s.Length > 0 )
					{

						s1 = Application.StartupPath+"\\image\\"+s;
						if(clsMain.isFile(s1+"_off.PNG"))
						{
							clsMain.m_img5_off = new Bitmap(s1+"_off.PNG",true);
							cmdSite5.Image= clsMain.m_img5_off;
							cmdSite5.Visible = true;
							if(clsMain.isFile(s1+"_on.PNG"))
							{
								clsMain.m_img5_on = new Bitmap(s1+"_on.PNG",true);
							}
							else
							{
								clsMain.m_img5_on = clsMain.m_img5_off;
							}
						}
						else
						{
							// This is the ENV-only fallback for site 5 and uses the sudden_
							// prefix, as for site 4.
							s1 = Application.StartupPath+"\\image\\sudden_"+s;
							if(clsMain.isFile(s1+"_off.PNG"))
							{
								clsMain.m_img5_off = new Bitmap(s1+"_off.PNG",true);
								cmdSite5.Image= clsMain.m_img5_off;
								cmdSite5.Visible = true;
								if(clsMain.isFile(s1+"_on.PNG"))
								{
									clsMain.m_img5_on = new Bitmap(s1+"_on.PNG",true);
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
			
			/// End Site Setting

			webAd.Navigate("http://ads.launcher.example/pcwc/sudden_banner.html");
		
		}

		private void cmdRun1_Click(object sender, System.EventArgs e)
		{
			// The Start2 key overrides the address opened here, and a built-in address is used
			// when the key is empty.
			string s = clsIni.getIni(Application.StartupPath+"\\GameUrl.ini", "SuddenAttack", "Start2"); 
			if( s.Length == 0) s = "http://sa.nexon.com/";
			clsMain.AppExecute(s,"","","",false);
			// The launcher ends itself right after starting, so this button is a one-shot action.
			clsMain.ChkVisible();
			Application.Exit();
		}

		private void cmdSite1_Click(object sender, System.EventArgs e)
		{
			// Sites 4 and 5 can hold an empty address, but their buttons are visible only when
			// Load found an image, which happens only after it set the address.
			clsMain.AppExecute(m_site1,"","","",false);
		}

		private void cmdSite2_Click(object sender, System.EventArgs e)
		{
			clsMain.AppExecute(m_site2,"","","",false);
		}

		private void cmdSite3_Click(object sender, System.EventArgs e)
		{
			clsMain.AppExecute(m_site3,"","","",false);
		}

		private void cmdSite4_Click(object sender, System.EventArgs e)
		{
			clsMain.AppExecute(m_site4,"","","",false);
		}
		private void cmdSite5_Click(object sender, System.EventArgs e)
		{
			clsMain.AppExecute(m_site5,"","","",false);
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

		private void cmdExit_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void cmdFolder2_Click_1(object sender, System.EventArgs e)
		{
			// A missing folder returns silently, with no message shown to the user.
			if(!clsMain.isDirectory(ExePath1)) return;
			// Only OK deletes anything. Cancel leaves all three files in place.
			if(MessageBox.Show("넥슨 서든어택 스킨을 제거 하겠습니까?", "질문",MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
			{
				// The paths are built from ExePath1, the folder found in Load.
				clsMain.DeleteFile(ExePath1+"\\game\\sa_interface.rez");
				clsMain.DeleteFile(ExePath1+"\\game\\sa_weapons.rez");
				clsMain.DeleteFile(ExePath1+"\\game\\sa_tex.rez");
				MessageBox.Show("스킨 제거 완료!!", "확인",MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Each button has an Enter/Leave pair that swaps between the matching _on and _off
		/// resource images. Leave restores the same image the designer assigned, so a pair must
		/// change together.
		/// </summary>
		private void cmdExit_MouseEnter(object sender, System.EventArgs e)
		{
			cmdExit.Image= GameLanucher.Properties.Resources.sudden_close_on;
		}

		private void cmdExit_MouseLeave(object sender, System.EventArgs e)
		{
			cmdExit.Image= GameLanucher.Properties.Resources.sudden_close_off;
		}

		private void cmdRun1_MouseEnter(object sender, System.EventArgs e)
		{
			cmdRun1.Image= GameLanucher.Properties.Resources.sudden_btn011_on;
		}

		private void cmdRun1_MouseLeave(object sender, System.EventArgs e)
		{
			cmdRun1.Image= GameLanucher.Properties.Resources.sudden_btn011_off;
		}

		private void cmdFolder3_MouseEnter(object sender, System.EventArgs e)
		{
			cmdFolder3.Image= GameLanucher.Properties.Resources.sudden_btn021_on;
		}

		private void cmdFolder3_MouseLeave(object sender, System.EventArgs e)
		{
			cmdFolder3.Image= GameLanucher.Properties.Resources.sudden_btn021_off;
		}

		private void cmdFolder2_MouseEnter(object sender, System.EventArgs e)
		{
			cmdFolder2.Image= GameLanucher.Properties.Resources.sudden_btn031_on;
		}

		private void cmdFolder2_MouseLeave(object sender, System.EventArgs e)
		{
			cmdFolder2.Image= GameLanucher.Properties.Resources.sudden_btn031_off;
		}

		private void cmdNTalk_MouseEnter(object sender, System.EventArgs e)
		{
			cmdNTalk.Image= GameLanucher.Properties.Resources.sudden_tok02_on;
		}

		private void cmdNTalk_MouseLeave(object sender, System.EventArgs e)
		{
			cmdNTalk.Image= GameLanucher.Properties.Resources.sudden_tok02_off;
		}

		private void cmdTTalk_MouseEnter(object sender, System.EventArgs e)
		{
			cmdTTalk.Image= GameLanucher.Properties.Resources.sudden_tok03_on;
		}

		private void cmdTTalk_MouseLeave(object sender, System.EventArgs e)
		{
			cmdTTalk.Image= GameLanucher.Properties.Resources.sudden_tok03_off;
		}

		private void cmdVTalk_MouseEnter(object sender, System.EventArgs e)
		{
			cmdVTalk.Image= GameLanucher.Properties.Resources.sudden_tok04_on;
		}

		private void cmdVTalk_MouseLeave(object sender, System.EventArgs e)
		{
			cmdVTalk.Image= GameLanucher.Properties.Resources.sudden_tok04_off;
		}

		private void cmdGrabber_MouseEnter(object sender, System.EventArgs e)
		{
			cmdGrabber.Image= GameLanucher.Properties.Resources.sudden_tok05_on;
		}

		private void cmdGrabber_MouseLeave(object sender, System.EventArgs e)
		{
			cmdGrabber.Image= GameLanucher.Properties.Resources.sudden_tok05_off;
		}

		private void cmdFPing_MouseEnter(object sender, System.EventArgs e)
		{
			cmdFPing.Image= GameLanucher.Properties.Resources.fastgo_on;
		}

		private void cmdFPing_MouseLeave(object sender, System.EventArgs e)
		{
			cmdFPing.Image= GameLanucher.Properties.Resources.fastgo_off;
		}

		private void cmdSite1_MouseEnter(object sender, System.EventArgs e)
		{
			cmdSite1.Image= GameLanucher.Properties.Resources.sudden_btn04_on;
		}

		private void cmdSite1_MouseLeave(object sender, System.EventArgs e)
		{
			cmdSite1.Image= GameLanucher.Properties.Resources.sudden_btn04_off;
		}

		private void cmdSite2_MouseEnter(object sender, System.EventArgs e)
		{
			cmdSite2.Image= GameLanucher.Properties.Resources.sudden_btn05_on;

		}

		private void cmdSite2_MouseLeave(object sender, System.EventArgs e)
		{
			cmdSite2.Image= GameLanucher.Properties.Resources.sudden_btn05_off;
		}

		private void cmdSite3_MouseEnter(object sender, System.EventArgs e)
		{
			cmdSite3.Image= GameLanucher.Properties.Resources.sudden_btn06_on;
		}

		private void cmdSite3_MouseLeave(object sender, System.EventArgs e)
		{
			cmdSite3.Image= GameLanucher.Properties.Resources.sudden_btn06_off;
		}

		private void cmdSite4_MouseEnter(object sender, System.EventArgs e)
		{
			// Sites 4 and 5 hover with the runtime bitmaps that Load kept in clsMain, because
			// their images come from files rather than resources.
			cmdSite4.Image= clsMain.m_img4_on;
		}

		private void cmdSite4_MouseLeave(object sender, System.EventArgs e)
		{
			cmdSite4.Image= clsMain.m_img4_off;
		}
		private void cmdSite5_MouseEnter(object sender, System.EventArgs e)
		{
			cmdSite5.Image= clsMain.m_img5_on;
		}

		private void cmdSite5_MouseLeave(object sender, System.EventArgs e)
		{
			cmdSite5.Image= clsMain.m_img5_off;
		}

		/// <summary>
		/// Moves the borderless form by dragging. Releasing mouse capture and sending
		/// WM_NCLBUTTONDOWN with HTCAPTION makes Windows treat the press as a click on a title bar.
		/// This handler fires only over the form surface, not over its child controls.
		/// </summary>
		private void frmSudden_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Moves without the left button held are ignored, so hovering alone never starts a
			// drag.
			if (e.Button != MouseButtons.Left) return;
			clsMain.ReleaseCapture();
			clsMain.SendMessage(this.Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
		}

		private void cmdFolder3_Click(object sender, System.EventArgs e)
		{
			// Unlike skin removal, this handler makes no directory check on ExePath1 and is
			// blocked only by the clsMain.m_NoFolderView flag.
			if(!clsMain.m_NoFolderView)
			{
				clsMain.FolderOpen(ExePath1);
			}
		}
	}
}
