// Stand-in for System.Speech (not in Mono): SpeechSynthesizer hands on to the SpeechLib stand-in.
namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer
    {
        readonly SpeechLib.SpVoice voice = new SpeechLib.SpVoice();

        /// <summary>
        /// Chooses the installed voice of that name or description.
        /// </summary>
        public void SelectVoice(string name)
        {
            foreach (SpeechLib.SpObjectToken token in voice.GetVoices("", ""))
            {
                if (token.GetAttribute("Name") == name || token.GetDescription(0) == name)
                {
                    voice.Voice = token;
                    return;
                }
            }
            throw new ArgumentException("No voice named " + name + " is installed.");
        }

        public void Speak(string textToSpeak)
        {
            voice.Speak(textToSpeak, SpeechLib.SpeechVoiceSpeakFlags.SVSFDefault);
        }
    }
}
