// Stand-in for SAPI's speech engine: the voices and the audio come from Debian's espeak-ng program.
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SpeechLib
{
    static class Espeak
    {
        /// <summary>
        /// espeak-ng speaks 16-bit mono PCM at this rate.
        /// </summary>
        public const int SampleRate = 22050;

        static ObjectTokens voices;

        /// <summary>
        /// The installed voices: espeak-ng's, in its order, or those that SPEECHLIB_VOICES names, in that order.
        /// </summary>
        public static ObjectTokens Voices()
        {
            if (voices == null)
            {
                ObjectTokens all = new ObjectTokens();
                string[] lines = Encoding.UTF8.GetString(Run("--voices", new byte[0])).Split('\n');
                // Pty Language Age/Gender VoiceName File (OtherLanguage priority)...
                for (int i = 1; i < lines.Length; i++)
                {
                    string[] columns = lines[i].Split(new char[] { ' ' }, 6, StringSplitOptions.RemoveEmptyEntries);
                    if (columns.Length < 5)
                        continue;
                    SpObjectToken token = new SpObjectToken();
                    token.Name = columns[4].Substring(columns[4].LastIndexOf('/') + 1);
                    token.Description = columns[3];
                    token.Languages.Add(columns[1]);
                    if (columns.Length > 5)
                    {
                        foreach (Match m in Regex.Matches(columns[5], @"\(([^ )]+)"))
                            token.Languages.Add(m.Groups[1].Value);
                    }
                    all.Add(token);
                }
                voices = all;
            }

            // SAPI's own voice list has no such filter. Here SPEECHLIB_VOICES is read on every
            // call, and a name that matches no espeak-ng voice is left out.
            string wanted = Environment.GetEnvironmentVariable("SPEECHLIB_VOICES");
            if (string.IsNullOrEmpty(wanted))
                return voices;
            ObjectTokens installed = new ObjectTokens();
            foreach (string name in wanted.Split(','))
            {
                SpObjectToken token = voices.Find(v => string.Equals(v.Name, name.Trim(), StringComparison.OrdinalIgnoreCase));
                if (token != null)
                    installed.Add(token);
            }
            return installed;
        }

        /// <summary>
        /// The PCM audio of the text; rate -10..10 (10 is three times as fast), volume 0..100, pitch -10..10.
        /// </summary>
        public static byte[] Synthesize(string text, SpObjectToken voice, int rate, int volume, int pitch)
        {
            // Rate 0 gives espeak-ng's 175 words a minute. Rate 10 gives 525, which is held at
            // 450, and rate -10 gives 58, which is raised to 80. At both ends the speed therefore
            // stays nearer normal than SAPI's threefold range.
            int speed = Math.Max(80, Math.Min(450, (int)(175 * Math.Pow(3, rate / 10.0))));
            string args = string.Format("-v {0} -s {1} -a {2} -p {3} --stdin --stdout",
                voice == null ? "en" : voice.Name, speed, volume, 50 + pitch * 5);
            byte[] wav = Run(args, Encoding.UTF8.GetBytes(text));
            // The samples follow the "data" chunk of the WAV that espeak-ng writes.
            for (int i = 12; i + 8 <= wav.Length; i += 8 + BitConverter.ToInt32(wav, i + 4))
            {
                if (Encoding.ASCII.GetString(wav, i, 4) == "data")
                {
                    byte[] pcm = new byte[(wav.Length - i - 8) & ~1];
                    Array.Copy(wav, i + 8, pcm, 0, pcm.Length);
                    return pcm;
                }
            }
            throw new InvalidDataException("espeak-ng wrote no audio.");
        }

        static byte[] Run(string args, byte[] input)
        {
            ProcessStartInfo info = new ProcessStartInfo("espeak-ng", args);
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            using (Process process = Process.Start(info))
            using (MemoryStream output = new MemoryStream())
            {
                System.Threading.Tasks.Task reading = process.StandardOutput.BaseStream.CopyToAsync(output);
                process.StandardInput.BaseStream.Write(input, 0, input.Length);
                process.StandardInput.Close();
                reading.Wait();
                process.WaitForExit();
                return output.ToArray();
            }
        }
    }
}
