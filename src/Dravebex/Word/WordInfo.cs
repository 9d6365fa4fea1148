/*
 * Plain holder for one word and its meaning, as filled by Word.Parse.
 */
namespace Dravebex.Word
{
    /// <summary>
    /// 单词及其词义
    /// </summary>
    public class WordInfo
    {
        public string Word;
        public string Meaning;
    }
}
