/*
 * Tests that drive the settings window through its named controls, writing config.yml before the
 * form is built and reading it back after a save. The constructor deletes any config so each test
 * starts without one, and it creates a per-instance temp folder for the folders the picker tests
 * need; Dispose removes that folder. Open writes the config and then shows the form, and Pick
 * answers the form's modal dialogs from a timer while the button click is still blocked.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace KoshienSetting.Tests
{
    /// <summary>
    /// Drives the real settings window. Every test writes the one config.yml beside this
    /// executable, so they all stay in this class and run one after another.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// BaseDirectory is the folder the test host runs from, which is where the form is expected
        /// to read and write its config.
        /// </summary>
        private static readonly string ConfigPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.yml");
        /// <summary>
        /// A random name gives each test instance its own folder, so MakeDir never sees folders
        /// left from another test.
        /// </summary>
        private readonly string tempDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private MainForm form;

        public MainFormTests()
        {
            Directory.CreateDirectory(tempDir);
            // File.Delete does not throw when the file is absent, so this also covers the first
            // run.
            File.Delete(ConfigPath);
        }

        public void Dispose()
        {
            form?.Dispose();
            Directory.Delete(tempDir, true);
        }

        private void Open(params string[] configLines)
        {
            if (configLines.Length > 0)
            {
                // Lines are joined with LF and end with a newline, while the first test writes
                // CRLF, so both line endings are exercised.
                File.WriteAllText(ConfigPath, string.Join("\n", configLines) + "\n");
            }
            form = new MainForm();
            form.Show();
        }

        private NumericUpDown Polling => (NumericUpDown)form.Controls["gameSpeedNumericUpDown"];

        private string Field(string name) => form.Controls[name].Text;

        private string MakeDir(string name)
        {
            var dir = Path.Combine(tempDir, name);
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Clicks a select button and, once its dialog is open, types fileName into the dialog's
        /// file name box (when given) and clicks the dialog's button of that text.
        /// </summary>
        private void Pick(string selectButton, string dialogButton, string fileName = null)
        {
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The open forms are copied into an ArrayList as a snapshot, and any form
                    // other than the main window is taken as the dialog.
                    var dialog = new ArrayList(Application.OpenForms).Cast<Form>().FirstOrDefault(f => f != form);
                    // If the dialog is not up yet, the tick does nothing and fires again 100 ms
                    // later.
                    if (dialog == null) return;
                    // The timer stops before acting, so one dialog is never answered twice.
                    timer.Stop();
                    // The focused control is taken to be the file name box; a bare name like
                    // pick.rb resolves against the folder the dialog opened in.
                    if (fileName != null) dialog.ActiveControl.Text = fileName;
                    dialog.Controls.OfType<Button>().First(b => b.Text == dialogButton).PerformClick();
                };
                // The timer starts before the click because the click blocks in the modal dialog,
                // whose message loop still delivers ticks.
                timer.Start();
                ((Button)form.Controls[selectButton]).PerformClick();
            }
        }

        [Fact]
        public void LoadFillsFieldsFromCrlfConfig()
        {
            File.WriteAllText(ConfigPath, "---\r\ngame_viewer:\r\n  screen_size: large\r\n  ai1_path: /ai/one.rb\r\n"
                + "  ai2_path: /ai/two.rb\r\n  polling_interval: 3\r\ngame_server:\r\n  map_dir: /maps\r\n");
            Open();

            Assert.Equal("/ai/one.rb", Field("ai1PathTextBox"));
            Assert.Equal("/ai/two.rb", Field("ai2PathTextBox"));
            Assert.Equal(3, Polling.Value);
            Assert.Equal("/maps", Field("mapDirTextBox"));
        }

        [Theory]
        [InlineData("abc")]
        [InlineData("0")]
        [InlineData("11")]
        public void PollingIntervalThatIsNotANumberFromOneToTenFallsBackToFive(string interval)
        {
            // The values are a non-number, 0 and 11, which are each one step outside the 1 to 10
            // range.
            File.WriteAllText(ConfigPath, "game_viewer:\n  polling_interval: " + interval + "\n");
            form = new MainForm();
            // Off the designer's 5, so the fallback to 5 shows.
            Polling.Value = 2;
            // Setting 2 before Show and seeing 5 afterwards shows the polling value is applied
            // when the form is shown.
            form.Show();

            Assert.Equal(5, Polling.Value);
        }

        [Fact]
        public void SaveWritesEveryKeyBesideTheExecutableAndCloses()
        {
            Open("---", "game_viewer:", "  screen_size: large", "  ai1_path: /ai/one.rb", "  ai2_path: /ai/two.rb",
                "  polling_interval: 7", "game_server:", "  map_dir: /maps");
            // One field is edited so the save is seen to write the current text rather than the
            // loaded value.
            form.Controls["ai2PathTextBox"].Text = "/ai/three.rb";

            ((Button)form.Controls["saveButton"]).PerformClick();

            Assert.Equal(new[] { "---", "game_viewer:", "  screen_size: large", "  ai1_path: /ai/one.rb",
                "  ai2_path: /ai/three.rb", "  polling_interval: 7", "game_server:", "  map_dir: /maps" },
                File.ReadAllLines(ConfigPath));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void MissingConfigSavesDefaults()
        {
            Open();

            ((Button)form.Controls["saveButton"]).PerformClick();

            Assert.Equal(new[] { "---", "game_viewer:", "  screen_size: small", "  ai1_path: ", "  ai2_path: ",
                "  polling_interval: 5", "game_server:", "  map_dir: " }, File.ReadAllLines(ConfigPath));
        }

        /// <summary>
        /// The file dialog starts in AI 1's folder when it exists, else in AI 2's; either slot's
        /// button puts the chosen file into its own field.
        /// </summary>
        [Theory]
        [InlineData(true, "ai1PathSelectButton", "ai1PathTextBox", "one")]
        [InlineData(false, "ai2PathSelectButton", "ai2PathTextBox", "two")]
        public void SelectButtonPutsFileChosenInStartFolderIntoItsSlot(bool ai1DirExists, string button, string field, string startDir)
        {
            // When the flag is false, folder one is never made, so AI 1's folder is missing and
            // the dialog falls back to two.
            foreach (var name in ai1DirExists ? new[] { "one", "two" } : new[] { "two" })
            {
                File.WriteAllText(Path.Combine(MakeDir(name), "pick.rb"), "");
            }
            Open("game_viewer:", "  ai1_path: " + Path.Combine(tempDir, "one", "a.rb"),
                "  ai2_path: " + Path.Combine(tempDir, "two", "b.rb"));

            Pick(button, "Open", "pick.rb");

            Assert.Equal(Path.Combine(tempDir, startDir, "pick.rb"), Field(field));
        }

        [Fact]
        public void MapDirSelectButtonStartsAtMapDirAndPutsChosenFolderIntoField()
        {
            var maps = MakeDir("maps");
            Open("game_server:", "  map_dir: " + maps);
            // Clearing the field proves the final value comes from the dialog and not from the
            // load.
            form.Controls["mapDirTextBox"].Text = "";

            Pick("mapDirSelectButton", "OK");

            Assert.Equal(maps, Field("mapDirTextBox"));
        }

        [Theory]
        [InlineData("ai1PathSelectButton", "ai1PathTextBox")]
        [InlineData("mapDirSelectButton", "mapDirTextBox")]
        public void CancelLeavesFieldAsItWas(string button, string field)
        {
            Open();
            // Typed text must survive a cancel for both file and folder pickers.
            form.Controls[field].Text = "typed";

            Pick(button, "Cancel");

            Assert.Equal("typed", Field(field));
        }
    }
}
