// A stand-in for the Microsoft.Xna.Framework game framework, with the device's GPU and keys, which
// can't be had here: only the members that src/ calls. Nothing is drawn: a line to standard output
// tells each clear and sprite.
using System;
using System.IO;
using System.Linq;
using Android.Views;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Microsoft.Xna.Framework
{
    public class AndroidGameActivity : Android.App.Activity
    {
    }

    public class Game
    {
        internal GraphicsDeviceManager graphicsDeviceManager;
        private bool exited;

        public static AndroidGameActivity Activity { get; set; }

        public ContentManager Content { get; } = new ContentManager();

        public GraphicsDevice GraphicsDevice
        {
            get { return graphicsDeviceManager.GraphicsDevice; }
        }

        public View Window { get; } = new View();

        protected virtual void Initialize()
        {
            LoadContent();
        }

        protected virtual void LoadContent()
        {
        }

        protected virtual void Update(GameTime gameTime)
        {
        }

        protected virtual void Draw(GameTime gameTime)
        {
        }

        public void Exit()
        {
            exited = true;
        }

        /// <summary>
        /// Initializes the game, then runs a frame for each line of standard input until Exit or the
        /// end of input; a line "back" holds the Back key during that frame.
        /// </summary>
        public void Run()
        {
            graphicsDeviceManager.CreateDevice();
            Initialize();
            var gameTime = new GameTime();
            string line;
            while (!exited && (line = Console.ReadLine()) != null)
            {
                GamePad.Back = line == "back" ? ButtonState.Pressed : ButtonState.Released;
                Update(gameTime);
                if (!exited)
                    Draw(gameTime);
            }
        }
    }

    public class GraphicsDeviceManager
    {
        public GraphicsDeviceManager(Game game)
        {
            game.graphicsDeviceManager = this;
        }

        public bool IsFullScreen { get; set; }
        public int PreferredBackBufferWidth { get; set; } = 800;
        public int PreferredBackBufferHeight { get; set; } = 480;
        public DisplayOrientation SupportedOrientations { get; set; }
        public GraphicsDevice GraphicsDevice { get; private set; }

        internal void CreateDevice()
        {
            GraphicsDevice = new GraphicsDevice(new Viewport(PreferredBackBufferWidth, PreferredBackBufferHeight));
        }
    }

    [Flags]
    public enum DisplayOrientation
    {
        LandscapeLeft = 1,
        LandscapeRight = 2
    }

    public enum PlayerIndex
    {
        One
    }

    public class GameTime
    {
    }

    public struct Color
    {
        private readonly string name;

        private Color(string name)
        {
            this.name = name;
        }

        public static readonly Color White = new Color("White");
        public static readonly Color WhiteSmoke = new Color("WhiteSmoke");

        /// <summary>
        /// This stub prints the colour's name; XNA's Color.ToString gives its channels in the form
        /// {R:255 G:255 B:255 A:255}.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }

    public struct Rectangle
    {
        public int X, Y, Width, Height;

        public Rectangle(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public override string ToString()
        {
            return "{X:" + X + " Y:" + Y + " Width:" + Width + " Height:" + Height + "}";
        }
    }
}

namespace Microsoft.Xna.Framework.Graphics
{
    public class GraphicsDevice
    {
        internal GraphicsDevice(Viewport viewport)
        {
            Viewport = viewport;
        }

        public Viewport Viewport { get; }

        public void Clear(Color color)
        {
            Console.WriteLine("Clear " + color);
        }
    }

    public struct Viewport
    {
        internal Viewport(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }
        public int Height { get; }
    }

    /// <summary>What content loads as here: no pixels or glyphs, only the asset's name.</summary>
    public class GraphicsResource
    {
        public string Name { get; internal set; }
    }

    public class Texture2D : GraphicsResource
    {
    }

    public class SpriteFont : GraphicsResource
    {
    }

    public enum SpriteSortMode
    {
        Immediate = 1
    }

    public class BlendState
    {
        public static readonly BlendState AlphaBlend = new BlendState();
    }

    public class SpriteBatch
    {
        public SpriteBatch(GraphicsDevice graphicsDevice)
        {
        }

        public void Begin(SpriteSortMode sortMode, BlendState blendState)
        {
        }

        /// <summary>
        /// This stub only prints a line; unlike XNA, it does not throw when Draw is called before
        /// Begin.
        /// </summary>
        public void Draw(Texture2D texture, Rectangle destinationRectangle, Rectangle sourceRectangle, Color color)
        {
            Console.WriteLine("Draw " + texture.Name + " from " + sourceRectangle + " to " + destinationRectangle);
        }

        public void End()
        {
        }
    }

    /// <summary>The compressed texture formats that the GPU's extension list, GL_EXTENSIONS, names.</summary>
    public static class GraphicsCapabilities
    {
        public static bool SupportsPvrtc
        {
            get { return Supports("GL_IMG_texture_compression_pvrtc"); }
        }

        public static bool SupportsAtitc
        {
            get { return Supports("GL_AMD_compressed_ATC_texture"); }
        }

        public static bool SupportsS3tc
        {
            get { return Supports("GL_EXT_texture_compression_s3tc"); }
        }

        public static bool SupportsEtc1
        {
            get { return Supports("GL_OES_compressed_ETC1_RGB8_texture"); }
        }

        private static bool Supports(string extension)
        {
            string extensions = Environment.GetEnvironmentVariable("GL_EXTENSIONS") ?? "";
            return extensions.Split(' ').Contains(extension);
        }
    }
}

namespace Microsoft.Xna.Framework.Input
{
    public enum ButtonState
    {
        Released,
        Pressed
    }

    public struct GamePadButtons
    {
        public ButtonState Back { get; internal set; }
    }

    public struct GamePadState
    {
        public GamePadButtons Buttons { get; internal set; }
    }

    public static class GamePad
    {
        /// <summary>
        /// In this stub the Back state comes only from Run, which sets it from each input line; XNA
        /// reads it from the device.
        /// </summary>
        internal static ButtonState Back;

        public static GamePadState GetState(PlayerIndex playerIndex)
        {
            return new GamePadState { Buttons = new GamePadButtons { Back = Back } };
        }
    }
}

namespace Microsoft.Xna.Framework.Content
{
    public class ContentManager
    {
        public string RootDirectory { get; set; }

        /// <summary>Loads the asset from RootDirectory/assetName.xnb beside the program.</summary>
        public T Load<T>(string assetName)
        {
            // In this stub the file is only checked for existence and is never read, unlike XNA,
            // which deserializes it. The cast below throws for a T that is not a GraphicsResource.
            string path = Path.Combine(AppContext.BaseDirectory, RootDirectory, assetName + ".xnb");
            if (!File.Exists(path))
                throw new ContentLoadException("The content file of asset \"" + assetName + "\" was not found: " + path);
            var content = (GraphicsResource)Activator.CreateInstance(typeof(T));
            content.Name = assetName;
            return (T)(object)content;
        }
    }

    public class ContentLoadException : Exception
    {
        public ContentLoadException(string message)
            : base(message)
        {
        }
    }
}
