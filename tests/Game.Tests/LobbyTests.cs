using System.Linq;
using com.dorsavik.protobuf;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class LobbyTests
	{
		const string ScrollView = "\"NoticePanel/Scroll View\"";

		/// <summary>
		/// A page per notice; a drag moves the index by one and the panel eases to it.
		/// </summary>
		[Fact]
		public void Notice_carousel_pages_by_drag()
		{
			using (GameSession game = new GameSession())
			{
				game.Do("click MainPanel/buttons/notices");
				Transform grid = GameSession.Find("NoticePanel/Scroll View/Grid").transform;
				Assert.Equal(new[] { "新版本", "活动", "维护" }, Enumerable.Range(0, grid.childCount).Select(i => grid.GetChild(i))
					.Where(p => p.gameObject.activeSelf).Select(p => p.Find("title").GetComponent<UILabel>().text));
				game.Do("drag " + ScrollView + " -300");
				Assert.Equal(1, UINotice.index);
				game.Frames(60);
				GameObject view = GameSession.Find("NoticePanel/Scroll View");
				Assert.Equal(-600f, view.transform.localPosition.x, 0);
				Assert.Equal(600f, view.GetComponent<UIPanel>().clipOffset.x, 0);
				game.Do("drag " + ScrollView + " 300");
				Assert.Equal(0, UINotice.index);
			}
		}

		/// <summary>
		/// The carousel's index stays within the notices.
		/// </summary>
		[Fact]
		public void Notice_index_stays_within_the_notices()
		{
			using (GameSession game = new GameSession())
			{
				game.Do("click MainPanel/buttons/notices");
				game.Do("drag " + ScrollView + " 300");
				Assert.Equal(0, UINotice.index);
				for (int i = 0; i < 4; i++)
				{
					game.Do("drag " + ScrollView + " -300");
				}
				Assert.Equal(2, UINotice.index);
			}
		}

		/// <summary>
		/// The map list moves by one item a drag.
		/// </summary>
		[Fact]
		public void Map_list_pages_by_drag()
		{
			using (GameSession game = new GameSession())
			{
				game.Do("click MainPanel/buttons/maps");
				game.Do("drag \"RoomPanel/Scroll View\" -100");
				Assert.Equal(1, UIRoom.index);
				game.Frames(60);
				Assert.Equal(-400f, GameSession.Find("RoomPanel/Scroll View").transform.localPosition.x, 0);
				game.Do("drag \"RoomPanel/Scroll View\" 100");
				game.Do("drag \"RoomPanel/Scroll View\" 100");
				Assert.Equal(-1, UIRoom.index);
			}
		}

		/// <summary>
		/// The settings open on the set tab with full-size tabs and the hints, ask for an ad,
		/// and close.
		/// </summary>
		[Fact]
		public void Settings_open_on_the_set_tab()
		{
			using (GameSession game = new GameSession())
			{
				game.Do("click MainPanel/buttons/settings");
				Assert.True(GameSession.Shown("ControlPanel/SetPanel"));
				Assert.False(GameSession.Shown("ControlPanel/AboutPanel"));
				Assert.False(GameSession.Shown("ControlPanel/ExchangePanel"));
				Assert.True(GameSession.Find("ControlPanel/Set").GetComponent<UIToggle>().value);
				Assert.Equal(1f, GameSession.Find("ControlPanel/Exchange").transform.localScale.x);
				Assert.True(GameSession.Shown("ControlPanel/SetPanel/wechat1"));
				Assert.True(game.Logged("Ad requested: none loaded"));
				game.Do("click ControlPanel/close");
				Assert.False(GameSession.Shown("ControlPanel"));
			}
		}

		/// <summary>
		/// The About tab only in Chinese; the hints hidden in check mode; the exchange tab clears
		/// the last message.
		/// </summary>
		[Fact]
		public void Settings_follow_language_and_check_mode()
		{
			using (GameSession game = new GameSession(data => data.login.serverInfo.isOnCheck = true))
			{
				game.Do("click MainPanel/buttons/settings");
				Assert.False(GameSession.Shown("ControlPanel/SetPanel/wechat1"));
				game.Do("click ControlPanel/SetPanel/english");
				Assert.Equal((int)Constant.LanguageType.EN, GL.Language);
				Assert.False(GameSession.Shown("ControlPanel/About"));
				game.Do("click ControlPanel/SetPanel/chinese");
				Assert.True(GameSession.Shown("ControlPanel/About"));
				game.Do("click ControlPanel/Exchange");
				GameSession.Find("ControlPanel/ExchangePanel/desc").GetComponent<UILabel>().text = "old";
				game.Do("click ControlPanel/Set");
				game.Do("click ControlPanel/Exchange");
				Assert.True(GameSession.Shown("ControlPanel/ExchangePanel"));
				Assert.False(GameSession.Shown("ControlPanel/SetPanel"));
				Assert.Equal(string.Empty, GameSession.Text("ControlPanel/ExchangePanel/desc"));
			}
		}

		/// <summary>
		/// Exit in the lobby ends the analytics session and quits.
		/// </summary>
		[Fact]
		public void Exit_in_the_lobby_quits()
		{
			using (GameSession game = new GameSession())
			{
				game.Do("click MainPanel/buttons/settings");
				game.Do("click ControlPanel/exit");
				Assert.True(game.Logged("TalkingData session ended"));
				Assert.False(Engine.running);
			}
		}

		[Fact]
		public void Exit_without_analytics_sends_no_session_end()
		{
			using (GameSession game = new GameSession())
			{
				GL.isUseTD = false;
				game.Do("click MainPanel/buttons/settings");
				game.Do("click ControlPanel/exit");
				Assert.False(game.Logged("TalkingData session ended"));
				Assert.False(Engine.running);
			}
		}

		static void TypeCode(GameSession game, string code)
		{
			game.Do("type ControlPanel/ExchangePanel/code/text " + code);
			game.Do("click ControlPanel/ExchangePanel/confirm");
		}

		/// <summary>
		/// A good code clears the message and pops up each granted item, the next one after
		/// the pop-up is closed.
		/// </summary>
		[Fact]
		public void Voucher_pops_up_each_item()
		{
			using (GameSession game = new GameSession())
			{
				game.Do("click MainPanel/buttons/settings");
				game.Do("click ControlPanel/Exchange");
				TypeCode(game, "GIFT2026");
				game.RunUntil(() => GameSession.Shown("PopWinPanel"));
				Assert.Equal("GIFT2026", Assert.Single(game.Got<C2SVoucher>(1023)).voucher);
				Assert.Equal(string.Empty, GameSession.Text("ControlPanel/ExchangePanel/desc"));
				Assert.Equal("金币 x500", GameSession.Text("PopWinPanel/content"));
				game.Frames(5);
				Assert.Equal("金币 x500", GameSession.Text("PopWinPanel/content"));
				game.Do("click PopWinPanel/close");
				Assert.Equal("钻石 x20", GameSession.Text("PopWinPanel/content"));
				game.Do("click PopWinPanel/close");
				Assert.False(GameSession.Shown("PopWinPanel"));
			}
		}

		/// <summary>
		/// An empty code is refused with a toast; an unknown or used one shows the text of the
		/// server's information id and grants nothing.
		/// </summary>
		[Fact]
		public void Voucher_failures_show_why()
		{
			using (GameSession game = new GameSession())
			{
				game.Do("click MainPanel/buttons/settings");
				game.Do("click ControlPanel/Exchange");
				game.Do("click ControlPanel/ExchangePanel/confirm");
				Assert.Equal("请输入兑换码", GameSession.Find("ToastShow(Clone)").GetComponentInChildren<UILabel>().text);
				Assert.Empty(game.Got<C2SVoucher>(1023));

				TypeCode(game, "NOSUCH");
				game.RunUntil(() => GameSession.Text("ControlPanel/ExchangePanel/desc") == "兑换码不存在");
				game.Do("click ControlPanel/Set");
				game.Do("click ControlPanel/SetPanel/english");
				game.Do("click ControlPanel/Exchange");
				TypeCode(game, "USED2025");
				game.RunUntil(() => GameSession.Text("ControlPanel/ExchangePanel/desc") == "This code has already been used");
				Assert.Empty(GL.exchangeID);
				Assert.False(GameSession.Shown("PopWinPanel"));
			}
		}

		/// <summary>
		/// The chosen category and the text are sent; the form is reset and hidden, the thanks
		/// shown, and next time the other submit button shows.
		/// </summary>
		[Fact]
		public void Feedback_is_sent_and_thanked()
		{
			using (GameSession game = new GameSession())
			{
				game.Do("click MainPanel/buttons/feedback");
				Assert.True(GameSession.Shown("SuggestPanel/firstsubmit"));
				Assert.False(GameSession.Shown("SuggestPanel/submit"));
				Assert.True(GameSession.Shown("SuggestPanel/Tap1"));
				game.Do("click SuggestPanel/toggle2");
				game.Do("type SuggestPanel/suggest/msg the map lags");
				game.Do("click SuggestPanel/firstsubmit");
				game.RunUntil(() => GameSession.Shown("FeedbackPanel"));
				C2SFeedBack sent = Assert.Single(game.Got<C2SFeedBack>(1027));
				Assert.Equal(1, sent.adviceType);
				Assert.Equal("the map lags", sent.advice);
				Assert.Equal("1", sent.version);
				Assert.False(GameSession.Shown("SuggestPanel"));
				Assert.Equal(string.Empty, GameSession.Find("SuggestPanel/suggest/msg").GetComponent<UIInput>().value);
				Assert.Equal("感谢您的反馈！", GameSession.Text("FeedbackPanel/content"));
				Assert.Equal(1, User.Local.UserStatistics.feedBackCount);
				game.Do("click FeedbackPanel/close");
				game.Do("click MainPanel/buttons/feedback");
				Assert.True(GameSession.Shown("SuggestPanel/submit"));
				Assert.False(GameSession.Shown("SuggestPanel/firstsubmit"));
			}
		}

		/// <summary>
		/// Without a category the bug category goes; an empty message is refused with a toast and
		/// nothing is sent; check mode hides the Tap hints.
		/// </summary>
		[Fact]
		public void Feedback_needs_a_message()
		{
			using (GameSession game = new GameSession(data => data.login.serverInfo.isOnCheck = true))
			{
				game.Do("click MainPanel/buttons/feedback");
				Assert.False(GameSession.Shown("SuggestPanel/Tap1"));
				game.Do("click SuggestPanel/firstsubmit");
				Assert.Equal("请输入您遇到的问题或建议", GameSession.Find("ToastShow(Clone)").GetComponentInChildren<UILabel>().text);
				Assert.Empty(game.Got<C2SFeedBack>(1027));
				game.Do("type SuggestPanel/suggest/msg slow login");
				game.Do("click SuggestPanel/firstsubmit");
				game.RunUntil(() => GameSession.Shown("FeedbackPanel"));
				Assert.Equal(0, Assert.Single(game.Got<C2SFeedBack>(1027)).adviceType);
			}
		}

		/// <summary>
		/// The update prompt shows the server's text; confirm opens the platform's store.
		/// </summary>
		[Fact]
		public void Update_prompt_opens_the_store()
		{
			using (GameSession game = new GameSession())
			{
				game.Frames(1);
				Assert.Equal("新版本1.2已发布，请前往商店更新。", GameSession.Text("UpdatePanel/content"));
				Application.platform = RuntimePlatform.Android;
				game.Do("click UpdatePanel/confirm");
				Assert.True(game.Logged("OpenURL https://store.example.com/android/game"));
			}
		}

		[Fact]
		public void Update_confirm_opens_nothing_off_Android_and_iPhone()
		{
			using (GameSession game = new GameSession())
			{
				game.Do("click UpdatePanel/confirm");
				Assert.DoesNotContain(Debug.Lines, line => line.StartsWith("OpenURL"));
				Application.platform = RuntimePlatform.IPhonePlayer;
				game.Do("click UpdatePanel/confirm");
				Assert.True(game.Logged("OpenURL https://store.example.com/ios/game"));
			}
		}
	}
}
