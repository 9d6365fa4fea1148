// Stand-in for WaveLib.WaveStream: the reading of the WAV file is handed on to NAudio.Core's WaveFileReader.
using NAudio.Wave;

namespace WaveLib
{
    public class WaveStream
    {
        readonly WaveFileReader reader;

        public WaveStream(string fileName)
        {
            reader = new WaveFileReader(fileName);
        }

        public WaveFormat Format
        {
            get { return reader.WaveFormat; }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            return reader.Read(buffer, offset, count);
        }

        public void Close()
        {
            reader.Dispose();
        }
    }
}
