/*
 * Drives the Speaker window to check opening and saving files, reading aloud with word
 * highlighting, pausing, stopping and moving by sentence, WAV export, refreshing the voice list,
 * the pages and their sizes, and the run count and registration checks. Each test opens a fresh
 * window with Open. It reaches private fields and methods by reflection through Ui.Get and
 * Ui.Call. Modal windows are counted and closed by Ui.Dialogs so they cannot block the test.
 * Reading progress is seen only through the text box's selection, which Listen samples while
 * pumping messages, so every wait has a time limit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Dravebex.Reg;
using Microsoft.Win32;
using Xunit;

namespace Reader.Tests
{
    public class SpeakerTests : TestFolder
    {
        static Speaker Open()
        {
            // Handles pending messages once after Show, so the window is up and its controls
            // filled before a test reads them.
            Speaker speaker = new Speaker();
            speaker.Show();
            Application.DoEvents();
            return speaker;
        }

        static RichTextBox Text(Speaker speaker)
        {
            return Ui.Get<RichTextBox>(speaker, "txtSpeak");
        }

        /// <summary>
        /// Keeps each word that the window highlights until the condition holds or the time is up.
        /// </summary>
        static void Listen(RichTextBox text, List<string> heard, Func<bool> until, int ms)
        {
            Ui.Pump(() =>
            {
                // Adds a word only while something is selected and it differs from the last word
                // kept. A word held highlighted over many polls is therefore kept once, but the
                // same word highlighted again later is kept again, which the sentence test counts
                // on.
                if (text.SelectionLength > 0 && (heard.Count == 0 || heard.Last() != text.SelectedText))
                    heard.Add(text.SelectedText);
                return until();
            }, ms);
        }

        static void Read(Speaker speaker)
        {
            // Clicks the button part of the split button, not its drop-down.
            Ui.Get<ToolStripSplitButton>(speaker, "tsbSound").PerformButtonClick();
        }

        static void Click(Speaker speaker, string button)
        {
            Ui.Get<ToolStripItem>(speaker, button).PerformClick();
        }

        [Fact]
        public void StartCountsTheRunListsTheVoicesAndBringsBackTheText()
        {
            string keyName = @"Software\" + AssemblyInfo.AssemblyTitle;
            // Keeps the current RunTime value so it can be written back at the end of the test.
            object kept = Registry.CurrentUser.CreateSubKey(keyName).GetValue("RunTime");
            SafeGuard.SetRunTime(-121);
            Assert.Equal(kept == null ? -120 : (int)kept + 1, SafeGuard.GetRunTime());
            Assert.Equal(SafeGuard.GetRunTime(), Registry.CurrentUser.OpenSubKey(keyName).GetValue("RunTime"));
            // Writes back the kept value, or -121 when there was none, rather than deleting the
            // value.
            Registry.CurrentUser.CreateSubKey(keyName).SetValue("RunTime", kept ?? -121);

            // The tmp.rtf file beside the assembly is removed before and after the test. Neither
            // an earlier run nor this one then leaves text behind for the reopen check.
            string tmpFile = AppDomain.CurrentDomain.BaseDirectory + "tmp.rtf";
            File.Delete(tmpFile);
            Speaker speaker = Open();
            Assert.Equal("行者语音朗读器 2011", speaker.Text);
            ComboBox voices = Ui.Get<ComboBox>(speaker, "cboVoices");
            // The two voices come from SPEECHLIB_VOICES, which TestFolder sets to cmn,en-US, in
            // that order; the English one must be preselected.
            Assert.Equal(new[] { "Chinese_(Mandarin,_latin_as_English)", "English_(America)" }, voices.Items.Cast<string>());
            Assert.Equal("English_(America)", voices.Text);
            // Mono's RichTextBox writes other than ASCII into RTF wrongly, and reads a last line break back.
            Text(speaker).Text = "kept from the last run";
            speaker.Close();

            Assert.Equal("kept from the last run", Text(Open()).Text.TrimEnd('\n'));
            File.Delete(tmpFile);
        }

        [Fact]
        public void OpenReadsTextAndRtfAndReportsAnUnreadableFile()
        {
            Speaker speaker = Open();
            File.WriteAllText("a.txt", "第一行\nsecond", Encoding.Default);
            Ui.Call(speaker, "OpenFile", "a.txt");
            Assert.Equal("第一行\nsecond", Text(speaker).Text);

            // The RTF file is made by a separate RichTextBox with its first four characters bold,
            // so the check covers formatting, not only text.
            RichTextBox source = new RichTextBox();
            source.Text = "bold plain";
            source.Select(0, 4);
            source.SelectionFont = new Font(source.Font, FontStyle.Bold);
            source.SaveFile("b.rtf");
            Ui.Call(speaker, "OpenFile", "b.rtf");
            Assert.Equal("bold plain", Text(speaker).Text.TrimEnd('\n'));
            Text(speaker).Select(0, 4);
            Assert.True(Text(speaker).SelectionFont.Bold);

            // A missing file must not throw; it must raise exactly one MessageBoxForm, which
            // Ui.Dialogs closes.
            Assert.Equal(new[] { "MessageBoxForm:错误" }, Ui.Dialogs(() => Ui.Call(speaker, "OpenFile", "missing.txt")));
        }

        [Fact]
        public void SaveWritesRtfOrTxtAndNothingElse()
        {
            Speaker speaker = Open();
            Text(speaker).Text = "保存 this";
            Ui.Call(speaker, "SaveFile", "x.txt");
            Assert.Equal("保存 this", File.ReadAllText("x.txt", Encoding.Default));

            Text(speaker).Text = "saved as rtf";
            Ui.Call(speaker, "SaveFile", "x.RTF");
            Assert.StartsWith(@"{\rtf", File.ReadAllText("x.RTF"));
            RichTextBox back = new RichTextBox();
            back.LoadFile("x.RTF");
            Assert.Equal("saved as rtf", back.Text.TrimEnd('\n'));

            Ui.Call(speaker, "SaveFile", "x.doc");
            Assert.False(File.Exists("x.doc"));
        }

        [Fact]
        public void ReadAloudHighlightsEachWordPausesResumesAndStops()
        {
            Speaker speaker = Open();
            RichTextBox text = Text(speaker);
            text.Text = "one two three four five six";
            TrackBar volume = Ui.Get<TrackBar>(speaker, "trackBarVolumn");
            volume.Value = 60;
            // Setting Value does not raise Scroll, so each Scroll handler is called directly to
            // apply the new volume and pitch.
            Ui.Call(speaker, "trackBarVolumn_Scroll", volume, EventArgs.Empty);
            Ui.Get<TrackBar>(speaker, "trackBarPitch").Value = 3;
            Ui.Call(speaker, "trackBarPitch_Scroll", null, EventArgs.Empty);
            // The status label shows volume 60, speed 0 and pitch 3. The voice field must carry
            // the same volume.
            Assert.Equal("音量：60     音速：0     音高：3", Ui.Get<ToolStripStatusLabel>(speaker, "lblState").Text);
            Assert.Equal(60, Ui.Get<SpeechLib.SpVoice>(speaker, "voice").Volume);

            List<string> heard = new List<string>();
            Read(speaker);
            Listen(text, heard, () => heard.Contains("two"), 5000);
            Click(speaker, "tsBtnPause");
            // Waits 200 ms after pausing for the last highlight to settle. The selection must then
            // stay the same for a further 800 ms.
            Listen(text, heard, () => false, 200);
            string held = text.SelectedText;
            Listen(text, heard, () => false, 800);
            Assert.Equal(held, text.SelectedText);

            Click(speaker, "tsbRun");
            Listen(text, heard, () => heard.Contains("six"), 5000);
            // After resuming, the six words must appear once each and in order, so the pause
            // neither skipped nor repeated a word.
            Assert.Equal(new[] { "one", "two", "three", "four", "five", "six" }, heard);

            heard.Clear();
            Read(speaker);
            Listen(text, heard, () => heard.Contains("one"), 5000);
            Click(speaker, "tsBtnStop");
            // Stopped after one; over 1.5 s the highlighting must not reach five.
            Listen(text, heard, () => false, 1500);
            Assert.DoesNotContain("five", heard);
        }

        [Fact]
        public void ReadingWithoutAReaderOrAnyVoiceSaysWhatIsMissing()
        {
            Speaker speaker = Open();
            Text(speaker).Text = "not read";
            // With the voice box empty, reading gives a single prompt dialog.
            Ui.Get<ComboBox>(speaker, "cboVoices").Text = "";
            Assert.Equal(new[] { "MessageBoxForm:提示" }, Ui.Dialogs(() => Read(speaker)));

            // The voice list is refreshed with SPEECHLIB_VOICES set to none. Reading must then
            // give an error dialog and highlight nothing for a second.
            Environment.SetEnvironmentVariable("SPEECHLIB_VOICES", "none");
            Ui.Get<ToolStripMenuItem>(speaker, "menuReFresh").PerformClick();
            Assert.Equal(new[] { "MessageBoxForm:错误" }, Ui.Dialogs(() => Read(speaker)));
            Assert.False(Ui.Pump(() => Text(speaker).SelectionLength > 0, 1000));
        }

        [Fact]
        public void NextAndPreviousMoveBySentence()
        {
            Speaker speaker = Open();
            RichTextBox text = Text(speaker);
            // Sentences start at characters 0, 15 and 30. Next while One plays must land on Four
            // at 15, skipping two three. Previous while Four plays must go back to One at 0, so
            // One is heard twice and neither three nor six is reached before Stop.
            text.Text = "One two three. Four five six. Seven eight nine.";
            List<string> heard = new List<string>();
            Read(speaker);
            Listen(text, heard, () => heard.Contains("One"), 5000);
            Click(speaker, "tsbNext");
            Listen(text, heard, () => heard.Contains("Four"), 5000);
            Click(speaker, "tsbPre");
            Listen(text, heard, () => heard.Count(w => w == "One") == 2, 5000);
            Click(speaker, "tsBtnStop");

            Assert.DoesNotContain("three", heard);
            Assert.DoesNotContain("six", heard);
            Assert.Equal(2, heard.Count(w => w == "One"));
        }

        [Fact]
        public void ReadingTheSelectionHighlightsItsWords()
        {
            Speaker speaker = Open();
            RichTextBox text = Text(speaker);
            text.Text = "alpha beta gamma delta";
            // Selects characters 11 to 21, gamma delta. The list starts with that selection, so
            // the expected list shows highlighting moving onto its two words only.
            text.Select(11, 11);
            List<string> heard = new List<string> { text.SelectedText };
            Ui.Get<ToolStripMenuItem>(speaker, "menuSelectedAlound").PerformClick();
            Listen(text, heard, () => heard.Contains("delta"), 5000);
            Assert.Equal(new[] { "gamma delta", "gamma", "delta" }, heard);
        }

        static byte[] Audio(string wav)
        {
            byte[] bytes = File.ReadAllBytes(wav);
            Assert.Equal("RIFF", Encoding.ASCII.GetString(bytes, 0, 4));
            // In a 44-byte header the int at byte 40 is the data size. It must equal the bytes
            // after the header, which are returned.
            Assert.Equal(bytes.Length - 44, BitConverter.ToInt32(bytes, 40));
            return bytes.Skip(44).ToArray();
        }

        [Fact]
        public void ExportWritesTheSpeechToAWavFileAndReadingGoesOnAfterwards()
        {
            Speaker speaker = Open();
            RichTextBox text = Text(speaker);
            text.Text = "Hello world";
            Ui.Call(speaker, "ExportWav", "short.wav");
            text.Text = "Hello world. This is a longer sentence to export.";
            Ui.Call(speaker, "ExportWav", "long.wav");
            text.Text = "Hello<SILENCE MSEC='1500'/>world";
            Ui.Call(speaker, "ExportWav", "silence.wav");

            Assert.True(Audio("short.wav").Length > 22050, "a second of speech at the least");
            Assert.True(Audio("long.wav").Length > 2 * Audio("short.wav").Length);
            byte[] silence = Audio("silence.wav");
            int longest = 0;
            // Counts the longest run of zero bytes; run drops back to 0 at each non-zero byte.
            for (int i = 0, run = 0; i < silence.Length; i++)
                longest = Math.Max(longest, run = silence[i] == 0 ? run + 1 : 0);
            // 1500 × 44 = 66000 zero bytes in a row are required, 44 bytes for each of the 1500
            // milliseconds in the SILENCE tag.
            Assert.True(longest >= 1500 * 44, "1.5 s of silence");

            text.Text = "after export";
            List<string> heard = new List<string>();
            // After the exports, reading to the speakers must work with no dialog and highlight
            // both words.
            Assert.Empty(Ui.Dialogs(() =>
            {
                Read(speaker);
                Listen(text, heard, () => heard.Contains("export"), 5000);
            }));
            Assert.Equal(new[] { "after", "export" }, heard);
        }

        [Fact]
        public void RefreshListsTheVoicesInstalledNow()
        {
            Speaker speaker = Open();
            // Narrowing SPEECHLIB_VOICES to en-US and refreshing must leave only the English voice
            // in the list.
            Environment.SetEnvironmentVariable("SPEECHLIB_VOICES", "en-US");
            Ui.Get<ToolStripMenuItem>(speaker, "menuReFresh").PerformClick();
            ComboBox voices = Ui.Get<ComboBox>(speaker, "cboVoices");
            Assert.Equal(new[] { "English_(America)" }, voices.Items.Cast<string>());
        }

        [Fact]
        public void PagesOpenWithTheTitleAndSizeOfTheirSettings()
        {
            Speaker speaker = Open();
            List<Size> sizes = new List<Size>();
            // The answer callback only records each page's size. Ui.Dialogs closes the page on its
            // next tick, so the four menus open and close in turn.
            List<string> pages = Ui.Dialogs(() =>
            {
                Ui.Get<ToolStripMenuItem>(speaker, "menuAbout").PerformClick();
                Ui.Get<ToolStripMenuItem>(speaker, "menuFeedBack").PerformClick();
                Ui.Get<ToolStripMenuItem>(speaker, "menuSponsor").PerformClick();
                Ui.Get<ToolStripMenuItem>(speaker, "menuVoiceTry").PerformClick();
            }, form => sizes.Add(form.Size));
            Assert.Equal(new[] { "BrowserForm:关于行者语音朗读器", "BrowserForm:意见反馈", "BrowserForm:赞助我们", "BrowserForm:语音库试听" }, pages);
            Assert.Equal(new[] { new Size(480, 360), new Size(640, 480), new Size(640, 480), new Size(640, 480) }, sizes);
        }

        [Fact]
        public void NavigationAddressesAndSizesFollowTheirRules()
        {
            AMS.Profile.Xml config = new AMS.Profile.Xml(@"c\uconfig.xml");
            config.SetValue("本地", "url", @"help\a.htm");
            config.SetValue("本地", "width", -5);
            config.SetValue("网页", "url", " http://www.speech-tool.example/a.html ");
            config.SetValue("文件", "url", @"C:\doc\a.htm");

            URLNavigation local = new URLNavigation("本地");
            // A relative local address gets the base directory in front. A width of -5 gives 400
            // by 300. A web address loses its surrounding spaces, and an absolute path is kept as
            // it is.
            Assert.Equal(AppDomain.CurrentDomain.BaseDirectory + @"help\a.htm", local.Url);
            Assert.Equal("本地", local.Name);
            Assert.Equal(400, local.FormWidth);
            Assert.Equal(300, local.FormHeight);
            Assert.Equal("http://www.speech-tool.example/a.html", new URLNavigation("网页").Url);
            Assert.Equal(@"C:\doc\a.htm", new URLNavigation("文件").Url);
        }

        [Fact]
        public void PastTheTrialReadingShowsRegistrationAndReadsNothing()
        {
            int runTime = SafeGuard.GetRunTime();
            string keyName = @"Software\" + AssemblyInfo.AssemblyTitle;
            object kept = Registry.CurrentUser.CreateSubKey(keyName).GetValue("RunTime");
            // A stored count of 1100 with SetRunTime(-121) must make reading show the registration
            // form and highlight nothing.
            Registry.CurrentUser.CreateSubKey(keyName).SetValue("RunTime", 1100);
            try
            {
                SafeGuard.SetRunTime(-121);
                Speaker speaker = Open();
                Text(speaker).Text = "never read";
                Assert.Equal(new[] { "RegForm:单词文声" }, Ui.Dialogs(() => Read(speaker)));
                Assert.False(Ui.Pump(() => Text(speaker).SelectionLength > 0, 1500));
            }
            finally
            {
                RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName);
                // Deletes RunTime if it was absent at the start, rather than leaving a test value.
                if (kept == null)
                    key.DeleteValue("RunTime");
                else
                    key.SetValue("RunTime", kept);
                // Puts SafeGuard's private static runTime back to the value read at the start,
                // since SetRunTime changed it for later tests.
                typeof(SafeGuard).GetField("runTime", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, runTime);
            }
        }

        [Fact]
        public void AWrongKeyIsRefusedAndTheProgramStaysUnregistered()
        {
            Speaker speaker = Open();
            List<string> codes = new List<string>();
            List<string> dialogs = Ui.Dialogs(() =>
            {
                Ui.Get<ToolStripMenuItem>(speaker, "menuReg1").PerformClick();
                Ui.Get<ToolStripMenuItem>(speaker, "menuReg2").PerformClick();
            }, form =>
            {
                // Only the registration form is answered: it gets a wrong key and the button is
                // pressed. The error box that follows is just closed by Ui.Dialogs.
                if (form is RegForm)
                {
                    codes.Add(form.Controls["txtMachineCode"].Text);
                    form.Controls["txtKey"].Text = "0000-1111-2222-3333-4444";
                    ((Button)form.Controls["btnReg"]).PerformClick();
                }
            });
            // Each menu opens the registration form and each wrong key gives one error box. The
            // machine code shown must be this computer's both times.
            Assert.Equal(new[] { "RegForm:单词文声", "MessageBoxForm:错误", "RegForm:单词文声", "MessageBoxForm:错误" }, dialogs);
            Assert.Equal(new[] { MyEncrypt.GetComputerNo(), MyEncrypt.GetComputerNo() }, codes);
            // A refused key must write no license file and leave the MP3 button hidden.
            Assert.False(File.Exists(Path.Combine("config", "license.info")));
            Assert.False(Ui.Get<ToolStripButton>(speaker, "tsBtnMp3").Available);
        }
    }
}
