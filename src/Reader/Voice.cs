/*
 * Reads and writes reader settings in an XML settings file: export word count and save path, the
 * last chosen solution, and named voice solutions under the 语言配置 section. A solution's value is a
 * semicolon-separated list of type_name items; SetSolutionItems parses the chosen one and replaces
 * the shared Constant.VoiceInfos list with one VoiceInfo per item. GetVoiceInfo instead builds a
 * fixed list of four entries without touching the settings file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Dravebex.Reg;
namespace Reader
{
    class Voice
    {
        AMS.Profile.Xml config = new AMS.Profile.Xml(@"c\config.xml");

        public string[] GetSolutions()
        {
            // Each entry name in the section is one solution name; its value holds the items.
            return config.GetEntryNames("语言配置");

        }

        public void SetWordCountPerFile(int value)
        {
            config.SetValue("export", "WordCountPerFile", value);
        }

        public int GetWordCountPerFile()
        {
            return config.GetValue("export", "WordCountPerFile", 30);
        }

        public void SetSavePath(string value)
        {
            config.SetValue("export", "SavePath", value);
        }

        public string GetSavePath()
        {
            return this.config.GetValue("export", "SavePath", @"D:\wav");
        }


        //获取当前语音配置的具体项目，形如“单词_sr6;拼读_sr7;单词_sr8;词义_sr7”
        public string[] GetSolutionItems(string solution)
        {
            string item = config.GetValue("语言配置", solution, "");
            // RemoveEmptyEntries drops blanks from doubled or trailing semicolons, e.g.
            // "a_1;;b_2;" gives two items; a missing solution yields an empty array.
            return item.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
        }
        public void SetSolutionItems(string solution)
        {
            // The list is replaced before parsing, so an unknown or empty solution leaves
            // Constant.VoiceInfos empty rather than holding the previous solution's items.
            Constant.VoiceInfos = new List<VoiceInfo>();
            foreach (string i in GetSolutionItems(solution))
            {
                if (i == "") continue;
                VoiceInfo voiceInfo = new VoiceInfo();
                // Splits at the first underscore: "单词_sr6" gives type "单词" and name "sr6". An item
                // must contain an underscore, otherwise IndexOf returns -1 and Substring throws
                // ArgumentOutOfRangeException.
                string voiceType = i.Substring(0, i.IndexOf("_"));
                string voice_name = i.Substring(i.IndexOf("_") + 1);
                // A type other than the three listed leaves VoiceType at its default value, and
                // the item is still added.
                switch (voiceType)
                {
                    case "单词":
                        voiceInfo.VoiceType = VoiceType.单词;
                        break;
                    case "词义":
                        voiceInfo.VoiceType = VoiceType.词义;
                        break;
                    case "拼读":
                        voiceInfo.VoiceType = VoiceType.拼读;
                        break;
                }
                voiceInfo.Name = voice_name;
                Constant.VoiceInfos.Add(voiceInfo);
            }
        }

        public void SetSolution(string solution, string items)
        {
            this.config.SetValue("语言配置", solution, items);
        }
        public string GetLastSolution()
        {
            return this.config.GetValue("solution", "last", "");
        }

        public void SetLastSolution(string value)
        {
            config.SetValue("solution", "last", value);
        }

        public List<VoiceInfo> GetVoiceInfo()
        {
            List<VoiceInfo> list = new List<VoiceInfo>();
            VoiceInfo v = new VoiceInfo();
            // Index is set only in this method; SetSolutionItems leaves it at 0 and Name empty
            // here.
            v.Index = 7;
            v.Name = "";
            v.VoiceType = VoiceType.单词;
            list.Add(v);
            v = new VoiceInfo();
            v.Index = 8;
            v.Name = "";
            v.VoiceType = VoiceType.拼读;
            list.Add(v);

            v = new VoiceInfo();
            v.Index = 8;
            v.Name = "";
            v.VoiceType = VoiceType.单词;
            list.Add(v);
            v = new VoiceInfo();
            v.Index = 7;
            v.Name = "";
            v.VoiceType = VoiceType.词义;
            list.Add(v);
            return list;
        }
    }
    /// <summary>
    /// Plain holder filled by SetSolutionItems with type and name, or by GetVoiceInfo with type and
    /// Index.
    /// </summary>
    class VoiceInfo
    {
        public int Index;
        public string Name;
        public VoiceType VoiceType;
    }
}
