/*
 * Converts a WAV file into an MP3 file on disk: the input is read through a WaveStream, encoded by
 * an Mp3Writer configured from the input's wave format, and written to a newly created output
 * file. The copy runs on the calling thread in buffer-sized chunks, pumping Windows messages
 * between them and showing a wait cursor meanwhile. Nested finally blocks close the writer, the
 * output file and the input stream whether or not encoding succeeds.
 */
using System;
using Yeti.MMedia;
using Yeti.MMedia.Mp3;
using WaveLib;
using System.Windows.Forms;
namespace Reader.Class
{
    class MP3Converter
    {
        /// <summary>
        /// Replaced with a fresh configuration on each ToMp3 call.
        /// </summary>
        Mp3WriterConfig m_Config;
        /// <summary>
        /// 转换成MP3文件
        /// </summary>
        /// <param name="inFile">源文件</param>
        /// <param name="outFile">目标文件</param>
        public void ToMp3(string inFile, string outFile)
        {
            try
            {
                WaveStream inStream = new WaveStream(inFile);
                System.IO.FileStream outFileStream = null;
                try
                {
                    // Built from the input header's format so the encoder works from the same wave
                    // format as the data fed to it.
                    m_Config = new Mp3WriterConfig(inStream.Format);
                    m_Config.Mp3Config.format.lhv1.dwBitrate = 32; // 设置音质，可更改其它值
                    // 定义输出流
                    outFileStream = new System.IO.FileStream(outFile, System.IO.FileMode.Create);
                    Mp3Writer outStream = new Mp3Writer(outFileStream, m_Config);
                    try
                    {
                        byte[] buff = new byte[outStream.OptimalBufferSize];
                        int ret;
                        Cursor.Current = Cursors.WaitCursor;
                        try
                        {
                            // Read returns 0 at the end of input; the last chunk may be shorter
                            // than the buffer, so only ret bytes are written.
                            while ((ret = inStream.Read(buff, 0, buff.Length)) > 0)
                            {
                                // Pumping messages keeps the window repainting during a long
                                // conversion on the UI thread, but it also lets other UI handlers
                                // run before this method returns.
                                Application.DoEvents();
                                outStream.Write(buff, 0, ret);
                                Application.DoEvents();
                            }
                        }
                        finally
                        {
                            // Restores the cursor even when Write throws.
                            Cursor.Current = Cursors.Default;
                        }
                    }
                    finally
                    {
                        outStream.Close();
                    }
                }
                finally
                {
                    // The writer closes the output stream itself; this covers a writer that failed
                    // to start.
                    if (outFileStream != null)
                    {
                        outFileStream.Close();
                    }
                    inStream.Close();
                }
            }
            catch (Exception err)
            {
                // Written to the console and passed on, so the caller knows the conversion failed.
                System.Console.WriteLine(err.Message);
                throw;
            }
            // Reached only on success, after every stream has been closed.
            Application.DoEvents();
        }
    }
}
