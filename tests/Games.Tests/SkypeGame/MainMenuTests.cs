/*
 * Drives the main menu screen as a player would, reaching its private parts by reflection.
 * ShowMenu loads and shows a MainMenuState and pulls out its rotary menu. Activate picks an item
 * by its text, fires it, and returns the screen that ends up on top. UnlockType reads which unlock
 * reason an UnlockState was given. Every test first calls GameRoot.Ensure, because the shared
 * engine and the static SkypeGameRoot settings are used by all of them.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using PririTo;
using PririTo.Loading;
using PririTo.Menus;
using PririTo.States;
using SkypeGame;
using SkypeGame.Games;
using SkypeGame.States;
using Xunit;

namespace Games.Tests.SkypeGame
{
	/// <summary>
	/// The main menu's jobs as the player meets them: the licence gate on the items, and Play
	/// going through the loading screen into the game.
	/// </summary>
	[Collection("FCRoot")]
	public class MainMenuTests
	{
		/// <summary>A game with no level: its load only finishes.</summary>
		private class EmptyGame : Game
		{
			public EmptyGame() : base(null, null) { }
			public override void LoadContent(FCLoader loader) { }
		}

		private static FCRotaryMenu ShowMenu(MainMenuState menu)
		{
			// Loads content, then shows the screen, before reading the private _menu field; if the
			// field is renamed, GetValue on a null FieldInfo throws.
			menu.LoadContent(new StupidLoader());
			menu.OnVisible();
			return (FCRotaryMenu)typeof(MainMenuState).GetField("_menu", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(menu);
		}

		private static string[] Items(FCMenu menu)
		{
			// Item texts in index order, from 0 to ItemCount - 1.
			return Enumerable.Range(0, menu.ItemCount).Select(i => menu.GetItem(i).Text).ToArray();
		}

		/// <summary>Activates an item as the controller's button does, and returns the screen it leads to.</summary>
		private static FCState Activate(FCMenu menu, string text)
		{
			// First throws if no item has exactly this text, including the "\n" in "Unlock\nFull
			// Version".
			FCMenuItem item = Enumerable.Range(0, menu.ItemCount).Select(i => menu.GetItem(i)).First(i => i.Text == text);
			typeof(FCMenu).GetMethod("ActivateItem", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { item });
			// One Update(0) lets the state manager apply the state the item pushed, so TopState is
			// the new screen.
			FCRoot.StateManager.Update(0);
			return FCRoot.StateManager.TopState;
		}

		private static object UnlockType(FCState state)
		{
			Assert.Equal("UnlockState", state.GetType().Name);
			return state.GetType().GetField("_type", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(state);
		}

		[Fact]
		public void UnlicensedMenuOffersUnlockAndGatesTwoPlayerModes()
		{
			GameRoot.Ensure();
			// The flag is static and shared across the collection, so this test sets the
			// unlicensed case itself.
			SkypeGameRoot.DISABLE_REGISTRATION = false;
			FCRotaryMenu menu = ShowMenu(new MainMenuState());

			Assert.Contains("Unlock\nFull Version", Items(menu));
			Assert.Equal("FeatureUnavailable", UnlockType(Activate(menu, "Head to Head")).ToString());
			Assert.Equal("FeatureUnavailable", UnlockType(Activate(menu, "Play With Skype")).ToString());
			Assert.Equal("BasicUnlock", UnlockType(Activate(menu, "Unlock\nFull Version")).ToString());
		}

		[Fact]
		public void WithRegistrationOffTwoPlayerModesOpen()
		{
			GameRoot.Ensure();
			SkypeGameRoot.DISABLE_REGISTRATION = true;
			SkypeGameRoot.MuliplayerRequiresTwoControllers = true;
			try
			{
				FCRotaryMenu menu = ShowMenu(new MainMenuState());

				Assert.DoesNotContain("Unlock\nFull Version", Items(menu));
				Assert.Equal("SkypeMenuState", Activate(menu, "Play With Skype").GetType().Name);
				// With no second controller, Head to Head tells so instead of starting.
				Assert.Equal("GenericErrorState", Activate(menu, "Head to Head").GetType().Name);
			}
			finally
			{
				// Restores both static flags so later tests see the unlicensed, one-controller
				// defaults.
				SkypeGameRoot.DISABLE_REGISTRATION = false;
				SkypeGameRoot.MuliplayerRequiresTwoControllers = false;
			}
		}

		[Fact]
		public void PlayLoadsAndHandsOverToTheGame()
		{
			GameRoot.Ensure();
			EmptyGame game = new EmptyGame();
			// Play now gets the EmptyGame whatever the multi and networked arguments are.
			SkypeGameRoot.GetGame = (multi, networked) => game;
			FCRotaryMenu menu = ShowMenu(new MainMenuState());

			Assert.Equal("GameStateLoadingState", Activate(menu, "Play").GetType().Name);
			Stopwatch watch = Stopwatch.StartNew();
			// Pumps in 0.1 steps until a GameState is on top or 5000 ms pass; on timeout IsType
			// fails instead of the test hanging.
			while (!(FCRoot.StateManager.TopState is GameState) && watch.ElapsedMilliseconds < 5000)
				FCRoot.StateManager.Update(0.1f);

			GameState top = Assert.IsType<GameState>(FCRoot.StateManager.TopState);
			Assert.Same(game, top.Game);
			Assert.True(game.IsInitialized);
		}
	}
}
