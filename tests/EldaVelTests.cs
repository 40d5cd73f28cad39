/*
 * xUnit tests that check FileUtil's path helpers against real files in a temp directory, and check
 * that DebugUtil writes messages to the daily log file.
 */
using System;
using System.IO;
using Xunit;

namespace EldaVel
{
    public class EldaVelTests
    {
        [Fact]
        public void GetFileName()
        {
            Assert.Equal("report.docx", FileUtil.getFileName("C:\\docs\\report.docx"));
            // A null path comes back as null instead of throwing.
            Assert.Null(FileUtil.getFileName(null));
            Assert.Equal("", FileUtil.getFileName(""));
        }

        [Fact]
        public void GetExt()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(dir, "x.docx"), "");
            File.WriteAllText(Path.Combine(dir, "noext"), "");
            // An existing .docx file yields the uppercase extension.
            Assert.Equal("DOCX", FileUtil.GetExt(Path.Combine(dir, "x.docx")));
            // A missing file gets ETC even with a .pdf name, so GetExt depends on the file
            // existing and not only on the name.
            Assert.Equal("ETC", FileUtil.GetExt(Path.Combine(dir, "missing.pdf")));
            Assert.Equal("ETC", FileUtil.GetExt(Path.Combine(dir, "noext")));
        }

        [Fact]
        public void Log()
        {
            DebugUtil.processid = "t42";
            // A fresh GUID makes the message unique, so text left in the log by other runs can't
            // satisfy the assert.
            string msg = "some text " + Guid.NewGuid();
            DebugUtil.Log(msg);
            string log = AppDomain.CurrentDomain.BaseDirectory + DateTime.Now.ToString("yyyyMMdd") + ".log";
            // The process ID appears in parentheses directly before the message.
            Assert.Contains("(t42) " + msg, File.ReadAllText(log));
        }
    }
}
