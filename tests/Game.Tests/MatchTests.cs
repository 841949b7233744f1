using MMOGameNetwork;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class MatchTests
	{
		/// <summary>
		/// Into a room from the lobby; with wait the roles come first and the match is live.
		/// </summary>
		static GameSession StartMatch(bool live)
		{
			GameSession game = new GameSession(data => data.roleAllotSeconds = live ? 0.1 : 30);
			game.Do("click MainPanel/buttons/start");
			game.RunUntil(() => GameSession.Shown("GamePanel"));
			Assert.False(GameSession.Shown("MainPanel"));
			Assert.Equal(11002, GL.mapID);
			if (live)
			{
				game.RunUntil(() => GameCtrlManager.gameState == GameCtrlManager.GameState.GameStart);
				Assert.Equal("Tester", GameSession.Text("GamePanel/ranklist"));
			}
			else
			{
				Assert.Equal(GameCtrlManager.GameState.GameWaiting, GameCtrlManager.gameState);
			}
			game.Do("click GamePanel/settings");
			Assert.Equal(0f, GameSession.Find("ControlPanel/Set").transform.localScale.x);
			Assert.True(GameSession.Shown("GamePanel/mask"));
			return game;
		}

		/// <summary>
		/// The room is left, the loading screen shown, the match over, the lobby music on, then the
		/// login again brings the lobby back.
		/// </summary>
		static void AssertLeft(GameSession game)
		{
			Assert.True(GameSession.Shown("LoadingPanel"));
			Assert.Equal(GameCtrlManager.GameState.GameOver, GameCtrlManager.gameState);
			Assert.True(MessageProcesser_GamePlay.Instance.isGameOver);
			Assert.StartsWith("lobby", AudioManger.Instance.backMusic);
			Assert.Equal(11001, GL.mapID);
			game.RunUntil(() => GameSession.Shown("MainPanel"));
			Assert.Single(game.Got<com.dorsavik.protobuf.C2SEmptyMessage>(3055));
			Assert.Equal(2, game.Got<com.dorsavik.protobuf.C2SEmptyMessage>(1001).Count);
			Assert.False(GameSession.Shown("GamePanel"));
			Assert.False(GameSession.Shown("LoadingPanel"));
		}

		/// <summary>
		/// In a live match the exit asks first, with property 24's number; confirm leaves.
		/// </summary>
		[Fact]
		public void Exit_from_a_live_match_asks_then_leaves()
		{
			using (GameSession game = StartMatch(true))
			{
				game.Do("click ControlPanel/exit");
				Assert.True(GameSession.Shown("ControlPanel/ConfirmExitPanel"));
				Assert.Equal("50", GameSession.Text("ControlPanel/ConfirmExitPanel/tips/num"));
				Assert.Empty(game.Got<com.dorsavik.protobuf.C2SEmptyMessage>(3055));
				Host.Run("click ControlPanel/ConfirmExitPanel/confirm");
				Assert.False(GameSession.Shown("ControlPanel/ConfirmExitPanel"));
				Assert.True(GameSession.Shown("ControlPanel/Set"));
				Assert.True(GameSession.Shown("ControlPanel/SetPanel"));
				AssertLeft(game);
			}
		}

		/// <summary>
		/// Cancel closes the dialog and the settings and the match goes on.
		/// </summary>
		[Fact]
		public void Cancelling_the_exit_keeps_the_match()
		{
			using (GameSession game = StartMatch(true))
			{
				game.Do("click ControlPanel/exit");
				game.Do("click ControlPanel/ConfirmExitPanel/cancel");
				Assert.False(GameSession.Shown("ControlPanel"));
				Assert.False(GameSession.Shown("GamePanel/mask"));
				Assert.True(GameSession.Shown("GamePanel"));
				Assert.Equal(GameCtrlManager.GameState.GameStart, GameCtrlManager.gameState);
				game.Frames(10);
				Assert.Empty(game.Got<com.dorsavik.protobuf.C2SEmptyMessage>(3055));
			}
		}

		[Fact]
		public void Exit_dialog_places_the_number_per_language()
		{
			using (GameSession game = StartMatch(true))
			{
				Transform num = GameSession.Find("ControlPanel/ConfirmExitPanel/tips/num").transform;
				game.Do("click ControlPanel/exit");
				Assert.Equal(new[] { 62f, 16f }, new[] { num.localPosition.x, num.localPosition.y });
				GL.Language = (int)Constant.LanguageType.EN;
				game.Do("click ControlPanel/exit");
				Assert.Equal(new[] { -67.91f, 30.3f }, new[] { num.localPosition.x, num.localPosition.y });
			}
		}

		/// <summary>
		/// Waiting for the roles, the exit leaves at once and closes the result panel.
		/// </summary>
		[Fact]
		public void Exit_from_a_waiting_room_leaves_at_once()
		{
			using (GameSession game = StartMatch(false))
			{
				GameSession.Find("GamePanel/resultPanel").SetActive(true);
				Host.Run("click ControlPanel/exit");
				Assert.False(GameSession.Shown("ControlPanel/ConfirmExitPanel"));
				Assert.False(GameSession.Find("GamePanel/resultPanel").activeSelf);
				AssertLeft(game);
			}
		}

		[Fact]
		public void Exit_from_a_custom_room_leaves_at_once()
		{
			using (GameSession game = StartMatch(true))
			{
				GL.isCustomRoom = true;
				Host.Run("click ControlPanel/exit");
				Assert.False(GL.isCustomRoom);
				AssertLeft(game);
			}
		}

		/// <summary>
		/// A fight-server push that comes after leaving changes nothing.
		/// </summary>
		[Fact]
		public void A_push_after_leaving_is_dropped()
		{
			using (GameSession game = StartMatch(false))
			{
				Host.Run("click ControlPanel/exit");
				game.RunUntil(() => GameSession.Shown("MainPanel"));
				MessageProcesser_GamePlay.Instance.RoleAllot(new MsgRoleAllot());
				Assert.Equal(GameCtrlManager.GameState.GameOver, GameCtrlManager.gameState);
				Assert.True(game.Logged("Dropped message 3003: the match is over"));
			}
		}
	}
}
