// Stand-in for Yeti's LAME MP3 writer (Yeti.MMedia, Yeti.MMedia.Mp3): the encoding is done by
// Debian's libmp3lame, at the configured bitrate and the wave's rate and channels.
using System;
using System.IO;
using System.Runtime.InteropServices;
using NAudio.Wave;

namespace Yeti.MMedia
{
    /// <summary>
    /// The encoder settings that Mp3WriterConfig.Mp3Config holds: format.lhv1.dwBitrate in kbps.
    /// </summary>
    public class EncoderConfig
    {
        public EncoderFormat format = new EncoderFormat();
    }

    public class EncoderFormat
    {
        public Lhv1Format lhv1 = new Lhv1Format();
    }

    public class Lhv1Format
    {
        public uint dwBitrate = 128;
    }
}

namespace Yeti.MMedia.Mp3
{
    public class Mp3WriterConfig
    {
        public Mp3WriterConfig(WaveFormat format)
        {
            Format = format;
        }

        public WaveFormat Format { get; }

        public EncoderConfig Mp3Config { get; } = new EncoderConfig();
    }

    public class Mp3Writer
    {
        const string Lame = "libmp3lame.so.0";
        [DllImport(Lame)] static extern IntPtr lame_init();
        [DllImport(Lame)] static extern int lame_set_in_samplerate(IntPtr lame, int rate);
        [DllImport(Lame)] static extern int lame_set_num_channels(IntPtr lame, int channels);
        [DllImport(Lame)] static extern int lame_set_brate(IntPtr lame, int kbps);
        [DllImport(Lame)] static extern int lame_init_params(IntPtr lame);
        [DllImport(Lame)] static extern int lame_encode_buffer(IntPtr lame, short[] left, short[] right, int samples, byte[] mp3, int size);
        [DllImport(Lame)] static extern int lame_encode_buffer_interleaved(IntPtr lame, short[] pcm, int samples, byte[] mp3, int size);
        [DllImport(Lame)] static extern int lame_encode_flush(IntPtr lame, byte[] mp3, int size);
        [DllImport(Lame)] static extern int lame_close(IntPtr lame);

        readonly Stream output;
        readonly IntPtr lame;
        readonly int channels;

        public Mp3Writer(Stream Output, Mp3WriterConfig Config)
        {
            output = Output;
            channels = Config.Format.Channels;
            lame = lame_init();
            lame_set_in_samplerate(lame, Config.Format.SampleRate);
            lame_set_num_channels(lame, channels);
            lame_set_brate(lame, (int)Config.Mp3Config.format.lhv1.dwBitrate);
            if (lame_init_params(lame) < 0)
                throw new ArgumentException("LAME refuses these settings.");
        }

        /// <summary>
        /// The bytes to hand to Write at a time: 4096 16-bit samples a channel.
        /// </summary>
        public int OptimalBufferSize
        {
            get { return 8192 * channels; }
        }

        public void Write(byte[] buffer, int index, int count)
        {
            short[] pcm = new short[count / 2];
            Buffer.BlockCopy(buffer, index, pcm, 0, pcm.Length * 2);
            int samples = pcm.Length / channels;
            byte[] mp3 = new byte[samples * 5 / 4 + 7200];
            int size = channels == 1
                ? lame_encode_buffer(lame, pcm, pcm, samples, mp3, mp3.Length)
                : lame_encode_buffer_interleaved(lame, pcm, samples, mp3, mp3.Length);
            if (size < 0)
                throw new IOException("LAME could not encode the audio.");
            output.Write(mp3, 0, size);
        }

        /// <summary>
        /// Finishes the MP3 and closes the stream.
        /// </summary>
        public void Close()
        {
            byte[] mp3 = new byte[7200];
            output.Write(mp3, 0, Math.Max(0, lame_encode_flush(lame, mp3, mp3.Length)));
            lame_close(lame);
            output.Close();
        }
    }
}
