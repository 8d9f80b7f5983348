/*
 * Edits config.yml, which sits beside the running executable, through a small form. On Load,
 * LoadConfig splits the file into top-level sections, copies known two-space-indented keys into
 * the controls, and points the file and folder dialogs at folders that exist. The save button has
 * SaveConfig rewrite the whole file in a fixed layout from the controls and screenSize, then
 * closes the form. screenSize has no control and is only carried from load to save.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace KoshienSetting
{
    public partial class MainForm : Form
    {
        private static string ConfigFileName = "config.yml";
        /// <summary>
        /// LoadConfig sets this to "small" when screen_size is absent, so SaveConfig's TrimEnd
        /// never sees null after Load.
        /// </summary>
        protected string screenSize { get; set; }
        protected string currentDir {
            get {
                // Uses the entry assembly's location, so config.yml is looked up next to the
                // executable, not in the working directory.
                var assembly = Assembly.GetEntryAssembly();
                return new FileInfo(assembly.Location).Directory.FullName;
            }
        }
        protected string configPath
        {
            get
            {
                return Path.Combine(currentDir, ConfigFileName);
            }
        }

        public MainForm()
        {
            InitializeComponent();
        }

        protected void LoadConfig()
        {
            // Only a missing config file is swallowed; the controls then keep their designer
            // defaults (empty paths, interval 5).
            try
            {
                using (var reader = new StreamReader(this.configPath, Encoding.UTF8))
                {
                    // Blanks out lines holding only the YAML --- marker, so it does not become a
                    // section of its own.
                    var text = Regex.Replace(reader.ReadToEnd(), @"^---\s*$", "", RegexOptions.Multiline);
                    // Zero-width split before every line whose first character is not a space, so
                    // each piece is one top-level key such as game_viewer: together with its
                    // indented lines.
                    var pattern = new Regex(@"^(?=[^ ])", RegexOptions.Multiline);
                    // Drops pieces that are exactly empty or a lone newline, such as what remains
                    // of the removed marker line.
                    var configs = Array.FindAll(pattern.Split(text), line => Array.IndexOf(new[] { "", "\n" }, line) < 0);
                    foreach (var config in configs)
                    {
                        if (config.IndexOf("game_viewer") == 0)
                        {
                            // Each key regex scans the whole text rather than this section, takes
                            // the first line indented by exactly two spaces, and captures
                            // everything up to the line end.
                            var screenSizeMatch = Regex.Match(text, @"^  screen_size: ([^\r\n]*)", RegexOptions.Multiline);
                            if(screenSizeMatch.Success)
                            {
                                screenSize = screenSizeMatch.Groups[1].Value;
                            }
                            var ai1PathMatch = Regex.Match(text, @"^  ai1_path: ([^\r\n]*)", RegexOptions.Multiline);
                            if (ai1PathMatch.Success)
                            {
                                ai1PathTextBox.Text = ai1PathMatch.Groups[1].Value;
                                setAiPathInitDirIfExist(ai1PathMatch.Groups[1].Value);
                            }
                            var ai2PathMatch = Regex.Match(text, @"^  ai2_path: ([^\r\n]*)", RegexOptions.Multiline);
                            if (ai2PathMatch.Success)
                            {
                                ai2PathTextBox.Text = ai2PathMatch.Groups[1].Value;
                                // The AI 2 path sets the shared dialog's start folder only when
                                // the AI 1 path gave none.
                                if(string.IsNullOrEmpty(aiPathOpenFileDialog.InitialDirectory))
                                {
                                    setAiPathInitDirIfExist(ai2PathMatch.Groups[1].Value);
                                }
                            }
                            var pollingIntervalMatch = Regex.Match(text, @"^  polling_interval: ([^\r\n]*)", RegexOptions.Multiline);
                            if(pollingIntervalMatch.Success)
                            {
                                try
                                {
                                    // A parse failure such as "abc" and a value the control
                                    // rejects outside 1 to 10, such as "12", both land in the
                                    // catch and fall back to 5.
                                    gameSpeedNumericUpDown.Value = Int32.Parse(pollingIntervalMatch.Groups[1].Value);
                                }
                                catch (Exception ex)
                                {
                                    gameSpeedNumericUpDown.Value = 5;
                                }
                            }
                            // When neither AI path names an existing folder, the folder ..\src
                            // relative to the executable becomes the start folder; the placeholder
                            // file name only lets FileInfo yield that folder.
                            if (string.IsNullOrEmpty(aiPathOpenFileDialog.InitialDirectory))
                            {
                                setAiPathInitDirIfExist(Path.Combine(currentDir, @"..\src\dummy.file"));
                            }
                        }
                        else if (config.IndexOf("game_server") == 0)
                        {
                            var mapDirMatch = Regex.Match(text, @"^  map_dir: ([^\r\n]*)", RegexOptions.Multiline);
                            if (mapDirMatch.Success)
                            {
                                mapDirTextBox.Text = mapDirMatch.Groups[1].Value;
                                setMapDirInitDirIfExist(mapDirTextBox.Text);
                            }
                        }
                    }
                }
            }
            catch (FileNotFoundException ex)
            {
            }
            if (string.IsNullOrEmpty(screenSize))
            {
                screenSize = "small";
            }
        }

        protected void SaveConfig()
        {
            // Overwrites the file, writing the same sections and two-space keys LoadConfig reads,
            // so a saved file loads back into the same controls.
            using (var writer = new StreamWriter(this.configPath, false, Encoding.UTF8))
            {
                writer.WriteLine("---");
                writer.WriteLine("game_viewer:");
                // Trailing CR and LF are trimmed so each value stays on its key's line.
                writer.WriteLine(string.Format("  screen_size: {0}", screenSize.TrimEnd(new[] {'\r', '\n'})));
                writer.WriteLine(string.Format("  ai1_path: {0}", ai1PathTextBox.Text).TrimEnd(new[] {'\r', '\n'}));
                writer.WriteLine(string.Format("  ai2_path: {0}", ai2PathTextBox.Text).TrimEnd(new[] {'\r', '\n'}));
                writer.WriteLine(string.Format("  polling_interval: {0}", gameSpeedNumericUpDown.Value));
                writer.WriteLine("game_server:");
                writer.WriteLine(string.Format("  map_dir: {0}", mapDirTextBox.Text.TrimEnd(new[] {'\r', '\n'})));
            }
        }

        private void ai1PathSelectButton_Click(object sender, EventArgs e)
        {
            // Both AI buttons share one dialog, so the start folder set in LoadConfig applies to
            // either; cancelling leaves the box unchanged.
            if(aiPathOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                ai1PathTextBox.Text = aiPathOpenFileDialog.FileName;
            }
        }

        private void ai2PathSelectButton_Click(object sender, EventArgs e)
        {
            if (aiPathOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                ai2PathTextBox.Text = aiPathOpenFileDialog.FileName;
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Runs in Load, after the constructor's InitializeComponent has created the controls
            // it fills.
            LoadConfig();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            SaveConfig();
            Close();
        }

        private void setAiPathInitDirIfExist(string path)
        {
            try
            {
                // Takes the given file's parent folder, e.g. C:\ai\a.rb gives C:\ai; an empty or
                // malformed path throws and is ignored below.
                string tmpInitialDirectory = new FileInfo(path).Directory.FullName;
                if (Directory.Exists(tmpInitialDirectory))
                {
                    aiPathOpenFileDialog.InitialDirectory = tmpInitialDirectory;
                }
            }
            catch (Exception ex)
            {
                //ファイルパスの指定に失敗していたら設定しない
            }
        }

        private void setMapDirInitDirIfExist(string dir)
        {
            try
            {
                // The map entry is a folder, so it is preselected as-is.
                if (Directory.Exists(dir))
                {
                    mapDirFolderBrowserDialog.SelectedPath = dir;
                }
            }
            catch (Exception ex)
            {
                //ファイルパスの指定に失敗していたら設定しない
            }
        }

        private void mapDirSelectButton_Click(object sender, EventArgs e)
        {
            if(mapDirFolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                mapDirTextBox.Text = mapDirFolderBrowserDialog.SelectedPath;
            }
        }
    }
}
