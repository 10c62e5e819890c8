/*
 * Checks IniFile against a temporary file: case-insensitive matching of sections and keys, where a
 * written key lands, file creation on the first write, and defaults on a missing file, section or
 * key.
 */
using System.IO;
using Xunit;

namespace Launcher.Tests
{
    public class IniFileTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own random path.
        /// </summary>
        private readonly string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        [Fact]
        public void Write_ReplacesAKeyAddsOneToItsSectionOrAppendsTheSectionWhateverTheCase()
        {
            IniFile ini = new IniFile(path);
            ini.GenerateFile("# comment\n[SDL]\nOutput=opengl\n\n[cpu]\ncycles=auto\n");

            ini.Write("sdl", "output", "ddraw");
            ini.Write("Sdl", "windowresolution", "800x600");
            ini.Write("mixer", "rate", "44100");

            // The replaced key takes the written case, "output". The new key goes after the last
            // key of [SDL] and before the blank line. The unknown section [mixer] is appended at
            // the end.
            Assert.Equal("# comment\n[SDL]\noutput=ddraw\nwindowresolution=800x600\n\n[cpu]\ncycles=auto\n[mixer]\nrate=44100\n",
                File.ReadAllText(path));
            Assert.Equal("800x600", ini.Read("sdl", "WINDOWRESOLUTION", "640x480"));
            File.Delete(path);
        }

        [Fact]
        public void Write_CreatesAMissingFile_ReadGivesTheDefaultForAMissingSectionOrKey()
        {
            IniFile ini = new IniFile(path);
            // The file does not exist yet, so Read gives the default.
            Assert.Equal("opengl", ini.Read("sdl", "output", "opengl"));

            ini.Write("sdl", "output", "ddraw");

            Assert.Equal("[sdl]\noutput=ddraw\n", File.ReadAllText(path));
            Assert.Equal("ddraw", ini.Read("sdl", "output", "opengl"));
            // "output" exists only under [sdl], so a lookup under [cpu] falls back to the default.
            Assert.Equal("20000", ini.Read("cpu", "output", "20000"));
            Assert.Equal("640x480", ini.Read("sdl", "windowresolution", "640x480"));
            File.Delete(path);
        }
    }
}
