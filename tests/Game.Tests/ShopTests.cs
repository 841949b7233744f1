/*
 * Drives the shop panel end to end through a GameSession. Each test builds a session, may edit the
 * server data it starts from, and clicks the main menu's shop button. It then issues click
 * commands by scene path and checks labels, visibility, row positions, log lines and messages sent
 * to the server. OpenShop is the shared entry, and X reads a row's local x so that list order can
 * be checked. Language switches go through User.Local while the panel stays open, and the labels
 * are read again afterwards. Every session is disposed by its using block.
 */
using com.dorsavik.protobuf;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	public class ShopTests
	{
		/// <summary>
		/// Prefix for every shop path. After it come a scroll view, a row and sometimes a child
		/// such as "2#coin_2", whose number before the # matches the one in the purchase log line.
		/// </summary>
		const string Shop = "ShopPanel/chargePanel/";

		/// <summary>
		/// The optional edit changes the ServerData the session is built from. The default null
		/// passes no edit.
		/// </summary>
		static GameSession OpenShop(System.Action<ServerData> edit = null)
		{
			GameSession game = new GameSession(edit);
			game.Do("click MainPanel/buttons/shop");
			return game;
		}

		/// <summary>
		/// Rows sit 300 apart, so x values of 0, 300 and 600 read as first, second and third in the
		/// list.
		/// </summary>
		static float X(string path)
		{
			return GameSession.Find(Shop + path).transform.localPosition.x;
		}

		/// <summary>
		/// Rows from the config, sorted by list; prices per language, refreshed by a switch;
		/// coin slot 1 free; tabs switch views and sprites; gift slot 4 hidden with no ad.
		/// </summary>
		[Fact]
		public void Shop_shows_prices_and_tabs()
		{
			using (GameSession game = OpenShop())
			{
				Assert.False(GameSession.Shown("MainPanel/buttons"));
				// Coin slot 1 shows a free label where slot 2 shows a price and a buy word.
				Assert.Equal("免费领取", GameSession.Text(Shop + "scroll/1/1#coin_1/price"));
				Assert.Equal("30元  购买", GameSession.Text(Shop + "scroll/2/2#coin_2/price"));
				Assert.Equal("6元  购买", GameSession.Text(Shop + "scrollDiamond/1/9#diamond_1/price"));
				// Coin rows 1, 2 and 3 are laid out in name order.
				Assert.Equal(new[] { 0f, 300f, 600f }, new[] { X("scroll/1"), X("scroll/2"), X("scroll/3") });

				game.Do("click " + Shop + "secondTabs/selectDiamond");
				Assert.True(GameSession.Shown(Shop + "scrollDiamond"));
				Assert.False(GameSession.Shown(Shop + "scroll"));
				Assert.Equal("Purple #10280", GameSession.Find(Shop + "secondTabs/selectDiamond").GetComponent<UIButton>().normalSprite);
				Assert.Equal("Yellow #0004045", GameSession.Find(Shop + "secondTabs/selectCoins").GetComponent<UIButton>().pressedSprite);

				game.Do("click " + Shop + "secondTabs/selectGift");
				Assert.True(GameSession.Shown(Shop + "scrollGift"));
				// Row 5 is inactive and takes no place in the layout. The visible rows 2, 4, 6, 7
				// and 23 fill 0 to 1200 in name order.
				Assert.False(GameSession.Shown(Shop + "scrollGift/5"));
				// Gift 5 costs 60 diamonds, shown with no currency text. The diamond purchase test
				// spends exactly this amount.
				Assert.Equal("60", GameSession.Text(Shop + "scrollGift/2/5/price"));
				Assert.Equal(new[] { 0f, 300f, 600f, 900f, 1200f }, new[] { X("scrollGift/2"), X("scrollGift/4"), X("scrollGift/6"), X("scrollGift/7"), X("scrollGift/23") });

				User.Local.SwitchLanguage((int)Constant.LanguageType.EN);
				Assert.Equal("Free collect", GameSession.Text(Shop + "scroll/1/1#coin_1/price"));
				Assert.Equal("4.99USD  Buy", GameSession.Text(Shop + "scroll/2/2#coin_2/price"));
				Assert.Equal("0.99USD  Buy", GameSession.Text(Shop + "scrollDiamond/1/9#diamond_1/price"));

				// Language 3 is passed as a raw number, and the labels it yields are the ones
				// checked below.
				User.Local.SwitchLanguage(3);
				Assert.Equal("免費領取", GameSession.Text(Shop + "scroll/1/1#coin_1/price"));
				Assert.Equal("30元  購買", GameSession.Text(Shop + "scroll/2/2#coin_2/price"));
				Assert.Equal("6元  購買", GameSession.Text(Shop + "scrollDiamond/1/9#diamond_1/price"));
			}
		}

		/// <summary>
		/// In check mode coin slot 1 is priced and bought like the others, and there is no first
		/// pack.
		/// </summary>
		[Fact]
		public void Check_mode_has_no_free_coins_and_no_first_pack()
		{
			using (GameSession game = OpenShop(data => data.login.serverInfo.isOnCheck = true))
			{
				Assert.Equal("6元  购买", GameSession.Text(Shop + "scroll/1/1#coin_1/price"));
				// Row 13_ is checked through activeSelf on the object itself.
				Assert.False(GameSession.Find(Shop + "scrollGift/13_").activeSelf);
				game.Do("click " + Shop + "scroll/1/1#coin_1");
				// In check mode slot 1 goes to billing like a paid row and is refused, and the
				// popup it opens in normal mode stays closed.
				Assert.True(game.Logged("Purchase 1 refused: unpaid"));
				Assert.False(GameSession.Shown("ShopPanel/WechatPanel"));
			}
		}

		/// <summary>
		/// The store's billing answers unpaid and nothing is granted; the analytics event
		/// follows.
		/// </summary>
		[Fact]
		public void Buying_with_money_is_refused_unpaid()
		{
			using (GameSession game = OpenShop())
			{
				game.Do("click " + Shop + "scroll/2/2#coin_2");
				Assert.True(game.Logged("Purchase 2 refused: unpaid"));
				Assert.True(game.Logged("TalkingData event Android Android内购 2=1"));
				// Gold stays at the login value of 1200 because a refused purchase grants nothing.
				Assert.Equal(1200, User.Local.PbCurrency.gold);
				game.Do("click " + Shop + "secondTabs/selectDiamond");
				game.Do("click " + Shop + "scrollDiamond/3/11#diamond_3");
				Assert.True(game.Logged("Purchase 11 refused: unpaid"));
				// Diamonds likewise stay at the login value of 150.
				Assert.Equal(150, User.Local.PbCurrency.diamond);
			}
		}

		/// <summary>
		/// A bought one-time id goes nowhere near the store.
		/// </summary>
		[Fact]
		public void A_bought_one_time_id_is_refused_before_the_store()
		{
			using (GameSession game = OpenShop())
			{
				GL.isUseTD = false;
				// BuyMoney is called directly with bare GameObjects whose names carry the ids. Id
				// 6 is already bought at login, so no "Purchase 6" line may appear, while id 2
				// still reaches billing.
				UIShopCharge.Instance.BuyMoney(new GameObject("6#gift"));
				UIShopCharge.Instance.BuyMoney(new GameObject("2#coin_2"));
				Assert.DoesNotContain(Debug.Lines, line => line.StartsWith("Purchase 6") || line.StartsWith("TalkingData"));
				Assert.True(game.Logged("Purchase 2 refused: unpaid"));
			}
		}

		/// <summary>
		/// Enough diamonds buy the gift: the row shows bought, sorts after the unbought ones
		/// and buys no more.
		/// </summary>
		[Fact]
		public void A_gift_is_bought_with_diamonds()
		{
			using (GameSession game = OpenShop())
			{
				game.Do("click " + Shop + "secondTabs/selectGift");
				game.Do("click " + Shop + "scrollGift/2/5");
				// The diamond purchase completes over frames, so the session runs until id 5 is
				// recorded as bought.
				game.RunUntil(() => User.Local.haveBuyChargeIds.Contains(5));
				// Exactly one C2SDiamondBuy under code 1075 was sent, carrying id 5.
				Assert.Equal(5, Assert.Single(game.Got<C2SDiamondBuy>(1075)).id);
				// 150 diamonds minus the price of 60 leaves 90.
				Assert.Equal(90, User.Local.PbCurrency.diamond);
				Assert.True(GameSession.Shown(Shop + "scrollGift/22/5/text"));
				Assert.False(GameSession.Shown(Shop + "scrollGift/22/5/price"));
				// The bought row, now named 22, moves to the end of the list. Rows 4, 6 and 7
				// shift to 0, 300 and 600, and row 22 sits at 900.
				Assert.Equal(new[] { 0f, 300f, 600f, 900f }, new[] { X("scrollGift/4"), X("scrollGift/6"), X("scrollGift/7"), X("scrollGift/22") });
				Assert.False(GameSession.Shown(Shop + "scrollGift/7/13/text"));
				game.Do("click " + Shop + "scrollGift/22/5");
				// Ten frames give a second request time to go out, yet the count must stay at one.
				game.Frames(10);
				Assert.Single(game.Got<C2SDiamondBuy>(1075));
			}
		}

		/// <summary>
		/// Too few diamonds: the dialog tells what is owned and what is missing; Yes goes to the
		/// diamond tab, No stays.
		/// </summary>
		[Fact]
		public void Too_few_diamonds_open_the_shortfall_dialog()
		{
			using (GameSession game = OpenShop())
			{
				game.Do("click " + Shop + "secondTabs/selectGift");
				game.Do("click " + Shop + "scrollGift/6/14");
				// Gift 14 costs 680, the 150 owned plus the 530 missing, and colour tags wrap both
				// numbers.
				Assert.Contains("当前拥有 [E47833]150[000000] 钻石，还需要 [E47833]530[000000]", GameSession.Text("FramePanel/content"));
				game.Do("click FramePanel/no");
				Assert.False(GameSession.Shown("FramePanel"));
				Assert.True(GameSession.Shown(Shop + "scrollGift"));
				User.Local.SwitchLanguage((int)Constant.LanguageType.EN);
				// Clicking the row again after the switch reopens the dialog in English with the
				// same numbers.
				game.Do("click " + Shop + "scrollGift/6/14");
				Assert.Contains("Currently with [E47833]150[000000] diamond, you also need [E47833]530[000000]", GameSession.Text("FramePanel/content"));
				game.Do("click FramePanel/yes");
				Assert.True(GameSession.Shown(Shop + "scrollDiamond"));
				Assert.False(GameSession.Shown(Shop + "scrollGift"));
				// Neither answer sends a diamond purchase.
				Assert.Empty(game.Got<C2SDiamondBuy>(1075));
			}
		}

		/// <summary>
		/// The first pack and the weekly pack copy their text and toast; coin slot 1 opens the
		/// WeChat popup, whose button opens the settings on the exchange page.
		/// </summary>
		[Fact]
		public void First_pack_and_WeChat_popup()
		{
			// The edit empties chargeIds in the login reply before the shop opens.
			using (GameSession game = OpenShop(data => data.login.chargeIds.Clear()))
			{
				game.Do("click " + Shop + "secondTabs/selectGift");
				game.Do("click " + Shop + "scrollGift/7/13");
				// The click is seen through the clipboard line in the log and through the toast
				// clone's label.
				Assert.True(game.Logged("Clipboard 游戏Tap"));
				Assert.Equal("已复制，请前往游戏Tap领取首充礼包", GameSession.Find("ToastShow(Clone)").GetComponentInChildren<UILabel>().text);

				game.Do("click " + Shop + "secondTabs/selectCoins");
				game.Do("click " + Shop + "scroll/1/1#coin_1");
				Assert.True(GameSession.Shown("ShopPanel/WechatPanel"));
				// The popup's button closes the shop and returns to the main buttons. It opens the
				// control panel with the exchange toggle on and the settings page hidden.
				game.Do("click ShopPanel/WechatPanel/bg/select");
				Assert.False(GameSession.Shown("ShopPanel"));
				Assert.True(GameSession.Shown("MainPanel/buttons"));
				Assert.True(GameSession.Shown("ControlPanel/ExchangePanel"));
				Assert.False(GameSession.Shown("ControlPanel/SetPanel"));
				Assert.True(GameSession.Find("ControlPanel/Exchange").GetComponent<UIToggle>().value);
			}
		}

		/// <summary>
		/// Weekly row 15_ starts inactive. With IsGetFreeGift set and a gift bought, row 1 appears
		/// at x 0 while row 7 is hidden, and clicking row 1/15 copies text and shows a toast.
		/// </summary>
		[Fact]
		public void Weekly_pack_replaces_the_first_pack_once_the_free_gift_is_taken()
		{
			using (GameSession game = OpenShop(data => data.login.chargeIds.Clear()))
			{
				game.Do("click " + Shop + "secondTabs/selectGift");
				Assert.False(GameSession.Find(Shop + "scrollGift/15_").activeSelf);
				// The flag is set directly on User.Local, and the rows are checked only after the
				// purchase below.
				User.Local.IsGetFreeGift = true;
				game.Do("click " + Shop + "scrollGift/2/5");
				game.RunUntil(() => User.Local.haveBuyChargeIds.Contains(5));
				Assert.True(GameSession.Shown(Shop + "scrollGift/1"));
				Assert.False(GameSession.Find(Shop + "scrollGift/7").activeSelf);
				Assert.Equal(0f, X("scrollGift/1"));
				game.Do("click " + Shop + "scrollGift/1/15");
				Assert.True(game.Logged("Clipboard 每周福利"));
				Assert.Equal("已复制，请前往公众号领取每周福利", GameSession.Find("ToastShow(Clone)").GetComponentInChildren<UILabel>().text);
			}
		}

		/// <summary>
		/// With an activity to collect, Receive is shown and claims it.
		/// </summary>
		[Fact]
		public void Activity_reward_is_claimed()
		{
			using (GameSession game = OpenShop())
			{
				// Under the default activity state of 1, Receive is shown.
				Assert.True(GameSession.Shown(Shop + "secondTabs/Activities/Receive"));
				game.Do("click " + Shop + "secondTabs/Activities/Receive");
				// Claiming sends one C2SUserBarrage under code 1077, and frames run until it has
				// been sent.
				game.RunUntil(() => game.Got<C2SUserBarrage>(1077).Count == 1);
			}
		}

		/// <summary>
		/// With state 2 the Activities tab stays but Receive is hidden, and with no activity in the
		/// reply the tab itself is hidden. The two sessions run one after the other, each disposed
		/// before the next opens.
		/// </summary>
		[Fact]
		public void Activities_follow_the_users_activity()
		{
			using (OpenShop(data => data.login.userActivity.state = 2))
			{
				Assert.True(GameSession.Shown(Shop + "secondTabs/Activities"));
				Assert.False(GameSession.Shown(Shop + "secondTabs/Activities/Receive"));
			}
			using (OpenShop(data => data.login.userActivity = null))
			{
				Assert.False(GameSession.Shown(Shop + "secondTabs/Activities"));
			}
		}
	}
}
