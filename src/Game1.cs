#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Storage;
#endregion

namespace GarneTra
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public partial class Game1 : Microsoft.Xna.Framework.Game
    {
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;
        KeyboardState oldState;
		GamePadState oldgamepadstate;
		GamePadState gamePadState;
        StorageDevice m_storage = null;
        IAsyncResult m_resultStorage = null;
        Random random = new Random();

        protected const double AnimFrameDelayDoor = 0.15;
        protected const double AnimFrameDelaySnorkle = 0.2;
		protected const double AnimFrameDelayFawnik = 0.051;
		protected const double m_AnimFrameDelayPlayer = 0.1;

		Rectangle viewportRect;
		Rectangle TitleSafe;
        Rectangle scrollBox;

        Texture2D playerFR; // moved to Content project; now reads as asset name
        Texture2D playerFL; // same 
		Texture2D PickingUp;
		Texture2D PickingUpFacingLeft;
		Texture2D fawnikImageFR;
		Texture2D imageCres;
		Texture2D imageLine;
        Texture2D tileSheet;
		Texture2D titleImage;
		Texture2D Help1Image;
		Texture2D HelpConstructions;
		Texture2D HelpGraphemes;
		Texture2D HelpControls;
		
		Texture2D AnimationsCollection;  // master collection of animation textures
		Texture2D AnimColFentavex;  // animation collection of Fentavex self motion textures and coordinates
		Texture2D FentavexWalkTurnSnorkle;  // animation collection of fentavex walk, turn and snorkle combined

		TilesClass[,] arrayTiles;  // will hold Tiles grid; holds only new 26-TilesClass

		LevelClass currentLevel;
		MapClass currentMap;

		CharacterClass player;
		
		RPclass[] RParray;
		FawnikClass[] FentavexArray;

		PiecesClass[] CresArray;
		PiecesClass[] LineSegArray;

		Squitch[] squitchPieces;
		Squitch[] squitchLineSegs;

		AudioEngine audioEngine;
		SoundBank soundBank;
		WaveBank waveBank;

		SpriteFont spriteFont;
		SpriteFont Font;

		Video video;
        VideoPlayer Vplayer;
        Texture2D videoTexture;

		protected double m_TotalSeconds;
        protected double m_ElapsedSeconds;

		private float opacity;


		protected int AnimFrameNumDoor;
        protected double AnimFrameElapsedDoor;
        protected int AnimLocTopLeftXDoor;

        protected int AnimFrameNumSnorkle;
        protected double AnimFrameElapsedSnorkle;



		protected int HelpConNum;
        protected double HelpConElapsed;

		protected int m_AnimFrameNumPlayer;  
		protected double m_AnimFrameElapsedPlayer;

		#region Windows Phone Specific

        public Game1() {
            graphics = new GraphicsDeviceManager( this );
			Content.RootDirectory = "Content";

			Components.Add( new GamerServicesComponent( this ) );

			Resource1.Culture = System.Globalization.CultureInfo.CurrentCulture;
		}

        #endregion

		/// <summary>
		/// Allows the game to perform any initialization it needs to before starting to run.
		/// This is where it can query for any required services and load any non-graphic
		/// related content.  Calling base.Initialize will enumerate through any components
		/// and initialize them as well.
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize();
			oldState = Keyboard.GetState();
		}



		/// <summary>
		/// LoadContent will be called once per game and is the place to load
		/// all of your content.
		/// </summary>
		protected override void LoadContent()
		{
			// Create a new SpriteBatch, which can be used to draw textures.
			spriteBatch = new SpriteBatch( GraphicsDevice );

			// load all textures
            playerFR = Content.Load<Texture2D>( "Sprites\\playerF4b" );
			PickingUp = Content.Load<Texture2D>( "Sprites\\PickingUp" );
            playerFL = Content.Load<Texture2D>( "Sprites\\playerF4bL" );
			PickingUpFacingLeft = Content.Load<Texture2D>( "Sprites\\PickingUpFacingLeft" );
			fawnikImageFR = Content.Load<Texture2D>( "Sprites\\ImageFawnikSmall" );
			imageCres = Content.Load<Texture2D>( "Sprites\\ImageCrescent" );
			imageLine = Content.Load<Texture2D>( "Sprites\\ImageLineSegSmall3" );
			tileSheet = Content.Load<Texture2D>( "Sprites\\tiles32x32fixVersion1" );
			titleImage = Content.Load<Texture2D>( "Sprites\\TitleScreen" );
			Help1Image = LoadLocalizedAsset<Texture2D>( "Sprites\\Help1" );
			HelpConstructions = LoadLocalizedAsset<Texture2D>( "Sprites\\HelpConstructions" );
			HelpGraphemes= LoadLocalizedAsset<Texture2D>( "Sprites\\HelpGraphemes" );
			HelpControls = LoadLocalizedAsset<Texture2D>( "Sprites\\HelpControls" );

			AnimationsCollection = Content.Load<Texture2D>( "Sprites\\AnimationsCollection" );  // master animations collection
			AnimColFentavex = Content.Load<Texture2D>( "Sprites\\FentavexTurnaroundDraft2" );  // fentavex rotation animations
			FentavexWalkTurnSnorkle = Content.Load<Texture2D>( "Sprites\\FentavexWalkTurnSnorkle" );  // fentavex combined animations

			#region Windows Phone Specific
			graphics.PreferredBackBufferWidth = 1280;
			graphics.PreferredBackBufferHeight = 720;

			graphics.ApplyChanges();
            #endregion


			// 1280 x 720 DTV version by the way
			viewportRect = new Rectangle( 0, 0,
					graphics.GraphicsDevice.Viewport.Width,
					graphics.GraphicsDevice.Viewport.Height );

			TitleSafe = GetTitleSafeArea( .8f );
            scrollBox = GetScrollBoxArea( .2f ); 


			// Load sound engine
			audioEngine = new AudioEngine( "Content\\Audio\\FentavexAudio2.xgs" );
			waveBank = new WaveBank( audioEngine, "Content\\Audio\\Wave Bank.xwb" );
			soundBank = new SoundBank( audioEngine, "Content\\Audio\\Sound Bank.xsb" );

			// Read spriteFont file
			spriteFont = Content.Load<SpriteFont>( "SpriteFont1" );
			Font = Content.Load<SpriteFont>( "Font" );

			// open Video, VideoPlayer, for tutorial
			video = LoadLocalizedAsset<Video>( "TutorialF" );
			Vplayer = new VideoPlayer();

			RParray = new RPclass[9];
			FentavexArray = new FawnikClass[9];

			CresArray = new PiecesClass[ 80 ];
			LineSegArray = new PiecesClass[ 80 ];

			squitchPieces = new Squitch[ 10 ];
			squitchLineSegs = new Squitch[ 7 ];
			
			player = new CharacterClass();

			player.controllingPlayer = PlayerIndex.One;

			
			LoadLevel();

			LoadTiles();

		}



		/// <summary>
		/// UnloadContent will be called once per game and is the place to unload
		/// all content.
		/// </summary>
		protected override void UnloadContent()
		{
		}
	}
}
