using System;
using System.IO;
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
        }
    }
}
