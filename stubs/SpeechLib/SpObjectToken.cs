// Stand-in for SAPI's COM interop (SpeechLib): the voice tokens, flags and events that the program
// calls. The installed voices are espeak-ng's (see Espeak.cs).
using System.Collections;
using System.Collections.Generic;

namespace SpeechLib
{
    public enum SpeechVoiceSpeakFlags
    {
        SVSFDefault = 0,
        SVSFlagsAsync = 1,
        SVSFPurgeBeforeSpeak = 2,
        SVSFIsFilename = 4,
        SVSFIsXML = 8
    }

    public enum SpeechStreamFileMode
    {
        SSFMCreateForWrite = 3
    }

    public enum SpeechStreamSeekPositionType
    {
        SSSPTRelativeCurrent = 1
    }

    public delegate void _ISpeechVoiceEvents_WordEventHandler(int StreamNumber, object StreamPosition, int CharacterPosition, int Length);

    public interface ISpeechObjectToken
    {
        string GetDescription(int Locale);
        string GetAttribute(string AttributeName);
    }

    /// <summary>
    /// One installed voice: Name is the espeak-ng voice file's name, the description its voice name.
    /// </summary>
    public class SpObjectToken : ISpeechObjectToken
    {
        internal string Name;
        internal string Description;
        // The voice's language and its other languages, as espeak-ng lists them.
        internal List<string> Languages = new List<string>();

        public string GetDescription(int Locale)
        {
            return Description;
        }

        public string GetAttribute(string AttributeName)
        {
            return AttributeName == "Name" ? Name : "";
        }
    }

    public interface ISpeechObjectTokens : IEnumerable
    {
        SpObjectToken Item(int Index);
    }

    class ObjectTokens : List<SpObjectToken>, ISpeechObjectTokens
    {
        public SpObjectToken Item(int Index)
        {
            return this[Index];
        }
    }
}
