using System;
using System.IO;
using Xunit;

namespace GameLanucher.Tests
{
    /// <summary>/s_fo frmSf [SpecialForce]: the start page, the screenshot and save folders in Documents.</summary>
    public class SfTests
    {
        [Fact]
        public void RunOpensTheStartPage()
        {
            Pc.Run(pc =>
            {
                Ui.Click(Ui.Open<frmSf>(), "cmdRun");
                pc.Wait("IExplore.exe|", "|http://specialforce.pmang.com/");
            });
        }

        [Fact]
        public void FolderOpensTheScreenShotFolder()
        {
            Pc.Run(pc => InDocuments("SpecialForce/ScreenShot", () =>
            {
                Ui.Click(Ui.Open<frmSf>(), "cmdFolder");
                AssertOpened(pc, Documents + "\\SpecialForce\\ScreenShot");
            }));
        }

        [Fact]
        public void Folder1OpensTheSaveFolder()
        {
            Pc.Run(pc => InDocuments("SpecialForce/Save", () =>
            {
                Ui.Click(Ui.Open<frmSf>(), "cmdFolder1");
                AssertOpened(pc, Documents + "\\SpecialForce\\Save");
            }));
        }

        static string Documents { get { return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments); } }

        /// <summary>Makes the Documents subfolder for body, then removes the part of it that was made.</summary>
        static void InDocuments(string relative, Action body)
        {
            string made = null, path = Documents;
            foreach (string part in relative.Split('/'))
            {
                path += "/" + part;
                if (made == null && !Directory.Exists(path)) made = path;
            }
            Directory.CreateDirectory(path);
            try { body(); }
            finally { if (made != null) Directory.Delete(made, true); }
        }

        /// <summary>subst maps exactly that folder to the drive, and explorer opens the drive.</summary>
        static void AssertOpened(Pc pc, string folder)
        {
            pc.Wait("explorer.exe|");
            Assert.Contains(pc.Settle(), l => l.StartsWith("subst|") && l.EndsWith(": " + folder));
        }
    }
}
