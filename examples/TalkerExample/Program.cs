/*
 * Speaks mixed Chinese and English command-line text into a WAV file through Talker, then prints
 * the file's full path.
 */
using System;
using System.IO;
using VoiceTalker;

namespace TalkerExample
{
    /// <summary>
    /// 把中英文混合的文字朗读到 WAV 文件：TalkerExample.exe 文件名.wav 文字…
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            // args[0] is the output file, and the later arguments are joined with single spaces.
            string text = string.Join(" ", args, 1, args.Length - 1);
            // 英文用英文语音、中文用中文语音，整段音高调高 2
            string xml = Talker.AddXmlPitchTag(Talker.AddXmlLangTag(text), 2);
            Talker.Instance().Save(xml, args[0]);
            Console.WriteLine("已保存到 " + Path.GetFullPath(args[0]));
        }
    }
}
