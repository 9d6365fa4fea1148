/*
 * Parses pasted word-list text into WordInfo entries kept in line order; blank lines are dropped,
 * and repeated words stay as separate entries.
 */
using System.Collections.Generic;

namespace Dravebex.Word
{
    /// <summary>
    /// 单词列表处理
    /// </summary>
    public class Word
    {
        /// <summary>
        /// 每个非空行一个单词：第一个空格或制表符之前是单词，其后是词义。
        /// 如“launch v.发射;发动(战争等)”得到 launch 与 v.发射;发动(战争等)。
        /// </summary>
        public List<WordInfo> Parse(string text)
        {
            List<WordInfo> list = new List<WordInfo>();
            // The Trim below removes a Windows '\r' left at the end of a line.
            foreach (string line in text.Split('\n'))
            {
                string item = line.Trim();
                if (item == "")
                    continue;
                int space = item.IndexOfAny(new char[] { ' ', '\t' });
                WordInfo info = new WordInfo();
                info.Word = space < 0 ? item : item.Substring(0, space);
                // A line with no separator, such as "apple", gives an empty meaning rather than
                // null.
                info.Meaning = space < 0 ? "" : item.Substring(space + 1).Trim();
                list.Add(info);
            }
            return list;
        }
    }
}
