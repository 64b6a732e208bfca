using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace Infinite.Extensions
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public class Game1 : Game
    {
        private GraphicsDeviceManager graphics;
        private SpriteBatch spriteBatch;
        private SpriteFont font;
        private Texture2D icons;

        public Game1()
        {
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";

#if ANDROID
            graphics.IsFullScreen = true;
            graphics.PreferredBackBufferWidth = 800;
            graphics.PreferredBackBufferHeight = 480;
            graphics.SupportedOrientations = DisplayOrientation.LandscapeLeft | DisplayOrientation.LandscapeRight;
#endif
        }

        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            // Create a new SpriteBatch, which can be used to draw textures.
            spriteBatch = new SpriteBatch(GraphicsDevice);

            font = Content.Load<SpriteFont>("spriteFont1");
            icons = Content.Load<Texture2D>("icons");
        }

        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Update(GameTime gameTime)
        {
            // Allows the game to exit
            if (GamePad.GetState(PlayerIndex.One).Buttons.Back == ButtonState.Pressed)
                this.Exit();

            base.Update(gameTime);
        }

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
            graphics.GraphicsDevice.Clear(Color.WhiteSmoke);

            int delta = (graphics.GraphicsDevice.Viewport.Width - 700) / 4;
            spriteBatch.Begin(SpriteSortMode.Immediate, BlendState.AlphaBlend);

            int y = 50;
            spriteBatch.Draw(icons, new Rectangle(delta, y, 150, 150), new Rectangle(50, 0, 220, 200), Color.White);
            spriteBatch.Draw(icons, new Rectangle(delta + 160, y, 150, 150), new Rectangle(260, 0, 200, 200), Color.White);

            if (GraphicsCapabilities.SupportsPvrtc)
                spriteBatch.Draw(icons, new Rectangle(delta + 180, y + 45, 100, 80), new Rectangle(290, 280, 150, 120), Color.White);
            else
                spriteBatch.Draw(icons, new Rectangle(delta + 180, y + 45, 100, 80), new Rectangle(480, 280, 150, 120), Color.White);

            spriteBatch.Draw(icons, new Rectangle(delta + 300, y, 150, 150), new Rectangle(450, 0, 200, 200), Color.White);

            if (GraphicsCapabilities.SupportsAtitc)
                spriteBatch.Draw(icons, new Rectangle(delta + 320, y + 45, 100, 80), new Rectangle(290, 280, 150, 120), Color.White);
            else
                spriteBatch.Draw(icons, new Rectangle(delta + 320, y + 45, 100, 80), new Rectangle(480, 280, 150, 120), Color.White);

            spriteBatch.Draw(icons, new Rectangle(delta + 450, y, 150, 150), new Rectangle(650, 0, 184, 200), Color.White);

            if (GraphicsCapabilities.SupportsS3tc)
                spriteBatch.Draw(icons, new Rectangle(delta + 480, y + 45, 100, 80), new Rectangle(290, 280, 150, 120), Color.White);
            else
                spriteBatch.Draw(icons, new Rectangle(delta + 480, y + 45, 100, 80), new Rectangle(480, 280, 150, 120), Color.White);

            spriteBatch.Draw(icons, new Rectangle(delta + 600, y, 150, 150), new Rectangle(840, 0, 184, 200), Color.White);

            if (GraphicsCapabilities.SupportsEtc1)
                spriteBatch.Draw(icons, new Rectangle(delta + 620, y + 45, 100, 80), new Rectangle(290, 280, 150, 120), Color.White);
            else
                spriteBatch.Draw(icons, new Rectangle(delta + 620, y + 45, 100, 80), new Rectangle(480, 280, 150, 120), Color.White);

            y += 200;
            spriteBatch.Draw(icons, new Rectangle(delta, y, 150, 150), new Rectangle(50, 260, 230, 170), Color.White);
            spriteBatch.Draw(icons, new Rectangle(delta + 160, y + 45, 100, 80), new Rectangle(290, 280, 150, 120), Color.White);

            spriteBatch.End();

            base.Draw(gameTime);
        }
    }
}
