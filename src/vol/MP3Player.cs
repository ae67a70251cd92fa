using System.Media;

namespace vol
{
    /// <summary>
    /// Plays one sound file and returns at once.
    /// </summary>
    public class MP3Player
    {
        public string FilePath { get; set; }

        public void Play()
        {
            new SoundPlayer(FilePath).Play();
        }
    }
}
