/*
 * Starts a Windows Forms launcher whose single command-line switch picks which launcher window to
 * open. Main first loads settings from two ini files beside the executable through
 * clsMain.Load_Env. It then asks clsMain.FindWindow for an already open window whose title matches
 * the chosen switch. If one is found, that handle goes to clsMain.AppRun and the process ends;
 * otherwise the matching form runs as the main message loop.
 */
using System;
using System.Windows.Forms;

namespace GameLanucher
{
	internal static class Program
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread, so this attribute must
		/// stay on Main.
		/// </summary>
		[STAThread]
		private static void Main(string[] Arguments)
		{
			// Both visual-style calls must come before any form or window is created;
			// SetCompatibleTextRenderingDefault throws once a window exists.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// Exactly one switch is accepted. Zero or two or more arguments end Main here, and
			// Application.Exit has no message loop to stop yet.
			if (Arguments.Length != 1)
			{
				Application.Exit();
				return;
			}
			// The ini path is built from StartupPath, so it depends on where the executable sits,
			// not on the current working directory.
			string File_Path = Application.StartupPath + "\\GameExe.ini";
			System.IO.FileInfo fileInfo = new System.IO.FileInfo(File_Path);
			// Only GameExe.ini is checked for existence. If it is missing, Main falls through to
			// its end without showing anything or reporting why.
			if (fileInfo.Exists)
			{
				IntPtr hWnd = IntPtr.Zero;
				string Url_Path = Application.StartupPath + "\\GameUrl.ini";
				// Load_Env runs before any window lookup or form construction, so every branch
				// below sees the loaded settings.
				clsMain.Load_Env(File_Path, Url_Path);
				// Switches are compared after ToLower with exact equality. For example, "/WoW"
				// matches "/wow", while "/lin" never matches "/lin2", so the order of the branches
				// does not change the result.
				if (Arguments[0].ToLower().Equals("/wow"))
				{
					// Each branch follows the same pattern: a non-zero handle means a window with
					// this exact title already exists. That handle is passed to AppRun instead of
					// opening a second form.
					hWnd = clsMain.FindWindow(null, "월드 오브 워크래프트 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					// Application.Run blocks until the form closes, so the return after it runs
					// only when the launcher is shut down.
					Application.Run(new frmWow());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/arche"))
				{
					hWnd = clsMain.FindWindow(null, "아키에이지 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmArche());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/ar2"))
				{
					hWnd = clsMain.FindWindow(null, "아크로드2 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmAr2());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/yg2"))
				{
					hWnd = clsMain.FindWindow(null, "열혈강호2 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmYG2());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/ma9r"))
				{
					hWnd = clsMain.FindWindow(null, "마구더리얼 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmMGR());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/fifa3"))
				{
					hWnd = clsMain.FindWindow(null, "피파온라인3 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmFifa3());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/rohan"))
				{
					hWnd = clsMain.FindWindow(null, "로한 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmRohan());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/aion"))
				{
					hWnd = clsMain.FindWindow(null, "아이온 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmAion());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/bns"))
				{
					hWnd = clsMain.FindWindow(null, "블레이드 & 소울 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmBnS());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/dia3"))
				{
					hWnd = clsMain.FindWindow(null, "Diablo III 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmDia3());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/lin"))
				{
					hWnd = clsMain.FindWindow(null, "리니지 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmLin());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/lin2"))
				{
					hWnd = clsMain.FindWindow(null, "리니지II 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmLin2());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/s_fo"))
				{
					hWnd = clsMain.FindWindow(null, "스페셜포스 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmSf());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/maple"))
				{
					hWnd = clsMain.FindWindow(null, "메이플스토리 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmMaple());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/sudden"))
				{
					hWnd = clsMain.FindWindow(null, "서든어택 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmSudden());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/auditon"))
				{
					hWnd = clsMain.FindWindow(null, "오디션 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmAudition());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/ava"))
				{
					hWnd = clsMain.FindWindow(null, "아바(A.V.A) 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmAva());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/counter"))
				{
					hWnd = clsMain.FindWindow(null, "카운터 스트라이크 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmCount());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/tera"))
				{
					hWnd = clsMain.FindWindow(null, "테라 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmTera());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/dnf"))
				{
					hWnd = clsMain.FindWindow(null, "던전 앤 파이터 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmDnf());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/lol"))
				{
					hWnd = clsMain.FindWindow(null, "리그 오브 레전드 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmLol());
					return;
				}
				else if (Arguments[0].ToLower().Equals("/war3"))
				{
					hWnd = clsMain.FindWindow(null, "Warcraft III 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmWar3());
					return;
				}
				else if (!Arguments[0].ToLower().Equals("/star"))
				{
					if (Arguments[0].ToLower().Equals("/cyphers"))
					{
						hWnd = clsMain.FindWindow(null, "사이퍼즈 실행기");
						if (hWnd != IntPtr.Zero)
						{
							clsMain.AppRun(hWnd);
							Application.Exit();
							return;
						}
						Application.Run(new frmCyphers());
						return;
					}
					else if (Arguments[0].ToLower().Equals("/board"))
					{
						hWnd = clsMain.FindWindow(null, "보드게임 실행기");
						if (hWnd != IntPtr.Zero)
						{
							clsMain.AppRun(hWnd);
							Application.Exit();
							return;
						}
						Application.Run(new frmBoard());
						return;
					}
					else if (Arguments[0].ToLower().Equals("/web"))
					{
						// Unlike its siblings, this branch has no early return. Both of its paths
						// fall through to the shared return below.
						hWnd = clsMain.FindWindow(null, "웹게임 실행기");
						if (hWnd != IntPtr.Zero)
						{
							clsMain.AppRun(hWnd);
							Application.Exit();
						}
						else
						{
							Application.Run(new frmWebGame());
						}
					}
					// Any unrecognised switch also ends here, with no window opened and no message
					// shown.
					return;
				}
				else
				{
					// This branch is reached only when the switch is exactly "/star" after
					// lowering.
					hWnd = clsMain.FindWindow(null, "Starcraft 실행기");
					if (hWnd != IntPtr.Zero)
					{
						clsMain.AppRun(hWnd);
						Application.Exit();
						return;
					}
					Application.Run(new frmStar());
					return;
				}
			}
		}
	}
}
