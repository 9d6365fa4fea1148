/*
 * Checks Talker's language markup and its file output. AddXmlLangTag must split text into one
 * voice tag per run of Latin or Chinese script, escaping & and <. Save must speak each run in the
 * voice of its tag, whatever voice was set.
 */
using System.IO;
using VoiceTalker;
using Xunit;

namespace Reader.Tests
{
    public class TalkerTests : TestFolder
    {
        [Fact]
        public void LanguageTagsSplitTheTextAtEachChangeOfScript()
        {
            Assert.Equal("", Talker.AddXmlLangTag(""));
            // Spaces stay with the Latin runs. The optional arguments give the English and then
            // the Chinese language id.
            Assert.Equal(@"<voice required=""Language=409"">Hi </voice><voice required=""Language=804"">你好</voice><voice required=""Language=409""> ok</voice>",
                Talker.AddXmlLangTag("Hi 你好 ok"));
            Assert.Equal(@"<voice required=""Language=8"">中</voice><voice required=""Language=9"">a</voice>", Talker.AddXmlLangTag("中a", "9", "8"));
            Assert.Equal(@"<voice required=""Language=409"">R&amp;D x&lt;y</voice>", Talker.AddXmlLangTag("R&D x<y"));
        }

        [Fact]
        public void SaveWritesTheSpeechOfATaggedTextInTheVoiceOfEachLanguage()
        {
            Talker talker = Talker.Instance();
            talker.SetChinaVoice();
            talker.Save(Talker.AddXmlLangTag("Hello"), "chosen-by-tag.wav");
            talker.Save("Hello", "chinese-voice.wav");
            talker.SetEnglishVoice();
            talker.Save("Hello", "english-voice.wav");
            talker.Save(Talker.AddXmlPitchTag(Talker.AddXmlLangTag("Hello 你好 world, good morning 早上好"), 2), "mixed.wav");

            // Tagged English text must match the English voice byte for byte even though the
            // Chinese voice was set.
            Assert.Equal(File.ReadAllBytes("english-voice.wav"), File.ReadAllBytes("chosen-by-tag.wav"));
            Assert.NotEqual(File.ReadAllBytes("chinese-voice.wav"), File.ReadAllBytes("chosen-by-tag.wav"));
            // The mixed, pitch-tagged text must give over three times the bytes of Hello alone.
            Assert.True(new FileInfo("mixed.wav").Length > 3 * new FileInfo("english-voice.wav").Length);

            // After a file the voice speaks to the speakers again.
            talker.SpeakText("done");
            talker.Stop();
        }
    }
}
