/*
 * Announces text on a background thread. The first SetSpeakText call stores the text and starts
 * the thread, which polls the text every 30 ms. A config flag decides whether that text is spoken
 * through the system speech synthesizer or played as one WAV file per character. Afterwards the
 * text is cleared unless it was replaced meanwhile. A newer text set before the thread reads it
 * replaces the older one, so the older one is never announced.
 */
using System;
using System.Speech.Synthesis;
using System.Threading;

namespace vol
{
    public class PlayUtil
    {
        private static Thread worker = null;
        private static string speakTex = "";
        private static void init()
        {
            worker = new Thread(speak);
            worker.IsBackground = true;
            worker.Start();
        }

        private static void speak()
        {
            while (true)
            {
                Thread.Sleep(30);
                if (speakTex != null && speakTex != "")
                {
                    playNum();
                }
            }
        }

        private static void play(string fileWav)
        {
            MP3Player mp3 = new MP3Player();
            mp3.FilePath = fileWav;
            mp3.Play();
        }

        private static void playNum()
        {
            string text = speakTex;
            if (SYRAREL.DWS.Cfg.DwsDefCfg.IsTTSVol)
            {
                ttsSpeak(text);
            }
            else
            {
                foreach (char num in text)
                {
                    // Each character picks its own file, so "12" plays 1.WAV and then 2.WAV, with
                    // 500 ms between them.
                    play(string.Format("vol/1/{0}.WAV", num));
                    Thread.Sleep(500);
                }
            }

            // Cleared after playback so the loop does not announce the same text again; a text set
            // meanwhile is kept and announced next.
            Interlocked.CompareExchange(ref speakTex, "", text);
        }

        private static void ttsSpeak(string text)
        {
            // Any exception from selecting the voice or speaking is caught and ignored, so the
            // polling loop keeps running.
            try
            {
                using (SpeechSynthesizer synthesizer = new SpeechSynthesizer())
                {
                    synthesizer.SelectVoice(SYRAREL.DWS.Cfg.DwsDefCfg.TTSVolName);
                    // The one-letter codes "t" and "f" are spoken as the words for timeout and
                    // error.
                    text = "t".Equals(text) ? "超时" :
                        "f".Equals(text) ? "异常" : text;
                    synthesizer.Speak(text);
                }
            }
            catch (Exception)
            { }
        }

        public static void SetSpeakText(string str)
        {
            speakTex = str;
            if (worker == null)
            {
                init();
            }
        }
    }
}
