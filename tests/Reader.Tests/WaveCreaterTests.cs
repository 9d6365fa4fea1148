/*
 * Exercises the WaveCreater form through its named controls, plus the Word parser. Open shows the
 * form and pumps messages. Start fills the path, the per-file count and the naming radio button,
 * presses the execute button and captures the windows that open. Make also expects a single 提示 box
 * and a final 7/7 status, then lists the files written. Tests change static state
 * (Constant.voiceManager solutions and WaveCreater.BracketHandle), so tests that flip
 * BracketHandle put the old value back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dravebex.Word;
using Xunit;

namespace Reader.Tests
{
    public class WaveCreaterTests : TestFolder
    {
        /// <summary>
        /// Seven words, so three per file makes three groups: apple–cat, dog–fish and goat on its
        /// own.
        /// </summary>
        const string Words = "apple n.苹果\nbook n.书(本)\ncat n.猫\ndog n.狗\negg n.蛋\nfish n.鱼\ngoat n.山羊";

        static WaveCreater Open()
        {
            WaveCreater maker = new WaveCreater(Words);
            // DoEvents lets the messages queued by Show run, so the restored settings are in the
            // controls before a test reads them.
            maker.Show();
            Application.DoEvents();
            return maker;
        }

        /// <summary>
        /// Presses 生成mp3; gives the windows that it opened.
        /// </summary>
        static List<string> Start(WaveCreater maker, string output, int perFile, string naming)
        {
            Ui.Get<NumericUpDown>(maker, "numWordCountPerFile").Value = perFile;
            Ui.Get<TextBox>(maker, "txtPath").Text = output;
            Ui.Get<RadioButton>(maker, naming).Checked = true;
            // Ui.Dialogs yields each opened window as "Type:title", which is the form the asserts
            // compare against.
            return Ui.Dialogs(() => Ui.Get<Button>(maker, "btnExecute").PerformClick());
        }

        static string[] Files(string folder)
        {
            // Names are sorted so the asserts don't depend on the order in which the file system
            // lists files.
            return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name).ToArray();
        }

        static string[] Make(WaveCreater maker, string output, int perFile, string naming)
        {
            Assert.Equal(new[] { "MessageBoxForm:提示" }, Start(maker, output, perFile, naming));
            // The status label shows the count of words handled out of the total; all seven means
            // the run reached the end.
            Assert.Equal("正在处理7/7", Ui.Get<ToolStripStatusLabel>(maker, "lblProcess").Text);
            return Files(output);
        }

        static double Seconds(string lyric)
        {
            // Takes the text between "[" and "]"; for "[01:02.50]" that is "01:02.50", giving 1*60
            // + 2.50 = 62.5.
            string time = lyric.Substring(1, lyric.IndexOf(']') - 1);
            return int.Parse(time.Substring(0, 2)) * 60 + double.Parse(time.Substring(3));
        }

        [Fact]
        public void MakesAnMp3AndALyricFilePerGroupOfWords()
        {
            // Each word gets one lyric line per solution item, so three items give three lines per
            // word.
            Constant.voiceManager.SetSolution("三项", "单词_en-US;拼读_en-US;词义_cmn");
            WaveCreater maker = Open();
            Ui.Get<ComboBox>(maker, "cboSolutions").Text = "三项";
            string output = Path.Combine(Folder, "新文件夹");

            // Word-mark naming joins the first and last word of a group, so the lone goat group
            // becomes goat-goat.
            Assert.Equal(new[] { "apple-cat.lrc", "apple-cat.mp3", "dog-fish.lrc", "dog-fish.mp3", "goat-goat.lrc", "goat-goat.mp3" },
                Make(maker, output, 3, "radioWordMark"));
            string[] lyric = File.ReadAllLines(Path.Combine(output, "dog-fish.lrc"), Encoding.Unicode);
            Assert.Equal("[00:00.00]该文件由《单词文声》自动生成。", lyric[0]);
            // Below the header, each word appears twice and is followed by its meaning, in input
            // order.
            Assert.Equal(new[] { "dog", "dog", "n.狗", "egg", "egg", "n.蛋", "fish", "fish", "n.鱼" }, lyric.Skip(1).Select(line => line.Substring(line.IndexOf(']') + 1)));
            // Timestamps must rise strictly from line to line, header included.
            for (int i = 1; i < lyric.Length; i++)
                Assert.True(Seconds(lyric[i]) > Seconds(lyric[i - 1]), lyric[i]);

            byte[] mp3 = File.ReadAllBytes(Path.Combine(output, "dog-fish.mp3"));
            // The first byte and the top three bits of the second are the MPEG frame sync.
            Assert.True(mp3[0] == 0xFF && (mp3[1] & 0xE0) == 0xE0, "an MPEG audio frame");
            // Needs the lame encoder on the PATH; it decodes the mp3 next to it so its length can
            // be measured.
            Process.Start(new ProcessStartInfo("lame", "--decode --quiet dog-fish.mp3 decoded.wav") { WorkingDirectory = output, UseShellExecute = false }).WaitForExit();
            // Drops the 44-byte WAV header and divides the rest by 44100; the assert needs that
            // figure to exceed the last lyric time by more than one.
            double decoded = (new FileInfo(Path.Combine(output, "decoded.wav")).Length - 44) / 44100.0;
            Assert.True(decoded > Seconds(lyric.Last()) + 1, decoded + " s of audio");
            File.Delete(Path.Combine(output, "decoded.wav"));

            Directory.Delete(output, true);
            Assert.Equal(new[] { "001.lrc", "001.mp3", "002.lrc", "002.mp3", "003.lrc", "003.mp3" }, Make(maker, output, 3, "radioSeqNum"));
            Directory.Delete(output, true);
            Assert.Equal("apple.lrc", Make(maker, output, 1, "radioWordMark")[0]);

            // The hidden wav button writes all the words into one wav and lets it go.
            Ui.Call(maker, "btnWav_Click", null, EventArgs.Empty);
            // FileShare.None opens only if the form no longer holds the file; 44*1000 bytes sets a
            // floor for real speech.
            using (FileStream wav = File.Open("0002.wav", FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                Assert.True(wav.Length > 44 * 1000, "the words' speech");
        }

        [Fact]
        public void AFileThatCannotBeWrittenStopsTheRunWithAnError()
        {
            Constant.voiceManager.SetSolution("单词", "单词_en-US");
            WaveCreater maker = new WaveCreater("apple n.苹果\nbook n.书\nand/or conj.和/或");
            maker.Show();
            Ui.Get<ComboBox>(maker, "cboSolutions").Text = "单词";
            string output = Path.Combine(Folder, "out");

            // A folder stands where 002.mp3 goes: the wav is kept.
            Directory.CreateDirectory(Path.Combine(output, "002.mp3"));
            Assert.Equal(new[] { "MessageBoxForm:错误" }, Start(maker, output, 2, "radioSeqNum"));
            // Group two's lrc is written before its mp3 fails, and the run stops with no later
            // groups.
            Assert.Equal(new[] { "001.lrc", "001.mp3", "002.lrc", "002.wav" }, Files(output));

            // "and/or" names a file in a folder that is not there.
            Directory.Delete(output, true);
            // The slash in "and/or" makes the name a path, so the third word fails and the status
            // stays at 2/3.
            Assert.Equal(new[] { "MessageBoxForm:错误" }, Start(maker, output, 1, "radioWordMark"));
            Assert.Equal(new[] { "apple.lrc", "apple.mp3", "book.lrc", "book.mp3" }, Files(output));
            Assert.Equal("正在处理2/3", Ui.Get<ToolStripStatusLabel>(maker, "lblProcess").Text);
        }

        [Fact]
        public void ConfigSavesASolutionThatTheMakerThenSelects()
        {
            // BracketHandle is static and shared, so its value is kept to restore afterwards.
            bool bracket = WaveCreater.BracketHandle;
            WaveCreater maker = Open();
            List<string> voices = new List<string>();
            // The callback runs while ConfigForm is modal and fills it in before saving.
            List<string> dialogs = Ui.Dialogs(() => Ui.Get<Button>(maker, "btnConfig").PerformClick(), form =>
            {
                voices.AddRange(Ui.Get<ListBox>(form, "lstVoices").Items.Cast<string>());
                Ui.Get<ComboBox>(form, "cboName").Text = "新方案";
                // The empty item between ";;" is dropped, as the three items checked further down
                // show.
                Ui.Get<TextBox>(form, "txtItems").Text = "单词_en-US;;拼读_en-US;词义_cmn";
                Ui.Get<CheckBox>(form, "chkBracket").Checked = !bracket;
                Ui.Get<Button>(form, "btnSave").PerformClick();
            });
            Assert.Equal(new[] { "ConfigForm:录制方案配置" }, dialogs);
            Assert.Equal(new[] { "cmn", "en-US" }, voices);
            ComboBox solutions = Ui.Get<ComboBox>(maker, "cboSolutions");
            Assert.Equal("新方案", solutions.Text);
            Assert.Contains("新方案", solutions.Items.Cast<string>());
            // Saving the config form sets the static BracketHandle to the checkbox value.
            Assert.Equal(!bracket, WaveCreater.BracketHandle);
            WaveCreater.BracketHandle = bracket;

            Constant.voiceManager.SetSolutionItems("新方案");
            Assert.Equal(new[] { "单词 en-US", "拼读 en-US", "词义 cmn" }, Constant.VoiceInfos.Select(v => v.VoiceType + " " + v.Name));

            // Saving again without changes shows a 提示 box and leaves one solution, so no duplicate
            // entry is added.
            dialogs = Ui.Dialogs(() => new ConfigForm().ShowDialog(), form =>
            {
                if (form is ConfigForm)
                    Ui.Get<Button>(form, "btnSave").PerformClick();
            });
            Assert.Equal(new[] { "ConfigForm:录制方案配置", "MessageBoxForm:提示" }, dialogs);
            Assert.Equal(new[] { "新方案" }, Constant.voiceManager.GetSolutions());
        }

        [Fact]
        public void SettingsAreSavedOnCloseAndRestoredOnLoad()
        {
            Constant.voiceManager.SetSolution("甲", "单词_cmn");
            WaveCreater maker = Open();
            // These are the values a first open shows.
            Assert.Equal(@"D:\wav", Ui.Get<TextBox>(maker, "txtPath").Text);
            Assert.Equal(30, Ui.Get<NumericUpDown>(maker, "numWordCountPerFile").Value);
            Ui.Get<TextBox>(maker, "txtPath").Text = Path.Combine(Folder, "mp3");
            Ui.Get<NumericUpDown>(maker, "numWordCountPerFile").Value = 5;
            Ui.Get<ComboBox>(maker, "cboSolutions").Text = "甲";
            // Closing saves the path, count and solution; the next Open reads them back.
            maker.Close();

            maker = Open();
            Assert.Equal(Path.Combine(Folder, "mp3"), Ui.Get<TextBox>(maker, "txtPath").Text);
            Assert.Equal(5, Ui.Get<NumericUpDown>(maker, "numWordCountPerFile").Value);
            Assert.Equal("甲", Ui.Get<ComboBox>(maker, "cboSolutions").Text);
        }

        [Fact]
        public void MeaningsLoseTheirPartsOfSpeechAndBracketsAndSpellingPausesAfterEachLetter()
        {
            bool bracket = WaveCreater.BracketHandle;
            WaveCreater maker = new WaveCreater(Words);
            WaveCreater.BracketHandle = true;
            // Parts of speech such as "adv." and "vt." and the trailing "..." are removed; with
            // BracketHandle on, bracketed text goes too.
            Assert.Equal("向前;推进某某", Ui.Call(maker, "Filter", "adv.向前(地);vt.推进(某事)..."));
            WaveCreater.BracketHandle = false;
            Assert.Equal("向前(地);推进(某事)某某", Ui.Call(maker, "Filter", "adv.向前(地);vt.推进(某事)..."));
            WaveCreater.BracketHandle = bracket;
            // Each letter is followed by a 50 ms silence tag.
            Assert.Equal("c<SILENCE MSEC='50' />a<SILENCE MSEC='50' />", Ui.Call(maker, "Spell", "ca"));
        }

        [Fact]
        public void ParseTakesAWordAndItsMeaningFromEachLine()
        {
            // Blank lines are skipped, spaces and tabs around word and meaning are trimmed, both
            // "\r\n" and "\n" end a line, and a word without a meaning gets an empty one.
            List<WordInfo> words = new Word().Parse("launch v.发射;发动(战争等)\r\n\r\n  tab\t  n.标签  \nalone\n");
            Assert.Equal(new[] { "launch|v.发射;发动(战争等)", "tab|n.标签", "alone|" }, words.Select(w => w.Word + "|" + w.Meaning));
        }
    }
}
