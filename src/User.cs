using System;
using System.Collections.Generic;
using com.dorsavik.protobuf;
using MMOGameNetwork;
using UnityEngine;

/// <summary>
/// The player of this client: what the login reply says of them, kept up to date by the replies to
/// their requests.
/// </summary>
public class User
{
	public static User Local { get; } = new User();

	public string UserId;
	public int Level;
	public PbCurrency PbCurrency;
	public PbUserStatistics UserStatistics;
	public readonly List<int> haveBuyChargeIds = new List<int>();
	/// <summary>
	/// The store's review mode: the WeChat and Tap hints and the free packs are hidden in it.
	/// </summary>
	public bool IsOnCheck;
	public bool IsGetFreeGift;
	public bool IsGetWeekGift;
	public PBUserActivity UserActivity;
	public List<S2CNoticeMsg.PBNotice> Notice = new List<S2CNoticeMsg.PBNotice>();

	public event Action ChangeLanguage;
	/// <summary>
	/// Raised after a voucher was redeemed.
	/// </summary>
	public event Action ExchangeSuccess;

	public void Login(S2CLogin login)
	{
		UserId = login.primarykey;
		Level = login.userLevel == null ? 0 : login.userLevel.levelId;
		PbCurrency = login.pbCurrency;
		UserStatistics = login.userStatistics;
		haveBuyChargeIds.Clear();
		haveBuyChargeIds.AddRange(login.chargeIds);
		IsOnCheck = login.serverInfo != null && login.serverInfo.isOnCheck;
		IsGetFreeGift = login.userVip != null && login.userVip.isGetFreeGift;
		IsGetWeekGift = login.userVip != null && login.userVip.isGetWeekGift;
		UserActivity = login.userActivity;
	}

	public void SwitchLanguage(int language)
	{
		GL.Language = language;
		Localization.language = language == (int)Constant.LanguageType.ZH ? "Chinese" : "English";
		if (ChangeLanguage != null)
		{
			ChangeLanguage();
		}
	}

	/// <summary>
	/// Redeems a code: the outcome goes to GL (granted items queue up for the pop-up), then
	/// onResult runs, and on success ExchangeSuccess is raised.
	/// </summary>
	public void SendVoucherID(string code, Action onResult)
	{
		MessageManager.Instance.Send(new MsgSendVoucherID(code), reply =>
		{
			MsgSendVoucherID voucher = (MsgSendVoucherID)reply;
			GL.isExchange = voucher.IsSuccess;
			if (voucher.IsSuccess)
			{
				GL.exchangeID.AddRange(voucher.ExchangeID);
			}
			else
			{
				GL.exchangeDescID = int.Parse(voucher.ExchangeDesc);
			}
			if (onResult != null)
			{
				onResult();
			}
			if (voucher.IsSuccess && ExchangeSuccess != null)
			{
				ExchangeSuccess();
			}
		});
	}

	/// <summary>
	/// Sends feedback; onSuccess runs once the server has it.
	/// </summary>
	public void SubmitIdea(int adviceType, string advice, string contactWay, string version, Action onSuccess)
	{
		MessageManager.Instance.Send(new MsgSubmitIdea(adviceType, advice, contactWay, version), reply =>
		{
			if (onSuccess != null)
			{
				onSuccess();
			}
		});
	}

	/// <summary>
	/// Buys a gift with diamonds; the reply makes it bought, takes its diamonds and refreshes the
	/// shop.
	/// </summary>
	public void BuyGiftDiamond(int giftId, Action onBought)
	{
		MessageManager.Instance.Send(new MsgBuyGiftDiamond(giftId), reply =>
		{
			int chargeId = ((MsgBuyGiftDiamond)reply).chargeId;
			haveBuyChargeIds.Add(chargeId);
			PbCurrency.diamond -= GameSettings.TORVATRAShopGiftCfg.GetData(chargeId).diamond;
			UIShopCharge.Instance.ChangeShopItemPrice();
			if (onBought != null)
			{
				onBought();
			}
		});
	}

	/// <summary>
	/// Claims the activity reward; the server sends no reply, so onSent runs once it is sent.
	/// </summary>
	public void SendReceiveActivityReward(Action onSent)
	{
		MessageManager.Instance.Send(new MsgSendReceiveActivityReward());
		if (onSent != null)
		{
			onSent();
		}
	}

	/// <summary>
	/// Asks for a match; its fight server then gets this player ready in the room, and the room's
	/// reply opens the game panel.
	/// </summary>
	public void StartMatching(Action<MsgEnterReady> onEntered)
	{
		MessageManager.Instance.Send(new MsgStartMatching(UserId, string.Empty, Level), matched =>
			MessageManager.Instance.Send(new MsgEnterReady(UserId, null, URLConfig.roomID, false, false, 0, false), entered => onEntered((MsgEnterReady)entered)));
	}

	public void ActiveLeaveRoom()
	{
		MessageManager.Instance.Send(new MsgActiveLeaveRoom());
	}
}
