// Stand-in for SAPI's COM interop (SpeechLib): SpFileStream writes the speech into a WAV file of
// espeak-ng's format, whose header is kept complete after every write.
using System;
using System.IO;
using System.Text;

namespace SpeechLib
{
    public class SpFileStream
    {
        FileStream file;
        long audioBytes;

        public SpAudioFormat Format { get; } = new SpAudioFormat();

        public void Open(string FileName, SpeechStreamFileMode Mode, bool DoEvents)
        {
            file = new FileStream(FileName, FileMode.Create);
            audioBytes = 0;
            Write(new byte[0], 0, 0);
        }

        /// <summary>
        /// The stream only grows, so its position is the number of audio bytes written, plus Position.
        /// </summary>
        public object Seek(object Position, SpeechStreamSeekPositionType Origin)
        {
            return audioBytes + Convert.ToInt64(Position);
        }

        public void Close()
        {
            file.Close();
        }

        internal void Write(byte[] pcm, int offset, int count)
        {
            file.Position = 44 + audioBytes;
            file.Write(pcm, offset, count);
            audioBytes += count;
            file.Position = 0;
            BinaryWriter header = new BinaryWriter(file, Encoding.ASCII);
            header.Write("RIFF".ToCharArray());
            header.Write((int)(36 + audioBytes));
            header.Write("WAVEfmt ".ToCharArray());
            header.Write(16);
            header.Write((short)1);
            header.Write((short)1);
            header.Write(Espeak.SampleRate);
            header.Write(Espeak.SampleRate * 2);
            header.Write((short)2);
            header.Write((short)16);
            header.Write("data".ToCharArray());
            header.Write((int)audioBytes);
            header.Flush();
        }
    }

    public class SpFileStreamClass : SpFileStream
    {
    }

    public class SpAudioFormat
    {
        public SpWaveFormatEx GetWaveFormatEx()
        {
            return new SpWaveFormatEx();
        }
    }

    public class SpWaveFormatEx
    {
        public int AvgBytesPerSec
        {
            get { return Espeak.SampleRate * 2; }
        }
    }
}
