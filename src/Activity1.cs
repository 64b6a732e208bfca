/*
 * Android entry point: this launcher activity, kept as a single landscape instance, creates the
 * game, shows its window as the content view and starts its loop.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Microsoft.Xna.Framework;

namespace Infinite.Extensions
{
    [Activity(Label = "Infinite.Extensions"
            , MainLauncher = true
            , Icon="@drawable/icon"
            , Theme="@style/Theme.Splash"
            , AlwaysRetainTaskState = true
            , LaunchMode = LaunchMode.SingleInstance
            , ScreenOrientation = ScreenOrientation.SensorLandscape
            , ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize | ConfigChanges.Keyboard | ConfigChanges.KeyboardHidden)]
    public class Activity1 : AndroidGameActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set before Game1 is constructed, so the activity is already in place when the game
            // is created.
            Game.Activity = this;

            var g = new Game1();
            // The game's window becomes the view before Run starts the loop.
            SetContentView(g.Window);
            g.Run();
        }
    }
}
