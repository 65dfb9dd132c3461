/*
 * Shows a borderless launcher window. Its picture-box buttons open links, start two helper tools,
 * open a screenshot folder or start the game, and an embedded browser shows an HTML page that
 * pulls in a remote script. On load it resolves the game install folder into the static ExePath,
 * trying GameUrl-style INI settings first, then an HKLM registry value, then fixed drive paths. It
 * also reads optional link overrides and button images from GameUrl.ini before writing the HTML.
 * Each button swaps an on/off image on mouse enter and leave, and dragging with the left button
 * moves the form because it has no title bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GameLanucher.Properties;

namespace GameLanucher
{
  public class frmMGR : Form
  {
    private const string Site1 = "http://nrd.netmarble.net/201304100088.tr";
    private const string Site2 = "http://nrd.netmarble.net/201304100087.tr";
    private const string Site3 = "http://ma9.netmarble.net/";
    /// <summary>
    /// These start at built-in defaults and are replaced during load by any non-empty Site1, Site2
    /// or Site3 value from GameUrl.ini; the click handlers read them, so a change only takes effect
    /// on the next load.
    /// </summary>
    private static string m_site1 = "http://nrd.netmarble.net/201304100088.tr";
    private static string m_site2 = "http://nrd.netmarble.net/201304100087.tr";
    private static string m_site3 = "http://ma9.netmarble.net/";
    /// <summary>
    /// These stay empty unless GameUrl.ini supplies Site4 or Site5; their buttons start hidden and
    /// become visible only when a matching _off image file is found.
    /// </summary>
    private static string m_site4 = "";
    private static string m_site5 = "";
    /// <summary>
    /// Public and static, so other code can read the folder chosen in frmMGR_Load; it is left empty
    /// when no candidate folder exists.
    /// </summary>
    public static string ExePath = "";
    /// <summary>
    /// Candidate install folders, checked in this order and only when neither the INI path nor the
    /// registry value names an existing folder.
    /// </summary>
    private string[] Path = new string[]
    {
      "C:\\Netmarble\\Ma9TheReal",
      "D:\\Netmarble\\Ma9TheReal",
      "E:\\Netmarble\\Ma9TheReal"
    };
    private IContainer components;
    private PictureBox cmdVTalk;
    private PictureBox cmdTTalk;
    private PictureBox cmdNTalk;
    private PictureBox cmdFPing;
    private PictureBox cmdGrabber;
    private PictureBox cmdSite3;
    private PictureBox cmdSite2;
    private PictureBox cmdSite1;
    private PictureBox cmdGTalk;
    private PictureBox cmdFolder;
    private PictureBox cmdExit;
    private PictureBox cmdRun;
    private WebBrowser webAd;
    private PictureBox cmdSite4;
    private PictureBox cmdSite5;

    /// <summary>
    /// All controls and event wiring come from InitializeComponent; images that depend on files or
    /// settings are applied later in frmMGR_Load.
    /// </summary>
    public frmMGR()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The container is disposed only on an explicit Dispose, not when called from a finalizer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the controls with BeginInit/EndInit and SuspendLayout/ResumeLayout around the
    /// property setup so layout runs once; cmdSite4 and cmdSite5 get no image and stay hidden here
    /// because their pictures come from files at load time.
    /// </summary>
    private void InitializeComponent()
    {
      webAd = new System.Windows.Forms.WebBrowser();
      cmdVTalk = new System.Windows.Forms.PictureBox();
      cmdTTalk = new System.Windows.Forms.PictureBox();
      cmdNTalk = new System.Windows.Forms.PictureBox();
      cmdFPing = new System.Windows.Forms.PictureBox();
      cmdGrabber = new System.Windows.Forms.PictureBox();
      cmdSite5 = new System.Windows.Forms.PictureBox();
      cmdSite4 = new System.Windows.Forms.PictureBox();
      cmdSite3 = new System.Windows.Forms.PictureBox();
      cmdSite2 = new System.Windows.Forms.PictureBox();
      cmdSite1 = new System.Windows.Forms.PictureBox();
      cmdGTalk = new System.Windows.Forms.PictureBox();
      cmdFolder = new System.Windows.Forms.PictureBox();
      cmdExit = new System.Windows.Forms.PictureBox();
      cmdRun = new System.Windows.Forms.PictureBox();
      ((System.ComponentModel.ISupportInitialize)(cmdVTalk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(cmdTTalk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(cmdNTalk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(cmdFPing)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(cmdGrabber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(cmdSite5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(cmdSite4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(cmdSite3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(cmdSite2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(cmdSite1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(cmdGTalk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(cmdFolder)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(cmdExit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(cmdRun)).BeginInit();
      SuspendLayout();
      // 
      // webAd
      // 
      webAd.Location = new System.Drawing.Point(30, 46);
      webAd.MinimumSize = new System.Drawing.Size(20, 20);
      webAd.Name = "webAd";
      webAd.Size = new System.Drawing.Size(547, 368);
      webAd.TabIndex = 81;
      webAd.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(webAd_PreviewKeyDown);
      // 
      // cmdVTalk
      // 
      cmdVTalk.BackColor = System.Drawing.Color.Transparent;
      cmdVTalk.Cursor = System.Windows.Forms.Cursors.Hand;
      cmdVTalk.Image = global::GameLanucher.Properties.Resources.ma9r_tok04_off;
      cmdVTalk.Location = new System.Drawing.Point(764, 363);
      cmdVTalk.Name = "cmdVTalk";
      cmdVTalk.Size = new System.Drawing.Size(53, 43);
      cmdVTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      cmdVTalk.TabIndex = 77;
      cmdVTalk.TabStop = false;
      cmdVTalk.Click += new System.EventHandler(cmdVTalk_Click);
      cmdVTalk.MouseEnter += new System.EventHandler(cmdVTalk_MouseEnter);
      cmdVTalk.MouseLeave += new System.EventHandler(cmdVTalk_MouseLeave);
      // 
      // cmdTTalk
      // 
      cmdTTalk.BackColor = System.Drawing.Color.Transparent;
      cmdTTalk.Cursor = System.Windows.Forms.Cursors.Hand;
      cmdTTalk.Image = global::GameLanucher.Properties.Resources.ma9r_tok03_off;
      cmdTTalk.Location = new System.Drawing.Point(706, 363);
      cmdTTalk.Name = "cmdTTalk";
      cmdTTalk.Size = new System.Drawing.Size(53, 43);
      cmdTTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      cmdTTalk.TabIndex = 76;
      cmdTTalk.TabStop = false;
      cmdTTalk.Click += new System.EventHandler(cmdTTalk_Click);
      cmdTTalk.MouseEnter += new System.EventHandler(cmdTTalk_MouseEnter);
      cmdTTalk.MouseLeave += new System.EventHandler(cmdTTalk_MouseLeave);
      // 
      // cmdNTalk
      // 
      cmdNTalk.BackColor = System.Drawing.Color.Transparent;
      cmdNTalk.Cursor = System.Windows.Forms.Cursors.Hand;
      cmdNTalk.Image = global::GameLanucher.Properties.Resources.ma9r_tok02_off;
      cmdNTalk.Location = new System.Drawing.Point(648, 363);
      cmdNTalk.Name = "cmdNTalk";
      cmdNTalk.Size = new System.Drawing.Size(53, 43);
      cmdNTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      cmdNTalk.TabIndex = 78;
      cmdNTalk.TabStop = false;
      cmdNTalk.Click += new System.EventHandler(cmdNTalk_Click);
      cmdNTalk.MouseEnter += new System.EventHandler(cmdNTalk_MouseEnter);
      cmdNTalk.MouseLeave += new System.EventHandler(cmdNTalk_MouseLeave);
      // 
      // cmdFPing
      // 
      cmdFPing.BackColor = System.Drawing.Color.Transparent;
      cmdFPing.Cursor = System.Windows.Forms.Cursors.Hand;
      cmdFPing.Image = global::GameLanucher.Properties.Resources.fastgo_off;
      cmdFPing.Location = new System.Drawing.Point(703, 427);
      cmdFPing.Name = "cmdFPing";
      cmdFPing.Size = new System.Drawing.Size(116, 43);
      cmdFPing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      cmdFPing.TabIndex = 80;
      cmdFPing.TabStop = false;
      cmdFPing.Click += new System.EventHandler(cmdFPing_Click);
      cmdFPing.MouseEnter += new System.EventHandler(cmdFPing_MouseEnter);
      cmdFPing.MouseLeave += new System.EventHandler(cmdFPing_MouseLeave);
      // 
      // cmdGrabber
      // 
      cmdGrabber.BackColor = System.Drawing.Color.Transparent;
      cmdGrabber.Cursor = System.Windows.Forms.Cursors.Hand;
      cmdGrabber.Image = global::GameLanucher.Properties.Resources.ma9r_tok05_off;
      cmdGrabber.Location = new System.Drawing.Point(590, 427);
      cmdGrabber.Name = "cmdGrabber";
      cmdGrabber.Size = new System.Drawing.Size(107, 43);
      cmdGrabber.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      cmdGrabber.TabIndex = 79;
      cmdGrabber.TabStop = false;
      cmdGrabber.Click += new System.EventHandler(cmdGrabber_Click);
      cmdGrabber.MouseEnter += new System.EventHandler(cmdGrabber_MouseEnter);
      cmdGrabber.MouseLeave += new System.EventHandler(cmdGrabber_MouseLeave);
      // 
      // cmdSite5
      // 
      cmdSite5.BackColor = System.Drawing.Color.Transparent;
      cmdSite5.Cursor = System.Windows.Forms.Cursors.Hand;
      cmdSite5.Location = new System.Drawing.Point(453, 427);
      cmdSite5.Name = "cmdSite5";
      cmdSite5.Size = new System.Drawing.Size(107, 43);
      cmdSite5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      cmdSite5.TabIndex = 74;
      cmdSite5.TabStop = false;
      cmdSite5.Visible = false;
      cmdSite5.Click += new System.EventHandler(cmdSite5_Click);
      cmdSite5.MouseEnter += new System.EventHandler(cmdSite5_MouseEnter);
      cmdSite5.MouseLeave += new System.EventHandler(cmdSite5_MouseLeave);
      // 
      // cmdSite4
      // 
      cmdSite4.BackColor = System.Drawing.Color.Transparent;
      cmdSite4.Cursor = System.Windows.Forms.Cursors.Hand;
      cmdSite4.Location = new System.Drawing.Point(342, 427);
      cmdSite4.Name = "cmdSite4";
      cmdSite4.Size = new System.Drawing.Size(107, 43);
      cmdSite4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      cmdSite4.TabIndex = 74;
      cmdSite4.TabStop = false;
      cmdSite4.Visible = false;
      cmdSite4.Click += new System.EventHandler(cmdSite4_Click);
      cmdSite4.MouseEnter += new System.EventHandler(cmdSite4_MouseEnter);
      cmdSite4.MouseLeave += new System.EventHandler(cmdSite4_MouseLeave);
      // 
      // cmdSite3
      // 
      cmdSite3.BackColor = System.Drawing.Color.Transparent;
      cmdSite3.Cursor = System.Windows.Forms.Cursors.Hand;
      cmdSite3.Image = global::GameLanucher.Properties.Resources.ma9r_btn05_off;
      cmdSite3.Location = new System.Drawing.Point(231, 427);
      cmdSite3.Name = "cmdSite3";
      cmdSite3.Size = new System.Drawing.Size(107, 43);
      cmdSite3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      cmdSite3.TabIndex = 74;
      cmdSite3.TabStop = false;
      cmdSite3.Click += new System.EventHandler(cmdSite3_Click);
      cmdSite3.MouseEnter += new System.EventHandler(cmdSite3_MouseEnter);
      cmdSite3.MouseLeave += new System.EventHandler(cmdSite3_MouseLeave);
      // 
      // cmdSite2
      // 
      cmdSite2.BackColor = System.Drawing.Color.Transparent;
      cmdSite2.Cursor = System.Windows.Forms.Cursors.Hand;
      cmdSite2.Image = global::GameLanucher.Properties.Resources.ma9r_btn04_off;
      cmdSite2.Location = new System.Drawing.Point(121, 427);
      cmdSite2.Name = "cmdSite2";
      cmdSite2.Size = new System.Drawing.Size(107, 43);
      cmdSite2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      cmdSite2.TabIndex = 75;
      cmdSite2.TabStop = false;
      cmdSite2.Click += new System.EventHandler(cmdSite2_Click);
      cmdSite2.MouseEnter += new System.EventHandler(cmdSite2_MouseEnter);
      cmdSite2.MouseLeave += new System.EventHandler(cmdSite2_MouseLeave);
      // 
      // cmdSite1
      // 
      cmdSite1.BackColor = System.Drawing.Color.Transparent;
      cmdSite1.Cursor = System.Windows.Forms.Cursors.Hand;
      cmdSite1.Image = global::GameLanucher.Properties.Resources.ma9r_btn03_off;
      cmdSite1.Location = new System.Drawing.Point(10, 427);
      cmdSite1.Name = "cmdSite1";
      cmdSite1.Size = new System.Drawing.Size(107, 43);
      cmdSite1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      cmdSite1.TabIndex = 73;
      cmdSite1.TabStop = false;
      cmdSite1.Click += new System.EventHandler(cmdSite1_Click);
      cmdSite1.MouseEnter += new System.EventHandler(cmdSite1_MouseEnter);
      cmdSite1.MouseLeave += new System.EventHandler(cmdSite1_MouseLeave);
      // 
      // cmdGTalk
      // 
      cmdGTalk.BackColor = System.Drawing.Color.Transparent;
      cmdGTalk.Cursor = System.Windows.Forms.Cursors.Hand;
      cmdGTalk.Image = global::GameLanucher.Properties.Resources.ma9r_tok01_off;
      cmdGTalk.Location = new System.Drawing.Point(590, 363);
      cmdGTalk.Name = "cmdGTalk";
      cmdGTalk.Size = new System.Drawing.Size(53, 43);
      cmdGTalk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      cmdGTalk.TabIndex = 69;
      cmdGTalk.TabStop = false;
      cmdGTalk.Click += new System.EventHandler(cmdGTalk_Click);
      cmdGTalk.MouseEnter += new System.EventHandler(cmdGTalk_MouseEnter);
      cmdGTalk.MouseLeave += new System.EventHandler(cmdGTalk_MouseLeave);
      // 
      // cmdFolder
      // 
      cmdFolder.BackColor = System.Drawing.Color.Transparent;
      cmdFolder.Cursor = System.Windows.Forms.Cursors.Hand;
      cmdFolder.Image = global::GameLanucher.Properties.Resources.ma9r_btn02_off;
      cmdFolder.Location = new System.Drawing.Point(596, 241);
      cmdFolder.Name = "cmdFolder";
      cmdFolder.Size = new System.Drawing.Size(220, 94);
      cmdFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      cmdFolder.TabIndex = 68;
      cmdFolder.TabStop = false;
      cmdFolder.Click += new System.EventHandler(cmdFolder_Click);
      cmdFolder.MouseEnter += new System.EventHandler(cmdFolder_MouseEnter);
      cmdFolder.MouseLeave += new System.EventHandler(cmdFolder_MouseLeave);
      // 
      // cmdExit
      // 
      cmdExit.BackColor = System.Drawing.Color.Transparent;
      cmdExit.Cursor = System.Windows.Forms.Cursors.Hand;
      cmdExit.Image = global::GameLanucher.Properties.Resources.aion_close_off;
      cmdExit.Location = new System.Drawing.Point(799, 5);
      cmdExit.Name = "cmdExit";
      cmdExit.Size = new System.Drawing.Size(25, 25);
      cmdExit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      cmdExit.TabIndex = 70;
      cmdExit.TabStop = false;
      cmdExit.Click += new System.EventHandler(cmdExit_Click);
      cmdExit.MouseEnter += new System.EventHandler(cmdExit_MouseEnter);
      cmdExit.MouseLeave += new System.EventHandler(cmdExit_MouseLeave);
      // 
      // cmdRun
      // 
      cmdRun.BackColor = System.Drawing.Color.Transparent;
      cmdRun.Cursor = System.Windows.Forms.Cursors.Hand;
      cmdRun.Image = global::GameLanucher.Properties.Resources.ma9r_btn01_off;
      cmdRun.Location = new System.Drawing.Point(596, 91);
      cmdRun.Name = "cmdRun";
      cmdRun.Size = new System.Drawing.Size(220, 94);
      cmdRun.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      cmdRun.TabIndex = 72;
      cmdRun.TabStop = false;
      cmdRun.Click += new System.EventHandler(cmdRun_Click);
      cmdRun.MouseEnter += new System.EventHandler(cmdRun_MouseEnter);
      cmdRun.MouseLeave += new System.EventHandler(cmdRun_MouseLeave);
      // 
      // frmMGR
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      ClientSize = new System.Drawing.Size(830, 477);
      Controls.Add(webAd);
      Controls.Add(cmdVTalk);
      Controls.Add(cmdTTalk);
      Controls.Add(cmdNTalk);
      Controls.Add(cmdFPing);
      Controls.Add(cmdGrabber);
      Controls.Add(cmdSite5);
      Controls.Add(cmdSite4);
      Controls.Add(cmdSite3);
      Controls.Add(cmdSite2);
      Controls.Add(cmdSite1);
      Controls.Add(cmdGTalk);
      Controls.Add(cmdFolder);
      Controls.Add(cmdExit);
      Controls.Add(cmdRun);
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      Name = "frmMGR";
      StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      Text = "마구더리얼 실행기";
      Load += new System.EventHandler(frmMGR_Load);
      MouseMove += new System.Windows.Forms.MouseEventHandler(frmMGR_MouseMove);
      ((System.ComponentModel.ISupportInitialize)(cmdVTalk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(cmdTTalk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(cmdNTalk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(cmdFPing)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(cmdGrabber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(cmdSite5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(cmdSite4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(cmdSite3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(cmdSite2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(cmdSite1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(cmdGTalk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(cmdFolder)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(cmdExit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(cmdRun)).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    /// <summary>
    /// Runs once when the form loads: resolves ExePath, reads link overrides, sets up the two
    /// optional buttons and finally writes the browser page.
    /// </summary>
    private void frmMGR_Load(object sender, EventArgs e)
    {
      // The background is set here rather than in the designer code, and the window is kept off
      // the taskbar.
      ShowInTaskbar = false;
      BackgroundImage = Resources.ma9r_bg;
      CenterToScreen();
      // The INI path goes through PathCheck before the existence test, so the same normalisation
      // applies to it as to the registry value below.
      ExePath = clsMain.PathCheck(clsIni.getIni(Application.StartupPath + "\\GameExe.ini", "마구더리얼", "Path"));
      if (!clsMain.isDirectory(ExePath))
      {
        // Reset first so the later fallbacks start from empty and a non-existent INI path never
        // survives.
        ExePath = string.Empty;
        // An empty default means a missing key gives a zero-length string, which the length check
        // below treats as not found.
        string destDir = clsRegistry.GetValueHKLM("SOFTWARE\\Netmarble\\NetmarbleMa9TheReal", "DestDir", "");
        if (destDir.Length > 0 && clsMain.isDirectory(destDir))
          ExePath = clsMain.PathCheck(destDir);
        // The fixed drive list is only scanned when the registry gave nothing usable.
        if (ExePath == string.Empty)
        {
          // The first existing folder wins: if C is missing and D exists, ExePath becomes the D
          // path and E is never checked; if none exist, ExePath stays empty.
          foreach (string path in Path)
          {
            if (clsMain.isDirectory(path))
            {
              ExePath = path;
              break;
            }
          }
        }
      }
      // Each SiteN key overrides its default only when non-empty, so a blank or missing key keeps
      // the built-in address.
      string site1 = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "마구더리얼", "Site1");
      if (site1.Length > 0)
        m_site1 = site1;
      string site2 = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "마구더리얼", "Site2");
      if (site2.Length > 0)
        m_site2 = site2;
      string site3 = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "마구더리얼", "Site3");
      if (site3.Length > 0)
        m_site3 = site3;
      // The game section's Site4 takes precedence; the ENV section is read only when that key is
      // empty, and the two are never merged.
      string site4 = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "마구더리얼", "Site4");
      if (site4.Length > 0)
      {
        m_site4 = site4;
        // Image4 is a base name: for Image4=foo the code looks for image\foo_off.PNG and
        // image\foo_on.PNG under the startup folder.
        string imageName = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "마구더리얼", "Image4");
        if (imageName.Length > 0)
        {
          string path = Application.StartupPath + "\\image\\" + imageName;
          // The button is shown only when the _off file exists, so a Site4 URL without its image
          // leaves the button hidden and unclickable.
          if (clsMain.isFile(path + "_off.PNG"))
          {
            clsMain.m_img4_off = new Bitmap(path + "_off.PNG", true);
            cmdSite4.Image = clsMain.m_img4_off;
            cmdSite4.Visible = true;
            // Without an _on file the hover image falls back to the off image, so hovering shows
            // no change.
            clsMain.m_img4_on = !clsMain.isFile(path + "_on.PNG") ? clsMain.m_img4_off : new Bitmap(path + "_on.PNG", true);
          }
        }
      }
      else
      {
        // ENV is the second source for the fourth button, used only when the game section left
        // Site4 empty.
        string envSite4 = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site4");
        if (envSite4.Length > 0)
        {
          m_site4 = envSite4;
          string imageName = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image4");
          if (imageName.Length > 0)
          {
            string path = Application.StartupPath + "\\image\\" + imageName;
            if (clsMain.isFile(path + "_off.PNG"))
            {
              clsMain.m_img4_off = new Bitmap(path + "_off.PNG", true);
              cmdSite4.Image = clsMain.m_img4_off;
              cmdSite4.Visible = true;
              clsMain.m_img4_on = !clsMain.isFile(path + "_on.PNG") ? clsMain.m_img4_off : new Bitmap(path + "_on.PNG", true);
            }
            else
            {
              // Only the ENV section falls back to a "ma9r_" prefixed file name. The game section
              // has no such fallback.
              string prefixedPath = Application.StartupPath + "\\image\\ma9r_" + imageName;
              // For Image4=foo this tries image\ma9r_foo_off.PNG, and the _on file is resolved
              // with the same prefix.
              if (clsMain.isFile(prefixedPath + "_off.PNG"))
              {
                clsMain.m_img4_off = new Bitmap(prefixedPath + "_off.PNG", true);
                cmdSite4.Image = clsMain.m_img4_off;
                cmdSite4.Visible = true;
                clsMain.m_img4_on = !clsMain.isFile(prefixedPath + "_on.PNG") ? clsMain.m_img4_off : new Bitmap(prefixedPath + "_on.PNG", true);
              }
            }
          }
        }
      }
      // The fifth button follows the same order as the fourth: the game section first, then ENV
      // with the same prefixed-name fallback.
      string site5 = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "마구더리얼", "Site5");
      if (site5.Length > 0)
      {
        m_site5 = site5;
        string imageName = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "마구더리얼", "Image5");
        if (imageName.Length > 0)
        {
          string path = Application.StartupPath + "\\image\\" + imageName;
          if (clsMain.isFile(path + "_off.PNG"))
          {
            clsMain.m_img5_off = new Bitmap(path + "_off.PNG", true);
            cmdSite5.Image = clsMain.m_img5_off;
            cmdSite5.Visible = true;
            clsMain.m_img5_on = !clsMain.isFile(path + "_on.PNG") ? clsMain.m_img5_off : new Bitmap(path + "_on.PNG", true);
          }
        }
      }
      else
      {
        string envSite5 = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Site5");
        if (envSite5.Length > 0)
        {
          m_site5 = envSite5;
          string imageName = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "ENV", "Image5");
          if (imageName.Length > 0)
          {
            string path = Application.StartupPath + "\\image\\" + imageName;
            if (clsMain.isFile(path + "_off.PNG"))
            {
              clsMain.m_img5_off = new Bitmap(path + "_off.PNG", true);
              cmdSite5.Image = clsMain.m_img5_off;
              cmdSite5.Visible = true;
              clsMain.m_img5_on = !clsMain.isFile(path + "_on.PNG") ? clsMain.m_img5_off : new Bitmap(path + "_on.PNG", true);
            }
            else
            {
              string prefixedPath = Application.StartupPath + "\\image\\ma9r_" + imageName;
              if (clsMain.isFile(prefixedPath + "_off.PNG"))
              {
                clsMain.m_img5_off = new Bitmap(prefixedPath + "_off.PNG", true);
                cmdSite5.Image = clsMain.m_img5_off;
                cmdSite5.Visible = true;
                clsMain.m_img5_on = !clsMain.isFile(prefixedPath + "_on.PNG") ? clsMain.m_img5_off : new Bitmap(prefixedPath + "_on.PNG", true);
              }
            }
          }
        }
      }
      // The page is written last, after all settings and images are in place.
      LoadHTML();
    }

    /// <summary>
    /// Reads the Start URL at click time, so edits to GameUrl.ini apply without restarting; after
    /// handing it to AppExecute and calling ChkVisible, the launcher shuts down.
    /// </summary>
    private void cmdRun_Click(object sender, EventArgs e)
    {
      string url = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "마구더리얼", "Start");
      if (url.Length == 0)
        url = "http://nrd.netmarble.net/201304100087.tr";
      clsMain.AppExecute(url, "", "", "", false);
      clsMain.ChkVisible();
      Application.Exit();
    }

    /// <summary>
    /// When the m_NoFolderView flag is set the button does nothing; otherwise it opens the
    /// ScreenShots subfolder of the resolved install path.
    /// </summary>
    private void cmdFolder_Click(object sender, EventArgs e)
    {
      if (clsMain.m_NoFolderView)
        return;
      clsMain.FolderOpen(ExePath + "\\ScreenShots");
    }

    /// <summary>
    /// The four talk buttons read Tok1 to Tok4 on every click instead of caching them, each falling
    /// back to its own default link when the key is empty.
    /// </summary>
    private void cmdGTalk_Click(object sender, EventArgs e)
    {
      string url = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "마구더리얼", "Tok1");
      if (url.Length == 0)
        url = "http://nrd.netmarble.net/201304100089.tr";
      clsMain.AppExecute(url, "", "", "", false);
    }

    private void cmdNTalk_Click(object sender, EventArgs e)
    {
      string url = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "마구더리얼", "Tok2");
      if (url.Length == 0)
        url = "http://nrd.netmarble.net/201304100091.tr";
      clsMain.AppExecute(url, "", "", "", false);
    }

    private void cmdTTalk_Click(object sender, EventArgs e)
    {
      string url = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "마구더리얼", "Tok3");
      if (url.Length == 0)
        url = "http://nrd.netmarble.net/201304100093.tr";
      clsMain.AppExecute(url, "", "", "", false);
    }

    private void cmdVTalk_Click(object sender, EventArgs e)
    {
      string url = clsIni.getIni(Application.StartupPath + "\\GameUrl.ini", "마구더리얼", "Tok4");
      if (url.Length == 0)
        url = "http://nrd.netmarble.net/201304100094.tr";
      clsMain.AppExecute(url, "", "", "", false);
    }

    /// <summary>
    /// Both tool buttons pass an etcAppType value cast to int to the same AppExecuteEtc entry
    /// point.
    /// </summary>
    private void cmdGrabber_Click(object sender, EventArgs e)
    {
      clsMain.AppExecuteEtc((int)clsMain.etcAppType.eGRABBER);
    }

    private void cmdFPing_Click(object sender, EventArgs e)
    {
      clsMain.AppExecuteEtc((int)clsMain.etcAppType.eFPING);
    }

    /// <summary>
    /// The site buttons use values fixed during load, unlike the talk buttons, which reread the
    /// INI.
    /// </summary>
    private void cmdSite1_Click(object sender, EventArgs e)
    {
      clsMain.AppExecute(m_site1, "", "", "", false);
    }

    private void cmdSite2_Click(object sender, EventArgs e)
    {
      clsMain.AppExecute(m_site2, "", "", "", false);
    }

    private void cmdSite3_Click(object sender, EventArgs e)
    {
      clsMain.AppExecute(m_site3, "", "", "", false);
    }

    /// <summary>
    /// Reachable only when load made the button visible, which also means m_site4 was set from an
    /// INI key.
    /// </summary>
    private void cmdSite4_Click(object sender, EventArgs e)
    {
      clsMain.AppExecute(m_site4, "", "", "", false);
    }

    private void cmdSite5_Click(object sender, EventArgs e)
    {
      clsMain.AppExecute(m_site5, "", "", "", false);
    }

    private void cmdExit_Click(object sender, EventArgs e)
    {
      Application.Exit();
    }

    /// <summary>
    /// Only a left-button drag starts a move; other buttons and plain hovering are ignored.
    /// </summary>
    private void frmMGR_MouseMove(object sender, MouseEventArgs e)
    {
      if (e.Button != MouseButtons.Left) return;
      clsMain.ReleaseCapture();
      // WM_NCLBUTTONDOWN with HTCAPTION makes Windows treat the mouse as grabbing
      // the title bar, so the borderless form can be dragged. ReleaseCapture must come first, or
      // the form would keep the mouse capture and the move would not start.
      clsMain.SendMessage(Handle, clsMain.WM_NCLBUTTONDOWN, clsMain.HTCAPTION, 0);
    }

    /// <summary>
    /// Each hover pair swaps between an on and an off resource, and MouseLeave restores the same
    /// image the designer code set.
    /// </summary>
    private void cmdExit_MouseEnter(object sender, EventArgs e)
    {
      cmdExit.Image = Resources.aion_close_on;
    }

    private void cmdExit_MouseLeave(object sender, EventArgs e)
    {
      cmdExit.Image = Resources.aion_close_off;
    }

    private void cmdRun_MouseEnter(object sender, EventArgs e)
    {
      cmdRun.Image = Resources.ma9r_btn01_on;
    }

    private void cmdRun_MouseLeave(object sender, EventArgs e)
    {
      cmdRun.Image = Resources.ma9r_btn01_off;
    }

    private void cmdFolder_MouseEnter(object sender, EventArgs e)
    {
      cmdFolder.Image = Resources.ma9r_btn02_on;
    }

    private void cmdFolder_MouseLeave(object sender, EventArgs e)
    {
      cmdFolder.Image = Resources.ma9r_btn02_off;
    }

    private void cmdGTalk_MouseEnter(object sender, EventArgs e)
    {
      cmdGTalk.Image = Resources.ma9r_tok01_on;
    }

    private void cmdGTalk_MouseLeave(object sender, EventArgs e)
    {
      cmdGTalk.Image = Resources.ma9r_tok01_off;
    }

    private void cmdNTalk_MouseEnter(object sender, EventArgs e)
    {
      cmdNTalk.Image = Resources.ma9r_tok02_on;
    }

    private void cmdNTalk_MouseLeave(object sender, EventArgs e)
    {
      cmdNTalk.Image = Resources.ma9r_tok02_off;
    }

    private void cmdTTalk_MouseEnter(object sender, EventArgs e)
    {
      cmdTTalk.Image = Resources.ma9r_tok03_on;
    }

    private void cmdTTalk_MouseLeave(object sender, EventArgs e)
    {
      cmdTTalk.Image = Resources.ma9r_tok03_off;
    }

    private void cmdVTalk_MouseEnter(object sender, EventArgs e)
    {
      cmdVTalk.Image = Resources.ma9r_tok04_on;
    }

    private void cmdVTalk_MouseLeave(object sender, EventArgs e)
    {
      cmdVTalk.Image = Resources.ma9r_tok04_off;
    }

    private void cmdGrabber_MouseEnter(object sender, EventArgs e)
    {
      cmdGrabber.Image = Resources.ma9r_tok05_on;
    }

    private void cmdGrabber_MouseLeave(object sender, EventArgs e)
    {
      cmdGrabber.Image = Resources.ma9r_tok05_off;
    }

    private void cmdFPing_MouseEnter(object sender, EventArgs e)
    {
      cmdFPing.Image = Resources.fastgo_on;
    }

    private void cmdFPing_MouseLeave(object sender, EventArgs e)
    {
      cmdFPing.Image = Resources.fastgo_off;
    }

    private void cmdSite1_MouseEnter(object sender, EventArgs e)
    {
      cmdSite1.Image = Resources.ma9r_btn03_on;
    }

    private void cmdSite1_MouseLeave(object sender, EventArgs e)
    {
      cmdSite1.Image = Resources.ma9r_btn03_off;
    }

    private void cmdSite2_MouseEnter(object sender, EventArgs e)
    {
      cmdSite2.Image = Resources.ma9r_btn04_on;
    }

    private void cmdSite2_MouseLeave(object sender, EventArgs e)
    {
      cmdSite2.Image = Resources.ma9r_btn04_off;
    }

    private void cmdSite3_MouseEnter(object sender, EventArgs e)
    {
      cmdSite3.Image = Resources.ma9r_btn05_on;
    }

    private void cmdSite3_MouseLeave(object sender, EventArgs e)
    {
      cmdSite3.Image = Resources.ma9r_btn05_off;
    }

    /// <summary>
    /// The fourth and fifth buttons take their hover images from the bitmaps loaded into clsMain
    /// statics in frmMGR_Load, not from embedded resources.
    /// </summary>
    private void cmdSite4_MouseEnter(object sender, EventArgs e)
    {
      cmdSite4.Image = clsMain.m_img4_on;
    }

    private void cmdSite4_MouseLeave(object sender, EventArgs e)
    {
      cmdSite4.Image = clsMain.m_img4_off;
    }

    private void cmdSite5_MouseEnter(object sender, EventArgs e)
    {
      cmdSite5.Image = clsMain.m_img5_on;
    }

    private void cmdSite5_MouseLeave(object sender, EventArgs e)
    {
      cmdSite5.Image = clsMain.m_img5_off;
    }

    /// <summary>
    /// Navigating to about:blank gives the browser a document, and OpenNew followed by Write
    /// replaces its content with this markup. The body attributes turn off scrolling, dragging,
    /// text selection and the context menu. The 547 by 368 container matches the webAd control's
    /// size.
    /// </summary>
    private void LoadHTML()
    {
      string htmlText = "<html><body scroll='no' marginwidth='0' marginheight='0' leftmargin='0' topmargin='0' ondragstart='return false' onselectstart='return false' oncontextmenu='return false;'><div id='Ad' style='position:absolute; width:547px; height:368px; left: 0px; top: 0px;'><script language]='javascript' src='http://ads.example/adi/adiPage.php?pid=magu@banner&uAge=&uSex=&uArea='></script></div></body></html>";
      webAd.Navigate("about:blank");
      webAd.Document.OpenNew(false);
      webAd.Document.Write(htmlText);
      webAd.Refresh();
    }

    /// <summary>
    /// F5 rebuilds the page through LoadHTML because the content was written into a blank document
    /// rather than loaded from a URL; other keys pass through untouched.
    /// </summary>
    private void webAd_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
    {
      if (e.KeyCode != Keys.F5)
        return;
      LoadHTML();
    }
  }
}
