/*
 * Tests FCStateManager using two helper states. Screen logs its LoadContent and Teardown calls,
 * and Loading finishes once its loader has. Each test drives the manager with PushState, PopState,
 * LoadState or Clear. It then advances the manager with fixed 0.02 s Update calls and checks
 * TopState and each state's StateStatus once transitions settle.
 */
using System.Collections.Generic;
using PririTo.Loading;
using PririTo.States;
using Xunit;

namespace Games.Tests.Engine
{
	/// <summary>
	/// The state stack the games' screens run on: pushes, popups, pops, loading through a loading
	/// screen, and clearing.
	/// </summary>
	public class StateManagerTests
	{
		/// <summary>
		/// The log counts how many times each state was loaded and torn down. The base calls are
		/// kept so the manager's own handling of the state still runs.
		/// </summary>
		private class Screen : FCState
		{
			public readonly List<string> Log = new List<string>();
			public Screen(bool popup = false) { IsPopup = popup; }
			public override void LoadContent(FCLoader loader) { Log.Add("load"); base.LoadContent(loader); }
			public override void Teardown() { Log.Add("teardown"); base.Teardown(); }
		}

		/// <summary>A loading screen that finishes once its loader reports the target loaded.</summary>
		private class Loading : FCLoadingState
		{
			public override void Update(float elapsed)
			{
				base.Update(elapsed);
				// This state reports Finished only after its loader's status reaches Finished.
				if (DataLoader.LoadStatus == FCLoader.Status.Finished)
					LoadingStatus = LoadStatus.Finished;
			}
		}

		[Fact]
		public void PushPopupAndPopMoveTheTopScreen()
		{
			FCStateManager manager = new FCStateManager();
			Screen menu = new Screen();
			Screen popup = new Screen(true);
			Screen game = new Screen();

			manager.PushState(menu);
			manager.Update(0.02f);
			manager.Update(0.02f);
			Assert.Same(menu, manager.TopState);
			Assert.Equal(FCState.Status.Active, menu.StateStatus);
			Assert.Equal(new[] { "load" }, menu.Log);

			manager.PushState(popup);
			Assert.Equal(FCState.Status.Hidden, menu.StateStatus);
			manager.Update(0.02f);
			manager.Update(0.02f);
			Assert.Same(popup, manager.TopState);
			Assert.Equal(FCState.Status.Active, popup.StateStatus);

			manager.PopState();
			// Popping the popup makes the menu Active again straight away, but the popup's
			// teardown is only checked after an Update.
			Assert.Equal(FCState.Status.Active, menu.StateStatus);
			manager.Update(0.02f);
			Assert.Same(menu, manager.TopState);
			Assert.Equal(new[] { "load", "teardown" }, popup.Log);

			manager.PushState(game);
			Assert.Equal(FCState.Status.TransitionOff, menu.StateStatus);
			// With these 0.02 s steps, three Updates are enough to finish both the old screen's
			// transition off and the new screen's activation.
			for (int i = 0; i < 3; i++)
				manager.Update(0.02f);
			Assert.Same(game, manager.TopState);
			Assert.Equal(FCState.Status.Active, game.StateStatus);
			Assert.Equal(FCState.Status.Hidden, menu.StateStatus);

			manager.PopState();
			for (int i = 0; i < 3; i++)
				manager.Update(0.02f);
			Assert.Same(menu, manager.TopState);
			Assert.Equal(FCState.Status.Active, menu.StateStatus);
		}

		[Fact]
		public void LoadStateShowsTheLoadingScreenThenPushesTheLoadedTarget()
		{
			FCStateManager manager = new FCStateManager();
			Screen menu = new Screen();
			manager.PushState(menu);
			manager.Update(0.02f);

			Screen game = new Screen();
			Loading loading = new Loading();
			manager.LoadState(game, loading);
			// LoadState loads the target before any Update. The loading screen becomes the top
			// state only after the next Update.
			Assert.True(game.IsLoaded);
			manager.Update(0.02f);
			Assert.Same(loading, manager.TopState);

			// The loading screen sees the load done, hands over to the target and leaves.
			for (int i = 0; i < 40; i++)
				manager.Update(0.02f);
			Assert.Same(game, manager.TopState);
			Assert.Equal(FCState.Status.Active, game.StateStatus);
			// A single "load" shows that pushing the already loaded target does not load it again.
			Assert.Equal(new[] { "load" }, game.Log);
			// The loading screen is torn down once it has handed over.
			Assert.False(loading.IsInitialized);
		}

		[Fact]
		public void ClearTearsDownEveryScreenForTheOnePushedNext()
		{
			FCStateManager manager = new FCStateManager();
			Screen first = new Screen();
			Screen second = new Screen();
			Screen third = new Screen();
			manager.PushState(first);
			manager.Update(0.02f);
			manager.PushState(second);
			manager.Update(0.02f);
			manager.PushState(third);
			manager.Update(0.02f);

			// As the games go back to their main menu: clear, then push the menu.
			manager.Clear();
			Screen menu = new Screen();
			manager.PushState(menu);
			manager.Update(0.02f);
			manager.Update(0.02f);
			// Clear tears down all three earlier screens, each exactly once. This is checked after
			// the new menu has been pushed and updated.
			Assert.Equal(new[] { "load", "teardown" }, first.Log);
			Assert.Equal(new[] { "load", "teardown" }, second.Log);
			Assert.Equal(new[] { "load", "teardown" }, third.Log);
			Assert.Same(menu, manager.TopState);
			Assert.Equal(FCState.Status.Active, menu.StateStatus);
		}
	}
}
