using System;
using System.IO;
using System.Reflection;
using System.Threading;
using vol;
using Xunit;

namespace tests
{
    public class PlayUtilTests
    {
        [Fact]
        public void AnnouncementPlaysTheSoundFiles()
        {
            // ALSA's default device becomes a file plugin that appends what is played to capture.
            string capture = Path.GetTempFileName();
            string alsaConf = Path.GetTempFileName();
            File.WriteAllText(alsaConf, "</usr/share/alsa/alsa.conf>\npcm.!default { type file slave.pcm \"null\" file \"| cat >> " + capture + "\" }\n");
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", alsaConf);

            PlayUtil.SetSpeakText("12");
            // Mono hands the played data on to ALSA when the sound player is finalized.
            for (int i = 0; i < 100 && new FileInfo(capture).Length == 0; i++)
            {
                Thread.Sleep(50);
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            Assert.True(new FileInfo(capture).Length > 0);

            // A text set while another is played is announced after it: from an idle worker, 12 takes
            // 1000 ms and 34 then 1000 ms more, so at 1300 ms 34 still waits.
            FieldInfo speakTex = typeof(PlayUtil).GetField("speakTex", BindingFlags.NonPublic | BindingFlags.Static);
            for (int i = 0; i < 100 && (string)speakTex.GetValue(null) != ""; i++) Thread.Sleep(50);
            PlayUtil.SetSpeakText("12");
            Thread.Sleep(100);
            PlayUtil.SetSpeakText("34");
            Thread.Sleep(1200);
            Assert.Equal("34", speakTex.GetValue(null));
            for (int i = 0; i < 100 && (string)speakTex.GetValue(null) != ""; i++) Thread.Sleep(50);
            Assert.Equal("", speakTex.GetValue(null));
        }
    }
}
