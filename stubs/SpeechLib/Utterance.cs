// Stand-in for SAPI's COM interop (SpeechLib): one call of Speak, its SAPI markup read, its audio
// made by espeak-ng, and where each word and sentence falls in that audio.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;

namespace SpeechLib
{
    class Utterance
    {
        public readonly string Text;
        public byte[] Pcm = new byte[0];
        // CharacterPosition, Length and the offset in Pcm of each word.
        public List<int[]> Words = new List<int[]>();
        // What the speakers have played of Pcm, and the next word to raise.
        public int Position;
        public int Next;
        public bool Cancelled;

        readonly bool xml;
        readonly SpObjectToken voice;
        readonly int rate;
        readonly int volume;

        public Utterance(string text, bool xml, SpObjectToken voice, int rate, int volume)
        {
            this.Text = text;
            this.xml = xml;
            this.voice = voice;
            this.rate = rate;
            this.volume = volume;
        }

        /// <summary>
        /// Reads the markup (tags case-insensitive): SILENCE MSEC, VOICE REQUIRED (NAME= or Language=,
        /// for the rest of the text or until its end tag) and PITCH ABSMIDDLE; other tags are skipped.
        /// </summary>
        public void Render()
        {
            MemoryStream audio = new MemoryStream();
            List<int[]> words = new List<int[]>();
            SpObjectToken current = voice;
            int pitch = 0;
            Stack<SpObjectToken> voices = new Stack<SpObjectToken>();
            Stack<int> pitches = new Stack<int>();
            int start = 0;
            foreach (Match tag in Regex.Matches(Text, xml ? @"<(/?)(\w+)([^>]*?)(/?)>" : "(?!)"))
            {
                Speak(audio, words, start, tag.Index - start, current, pitch);
                start = tag.Index + tag.Length;
                string name = tag.Groups[2].Value.ToLowerInvariant();
                string attributes = tag.Groups[3].Value;
                bool container = tag.Groups[4].Value == "";
                int value;
                if (tag.Groups[1].Value == "/")
                {
                    if (name == "voice" && voices.Count > 0)
                        current = voices.Pop();
                    if (name == "pitch" && pitches.Count > 0)
                        pitch = pitches.Pop();
                }
                else if (name == "silence" && int.TryParse(Attribute(attributes, "msec"), out value))
                {
                    byte[] silence = new byte[value * Espeak.SampleRate / 1000 * 2];
                    audio.Write(silence, 0, silence.Length);
                }
                else if (name == "voice")
                {
                    if (container)
                        voices.Push(current);
                    current = Required(Attribute(attributes, "required")) ?? current;
                }
                else if (name == "pitch" && int.TryParse(Attribute(attributes, "absmiddle"), out value))
                {
                    if (container)
                        pitches.Push(pitch);
                    pitch = value;
                }
            }
            Speak(audio, words, start, Text.Length - start, current, pitch);
            Pcm = audio.ToArray();
            Words = words;
        }

        /// <summary>
        /// Moves the played position by count sentences, which end at . ! ? 。 ！ ？ or a line break.
        /// </summary>
        public int SkipSentences(int count)
        {
            List<int> starts = new List<int> { 0 };
            foreach (Match end in Regex.Matches(Text, @"[.!?。！？\n]+"))
                starts.Add(end.Index + end.Length);
            int heard = Words[System.Math.Max(0, Next - 1)][0];
            int sentence = starts.FindLastIndex(s => s <= heard) + count;
            int target = sentence < 0 ? 0 : sentence >= starts.Count ? Text.Length : starts[sentence];
            Next = Words.FindIndex(w => w[0] >= target);
            if (Next < 0)
                Next = Words.Count;
            Position = Next < Words.Count ? Words[Next][2] : Pcm.Length;
            return count;
        }

        /// <summary>
        /// Speaks Text[start, start + length) and gives each of its words its share of the audio: a run of
        /// letters or digits, or one Chinese character.
        /// </summary>
        void Speak(MemoryStream audio, List<int[]> words, int start, int length, SpObjectToken speaker, int pitch)
        {
            string raw = Text.Substring(start, length);
            MatchCollection found = Regex.Matches(raw, @"[\u3400-\u9fff]|[^\s\p{P}\u3400-\u9fff]+");
            if (found.Count == 0)
                return;
            byte[] pcm = Espeak.Synthesize(xml ? WebUtility.HtmlDecode(raw) : raw, speaker, rate, volume, pitch);
            int letters = 0;
            foreach (Match word in found)
                letters += word.Length;
            int done = 0;
            foreach (Match word in found)
            {
                words.Add(new int[] { start + word.Index, word.Length, (int)(audio.Length + (long)pcm.Length * done / letters) & ~1 });
                done += word.Length;
            }
            audio.Write(pcm, 0, pcm.Length);
        }

        static string Attribute(string attributes, string name)
        {
            return Regex.Match(attributes, name + @"\s*=\s*[""']([^""']*)", RegexOptions.IgnoreCase).Groups[1].Value;
        }

        /// <summary>
        /// The installed voice of that name, or of that language (a hexadecimal LCID: 409 English, 804 Chinese).
        /// </summary>
        static SpObjectToken Required(string condition)
        {
            int equals = condition.IndexOf('=');
            if (equals < 0)
                return null;
            string key = condition.Substring(0, equals).Trim().ToLowerInvariant();
            string value = condition.Substring(equals + 1).Trim();
            ObjectTokens installed = Espeak.Voices();
            if (key == "name")
                return installed.Find(v => string.Equals(v.Name, value, System.StringComparison.OrdinalIgnoreCase));
            int lcid;
            if (key != "language" || !int.TryParse(value, NumberStyles.HexNumber, null, out lcid))
                return null;
            string code;
            try
            {
                code = new CultureInfo(lcid).TwoLetterISOLanguageName;
            }
            catch (CultureNotFoundException)
            {
                return null;
            }
            return installed.Find(v => v.Languages.Exists(l => l == code || l.StartsWith(code + "-")));
        }
    }
}
