/*
 * Turns a parsed word list into spoken audio through the SpeechLib speech engine, writing one wav
 * per group of words, converting each to mp3 and keeping a timed .lrc text file beside it.
 * btnExecute_Click drives the run: it speaks a declaration at the start of each group, then speaks
 * each word once for every entry in Constant.VoiceInfos, and reads the stream position after each
 * utterance to stamp the next lyric line. The single voice field is shared by every handler; its
 * AudioOutputStream is pointed at an open SpFileStream before speaking and set to null once that
 * stream is closed. Spell and Filter shape the text sent to the engine, which is parsed as SAPI
 * XML. Save path, words per file and last scheme come from Constant.voiceManager on Load and are
 * written back on FormClosed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using SpeechLib;
using Dravebex.Word;
using System.IO;
using Microsoft.Win32;
using System.Text.RegularExpressions;
using Reader.Class;
using SpVoice = SpeechLib.SpVoice;
namespace Reader
{
    /// <summary>
    /// 语音文件生成
    /// </summary>
    public partial class WaveCreater : Form
    {
        public WaveCreater()
        {
            // With this constructor wordInfoList stays empty, so a run produces no word files.
            InitializeComponent();
        }
        /// <summary>
        /// 根据文本初始化单词列表
        /// </summary>
        /// <param name="text">文本</param>
        public WaveCreater(string text)
        {
            InitializeComponent();
            this.text = text;
            // The word list is built once here; every generate button reads it without parsing
            // again.
            wordInfoList = wordprocess.Parse(text);
        }

        /// <summary>
        /// 拼读
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private string Spell(string source)
        {
            string result = source;
            // Walks from the end so each Insert lands before positions not yet visited; for "ab",
            // i=2 gives "ab<S>" and i=1 gives "a<S>b<S>", so a 50 ms pause follows every letter,
            // the last one included.
            for (int i = source.Length; i > 0; i--)
                result = result.Insert(i, "<SILENCE MSEC='50' />");
            return result;
        }
        /// <summary>
        /// 过滤词性、小括号
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        private string Filter(string text)
        {
            string result = text;

            // Replace matches anywhere in the text, not only whole words, so any text containing
            // one of these tags loses it as well.
            string[] tags = new string[] { "pron.", "adv.", "adj.", "art.", "prep.", "conj.", "interj.", "num.", "aux.", "int.", "ad.", "&", "vt.", "vi.", "v.", "a.", "n." };
            foreach (string str in tags)
                result = result.Replace(str, "");

            // Both the three-dot and the single-character ellipsis become a fixed Chinese
            // placeholder word, so the engine speaks a word instead of punctuation.
            result = result.Replace("...", "某某").Replace("…", "某某");
            if (BracketHandle)
            {
                // The lazy match removes each shortest "(...)" span, e.g. "发动(战争等)" becomes "发动";
                // with nesting, "(a(b)c)" leaves "c)".
                result = Regex.Replace(result, @"\(.*?\)", "");
            }



            return result;
        }

        string text;
        /// <summary>
        /// One engine instance for the whole form; each handler sets its output stream and voice
        /// before speaking.
        /// </summary>
        SpVoice voice = new SpVoice();
        private List<WordInfo> wordInfoList = new List<WordInfo>();
        private Word wordprocess = new Word();
        /// <summary>
        /// Relative name, so the single-file wav lands in the process working directory.
        /// </summary>
        private string FILENAME1 = "0002.wav";


        /// <summary>
        /// 执行生成
        /// </summary>
        private void btnExecute_Click(object sender, EventArgs e)
        {

            if (!Directory.Exists(txtPath.Text))
            {
                // CreateDirectory throws on an empty path, so a blank output path ends the click
                // here.
                Directory.CreateDirectory(txtPath.Text);
            }

            // This first stream is only a placeholder: compute is 0 on the first word, so the
            // group-boundary branch closes it, hands it to the converter and deletes it before any
            // word is spoken.
            string FILENAME = "tmp.wav";
            string lrcText = "";
            //默认多少词一个音频文件
            int perWords = 30;
            //循环计算器
            int compute = 0;

            int files = 0;
            TimeSpan ts;
            string timestr = "", outputtext = "";
            SpFileStream fstream = new SpFileStream();
            long dwCount = 0, tmpMs;
            string timeContent = "[00:00.00]";

            // Runs before the loop, which reads Constant.VoiceInfos for each word.
            Constant.voiceManager.SetSolutionItems(cboSolutions.Text);

            //得到每个音频文件包含的单词数
            try
            {
                // If the value cannot be converted, perWords keeps 30.
                perWords = Convert.ToInt32(numWordCountPerFile.Value);
            }
            catch
            {

            }


            fstream.Open(FILENAME, SpeechStreamFileMode.SSFMCreateForWrite, false);
            voice.AudioOutputStream = fstream;
            //将词汇按照列表大小开始 分别生成音频文件
            toolStripProgressBar1.Maximum = wordInfoList.Count;
            foreach (WordInfo word in wordInfoList)
            {

                try
                {
                    // Opens a new file every perWords words; with 50 per file and 120 words,
                    // boundaries fall at 0, 50 and 100, giving files of 50, 50 and 20 words.
                    if (compute % perWords == 0)
                    {
                        // Empty only at the first boundary, so no .lrc is written for the
                        // placeholder file.
                        if (lrcText != "")
                        {
                            StreamWriter sw1 = new StreamWriter(FILENAME.Replace(".wav", ".lrc"), false, Encoding.Unicode);
                            sw1.Write(lrcText);
                            sw1.Close();
                            timestr = "";
                        }

                        // The previous wav must be closed and detached before the converter reads
                        // it.
                        fstream.Close();
                        voice.AudioOutputStream = null;

                        MP3Converter mp3converter = new MP3Converter();
                        mp3converter.ToMp3(FILENAME, FILENAME.Replace(".wav", ".mp3"));
                        File.Delete(FILENAME);
                        timeContent = "[00:00.00]";
                        files++;
                        if (radioSeqNum.Checked)
                        {
                            // files was just incremented, so the first real file is 001.wav.
                            FILENAME = txtPath.Text + "\\" + files.ToString("000") + ".wav";
                        }
                        else if (radioWordMark.Checked)
                        {
                            if (perWords == 1)
                            {
                                FILENAME = txtPath.Text + "\\" + wordInfoList[compute].Word + ".wav";
                            }
                            else
                            {
                                // Names the file after its first and last word; with 50 per file
                                // and 120 words, compute 100 gives nextIndex 150, clamped to 120,
                                // so the name runs from word 100 to word 119.
                                int nextIndex = compute + perWords;
                                if (nextIndex >= wordInfoList.Count)
                                {
                                    nextIndex = wordInfoList.Count;
                                }

                                FILENAME = txtPath.Text + "\\" + wordInfoList[compute].Word + "-" + wordInfoList[nextIndex - 1].Word + ".wav";
                            }
                        }


                        fstream = new SpFileStream();
                        // A word that is not a valid file name makes Open throw here while the
                        // output stream is null, which the outer catch turns into an error dialog
                        // and an end to the run.
                        fstream.Open(FILENAME, SpeechStreamFileMode.SSFMCreateForWrite, false);
                        voice.AudioOutputStream = fstream;
                        //生成标准声明
                        try
                        {
                            // The declaration is spoken in the voice picked in cboVoices, with 500
                            // ms of silence on each side; Async plus WaitUntilDone(-1) waits with
                            // no timeout, so the stream position read afterward covers all audio.
                            voice.Speak("<VOICE REQUIRED='NAME=" + cboVoices.Text + "'/><SILENCE MSEC='500' />" + txtDeclaration.Text + "<SILENCE MSEC='500' />",
                                SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechVoiceSpeakFlags.SVSFIsXML);
                            voice.WaitUntilDone(-1);
                        }
                        catch (System.Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                        }

                        lrcText = "";
                        timestr = txtDeclaration.Text;
                        // The declaration always takes the [00:00.00] line; text over 15
                        // characters is replaced by a fixed shorter text in the .lrc only, not in
                        // the audio.
                        if (timestr.Length > 15)
                            timestr = "author@mail.example";
                        lrcText += timeContent + timestr + "\r\n";

                        // Seeking 0 from the current position returns the bytes written so far; ms
                        // = bytes × 1000 / AvgBytesPerSec, e.g. 80000 bytes at 32000 bytes/s gives
                        // 2500 ms, and × 10000 converts ms to 100 ns ticks.
                        dwCount = Convert.ToInt64(fstream.Seek(0, SpeechStreamSeekPositionType.SSSPTRelativeCurrent));
                        tmpMs = dwCount * 1000 / voice.AudioOutputStream.Format.GetWaveFormatEx().AvgBytesPerSec;
                        ts = new TimeSpan(tmpMs * 10000);
                        timestr = ts.ToString();
                        try
                        {
                            // "00:00:02.5000000" becomes "00:02.5000000" and then "00:02.50"
                            // (mm:ss.xx); a whole second prints as "00:00:02", the second
                            // Substring throws and "00:02" is kept; hours are dropped.
                            timestr = timestr.Substring(3);
                            timestr = timestr.Substring(0, 8);
                        }
                        catch (Exception ex2)
                        {
                            Console.WriteLine(ex2.Message);
                        }

                        // Holds the time at which the next utterance starts, so each lyric line is
                        // stamped with its own start.
                        timeContent = "[" + timestr + "]";


                    }
                    string wordname = word.Word;
                    string wordmeaning = word.Meaning;



                    foreach (VoiceInfo voiceInfo in Constant.VoiceInfos)
                    {
                        switch (voiceInfo.VoiceType)
                        {
                            case VoiceType.单词:

                                // The .lrc shows the plain word or meaning, while outputtext holds
                                // what is actually spoken, e.g. the spelled-out letters.
                                outputtext = timestr = wordname;
                                break;
                            case VoiceType.拼读:

                                timestr = wordname;
                                outputtext = Spell(wordname);
                                break;
                            case VoiceType.词义:

                                timestr = wordmeaning;
                                outputtext = Filter(wordmeaning);
                                break;


                        }
                        outputtext = "<VOICE REQUIRED='NAME=" + voiceInfo.Name + "'/><SILENCE MSEC='500' />" + outputtext + "<SILENCE MSEC='500' />";


                        // Added before speaking, so it carries the start time computed after the
                        // previous utterance.
                        lrcText += timeContent + timestr + "\r\n";
                        // Voices are picked by position in the installed list; an out-of-range
                        // Index throws and is caught below.
                        voice.Voice = voice.GetVoices("", "").Item(voiceInfo.Index);
                        voice.Speak(outputtext, SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechVoiceSpeakFlags.SVSFIsXML);
                        voice.WaitUntilDone(-1);
                        dwCount = Convert.ToInt64(fstream.Seek(0, SpeechStreamSeekPositionType.SSSPTRelativeCurrent));
                        tmpMs = dwCount * 1000 / voice.AudioOutputStream.Format.GetWaveFormatEx().AvgBytesPerSec;
                        ts = new TimeSpan(tmpMs * 10000);
                        timestr = ts.ToString();
                        try
                        {
                            timestr = timestr.Substring(3);
                            timestr = timestr.Substring(0, 8);
                        }
                        catch (Exception ex2)
                        {
                            Console.WriteLine(ex2.Message);
                        }

                        timeContent = "[" + timestr + "]";
                    }



                    try
                    {
                        // A 500 ms pause after all entries of a word, in the voice from cboVoices.
                        voice.Speak("<VOICE REQUIRED='NAME=" + cboVoices.Text + "'/><SILENCE MSEC='500' />",
                            SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechVoiceSpeakFlags.SVSFIsXML);
                        voice.WaitUntilDone(-1);
                    }
                    catch (System.Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                    }
                }
                catch (System.Exception ex)
                {
                    // A failing word is only logged; compute still advances, so later file
                    // boundaries do not shift. A file that could not be finished or started leaves
                    // no output stream, and later words would go to no file, so the run stops.
                    Console.WriteLine(ex.Message);
                    if (voice.AudioOutputStream == null)
                    {
                        Dravebex.Common.Dialog.Error(ex.Message);
                        return;
                    }
                }

                // Advances even when the word failed, so group boundaries and the final-file check
                // stay aligned with the list.
                compute++;



                lblProcess.Text = "正在处理" + compute + "/" + wordInfoList.Count;
                // The loop runs on the UI thread; DoEvents lets the label and progress bar repaint
                // and lets queued input run between words.
                Application.DoEvents();
                toolStripProgressBar1.Value = compute;
                Application.DoEvents();

                // Groups are only closed when the next one starts, so the last group is finished
                // here after its last word.
                if (compute == wordInfoList.Count)
                {
                    StreamWriter sw1 = new StreamWriter(FILENAME.Replace(".wav", ".lrc"), false, Encoding.Unicode);
                    sw1.Write(lrcText);
                    sw1.Close();
                    timestr = "";


                    fstream.Close();
                    voice.AudioOutputStream = null;

                    MP3Converter mp3converter = new MP3Converter();
                    try
                    {
                        mp3converter.ToMp3(FILENAME, FILENAME.Replace(".wav", ".mp3"));
                    }
                    catch (System.Exception ex)
                    {
                        // The wav is kept, and the run says it failed.
                        Dravebex.Common.Dialog.Error(ex.Message);
                        return;
                    }
                    File.Delete(FILENAME);
                }

            }

            // With no words the loop never closes the first stream.
            if (wordInfoList.Count == 0)
            {
                fstream.Close();
                voice.AudioOutputStream = null;
            }

            // Also shown after words that failed but were only logged.
            Dravebex.Common.Dialog.Info("处理完成。");


        }
        /// <summary>
        /// 统一生成一个语音文件
        /// </summary>
        private void btnWav_Click(object sender, EventArgs e)
        {

            // Writes every word into one wav, with no .lrc and no mp3 conversion.
            SpFileStream fstream = new SpFileStream();
            try
            {


                fstream.Open(FILENAME1, SpeechStreamFileMode.SSFMCreateForWrite, false);
                voice.AudioOutputStream = fstream;

                string outputtext = "";




                foreach (WordInfo word in wordInfoList)
                {
                    try
                    {
                        foreach (VoiceInfo voiceInfo in Constant.VoiceInfos)
                        {
                            // Cleared so a VoiceType not matched below speaks an empty string
                            // rather than the previous text.
                            outputtext = "";

                            switch (voiceInfo.VoiceType)
                            {
                                case VoiceType.单词:

                                    outputtext = word.Word;
                                    break;
                                case VoiceType.拼读:

                                    outputtext = Spell(word.Word);
                                    break;
                                case VoiceType.词义:

                                    outputtext = Filter(word.Meaning);
                                    break;


                            }

                            voice.Voice = voice.GetVoices("", "").Item(voiceInfo.Index);
                            voice.Speak(outputtext, SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechVoiceSpeakFlags.SVSFIsXML);
                            voice.WaitUntilDone(-1);
                            // A 400 ms pause after each entry, spoken in a fixed voice name;
                            // another follows each word below.
                            voice.Speak("<VOICE REQUIRED='NAME=Girl XiaoKun'/><SILENCE MSEC='400' />", SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechVoiceSpeakFlags.SVSFIsXML);
                            voice.WaitUntilDone(-1);

                        }

                        voice.Speak("<VOICE REQUIRED='NAME=Girl XiaoKun'/><SILENCE MSEC='400' />", SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechVoiceSpeakFlags.SVSFIsXML);
                        voice.WaitUntilDone(-1);




                    }
                    catch
                    {
                    }

                }

                // Closed and detached so the wav is complete and released.
                fstream.Close();
                voice.AudioOutputStream = null;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }



        private void button1_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// 当前启用的方案
        /// </summary>
        public static string CurSolution = "";
        /// <summary>
        /// 是否处理小括号内容
        /// </summary>
        public static bool BracketHandle = true;

        private void btnConfig_Click(object sender, EventArgs e)
        {
            // Modal, so the list below is rebuilt only after the dialog closes.
            new ConfigForm(cboSolutions.Text).ShowDialog();

            // CurSolution is a static field, read here once the dialog has closed.
            InitCboSolutions(CurSolution);
        }

        private void InitCboSolutions()
        {
            InitCboSolutions("");
        }
        /// <summary>
        /// 初始化方案下拉框
        /// </summary>
        /// <param name="defaultSolution">默认选择的方案</param>
        private void InitCboSolutions(string defaultSolution)
        {

            cboSolutions.Items.Clear();

            List<string> lstSolutionNames = new List<string>(Constant.voiceManager.GetSolutions());

            //开始初始化
            foreach (string str in lstSolutionNames)
                cboSolutions.Items.Add(str);

            // An empty name falls back to the last scheme the manager saved.
            if (defaultSolution == "")
            {
                defaultSolution = Constant.voiceManager.GetLastSolution();
            }
            cboSolutions.Text = defaultSolution;



        }

        private void InitVoices()
        {
            // Lists the names of the installed voices; the last one is preselected and is used in
            // the declaration and pause XML.
            ISpeechObjectTokens t = voice.GetVoices("", "");
            foreach (ISpeechObjectToken item in t)
            {
                cboVoices.Items.Add(item.GetAttribute("Name"));
            }
            if (cboVoices.Items.Count > 0)
            {
                cboVoices.Text = cboVoices.Items[cboVoices.Items.Count - 1].ToString();
            }
        }
        private void WaveCreater_Load(object sender, EventArgs e)
        {
            txtDeclaration.Text = "该文件由《单词文声》自动生成。";
            txtPath.Text = Constant.voiceManager.GetSavePath();

            // Assigning Value throws if the stored count lies outside the control's Minimum and
            // Maximum.
            numWordCountPerFile.Value =Constant.voiceManager.GetWordCountPerFile();

            InitCboSolutions("");

            InitVoices();
        }

        private void WaveCreater_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the choices so the next Load restores them.
            Constant.voiceManager.SetLastSolution(cboSolutions.Text);
            Constant.voiceManager.SetSavePath(txtPath.Text);
            Constant.voiceManager.SetWordCountPerFile(Convert.ToInt32( numWordCountPerFile.Value));
        }

        private void btnSelectPath_Click(object sender, EventArgs e)
        {
            string imgrex = @"发射;发动(战争等);图书馆(室)";
            imgrex = Regex.Replace(imgrex, @"<img.*?>(</img>)?", "★");
            imgrex = Regex.Replace(imgrex, @"\(.*?\)", "★");
        }
    }

}
