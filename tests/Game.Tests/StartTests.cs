/*
 * Checks what a fresh GameSession leaves after start: the lobby on screen, User.Local filled from
 * the login reply, and the toast helper's localized text and fade-in.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class StartTests
	{
		/// <summary>
		/// The loading screen, then the lobby, with the stand-in's user in User.Local.
		/// </summary>
		[Fact]
		public void Start_logs_in_and_shows_the_lobby()
		{
			// The constructor runs through loading and login, so the lobby is already up when it
			// returns.
			using (GameSession game = new GameSession())
			{
				Assert.False(GameSession.Shown("LoadingPanel"));
				Assert.True(GameSession.Shown("MainPanel/buttons/start"));
				User user = User.Local;
				Assert.Equal("u10001", user.UserId);
				Assert.Equal(1200, user.PbCurrency.gold);
				Assert.Equal(150, user.PbCurrency.diamond);
				Assert.Equal(0, user.UserStatistics.feedBackCount);
				Assert.False(user.IsOnCheck);
				Assert.False(user.IsGetFreeGift);
				// Id 6 counts as bought from login on, which the shop tests rely on.
				Assert.Equal(new[] { 6 }, user.haveBuyChargeIds);
				Assert.Equal(1, user.UserActivity.state);
				Assert.Equal(3, user.Notice.Count);
				// Matchmaking points at the session's own server address.
				Assert.Equal(game.Server.Address, URLConfig.MatchMakingURL);
			}
		}

		/// <summary>
		/// The flags of the login reply reach User.Local.
		/// </summary>
		[Fact]
		public void Login_flags_come_from_the_reply()
		{
			// Each flag edited in the reply maps to one property of User.Local checked below.
			using (new GameSession(data =>
			{
				data.login.serverInfo.isOnCheck = true;
				data.login.userVip.isGetFreeGift = true;
				data.login.userVip.isGetWeekGift = true;
				data.login.userActivity = null;
			}))
			{
				Assert.True(User.Local.IsOnCheck);
				Assert.True(User.Local.IsGetFreeGift);
				Assert.True(User.Local.IsGetWeekGift);
				Assert.Null(User.Local.UserActivity);
			}
		}

		/// <summary>
		/// A toast under the camera with the key's text in the current language, tweened in.
		/// </summary>
		[Fact]
		public void Toast_shows_the_localized_text_of_its_key()
		{
			using (GameSession game = new GameSession())
			{
				ToastHelper.ToastShow("05102");
				GameObject toast = GameObject.Find("UI Root/Camera/ToastShow(Clone)");
				UILabel label = toast.GetComponentInChildren<UILabel>();
				Assert.Equal("请输入兑换码", label.text);
				// The label starts transparent, and after 30 frames it is fully opaque at scale 1.
				Assert.Equal(0f, label.alpha);
				game.Frames(30);
				Assert.Equal(1f, label.alpha);
				Assert.Equal(1f, label.transform.localScale.x);

				User.Local.SwitchLanguage((int)Constant.LanguageType.EN);
				ToastHelper.ToastShow("05102");
				Transform camera = GameObject.Find("UI Root/Camera").transform;
				// The second toast clone shares the first one's name, so it is read as the
				// camera's last child.
				Assert.Equal("Please enter a code", camera.GetChild(camera.childCount - 1).gameObject.GetComponentInChildren<UILabel>().text);
			}
		}
	}
}
