/*
 * Holds shared static state: a voice-info list and one Voice manager.
 */
using System.Collections.Generic;

namespace Reader
{
    class Constant
    {
        public static List<VoiceInfo> VoiceInfos = new List<VoiceInfo>();
        public static Voice voiceManager = new Voice();
    }
}
