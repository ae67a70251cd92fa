// Stand-in for the Windows System.Speech assembly, which Mono does not ship: speaks through
// Debian's espeak-ng.
using System;
using System.Diagnostics;

namespace System.Speech.Synthesis
{
    public class SpeechSynthesizer : IDisposable
    {
        private string voice;

        public void SelectVoice(string name)
        {
            voice = name;
        }

        /// <summary>
        /// Speaks the text with the selected voice and returns when it has been spoken; throws
        /// when espeak-ng cannot be started or fails.
        /// </summary>
        public void Speak(string textToSpeak)
        {
            string voiceArg = voice == null ? "" : "-v \"" + voice + "\" ";
            using (Process p = Process.Start(new ProcessStartInfo("espeak-ng", voiceArg + "\"" + textToSpeak.Replace("\"", "\\\"") + "\"") { UseShellExecute = false }))
            {
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("espeak-ng exited with " + p.ExitCode);
            }
        }

        /// <summary>
        /// Nothing to release: each Speak ends its own espeak-ng process.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
