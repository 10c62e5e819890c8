/*
 * Drives LauncherForm from start to finish inside a fresh GameFolder. The tests cover startup
 * through Program.Main, reading dosbox.conf into the three controls, and the game buttons that
 * write dosbox.conf, copy saves and start DOSBox.exe. The last test checks the image swapping of
 * ImageButton. xUnit makes one instance per test, so each test gets a new folder and Dispose
 * deletes it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Steamworks;
using Xunit;
using static Launcher.Tests.GameFolder;

namespace Launcher.Tests
{
    public class LauncherFormTests : IDisposable
    {
        /// <summary>
        /// The initializer switches the current directory before the test body runs.
        /// </summary>
        private readonly GameFolder folder = new GameFolder();

        public void Dispose()
        {
            folder.Dispose();
        }

        [Fact]
        public void Start_SignedIn_OpensTheFormWithTheTableTextsAndDefaults()
        {
            string[] seen = null;
            // Invoke returns only after Main does, so the form is read from an Application.Idle
            // handler and then closed so that Main can return.
            EventHandler inspect = (sender, e) =>
            {
                LauncherForm form = Application.OpenForms.OfType<LauncherForm>().FirstOrDefault();
                // Idle is raised again and again. seen limits the capture to the first time the
                // form is visible.
                if (seen != null || form == null || !form.Visible)
                {
                    return;
                }
                ToolTip tips = Get<ToolTip>(form, "btnTooltip");
                seen = new[]
                {
                    form.Text, Get<Label>(form, "ResLabel").Text, Get<Label>(form, "VOLabel").Text,
                    Get<Label>(form, "CycleLabel").Text, tips.GetToolTip(Get<Control>(form, "CycleNumber")),
                    tips.GetToolTip(Get<Control>(form, "RichOneBtn")), tips.GetToolTip(Get<Control>(form, "RichTwoBtn")),
                    tips.GetToolTip(Get<Control>(form, "RichThreeBtn")), Get<ComboBox>(form, "ResComboBox").Text,
                    Get<ComboBox>(form, "VOComboBox").Text, Get<NumericUpDown>(form, "CycleNumber").Value.ToString(),
                };
                form.Close();
            };
            // Only while SignedIn is true does SteamAPI.Init report success. The finally block
            // clears it again for the other tests.
            SteamAPI.SignedIn = true;
            Application.Idle += inspect;
            try
            {
                // Main is static and non-public, so it is found by reflection and invoked with no
                // arguments.
                typeof(LauncherForm).Assembly.GetType("Launcher.Program")
                    .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            }
            finally
            {
                Application.Idle -= inspect;
                SteamAPI.SignedIn = false;
            }

            // If the handler never ran, seen stays null and this comparison fails.
            Assert.Equal(new[]
            {
                "Launcher", "解析度", "畫面輸出方式", "CPU週期", "數值越大，遊戲速度越快",
                "開始遊戲一", "開始遊戲二", "開始遊戲三", "640x480", "opengl", "20000",
            }, seen);
        }

        /// <summary>
        /// In the first row, "fixed 30000" is read as 30000. In the second, 1280x1024 and a bare
        /// "30000" are not taken: the controls show 640x480 and 20000, while opengl is kept.
        /// </summary>
        [Theory]
        [InlineData("windowresolution=1024x768\noutput=ddraw", "fixed 30000", "1024x768", "ddraw", 30000)]
        [InlineData("windowresolution=1280x1024\noutput=opengl", "30000", "640x480", "opengl", 20000)]
        public void Load_SelectsTheLastSettingsInTheLists(string sdl, string cycles, string res, string output, int expectedCycles)
        {
            // The file must exist before OpenForm, because the form reads it when it opens.
            File.WriteAllText("dosbox.conf", "[sdl]\n" + sdl + "\n[cpu]\ncycles=" + cycles + "\n");

            using (LauncherForm form = OpenForm())
            {
                Assert.Equal(res, Get<ComboBox>(form, "ResComboBox").Text);
                Assert.Equal(output, Get<ComboBox>(form, "VOComboBox").Text);
                Assert.Equal(expectedCycles, Get<NumericUpDown>(form, "CycleNumber").Value);
            }
        }

        [Theory]
        [InlineData("RichOneBtn", "mount c ./one/")]
        [InlineData("RichTwoBtn", "mount c ./two/")]
        [InlineData("RichThreeBtn", "mount c ./three/")]
        public void GameButton_WritesDosboxConfStartsDosboxAndCloses(string button, string mount)
        {
            // Only the "two" folders are made; the other two buttons must work without folders of
            // their own.
            Directory.CreateDirectory("two");
            Directory.CreateDirectory("external/two");
            LauncherForm form = OpenForm();
            Get<ComboBox>(form, "ResComboBox").SelectedItem = "800x600";
            Get<ComboBox>(form, "VOComboBox").SelectedItem = "ddraw";
            Get<NumericUpDown>(form, "CycleNumber").Value = 30000;

            Get<Button>(form, button).PerformClick();

            // DOSBox.exe is given the test host's own arguments, without the program path at index
            // 0, followed by -noconsole.
            Assert.Equal(Environment.GetCommandLineArgs().Skip(1).Concat(new[] { "-noconsole" }), WaitForDosboxArguments());
            string conf = File.ReadAllText("dosbox.conf");
            Assert.Contains(mount, conf);
            Assert.Contains("windowresolution=800x600\n", conf);
            Assert.Contains("output=ddraw\n", conf);
            // The cycle value is written with the "fixed " prefix, which the Load test reads back.
            Assert.Contains("cycles=fixed 30000\n", conf);
            // Closing a form shown without a modal loop disposes it.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void GameTwo_CopiesMissingSavesAndKeepsExistingOnes()
        {
            Directory.CreateDirectory("two");
            Directory.CreateDirectory("external/two");
            File.WriteAllText("external/two/A.SAV", "default a");
            File.WriteAllText("external/two/B.SAV", "default b");
            // A.SAV is missing from "two" and must be copied. B.SAV already exists there and must
            // keep the played contents.
            File.WriteAllText("two/B.SAV", "played b");

            Get<Button>(OpenForm(), "RichTwoBtn").PerformClick();

            // Waiting lets the started script finish writing args.txt before Dispose deletes the
            // folder.
            WaitForDosboxArguments();
            Assert.Equal("default a", File.ReadAllText("two/A.SAV"));
            Assert.Equal("played b", File.ReadAllText("two/B.SAV"));
        }

        [Fact]
        public void GameButton_SwapsImagesOnMouseEnterDownUpAndLeave()
        {
            using (LauncherForm form = OpenForm())
            {
                ImageButton button = Get<ImageButton>(form, "RichThreeBtn");
                // The mouse handlers are protected, so they are invoked by reflection instead of
                // moving a real mouse.
                Action<string, EventArgs> raise = (name, e) =>
                    typeof(ImageButton).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { e });
                MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

                raise("OnMouseEnter", EventArgs.Empty);
                Assert.Same(button.HoverImage, button.BackgroundImage);
                raise("OnMouseDown", left);
                Assert.Same(button.PressedImage, button.BackgroundImage);
                // After the button is released, the normal image returns, not the hover image,
                // even though the pointer never left.
                raise("OnMouseUp", left);
                Assert.Same(button.NormalImage, button.BackgroundImage);
                raise("OnMouseEnter", EventArgs.Empty);
                raise("OnMouseLeave", EventArgs.Empty);
                Assert.Same(button.NormalImage, button.BackgroundImage);
            }
        }
    }
}
