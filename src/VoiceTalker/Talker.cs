/*
 * Wraps one SAPI SpVoice behind a lazily created shared instance, exposing volume, rate and voice
 * selection plus asynchronous speak, pause, resume, stop and save-to-file. Static helpers build
 * SAPI XML text by tagging runs of characters with language IDs or by prepending a pitch tag. That
 * XML is meant for SpeakXml or Save, which pass the XML flag so SAPI reads the tags instead of
 * speaking them.
 */
using System.Text;

namespace VoiceTalker
{
    public class Talker
    {
        #region Declarations
        /// <summary>
        /// These are hexadecimal locale IDs, US English and Simplified Chinese, as SAPI expects in
        /// a Language attribute.
        /// </summary>
        public const string DefaultEnglishLangID = "409";
        public const string DefaultChineseLangID = "804";

        // Singleton. 
        static Talker talker;

        // The service provider.
        private SpeechLib.SpVoice voice;
        #endregion

        #region Constructor
        private Talker()
        {
            voice = new SpeechLib.SpVoiceClass();
        }
        #endregion

        #region Properties
        public int Volume
        { set { voice.Volume = value; } get { return voice.Volume; } }

        public int Rate
        { set { voice.Rate = value; } get { return voice.Rate; } }

        public SpeechLib.SpObjectToken Voice
        { set { voice.Voice = value; } get { return voice.Voice; } }
        #endregion

        #region Method
        /// <summary>
        /// The first call creates the Talker and its SpVoice; every later call returns that same
        /// object.
        /// </summary>
        public static Talker Instance()
        {
            if (talker == null)
            {
                talker = new Talker();
            }
            return talker;
        }
        /// <summary>
        /// Add xml environment label <Voice Required="Language=409"/> under English environment,
        /// <Voice Required="Language=804"/> under Chinese environment
        /// </summary>
        public static string AddXmlLangTag(string src)
        {
            return AddXmlLangTag(src, DefaultEnglishLangID, DefaultChineseLangID);
        }
        /// <summary>
        /// Wraps runs of text in SAPI voice tags by language. A char above 128 counts as Chinese,
        /// anything else as English. For example, "ab中" gives &lt;voice
        /// required="Language=409"&gt;ab&lt;/voice&gt;&lt;voice
        /// required="Language=804"&gt;中&lt;/voice&gt;. &amp; and &lt; in the text are escaped.
        /// </summary>
        public static string AddXmlLangTag(string src, string englishLangID, string chineseLangID)
        {
            // Empty input returns an empty string rather than one empty voice tag; a null src
            // throws on Length.
            if (src.Length < 1)
            {
                return "";
            }

            // Escaping only puts English characters in place of English ones, so the runs stay
            // the same.
            src = src.Replace("&", "&amp;").Replace("<", "&lt;");

            StringBuilder builder = new StringBuilder();

            // nLast marks where the current run starts, and nCur equals i at the top of each pass,
            // so a run is src from nLast up to but not including nCur.
            int nLast = 0;
            int nCur = 0;
            // Seeding the flag from the first character means no empty tag is emitted before the
            // first run.
            bool isEnglish = (src[0] <= 128);

            for (int i = 0; i < src.Length; i++)
            {
                if (src[i] > 128)
                {
                    // Chinese Character
                    if (isEnglish)
                    {
                        // Closes the English run when a Chinese character follows, e.g. for ab中 at
                        // i = 2 it emits the two characters ab.
                        string temp = src.Substring(nLast, nCur - nLast);
                        builder.Append(@"<voice required=""Language=" + englishLangID + @""">" + temp + "</voice>");
                        nLast = nCur;
                    }
                    isEnglish = false;
                    nCur++;
                }
                else
                {
                    // English
                    if (!isEnglish)
                    {
                        string temp = src.Substring(nLast, nCur - nLast);
                        builder.Append(@"<voice required=""Language=" + chineseLangID + @""">" + temp + "</voice>");
                        nLast = nCur;
                    }
                    isEnglish = true;
                    nCur++;
                }
            }

            {
                // The last run is never closed inside the loop, so it is flushed here with the
                // language of its own characters.
                string temp = src.Substring(nLast, nCur - nLast);
                string temp2 = (isEnglish) ? englishLangID : chineseLangID;
                builder.Append(@"<voice required=""Language=" + temp2 + @""">" + temp + "</voice>");
            }

            return builder.ToString();
        }

        public static string AddXmlPitchTag(string src, int pitch)
        {
            // Prepends an empty pitch element whose absmiddle is the given value; being unclosed,
            // it applies to all the text after it.
            string strtag = "<pitch " + "absmiddle=\"" + pitch.ToString() + "\"/>";
            return strtag + src;
        }

        public void SetChinaVoice()
        {
            // Takes voice 0 from all installed voices; which language that is depends on the order
            // of the installed voices.
            voice.Voice = voice.GetVoices(string.Empty, string.Empty).Item(0);
        }

        public void SetEnglishVoice()
        {
            // Takes voice 1, so at least two installed voices are needed.
            voice.Voice = voice.GetVoices(string.Empty, string.Empty).Item(1);
        }

        public void SpeakText(string text)
        {
            // The async flag returns at once while speech plays; a further call without purge
            // queues behind it.
            voice.Speak(text, SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync);
        }

        public void SpeakXml(string xml)
        {
            voice.Speak(xml, SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechLib.SpeechVoiceSpeakFlags.SVSFIsXML);
        }

        public void SpeakFile(string fileName)
        {
            voice.Speak(fileName, SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechLib.SpeechVoiceSpeakFlags.SVSFIsFilename);
        }

        public void Pause()
        {
            voice.Pause();
        }

        public void Resume()
        {
            voice.Resume();
        }

        public void Stop()
        {
            // Speaking an empty string with the purge flag discards queued and current speech,
            // which stops output.
            voice.Speak(string.Empty, SpeechLib.SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak);
        }

        public void Save(string xml, string fileName)
        {
            SpeechLib.SpFileStream file = new SpeechLib.SpFileStreamClass();
            file.Open(fileName, SpeechLib.SpeechStreamFileMode.SSFMCreateForWrite, false);
            // Redirects audio into the file so that the next Speak renders there instead of to the
            // speakers.
            voice.AudioOutputStream = file;
            try
            {
                voice.Speak(xml, SpeechLib.SpeechVoiceSpeakFlags.SVSFlagsAsync | SpeechLib.SpeechVoiceSpeakFlags.SVSFIsXML);
                // Speak returns at once because of the async flag, so waiting with -1 blocks until
                // rendering ends, before the file is closed.
                voice.WaitUntilDone(-1);
            }
            finally
            {
                // The finally block closes the file and detaches the stream even when Speak fails,
                // so later calls return to default output.
                file.Close();
                voice.AudioOutputStream = null;
            }
        }
        #endregion

    }
}
