/*
 * Defines VoiceType, with three members valued 0, 1 and 2.
 */
namespace Reader
{
    internal enum VoiceType
    {
        单词 = 0,
        拼读 = 1,
        词义 = 2
    }
}
