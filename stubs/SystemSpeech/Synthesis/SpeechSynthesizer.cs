// Stand-in for System.Speech's SpeechSynthesizer (Mono has no System.Speech; speech output is a device): a plain
// stand-in that speaks nothing, so the code that announces alerts runs. Only called members.
namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer : IDisposable
    {
        public void SetOutputToDefaultAudioDevice() { }

        public void SelectVoiceByHints(VoiceGender gender, VoiceAge age) { }

        public void SpeakAsync(string textToSpeak) { }

        public void SpeakAsyncCancelAll() { }

        public void Dispose() { }
    }

    public enum VoiceGender { NotSet = 0, Male = 1, Female = 2, Neutral = 3 }

    public enum VoiceAge { NotSet = 0, Child = 10, Teen = 15, Adult = 30, Senior = 65 }
}
