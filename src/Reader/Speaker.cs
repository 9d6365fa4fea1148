/*
 * Reads the rich-text box aloud through a SAPI SpVoice and renders the same text to a WAV file.
 * The toolbar and menu handlers funnel into a few shared methods: Speak, Pause, Resume, Stop,
 * SpeakNext/SpeakPrevious and Export. All of them share the one voice object, whose asynchronous
 * Word events move the selection in txtSpeak as each word is spoken. Registration flags come from
 * license.info in the constructor and gate speaking and the Mp3 tool. The text is restored from
 * tmp.rtf on load and saved back there when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Speech.Synthesis;
using SpeechLib;
using Dravebex;

namespace Reader
{
    public partial class Speaker : Form
    {
        /// <summary>
        /// System.Speech synthesizer used only by ReadAloud and SetVoice; all other speech goes
        /// through the SAPI voice field.
        /// </summary>
        private SpeechSynthesizer speaker;
        string selectedVoice;
        List<string> words;

        /// <summary>
        /// Single SAPI voice shared by speaking, pausing, skipping, volume, rate and WAV export;
        /// its Word event drives the highlighting.
        /// </summary>
        SpeechLib.SpVoice voice;

        /// <summary>
        /// Path of tmp.rtf in the application base directory, loaded in Speaker_Load and written in
        /// Speaker_FormClosed.
        /// </summary>
        string tmpFile;
        /// <summary>
        /// Set only by IsWordVoice2 on a matching key; it decides whether tsBtnMp3_Click opens
        /// WaveCreater or the registration form.
        /// </summary>
        bool IsWordVoice = false;
        /// <summary>
        /// Set by either license check; Speak reads it to decide whether to show the registration
        /// form first.
        /// </summary>
        bool HasReg = false;
        // Where the spoken string starts in txtSpeak; Word events index the spoken string.
        int spokenOffset;

        /// <summary>
        /// Order matters here: the voice and its Word handler exist before any Speak call, and
        /// IsReg runs before IsWordVoice2 changes AssemblyTitle.
        /// </summary>
        public Speaker()
        {
            InitializeComponent();
            voice = new SpVoice();
            voice.Word += voice_Word;
            tmpFile = AppDomain.CurrentDomain.BaseDirectory + "tmp.rtf";
            // Checks the license under the current AssemblyTitle; since IsWordVoice2 leaves
            // AssemblyTitle set to its own name, later IsReg calls check that name's section.
            IsReg();
            IsWordVoice2();
        }

        /// <summary>
        /// Writes its product name into the shared AssemblyTitle and SoftName, then does the same
        /// key comparison as IsReg. On a match it sets both flags and shows the Mp3 button.
        /// </summary>
        void IsWordVoice2()
        {
            string softName = "单词文声";
            Dravebex.Reg.AssemblyInfo.AssemblyTitle = softName;

            Dravebex.Reg.MyEncrypt.SoftName = softName;
            string Id = Dravebex.Reg.MyEncrypt.GetComputerNo();
            string sCheck = Dravebex.Reg.MyEncrypt.Encrypt1(Id);
            AMS.Profile.Xml xml = new AMS.Profile.Xml("config/license.info");
            // Looks up the stored key in the section named by SoftName under the entry named by
            // this machine's Id, defaulting when absent.
            string sKey = xml.GetValue(Dravebex.Reg.MyEncrypt.SoftName, Id, "");

            // Registered only when the stored key equals Encrypt1 of this machine's Id, so a key
            // copied from another machine does not match.
            if (sCheck == sKey)
            {
                this.IsWordVoice = true;
                this.HasReg = true;
                this.tsBtnMp3.Visible = true;
            }
        }

        /// <summary>
        /// Compares the stored key for the current AssemblyTitle with Encrypt1 of the machine Id;
        /// it can only set HasReg to true, never clear it.
        /// </summary>
        void IsReg()
        {
            Dravebex.Reg.MyEncrypt.SoftName = Dravebex.Reg.AssemblyInfo.AssemblyTitle;
            string Id = Dravebex.Reg.MyEncrypt.GetComputerNo();
            string sCheck = Dravebex.Reg.MyEncrypt.Encrypt1(Id);
            AMS.Profile.Xml xml = new AMS.Profile.Xml("config/license.info");
            string sKey = xml.GetValue(Dravebex.Reg.MyEncrypt.SoftName, Id, "");

            if (sCheck == sKey)
            {
                this.HasReg = true;
            }
        }

        /// <summary>
        /// Runs for each word SAPI reaches during asynchronous speech; positions refer to the
        /// spoken string, so spokenOffset maps them back into the text box.
        /// </summary>
        void voice_Word(int StreamNumber, object StreamPosition, int CharacterPosition, int Length)
        {
            // A RichTextBox hides its selection when unfocused by default, so focus is taken first
            // to make the highlight visible.
            this.txtSpeak.Focus();
            this.txtSpeak.SelectionStart = spokenOffset + CharacterPosition;
            this.txtSpeak.SelectionLength = Length;
        }

        void voice_AudioLevel(int StreamNumber, object StreamPosition, int AudioLevel)
        {
            Console.WriteLine(AudioLevel + "*");
        }

        private void vox_VoiceChange(int StreamNumber, object StreamPosition, SpeechLib.ISpeechObjectToken VoiceObjectToken)
        {
            Console.WriteLine(VoiceObjectToken.GetDescription(0));
        }

        /// <summary>
        /// Rebuilds the voice list from SAPI tokens in token order; SelectVoice and ExportWav rely
        /// on the combo index matching the token index.
        /// </summary>
        private void LoadVoice()
        {
            cboVoices.Items.Clear();
            ISpeechObjectTokens tokens = voice.GetVoices("", "");

            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("VW Paul", "英文男声语音 (VW Paul)");
            dic.Add("VW Lily", "中文女声语音 (VW Lily)");
            dic.Add("VW Liang", "中文男声语音 (VW Liang)");
            dic.Add("VW Kate", "英文女声语音 (VW Kate)");
            dic.Add("VW Julie", "英文女声语音 (VW Julie)");
            dic.Add("VW Hui", "中文女声语音 (VW Hui)");

            string str;
            // Each token's description has every dictionary key replaced by its display label;
            // descriptions with no key are added unchanged.
            foreach (SpeechLib.ISpeechObjectToken token in tokens)
            {
                str = token.GetDescription(0);
                foreach (KeyValuePair<string, string> dr in dic)
                {
                    str = str.Replace(dr.Key, dr.Value);
                }
                cboVoices.Items.Add(str);
            }

            // The last installed voice is preselected; with no voices the list stays empty and
            // Speak reports the missing engine.
            if (cboVoices.Items.Count > 0)
            {
                cboVoices.Text = cboVoices.Items[cboVoices.Items.Count - 1].ToString();
            }
        }

        private void Speaker_Load(object sender, EventArgs e)
        {
            StartWebBrowser();

            this.tsslLink.Spring = true;
            this.lblAbout.Dock = DockStyle.Right;

            LoadVoice();

            // Any failure opening tmp.rtf is swallowed, so a missing file on first run leaves the
            // box empty.
            try
            {
                OpenFile(this.tmpFile);
            }
            catch
            {
            }

            if (this.IsWordVoice)
            {
                this.tsBtnMp3.Visible = true;
                this.Text = "单词文声";
            }
        }

        /// <summary>
        /// Creates an off-screen WebBrowser and points it at a fixed address; any exception is only
        /// written to the console.
        /// </summary>
        void StartWebBrowser()
        {
            string docPath = "http://www.speech-tool.example/cnzz/reader.html";
            try
            {
                WebBrowser wbHelp = new WebBrowser();
                Uri uri = new Uri(docPath);
                wbHelp.Url = uri;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Selects selectedVoice on the System.Speech synthesizer and speaks synchronously; any
        /// exception is shown in a message box.
        /// </summary>
        private void ReadAloud(string speakText)
        {
            try
            {
                SetVoice();
                speaker.Speak(speakText);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void SetVoice()
        {
            try
            {
                speaker.SelectVoice(selectedVoice);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(selectedVoice + " is not available." + ex.Message);
            }
        }


        /// <summary>
        /// Inserts a 50 ms silence tag after every character, working from the end so earlier
        /// indices stay valid. For "ab": i=2 gives ab plus a tag, then i=1 gives a, tag, b, tag.
        /// </summary>
        private string Spell(string source)
        {
            string s = source;
            for (int i = source.Length; i > 0; i--)
            {
                s = s.Insert(i, "<SILENCE MSEC='50' />");
            }
            return s;
        }

        /// <summary>
        /// Skips the current speech forward three sentences.
        /// </summary>
        private void btnExportToWav_Click(object sender, EventArgs e)
        {
            voice.Skip("Sentence", 3);
        }

        /// <summary>
        /// Renders the whole box text to wavFileName with the voice chosen in the combo box.
        /// </summary>
        private void ExportWav(string wavFileName)
        {
            try
            {
                // An invalid index, such as -1 with nothing selected, throws here; the method then
                // returns before any file is created.
                voice.Voice = voice.GetVoices("", "").Item(cboVoices.SelectedIndex);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                return;
            }

            // Flags as in Speak, so tags typed into the text are treated as SAPI XML in the file
            // too.
            SpeechVoiceSpeakFlags SpFlags = SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechVoiceSpeakFlags.SVSFIsXML;

            //建一个FileStream用于写音频文件，写好后Close，记得
            SpeechStreamFileMode SpFileMode = SpeechLib.SpeechStreamFileMode.SSFMCreateForWrite;
            SpFileStream SpFileStream = new SpFileStreamClass();

            string txt = this.txtSpeak.Text;
            SpFileStream.Open(wavFileName, SpFileMode, false);
            voice.AudioOutputStream = SpFileStream;

            try
            {
                // The call is async, so WaitUntilDone is what keeps the stream open while rendering.
                // It waits with no time limit, so a long text is rendered whole before Close runs.
                voice.Speak(txt, SpFlags);
                voice.WaitUntilDone(-1);
            }
            finally
            {
                // Closes the file and detaches it from the shared voice, so later speech no longer
                // writes into it.
                SpFileStream.Close();
                voice.AudioOutputStream = null;
            }
        }

        private void SelectVoice()
        {
            voice.Voice = voice.GetVoices("", "").Item(cboVoices.SelectedIndex);
        }

        /// <summary>
        /// When GetRunTime exceeds 1049 and neither license check matched, the registration form is
        /// shown, the license rechecked and nothing spoken this time.
        /// </summary>
        private void Speak()
        {
            if (Dravebex.Reg.SafeGuard.GetRunTime() > 1049 && !this.HasReg)
            {
                Dravebex.Reg.RegForm f = new Dravebex.Reg.RegForm();
                f.ShowDialog(this);
                IsReg();
                return;
            }

            try
            {
                if (cboVoices.Items.Count == 0)
                {
                    Dravebex.Common.Dialog.Error("请先下载并安装tts语音引擎。");
                    return;
                }

                if (string.IsNullOrEmpty(cboVoices.Text))
                {
                    Dravebex.Common.Dialog.Info("请先选择朗读者。");
                    return;
                }

                SelectVoice();

                // Pitch comes from the trackbar (-10 to 10) and is prefixed as a pitch tag only
                // when nonzero.
                string PitchStr = "<pitch absmiddle=\"" + trackBarPitch.Value.ToString() + "\"/>";
                string txt = this.txtSpeak.Text;
                if (trackBarPitch.Value != 0)
                {
                    txt = PitchStr + txt;
                }
                // Zero without a prefix; with pitch 5 the prefix is 22 characters, so the offset
                // is -22 and a word at spoken position 22 maps to box index 0.
                spokenOffset = this.txtSpeak.Text.Length - txt.Length;
                // Asynchronous, so the call returns at once and Word events arrive while the UI
                // stays usable; the XML flag makes the pitch prefix a tag.
                voice.Speak(txt, SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechLib.SpeechVoiceSpeakFlags.SVSFIsXML);
                tsBtnPause.Enabled = true;
                tsbRun.Enabled = false;

                trackBarPitch.Enabled = true;
                trackBarSpeed.Enabled = true;
                trackBarVolumn.Enabled = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void tsbSound_Click(object sender, EventArgs e)
        {
            this.Speak();
        }

        private void tsBtnExport_Click(object sender, EventArgs e)
        {
            this.Export();
        }

        /// <summary>
        /// An empty path from the save dialog means the user cancelled, and nothing is exported.
        /// </summary>
        private void Export()
        {
            string wavFileName = Dravebex.Common.GetSaveFilePath("", "tmp.wav", "语音文件(*.wav)|*.wav");
            // Lets the form repaint where the dialog was before ExportWav blocks in WaitUntilDone.
            System.Windows.Forms.Application.DoEvents();
            if (!string.IsNullOrEmpty(wavFileName))
            {
                this.ExportWav(wavFileName);
            }
        }


        private void tsbSetting_Click(object sender, EventArgs e)
        {
            ConfigForm f = new ConfigForm();
            f.ShowDialog();
        }

        private void tsBtnPause_Click(object sender, EventArgs e)
        {
            this.Pause();
        }

        /// <summary>
        /// Pause and Resume toggle the two buttons so only the action that applies is enabled.
        /// </summary>
        private void Pause()
        {
            voice.Pause();
            tsBtnPause.Enabled = false;
            tsbRun.Enabled = true;
        }

        private void Resume()
        {
            voice.Resume();
            tsBtnPause.Enabled = true;
            tsbRun.Enabled = false;
        }

        /// <summary>
        /// Speaking an empty string with the purge flag discards queued and current speech, which
        /// is how reading is stopped.
        /// </summary>
        private void Stop()
        {
            voice.Speak(string.Empty, SpeechLib.SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
            tsBtnPause.Enabled = true;
            tsbRun.Enabled = false;
            trackBarPitch.Enabled = true;
            trackBarSpeed.Enabled = true;
            trackBarVolumn.Enabled = true;
        }

        private void tsbAuto_Click(object sender, EventArgs e)
        {
            this.Resume();
        }

        private void tsBtnStop_Click(object sender, EventArgs e)
        {
            this.Stop();
        }

        private void tsbSelectBook_Click(object sender, EventArgs e)
        {

        }

        private void tsBtnSound_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Speaks only the selection; spokenOffset is the selection start, so word positions within
        /// it map onto the right characters.
        /// </summary>
        private void menuSelectedAlound_Click(object sender, EventArgs e)
        {
            try
            {
                this.SelectVoice();
                spokenOffset = this.txtSpeak.SelectionStart;
                voice.Speak(this.txtSpeak.SelectedText, SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechLib.SpeechVoiceSpeakFlags.SVSFIsXML);
                tsBtnPause.Enabled = true;
                tsbRun.Enabled = false;
            }
            catch (Exception ex)
            {
                Dravebex.Common.Dialog.Error(ex.Message);
            }
        }

        private void hScrollBarVolumn_Scroll(object sender, ScrollEventArgs e)
        {
            lblState.Text = hScrollBarVolumn.Value.ToString();
            voice.Volume = hScrollBarVolumn.Value;
        }

        /// <summary>
        /// Trackbar range is 0 to 100 and is applied to the live voice at once.
        /// </summary>
        private void trackBarVolumn_Scroll(object sender, EventArgs e)
        {
            voice.Volume = trackBarVolumn.Value;
            SetState();
        }

        /// <summary>
        /// Rate range is -10 to 10 and applies to the live voice.
        /// </summary>
        private void trackBarSpeed_Scroll(object sender, EventArgs e)
        {
            voice.Rate = trackBarSpeed.Value;
            SetState();
        }

        private void SetState()
        {
            this.lblState.Text = "音量：" + trackBarVolumn.Value.ToString() + "     音速：" + trackBarSpeed.Value + "     音高：" + trackBarPitch.Value;
        }

        private void tsbNext_Click(object sender, EventArgs e)
        {
            this.SpeakNext();
        }

        private void tsbPre_Click(object sender, EventArgs e)
        {
            this.SpeakPrevious();
        }

        /// <summary>
        /// Skip moves relative to the sentence being spoken within the current speech: +1 forward,
        /// -1 back.
        /// </summary>
        private void SpeakNext()
        {
            voice.Skip("Sentence", 1);
        }

        private void SpeakPrevious()
        {
            voice.Skip("Sentence", -1);
        }

        /// <summary>
        /// An .rtf name is loaded as rich text outside the try block, so its errors reach the
        /// caller; any other file is read as plain text in the system default encoding.
        /// </summary>
        private void OpenFile(string fPath)
        {
            if (string.IsNullOrEmpty(fPath))
            {
                return;
            }

            if (fPath.ToLower().EndsWith(".rtf"))
            {
                txtSpeak.LoadFile(fPath);
                return;
            }

            try
            {
                StreamReader sr = new StreamReader(fPath, Encoding.Default);
                txtSpeak.Text = sr.ReadToEnd();
                sr.Close();
            }
            catch
            {
                Dravebex.Common.Dialog.Error("打开文本出错。不支持的文件格式。");
            }
        }

        /// <summary>
        /// Only .rtf and .txt names are written; any other extension writes nothing.
        /// </summary>
        private void SaveFile(string fileName)
        {
            if (fileName.ToLower().EndsWith(".rtf"))
            {
                txtSpeak.SaveFile(fileName, RichTextBoxStreamType.RichText);
            }
            else if (fileName.ToLower().EndsWith(".txt"))
            {
                StreamWriter sw = new StreamWriter(fileName, false, Encoding.Default);
                sw.Write(txtSpeak.Text);
                sw.Close();
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            string openFile = Dravebex.Common.GetOpenFilePath("", "文本文件(*.txt)|*.txt|All files(*.*)|*.*");
            OpenFile(openFile);
        }

        private void menuSave_Click(object sender, EventArgs e)
        {
            string saveFile = Dravebex.Common.GetSaveFilePath("", "tmp.rtf", "Rich Text Format(*.rtf)|*.rtf|纯文本格式(*.txt)|*.txt");
            SaveFile(saveFile);
        }

        /// <summary>
        /// Pitch is not sent to the voice here; it takes effect through the tag added at the next
        /// Speak.
        /// </summary>
        private void trackBarPitch_Scroll(object sender, EventArgs e)
        {
            SetState();
        }

        private void menuTry_Click(object sender, EventArgs e)
        {
            BrowserForm f = new BrowserForm("语音库试听");
            f.ShowDialog();
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Application.Exit();
        }

        private void menuPre_Click(object sender, EventArgs e)
        {
            this.SpeakPrevious();
        }

        private void menuNext_Click(object sender, EventArgs e)
        {
            this.SpeakNext();
        }

        private void menuRead_Click(object sender, EventArgs e)
        {
            this.Speak();
        }

        private void menuRun_Click(object sender, EventArgs e)
        {
            this.Resume();
        }

        private void menuPause_Click(object sender, EventArgs e)
        {
            this.Pause();
        }

        private void menuStop_Click(object sender, EventArgs e)
        {
            this.Stop();
        }

        private void menuExport_Click(object sender, EventArgs e)
        {
            this.Export();
        }

        /// <summary>
        /// Saves the text to tmp.rtf so Speaker_Load restores it next time.
        /// </summary>
        private void Speaker_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveFile(this.tmpFile);
        }

        private void menuReFresh_Click(object sender, EventArgs e)
        {
            this.LoadVoice();
        }

        private void menuAbout_Click(object sender, EventArgs e)
        {
            BrowserForm f = new BrowserForm("关于");
            f.ShowDialog();
        }

        private void menuFeedBack_Click(object sender, EventArgs e)
        {
            BrowserForm f = new BrowserForm("反馈");
            f.ShowDialog();
        }

        private void menuHelp_Click(object sender, EventArgs e)
        {
            URLNavigation nav = new URLNavigation("帮助");

            Process.Start(nav.Url);
        }

        private void menuSponsor_Click(object sender, EventArgs e)
        {
            BrowserForm f = new BrowserForm("赞助");
            f.ShowDialog();
        }

        private void menuVoiceDownload_Click(object sender, EventArgs e)
        {
            URLNavigation nav = new URLNavigation("下载");

            Process.Start(nav.Url);
        }

        private void menuReg_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Without the second product's key this shows the registration form, rechecks and returns;
        /// otherwise it opens WaveCreater on the current text without blocking.
        /// </summary>
        private void tsBtnMp3_Click(object sender, EventArgs e)
        {
            Dravebex.Reg.AssemblyInfo.AssemblyTitle = "单词文声";
            if (!this.IsWordVoice)
            {
                Dravebex.Reg.RegForm f = new Dravebex.Reg.RegForm();
                f.ShowDialog(this);
                this.IsWordVoice2();
                return;
            }

            WaveCreater f2 = new WaveCreater(this.txtSpeak.Text);
            f2.Show();
        }

        /// <summary>
        /// Same registration flow as tsBtnMp3_Click but opens nothing afterwards.
        /// </summary>
        private void menuReg2_Click(object sender, EventArgs e)
        {
            Dravebex.Reg.AssemblyInfo.AssemblyTitle = "单词文声";
            if (!this.IsWordVoice)
            {
                Dravebex.Reg.RegForm f = new Dravebex.Reg.RegForm();
                f.ShowDialog(this);
                this.IsWordVoice2();
            }
        }

        private void menuReg1_Click(object sender, EventArgs e)
        {
            Dravebex.Reg.RegForm f = new Dravebex.Reg.RegForm();
            f.ShowDialog(this);
        }

        private void tsslLink_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.sharebank.com.cn/soft/SoftBuy_41103.htm");
        }
    }
}
