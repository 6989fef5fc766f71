// Stand-in for video playback (Microsoft.Xna.Framework.Media.Video and VideoPlayer): MonoGame
// DesktopGL's own classes throw "not implemented on this platform". A Video is read from its .xnb
// (width, height and length in milliseconds) by VideoStandInReader. The player shows a blank frame
// of the video's size and is Playing until the video's length has passed.
using System;
using System.Diagnostics;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Microsoft.Xna.Framework.Media
{
    public class Video
    {
        internal GraphicsDevice GraphicsDevice;

        public int Width { get; internal set; }
        public int Height { get; internal set; }
        public TimeSpan Duration { get; internal set; }
    }

    public class VideoStandInReader : ContentTypeReader<Video>
    {
        protected override Video Read(ContentReader input, Video existingInstance)
        {
            IGraphicsDeviceService graphics = (IGraphicsDeviceService)input.ContentManager.ServiceProvider.GetService(typeof(IGraphicsDeviceService));
            Video video = new Video();
            video.GraphicsDevice = graphics.GraphicsDevice;
            video.Width = input.ReadInt32();
            video.Height = input.ReadInt32();
            video.Duration = TimeSpan.FromMilliseconds(input.ReadInt32());
            return video;
        }
    }

    public class VideoPlayer
    {
        Video video;
        Texture2D frame;
        readonly Stopwatch clock = new Stopwatch();

        public MediaState State
        {
            get
            {
                if (video != null && clock.Elapsed >= video.Duration)
                {
                    Stop();
                }
                return clock.IsRunning ? MediaState.Playing : MediaState.Stopped;
            }
        }

        public void Play(Video video)
        {
            this.video = video;
            clock.Restart();
        }

        public void Stop()
        {
            clock.Reset();
        }

        public Texture2D GetTexture()
        {
            if (frame == null)
            {
                frame = new Texture2D(video.GraphicsDevice, video.Width, video.Height);
            }
            return frame;
        }
    }
}
