using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GameLanucher.Tests
{
    /// <summary>
    /// What a PC-cafe machine would have, made for one test: GameExe.ini / GameUrl.ini beside the
    /// exe, a folder of its own, and programs that write each start ("name|working folder|args")
    /// into a log. IExplore.exe, subst and explorer.exe are such programs, first on PATH.
    /// </summary>
    sealed class Pc : IDisposable
    {
        public readonly string Root = Path.Combine(Path.GetTempPath(), "pc-" + Guid.NewGuid().ToString("N"));
        readonly string log;
        readonly string oldPath = Environment.GetEnvironmentVariable("PATH");
        readonly string[] regKeys;
        readonly System.Collections.Generic.List<string> links = new System.Collections.Generic.List<string>();

        public static string ExeIni { get { return Application.StartupPath + "/GameExe.ini"; } }
        public static string UrlIni { get { return Application.StartupPath + "/GameUrl.ini"; } }

        /// <summary>Runs a test's body in a new Pc, on a UI thread of its own.</summary>
        /// <param name="regKeys">HKCU/HKLM keys ("HKCU\\...") the test writes, removed afterwards.</param>
        public static void Run(Action<Pc> body, params string[] regKeys)
        {
            Ui.Invoke(() => { using (var pc = new Pc(regKeys)) body(pc); });
        }

        Pc(string[] regKeys)
        {
            this.regKeys = regKeys;
            log = Path.Combine(Root, "log.txt");
            Directory.CreateDirectory(Path.Combine(Root, "bin"));
            foreach (string name in new[] { "IExplore.exe", "subst", "explorer.exe" })
                Script(Path.Combine(Root, "bin", name));
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Root, "bin") + ":" + oldPath);
            File.WriteAllText(ExeIni, "[Env]\n");
            File.Delete(UrlIni);
            // clsMain's settings as a new process starts with them (Load_Env keeps earlier values).
            clsMain.m_NoFolderView = false;
            typeof(clsMain).GetField("m_Drv", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, "Z:");
        }

        /// <summary>Writes a recording program at path (folders made), and returns path.</summary>
        public string Script(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "#!/bin/sh\nprintf '%s|%s|%s\\n' \"$(basename \"$0\")\" \"$PWD\" \"$*\" >> '" + log + "'\n");
            Process.Start("chmod", "+x '" + path + "'").WaitForExit();
            return path;
        }

        /// <summary>A folder under Root (made), with '/' separators.</summary>
        public string Dir(string relative)
        {
            string path = Path.Combine(Root, relative);
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>
        /// image\&lt;name&gt;_off.PNG and _on.PNG beside the exe. Under Mono, GDI+ (new Bitmap) takes the
        /// Windows path literally, so each also gets a link under that literal name.
        /// </summary>
        public void Image(string name)
        {
            Directory.CreateDirectory(Application.StartupPath + "/image");
            foreach (string state in new[] { "_off.PNG", "_on.PNG" })
            {
                string file = Application.StartupPath + "/image/" + name + state, literal = Application.StartupPath + "\\image\\" + name + state;
                using (var bitmap = new System.Drawing.Bitmap(4, 4)) bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
                Process.Start("ln", "-sf '" + file + "' '" + literal + "'").WaitForExit();
                links.Add(literal);
            }
        }

        public void Exe(string text) { File.WriteAllText(ExeIni, text); }
        public void Url(string text) { File.WriteAllText(UrlIni, text); }

        /// <summary>Waits (up to 10 s) for a started program's line containing every part.</summary>
        public string Wait(params string[] parts)
        {
            for (int i = 0; i < 100; i++)
            {
                string found = Lines().FirstOrDefault(l => parts.All(l.Contains));
                if (found != null) return found;
                Thread.Sleep(100);
            }
            throw new Xunit.Sdk.XunitException("nothing started with " + string.Join(", ", parts) + "; log:\n" + string.Join("\n", Lines()));
        }

        /// <summary>Gives started programs a moment, then returns every line.</summary>
        public string[] Settle()
        {
            Thread.Sleep(1500);
            return Lines();
        }

        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc")] static extern int open(string path, int flags, int mode);

        /// <summary>What native code (such as the shell32 stand-in) writes on standard error while action runs.</summary>
        public string NativeStderr(Action action)
        {
            string file = Path.Combine(Root, "stderr.txt");
            int saved = dup(2), fd = open(file, 0x1 | 0x40 | 0x200, 420);  // O_WRONLY | O_CREAT | O_TRUNC, 0644
            dup2(fd, 2);
            close(fd);
            try { action(); }
            finally { dup2(saved, 2); close(saved); }
            return File.ReadAllText(file);
        }

        string[] Lines() { return File.Exists(log) ? File.ReadAllLines(log) : new string[0]; }

        public void Dispose()
        {
            Ui.Pump();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
            Ui.Pump();
            OtherWindow.DestroyLeftOvers();
            Environment.SetEnvironmentVariable("PATH", oldPath);
            File.Delete(ExeIni);
            File.Delete(UrlIni);
            if (Directory.Exists(Application.StartupPath + "/image")) Directory.Delete(Application.StartupPath + "/image", true);
            foreach (string link in links) Process.Start("rm", "-f '" + link + "'").WaitForExit();
            foreach (string key in regKeys)
            {
                RegistryKey hive = key.StartsWith("HKLM") ? Registry.LocalMachine : Registry.CurrentUser;
                hive.DeleteSubKeyTree(key.Substring(5), false);
            }
            clsMain.m_NoFolderView = false;
            Directory.Delete(Root, true);
        }
    }

    /// <summary>Drives the forms as a user does: opens them, clicks their controls, answers dialogs.</summary>
    static class Ui
    {
        /// <summary>
        /// Runs action on a thread of its own, so that the quit message Application.Exit leaves
        /// behind (Run buttons, Main) ends with that thread instead of the next test's message loop.
        /// </summary>
        public static void Invoke(Action action)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception e) { error = e is TargetInvocationException ? e.InnerException : e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Loads the settings as Program.Main does, then shows the form (its Load runs).</summary>
        public static T Open<T>() where T : Form, new()
        {
            clsMain.Load_Env(Pc.ExeIni, Pc.UrlIni);
            T form = new T();
            form.Show();
            // Load sets ShowInTaskbar, which makes Mono recreate the window: wait for the new one.
            for (int i = 0; i < 200 && !form.IsHandleCreated; i++) { Application.DoEvents(); Thread.Sleep(10); }
            Application.DoEvents();
            return form;
        }

        /// <summary>Lets the forms handle what the X server sent them (focus, mapping) for a moment.</summary>
        public static void Pump()
        {
            for (int i = 0; i < 10; i++) { Application.DoEvents(); Thread.Sleep(20); }
        }

        public static Control Find(Form form, string name) { return form.Controls.Find(name, true).Single(); }

        /// <summary>A click on the named control, through the events the designer wired.</summary>
        public static void Click(Form form, string name) { Raise(Find(form, name), "OnClick", EventArgs.Empty); }

        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
                null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>Presses the answer button of each message box shown while action runs; returns their texts.</summary>
        public static string[] Answer(DialogResult answer, Action action)
        {
            var texts = new System.Collections.Generic.List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                texts.Add(string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text)) + " " + GetMessage(box));
                Button button = box.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == answer);
                if (button != null) button.PerformClick(); else box.DialogResult = answer;
            };
            timer.Start();
            try { action(); } finally { timer.Dispose(); }
            return texts.ToArray();
        }

        static string GetMessage(Form box)
        {
            FieldInfo f = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return f == null ? "" : (string)f.GetValue(box);
        }

        /// <summary>Runs Program.Main with args; onOpen runs on the first launcher window Main opens.</summary>
        public static void Main(string[] args, Action<Form> onOpen)
        {
            Application.DoEvents();
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f));
                if (form == null || !form.Visible || !form.IsHandleCreated) return;
                timer.Stop();
                onOpen(form);
            };
            timer.Start();
            try
            {
                typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });
            }
            finally { timer.Dispose(); }
        }
    }

    /// <summary>A top-level X window of another program, such as the PC-cafe's "Game List".</summary>
    sealed class OtherWindow : IDisposable
    {
        const string X11 = "libX11.so.6";
        [DllImport(X11)] static extern IntPtr XOpenDisplay(string name);
        [DllImport(X11)] static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport(X11)] static extern IntPtr XCreateSimpleWindow(IntPtr display, IntPtr parent, int x, int y, uint width, uint height, uint border, UIntPtr borderColour, UIntPtr background);
        [DllImport(X11)] static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport(X11)] static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, byte[] data, int count);
        [DllImport(X11)] static extern int XMapWindow(IntPtr display, IntPtr window);
        [DllImport(X11)] static extern int XSync(IntPtr display, bool discard);
        [DllImport(X11)] static extern int XGetWindowAttributes(IntPtr display, IntPtr window, int[] attributes);
        [DllImport(X11)] static extern int XCloseDisplay(IntPtr display);
        [DllImport(X11)] static extern int XDestroyWindow(IntPtr display, IntPtr window);

        static readonly string[] captions = typeof(Program).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(Form))).Select(t => { using (var f = (Form)Activator.CreateInstance(t)) return f.Text; }).ToArray();

        /// <summary>
        /// Mono keeps the X window of a launcher whose Load recreated its handle (ShowInTaskbar) after
        /// the form is disposed; a later start would find it by caption and hand over to it.
        /// </summary>
        public static void DestroyLeftOvers()
        {
            IntPtr display = XOpenDisplay(null);
            foreach (string caption in captions)
            {
                IntPtr window;
                while ((window = clsMain.FindWindow(null, caption)) != IntPtr.Zero)
                {
                    XDestroyWindow(display, window);
                    XSync(display, false);
                }
            }
            XCloseDisplay(display);
        }

        readonly IntPtr display = XOpenDisplay(null);
        readonly IntPtr window;

        public OtherWindow(string title)
        {
            window = XCreateSimpleWindow(display, XDefaultRootWindow(display), 0, 0, 200, 100, 0, UIntPtr.Zero, UIntPtr.Zero);
            byte[] name = System.Text.Encoding.UTF8.GetBytes(title);
            XChangeProperty(display, window, XInternAtom(display, "_NET_WM_NAME", false), XInternAtom(display, "UTF8_STRING", false), 8, 0, name, name.Length);
            XMapWindow(display, window);
            XSync(display, false);
        }

        /// <summary>map_state of XWindowAttributes (LP64 layout) is IsViewable (2) while shown.</summary>
        public bool Shown
        {
            get
            {
                var attributes = new int[64];
                XSync(display, false);
                XGetWindowAttributes(display, window, attributes);
                return attributes[23] == 2;
            }
        }

        public void Dispose() { XCloseDisplay(display); }
    }
}
