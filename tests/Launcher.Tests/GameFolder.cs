/*
 * Gives a test its own empty temporary folder as the current directory, holding a shell script
 * named DOSBox.exe that prints each argument on its own line into args.tmp and then renames it to
 * args.txt. Tests open the form here, read its private fields through Get, and poll for args.txt
 * with WaitForDosboxArguments. Dispose returns to the earlier directory and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Launcher;

namespace Launcher.Tests
{
    /// <summary>
    /// A game folder of a test's own, made the current folder, with a DOSBox.exe that records the
    /// arguments it is started with, one a line, in args.txt.
    /// </summary>
    sealed class GameFolder : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this is the directory from before
        /// the switch.
        /// </summary>
        private readonly string previous = Directory.GetCurrentDirectory();

        public GameFolder()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(path);
            Directory.SetCurrentDirectory(path);
            // Writing to args.tmp and then renaming means args.txt only appears once it is
            // complete.
            File.WriteAllText("DOSBox.exe", "#!/bin/sh\nprintf '%s\\n' \"$@\" > args.tmp && mv args.tmp args.txt\n");
            // The written file lacks the execute bit; waiting ensures the bit is set before any
            // test starts it.
            Process.Start("chmod", "+x DOSBox.exe").WaitForExit();
        }

        public static LauncherForm OpenForm()
        {
            LauncherForm form = new LauncherForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string field)
        {
            // A wrong field name makes GetField return null, and GetValue then throws.
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static string[] WaitForDosboxArguments()
        {
            // Polls at most 100 times, 100 ms apart; on timeout ReadAllText throws
            // FileNotFoundException.
            for (int i = 0; i < 100 && !File.Exists("args.txt"); i++)
            {
                Thread.Sleep(100);
            }
            // printf ends every argument with a newline, so trimming first avoids an empty last
            // element: "a\n-noconsole\n" gives ["a", "-noconsole"].
            return File.ReadAllText("args.txt").TrimEnd('\n').Split('\n');
        }

        public void Dispose()
        {
            // This relies on the test not having changed the current directory itself.
            string path = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(previous);
            Directory.Delete(path, true);
        }
    }
}
