// Stand-in for SAPI's COM interop (SpeechLib): SpVoice speaks through espeak-ng. There is no sound
// device here, so speech to the speakers is played by a clock in real time; where SPEECHLIB_DEVICE_FILE
// names a file, what is played is also written there as WAV.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;

namespace SpeechLib
{
    public class SpVoice
    {
        public event _ISpeechVoiceEvents_WordEventHandler Word;

        public int Volume { get; set; } = 100;

        public int Rate { get; set; }

        public SpObjectToken Voice { get; set; }

        /// <summary>
        /// Where the speech goes: a file, or the speakers where it is null.
        /// </summary>
        public SpFileStream AudioOutputStream { get; set; }

        // Word events are raised on the thread that made the voice where it has a context (a window's).
        readonly SynchronizationContext context = SynchronizationContext.Current;
        readonly Queue<Utterance> queue = new Queue<Utterance>();
        Utterance playing;
        Thread player;
        bool paused;
        static SpFileStream device;

        public SpVoice()
        {
            ObjectTokens installed = Espeak.Voices();
            Voice = installed.Count > 0 ? installed[0] : null;
        }

        /// <summary>
        /// Both attribute filters are ignored and every espeak-ng voice is returned, while SAPI
        /// returns only the voices that match them.
        /// </summary>
        public ISpeechObjectTokens GetVoices(string RequiredAttributes, string OptionalAttributes)
        {
            return Espeak.Voices();
        }

        public int Speak(string Text, SpeechVoiceSpeakFlags Flags)
        {
            if ((Flags & SpeechVoiceSpeakFlags.SVSFPurgeBeforeSpeak) != 0)
            {
                lock (queue)
                {
                    queue.Clear();
                    if (playing != null)
                        playing.Cancelled = true;
                }
            }
            if ((Flags & SpeechVoiceSpeakFlags.SVSFIsFilename) != 0)
                Text = File.ReadAllText(Text);
            if (Text == "")
                return 0;

            Utterance utterance = new Utterance(Text, (Flags & SpeechVoiceSpeakFlags.SVSFIsXML) != 0, Voice, Rate, Volume);
            // With an output stream set, the speech is written before Speak returns, even under
            // SVSFlagsAsync, and no Word events fire; SAPI raises them for file output as well.
            if (AudioOutputStream != null)
            {
                utterance.Render();
                AudioOutputStream.Write(utterance.Pcm, 0, utterance.Pcm.Length);
                return 1;
            }
            lock (queue)
            {
                queue.Enqueue(utterance);
                if (player == null)
                {
                    player = new Thread(Play);
                    player.IsBackground = true;
                    player.Start();
                }
                Monitor.PulseAll(queue);
            }
            if ((Flags & SpeechVoiceSpeakFlags.SVSFlagsAsync) == 0)
                WaitUntilDone(-1);
            return 1;
        }

        /// <summary>
        /// Waits until all that is queued has been spoken, at most msTimeout ms (-1: no limit).
        /// </summary>
        public bool WaitUntilDone(int msTimeout)
        {
            Stopwatch waited = Stopwatch.StartNew();
            lock (queue)
            {
                while (queue.Count > 0 || playing != null)
                {
                    int left = msTimeout < 0 ? Timeout.Infinite : msTimeout - (int)waited.ElapsedMilliseconds;
                    if (msTimeout >= 0 && left <= 0)
                        return false;
                    Monitor.Wait(queue, left);
                }
            }
            return true;
        }

        public void Pause()
        {
            lock (queue)
                paused = true;
        }

        public void Resume()
        {
            lock (queue)
                paused = false;
        }

        /// <summary>
        /// Type is ignored, so any value skips; SAPI accepts only "Sentence".
        /// </summary>
        public int Skip(string Type, int NumItems)
        {
            lock (queue)
            {
                if (playing == null || playing.Words.Count == 0)
                    return 0;
                return playing.SkipSentences(NumItems);
            }
        }

        void Play()
        {
            while (true)
            {
                Utterance utterance;
                lock (queue)
                {
                    playing = null;
                    Monitor.PulseAll(queue);
                    while (queue.Count == 0)
                        Monitor.Wait(queue);
                    utterance = playing = queue.Dequeue();
                }
                try
                {
                    utterance.Render();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    continue;
                }

                Stopwatch clock = Stopwatch.StartNew();
                long last = 0;
                while (true)
                {
                    Thread.Sleep(20);
                    lock (queue)
                    {
                        if (utterance.Cancelled)
                            break;
                        long now = clock.ElapsedMilliseconds;
                        int start = utterance.Position;
                        if (!paused)
                            utterance.Position = (int)Math.Min(utterance.Pcm.Length, start + (now - last) * Espeak.SampleRate / 1000 * 2);
                        last = now;
                        Device(utterance.Pcm, start, utterance.Position - start);
                        for (; utterance.Next < utterance.Words.Count && utterance.Words[utterance.Next][2] <= utterance.Position; utterance.Next++)
                            Raise(utterance.Words[utterance.Next]);
                        if (utterance.Position >= utterance.Pcm.Length)
                            break;
                    }
                }
            }
        }

        void Raise(int[] word)
        {
            _ISpeechVoiceEvents_WordEventHandler handler = Word;
            if (handler == null)
                return;
            // StreamNumber is always 1 in this stub, while SAPI numbers each Speak call's stream
            // in turn.
            if (context == null)
                handler(1, word[2], word[0], word[1]);
            else
                context.Post(state => handler(1, word[2], word[0], word[1]), null);
        }

        [MethodImpl(MethodImplOptions.Synchronized)]
        static void Device(byte[] pcm, int offset, int count)
        {
            string path = Environment.GetEnvironmentVariable("SPEECHLIB_DEVICE_FILE");
            if (string.IsNullOrEmpty(path) || count <= 0)
                return;
            if (device == null)
            {
                device = new SpFileStream();
                device.Open(path, SpeechStreamFileMode.SSFMCreateForWrite, false);
            }
            device.Write(pcm, offset, count);
        }
    }

    public class SpVoiceClass : SpVoice
    {
    }
}
