/*
 * Extracts a file name or upper-case extension from a path, and appends timestamped log lines to a
 * per-day file in the application base directory. GetExt logs caught exceptions through
 * DebugUtil.Log, and the static processid tags every file line.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace EldaVel
{
    public static class FileUtil
    {
        public static string getFileName(string file)
        {
            if (file == null || file.Length < 1)
            { 
                 return file;
            }

            // Only backslashes count as separators; with none, LastIndexOf gives -1 and the whole
            // string is returned, while "C:\\a\\b.txt" yields "b.txt".
            int rindex = file.LastIndexOf("\\");
            return file.Substring(rindex + 1 );
        }
        public static String GetExt(String path)
        {
                
            try
                {

                    if (!File.Exists(path))
                    {
                        return "ETC";
                    }


                 
                    // With no extension, Substring(1) throws on the empty string, so the catch
                    // returns "ETC"; "x.pdf" gives "PDF".
                    return Path.GetExtension(path).ToUpper().Substring(1);
                }
                catch (Exception ex)
                {
                    DebugUtil.Log(ex.Message);
                }
                return "ETC";
            
        }
      
       
    }

    public class DebugUtil
    {
        public static string processid;
        public static void Log(Object msg)
        {
      

            string str = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string logFile = DateTime.Now.ToString("yyyyMMdd") + ".log";
            // A null processid concatenates as empty; the console line omits it.
            string tempMsg = str + " (" + processid + ") " + (msg ==null ? "" : msg.ToString() );
       
            System.Console.WriteLine(str + " : " + msg);


            string directoryRoot = AppDomain.CurrentDomain.BaseDirectory;
            // Append mode creates the day's file if absent.
            FileStream fs = new FileStream(directoryRoot + logFile, FileMode.Append, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs, Encoding.Default);

            //log파일 저장
            sw.WriteLine(tempMsg);
            sw.Close();
            fs.Close();


        }


    }

    public enum EXTTYPE
    {
        DOC,
        XLS,
        XLSX,
        TXT,
        PPT,
        PPTX,
        FLD,
        PDF,
        XML,
        MP3,
        PNG,
        ETC

    }
}
