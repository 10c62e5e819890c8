/*
 * Writes emulator settings for resolution, video output and CPU cycles into dosbox.conf through an
 * IniFile, then starts DOSBox.exe with the launcher's own arguments. GenerateSettings must run
 * before Run, since Run only starts the process and passes no config path. The GetLast methods
 * read earlier values back from the same file, using caller-supplied defaults.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Launcher
{
    public class DOSBoxProxy
    {
        public string InitSettings { get; set; }
        public string Resolution { get; set; }
        public string VideoOutput { get; set; }
        public int CPUCycles { get; set; }
        public string DOSConfigFile
        {
            get {
                // The path is resolved against the working directory on every read, but windowIni
                // keeps the path it was given in the constructor.
                return Path.Combine(Directory.GetCurrentDirectory(), "dosbox.conf");
            }
        }

        private IniFile windowIni;

        public DOSBoxProxy()
        {
            InitSettings = "";
            Resolution = "640x480";
            VideoOutput = "opengl";
            CPUCycles = 20000;

            // Binds the IniFile to the config path as it stands at construction time.
            windowIni = new IniFile(DOSConfigFile);
        }

        ~DOSBoxProxy()
        {
        }

        //產生dosbox.conf的設定檔
        public bool GenerateSettings()
        {
            try
            {
                //清空設定檔
                if (!windowIni.GenerateFile(InitSettings))
                {
                    return false;
                }
                windowIni.Write("sdl", "windowresolution", Resolution);
                windowIni.Write("sdl", "output", VideoOutput);
                // Cycles are stored as "fixed N", so 20000 becomes "fixed 20000"; GetLastCycles
                // expects this exact form.
                windowIni.Write("cpu", "cycles", string.Format("fixed {0}", CPUCycles));
            }
            catch (Exception e)
            {
                Console.WriteLine("Initialize Failed : {0}", e.ToString());
                return false;
            }

            return true;
        }

        //執行dosbox.exe
        //參考http://www.bitscn.com/pdb/vbnet/201507/189993.html
        //參考https://msdn.microsoft.com/zh-tw/library/system.diagnostics.process.arguments(v=vs.110).aspx
        public bool Run()
        {
            // Every argument this launcher received is forwarded, except element 0, which is the
            // launcher's own path.
            ProcessStartInfo dosboxInfo = new ProcessStartInfo("DOSBox.exe");

            //將字串陣列合併 by delimiter" "
            string[] args = Environment.GetCommandLineArgs();
            // The Join overload with start index 1 drops the launcher path. For example, args
            // [launcher, "-c", "a b"] give `-c "a b"`, and with no extra arguments the result is
            // empty.
            dosboxInfo.Arguments = String.Join(" ", Array.ConvertAll(args, QuoteArgument), 1, args.Length - 1);
            dosboxInfo.Arguments += " -noconsole";

            try
            {
                // On failure, the error is logged, shown in a dialog and reported as false.
                Process.Start(dosboxInfo);
            }
            catch (Exception e)
            {
                Console.WriteLine("Run Failed : {0}", e.ToString());
                MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        //參數含空白或引號時加上引號
        private static string QuoteArgument(string arg)
        {
            if (string.IsNullOrEmpty(arg))
            {
                // Empty or null arguments become a pair of quotes, so they still count as a
                // separate argument.
                return "\"\"";
            }
            if (arg.IndexOfAny(new[] { ' ', '\t', '"' }) < 0)
            {
                return arg;
            }
            // Embedded quotes are backslash-escaped and the whole value is wrapped, so say "hi"
            // becomes "say \"hi\"".
            return "\"" + arg.Replace("\"", "\\\"") + "\"";
        }

        public string GetLastRes(string defVal)
        {
            return windowIni.Read("sdl", "windowresolution", defVal);
        }
        public string GetLastVideoOutput(string defVal)
        {
            return windowIni.Read("sdl", "output", defVal);
        }
        public int GetLastCycles(int defVal)
        {
            int result = defVal;
            // The default is passed as a bare number such as "20000". It does not match the regex,
            // so the empty group makes ToInt32 throw and the catch returns defVal.
            string cycle = windowIni.Read("cpu", "cycles", Convert.ToString(defVal));
            try
            {
                Regex reg = new Regex(@"fixed (?<Num>.*)");
                // "fixed 30000" yields 30000; values like "max" or "auto" fail to parse and fall
                // back to defVal.
                result = Convert.ToInt32(reg.Match(cycle).Groups["Num"].Value);
            }
            catch (Exception e)
            {
                Console.WriteLine("Get Cycle Setting Error:{0}", e.ToString());
                result = defVal;
            }
            return result;
        }
    }
}
