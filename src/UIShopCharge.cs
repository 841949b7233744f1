/*
 * Runs the shop's charge panel: it builds coin, diamond and gift rows from the shop config tables
 * at fixed child paths, hooks NGUI click handlers to their buttons, and switches between the three
 * tabs. Init runs once, from Awake or from the lazy Instance getter, and fills the dictionaries
 * that ChangeLanguage, RefreshUI and the buy handlers later index. Coin and diamond buttons are
 * named "id#markId" so BuyMoney can recover the product id and start an in-app purchase, while
 * gift buttons carry only the gift id, which BuyGift pays for with diamonds. RefreshUI and
 * refreshGift hang on ChangeShopItemPrice: one marks bought one-time gifts, the other swaps the
 * first pack for the weekly pack. Grids sort rows by their numeric GameObject names, so renaming a
 * row moves it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using WeldaNix;

public class UIShopCharge : MonoBehaviour
{
    /// <summary>
    /// Both ids start as empty strings rather than null.
    /// </summary>
    public UIShopCharge()
    {
        goodsID = string.Empty;
        orderID = string.Empty;
    }
    string goodsID;//记录现在所需商品
    string orderID;
    string gameID = "YOUR_GAME_ID";//自己游戏的识别id

    /// <summary>
    /// Set either by the Instance getter or by Init itself, so whichever runs first, Awake or the
    /// getter, makes it point at this panel.
    /// </summary>
    private static UIShopCharge instance;

    public static UIShopCharge Instance
    {
        get
        {
            // Lazily finds the "chargePanel" child of the shop panel and runs Init on it. While
            // UIMgr has no instance this returns null. If Awake already ran, Init's isInit guard
            // makes the second call do nothing.
            if (instance == null)
            {
                if (UIMgr.GetInstance() != null)
                {
                    instance = UIMgr.GetInstance().ShopPanel.transform.FindChild("chargePanel").GetComponent<UIShopCharge>();
                    instance.Init();
                }
            }
            return instance;
        }
    }

    /************************三大项 start *******************************/
    //三大项信息
    int itemCount;//三大项列表Count -4
    /// <summary>
    /// Coin and diamond rows are keyed by their config markId. Gift rows are keyed by slot number
    /// as a string ("1" to "5"), not by config id.
    /// </summary>
    Dictionary<string, ShopItem> relationCoins = new Dictionary<string, ShopItem>();
    Dictionary<string, ShopItem> relationDiamond = new Dictionary<string, ShopItem>();
    Dictionary<string, ShopItem> relationGift = new Dictionary<string, ShopItem>();
    //首冲礼包
    ShopItem firstPack;
    public static bool haveFirstPack;

    //七日福利
    ShopItem weekPack;
    /// <summary>
    /// Holds one shop row's object, labels and buy button. The parameterless constructor leaves
    /// every field null for the rows that Init fills by hand.
    /// </summary>
    [System.Serializable]
    public class ShopItem
    {
        public GameObject itemObj;
        public int productID;
        public string identify;
        public ShopCfgRowData data;
        public UILabel name;
        public UILabel price;
        public GameObject buyBtn;
        public ShopItem() { }
        /// <summary>
        /// Reads labels and the button from fixed child paths and loads config row id. The button
        /// is renamed "id#markId", for example "9#" plus the markId for diamond id 9, and BuyMoney
        /// splits it on '#'. The row is renamed to the config's list value, which SortByLevelID
        /// then orders by.
        /// </summary>
        public ShopItem(Transform item, int id)
        {
            itemObj = item.gameObject; //物品的显示与隐藏
            name = item.FindChild("titleNum").GetComponent<UILabel>();
            price = item.FindChild("select/price").GetComponent<UILabel>();
            buyBtn = item.FindChild("select").gameObject;
            data = GameSettings.TORVATRAShopCfg.GetData(id);
            buyBtn.name = id + "#" + data.markId;
            identify = data.markId;
            productID = id;
            item.name = data.list.ToString();
        }
    }

    /************************三大项 end *******************************/

    GameObject selectCoins;
    GameObject selectDiamond;
    GameObject selectGift;
    GameObject coinsView;
    GameObject diamondView;
    GameObject giftView;
    GameObject wechatDialog;
    GameObject wechatBtn;
    GameObject wechatClose;
    UIShop itParent;
    UIGrid coinsGrid;
    UIGrid diamondGrid;
    UIGrid giftGrid;
    string currSecondTabs = "selectCoins";
    bool isInit = false;
    void Awake()
    {
        Init();
    }

    /// <summary>
    /// Rewrites the price labels of coin ids 1–3, diamond ids 9–11 and, when offered, the first
    /// pack (id 13). For ZH and language 3, rmb is divided by 100 before the suffix is added, so
    /// 600 shows as "6元  购买". For EN the usd value is used as it is.
    /// </summary>
    void ChangeLanguage() 
    {
        if (GL.Language == (int)Constant.LanguageType.ZH || GL.Language == 3)//中文、繁体
        {
            string suffix = GL.Language == 3 ? "元  購買" : "元  购买";
            for (int i = 1; i <= 3; i++)
            {
                // The keys come from the same config rows (ids 1–3) that Init used to fill
                // relationCoins, so this lookup depends on Init having built every one of those
                // rows.
                relationCoins[GameSettings.TORVATRAShopCfg.GetData(i).markId].price.text = GameSettings.TORVATRAShopCfg.GetData(i).rmb / 100 + suffix;
                // Outside IsOnCheck, coin slot 1 gets a free-collect label instead of a price,
                // matching Init, which wires that slot to the WeChat dialog rather than to
                // BuyMoney.
                if (!User.Local.IsOnCheck && i == 1)
                {
                    relationCoins[GameSettings.TORVATRAShopCfg.GetData(i).markId].price.text = GL.Language == 3 ? "免費領取" : "免费领取";
                }
            }

            for (int j = 9; j <= 11; j++)
            {
                relationDiamond[GameSettings.TORVATRAShopCfg.GetData(j).markId].price.text = GameSettings.TORVATRAShopCfg.GetData(j).rmb / 100 + suffix;
            }
            // Same condition under which Init builds firstPack; here the row is made visible again
            // and its price text set.
            if (!User.Local.IsOnCheck && !User.Local.IsGetFreeGift)
            {
                firstPack.itemObj.SetActive(true);
                firstPack.price.text = GameSettings.TORVATRAShopCfg.GetData(13).rmb / 100 + suffix;
            }
        }
        else if (GL.Language == (int)Constant.LanguageType.EN)//英文
        {
            string suffix = "USD  Buy";
            for (int i = 1; i <= 3; i++)
            {
                relationCoins[GameSettings.TORVATRAShopCfg.GetData(i).markId].price.text = GameSettings.TORVATRAShopCfg.GetData(i).usd + suffix;
                if (!User.Local.IsOnCheck && i == 1)
                {
                    relationCoins[GameSettings.TORVATRAShopCfg.GetData(i).markId].price.text = "Free collect";
                }
            }

            for (int j = 9; j <= 11; j++)
            {
                relationDiamond[GameSettings.TORVATRAShopCfg.GetData(j).markId].price.text = GameSettings.TORVATRAShopCfg.GetData(j).usd + suffix;
            }
            if (!User.Local.IsOnCheck && !User.Local.IsGetFreeGift)
            {
                firstPack.itemObj.SetActive(true);
                firstPack.price.text = GameSettings.TORVATRAShopCfg.GetData(13).usd + suffix;
            }
        }
    }

    /************************ Awake-Init (初始化) start *******************************/
    private void Init()
    {
        // The guard keeps the handlers and dictionary entries below from being added twice when
        // both Awake and the Instance getter call Init.
        if (!isInit)
        {
            isInit = true;
            instance = this;

            //需要买钻石 购买钻石后需要刷新
            ChangeShopItemPrice += RefreshUI;
            ChangeShopItemPrice += refreshGift;
            User.Local.ChangeLanguage += ChangeLanguage;

            //金币三大项
            itemCount = 4;//3+1
            //游戏礼包
            if (User.Local.IsOnCheck || User.Local.IsGetFreeGift)
            {
                transform.FindChild("scrollGift/" + 13 + "_").gameObject.SetActive(false);
            }

            for (int i = 1; i <= 3; i++)
            {
                Transform item = transform.FindChild("scroll/" + i + "_");
                if (item != null)
                {
                    ShopItem col = new ShopItem(item, i);
                    // Outside IsOnCheck, coin slot 1 opens the WeChat dialog instead of buying.
                    // Under IsOnCheck, all three coin slots buy through BuyMoney.
                    if (!User.Local.IsOnCheck)
                    {
                        if (i == 1)
                        {
                            UIEventListener.Get(col.buyBtn).onClick += showWechatPop;
                        }
                        else
                        {
                            UIEventListener.Get(col.buyBtn).onClick += BuyMoney;
                        }
                    }
                    else
                    {
                        UIEventListener.Get(col.buyBtn).onClick += BuyMoney;
                    }
                    // markIds must differ between rows, since Dictionary.Add throws on a repeated
                    // key.
                    relationCoins.Add(col.identify, col);
                }
            }

            for (int i = 1; i <= 3; i++)
            {
                Transform item = transform.FindChild("scrollDiamond/" + i + "_");
                if (item != null)
                {
                    // Diamond slots 1–3 map to config ids 9–11.
                    ShopItem col = new ShopItem(item, i + 8);
                    UIEventListener.Get(col.buyBtn).onClick += BuyMoney;
                    relationDiamond.Add(col.identify, col);
                }
            }
            //礼包
            for (int i = 1; i <= 5; i++)
            {
                Transform item = transform.FindChild("scrollGift/" + i + "_");
                if (item != null)
                {
                    ShopItem col = new ShopItem();
                    // Slot i uses gift config id i+4, so slots 1–4 are ids 5–8 and slot 5 is id
                    // 14. RefreshUI repeats this mapping, and allDisposableid holds the same five
                    // ids.
                    int id = i + 4;
                    if (i == 5)
                    {
                        id = 14;
                    }
                    ShopGiftCfgRowData data = GameSettings.TORVATRAShopGiftCfg.GetData(id);
                    col.itemObj = item.gameObject; //物品的显示与隐藏
                    col.name = item.FindChild("titleNum").GetComponent<UILabel>();
                    col.price = item.FindChild("select/price").GetComponent<UILabel>();
                    col.price.text = data.diamond.ToString();
                    col.buyBtn = item.FindChild("select").gameObject;
                    // Gift buttons are named with the plain id, which BuyGift parses with
                    // int.Parse.
                    col.buyBtn.name = id.ToString();
                    item.name = data.list.ToString();
                    UIEventListener.Get(col.buyBtn).onClick += BuyGift;               
                    relationGift.Add(i.ToString(), col);
                    // Slot 4 (id 8) is hidden when MM.getIsHaveAd(string.Empty) returns false.
                    if (i==4&&!MM.getIsHaveAd(string.Empty))
                    {
                        col.itemObj.SetActive(false);
                    }
                }
            }

            // Builds the first pack (id 13) if the free gift is not yet taken. Otherwise it builds
            // the weekly pack (id 15) if the week gift is not yet taken. Under IsOnCheck neither
            // is built.
            if (!User.Local.IsOnCheck&&!User.Local.IsGetFreeGift)
            {
                int id = 13;
                Transform item = transform.FindChild("scrollGift/" + id + "_");
                if (item != null)
                {
                    ShopItem col = new ShopItem();
                    ShopCfgRowData data = GameSettings.TORVATRAShopCfg.GetData(id);
                    col.itemObj = item.gameObject; //物品的显示与隐藏
                    col.name = item.FindChild("titleNum").GetComponent<UILabel>();
                    col.price = item.FindChild("select/price").GetComponent<UILabel>();
                    // The price object is switched off because BuyFirstPack starts no purchase.
                    item.FindChild("select/price").gameObject.SetActive(false);
                    col.buyBtn = item.FindChild("select").gameObject;
                    col.buyBtn.name = id.ToString();
                    item.name = data.list.ToString();
                    UIEventListener.Get(col.buyBtn).onClick += BuyFirstPack;
                    //运营回调方法
                    firstPack = col;
                }
            }
            else if (!User.Local.IsOnCheck && User.Local.IsGetFreeGift && !User.Local.IsGetWeekGift)
            {
                int id = 15;
                Transform item = transform.FindChild("scrollGift/" + id + "_");
                //7日
                if (item != null)
                {
                    item.gameObject.SetActive(true);
                    ShopItem col = new ShopItem();
                    ShopCfgRowData data = GameSettings.TORVATRAShopCfg.GetData(id);
                    col.itemObj = item.gameObject; //物品的显示与隐藏
                    col.name = item.FindChild("titleNum").GetComponent<UILabel>();
                    col.price = item.FindChild("select/price").GetComponent<UILabel>();
                    item.FindChild("select/price").gameObject.SetActive(false);
                    col.buyBtn = item.FindChild("select").gameObject;
                    col.buyBtn.name = id.ToString();
                    // The weekly row's sort key becomes 1, independent of its config list value.
                    item.name = "1";
                    UIEventListener.Get(col.buyBtn).onClick += clickWeekPack;
                    //运营回调方法
                    weekPack = col;
                }
            }


            //二级菜单
            selectCoins = transform.FindChild("secondTabs/selectCoins").gameObject;
            selectDiamond = transform.FindChild("secondTabs/selectDiamond").gameObject;
            selectGift = transform.FindChild("secondTabs/selectGift").gameObject;

            coinsView = transform.FindChild("scroll").gameObject;
            diamondView = transform.FindChild("scrollDiamond").gameObject;
            giftView = transform.FindChild("scrollGift").gameObject;

            coinsGrid = coinsView.GetComponent<UIGrid>();
            diamondGrid = diamondView.GetComponent<UIGrid>();
            giftGrid = giftView.GetComponent<UIGrid>();
            //微信充值弹窗
            wechatDialog = transform.parent.FindChild("WechatPanel").gameObject;
            wechatClose = wechatDialog.transform.FindChild("bg/close").gameObject;
            wechatBtn = wechatDialog.transform.FindChild("bg/select").gameObject;
            //排序
            coinsGrid.onCustomSort += SortByLevelID;
            diamondGrid.onCustomSort += SortByLevelID;
            giftGrid.onCustomSort += SortByLevelID;
            UIEventListener.Get(selectCoins).onClick += SwitchSecondTabs;
            UIEventListener.Get(selectDiamond).onClick += SwitchSecondTabs;
            UIEventListener.Get(selectGift).onClick += SwitchSecondTabs;
            UIEventListener.Get(wechatBtn).onClick += gotoCode;
            UIEventListener.Get(wechatClose).onClick += WechatClose;
            if (User.Local.UserActivity!=null)
            {
                transform.FindChild("secondTabs/Activities").gameObject.SetActive(true);
                UIEventListener.Get(transform.FindChild("secondTabs/Activities/Receive").gameObject).onClick += ReceiveEventsAward;
                // The Receive button shows when either activity state equals 1.
                if (User.Local.UserActivity.state == 1||User.Local.UserActivity.state2==1)
                {
                    transform.FindChild("secondTabs/Activities/Receive").gameObject.SetActive(true);
                }
                else 
                {
                    transform.FindChild("secondTabs/Activities/Receive").gameObject.SetActive(false);
                }
            }
            else
            {
                transform.FindChild("secondTabs/Activities").gameObject.SetActive(false);
            }
            // Runs last because it indexes relationCoins, relationDiamond and firstPack, which the
            // steps above fill.
            ChangeLanguage();
        }
    }

    /// <summary>
    /// Marks gifts only when the count of bought ids differs from the last count seen.
    /// haveChargeIdCount starts at 0, so a first call with an empty list skips this block. Each
    /// bought one-time gift is renamed list+20, so list 3 becomes 23 and the row sorts later. It
    /// swaps its price for the "text" child and loses its BuyGift handler.
    /// </summary>
    public void RefreshUI()
    {
        if (haveChargeIdCount != User.Local.haveBuyChargeIds.Count)
        {
            haveChargeIdCount = User.Local.haveBuyChargeIds.Count;
            for (int i = 1; i <= 5; i++)
            {
                int id = i + 4;
                if (i == 5)
                {
                    id = 14;
                }
                if (User.Local.haveBuyChargeIds.Contains(id))
                {
                    relationGift[i.ToString()].itemObj.name = (GameSettings.TORVATRAShopGiftCfg.GetData(id).list + 20).ToString();
                    relationGift[i.ToString()].buyBtn.transform.FindChild("diamond").gameObject.SetActive(false);
                    relationGift[i.ToString()].buyBtn.transform.FindChild("price").gameObject.SetActive(false);
                    relationGift[i.ToString()].buyBtn.transform.FindChild("text").gameObject.SetActive(true);
                    UIEventListener.Get(relationGift[i.ToString()].buyBtn).onClick -= BuyGift;
                }
            }
            // The first part is the condition under which firstPack was built, so firstPack is
            // not null here; it is marked only once id 13 is bought.
            if (!User.Local.IsOnCheck&&!User.Local.IsGetFreeGift&&User.Local.haveBuyChargeIds.Contains(13))
            {
                firstPack.itemObj.name = (GameSettings.TORVATRAShopCfg.GetData(13).list + 20).ToString();
                firstPack.buyBtn.transform.FindChild("priceText").gameObject.SetActive(false);
                firstPack.buyBtn.transform.FindChild("price").gameObject.SetActive(false);
                firstPack.buyBtn.transform.FindChild("priceTextBuy").gameObject.SetActive(false);
                firstPack.buyBtn.transform.FindChild("text").gameObject.SetActive(true);
                UIEventListener.Get(firstPack.buyBtn).onClick -= BuyFirstPack;
            }
        }
        // Always repositions, so any renames above take effect in the grid order.
        giftGrid.Reposition();
        // Repeats Init's activity check so the tab and Receive button follow the current activity
        // state on every refresh.
        if (User.Local.UserActivity != null)
        {
            transform.FindChild("secondTabs/Activities").gameObject.SetActive(true);
            if (User.Local.UserActivity.state == 1 || User.Local.UserActivity.state2 == 1)
            {
                transform.FindChild("secondTabs/Activities/Receive").gameObject.SetActive(true);
            }
            else
            {
                transform.FindChild("secondTabs/Activities/Receive").gameObject.SetActive(false);
            }
        }
        else
        {
            transform.FindChild("secondTabs/Activities").gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Runs after Awake's Init. Calling SwitchSecondTabs with no argument re-applies
    /// currSecondTabs, which starts as "selectCoins".
    /// </summary>
    void Start()
    {
        RefreshUI();
        SwitchSecondTabs();
    }
    /************************ Awake-Init (初始化) end *******************************/

    int haveChargeIdCount;

    Dictionary<string, string> priceInfo = new Dictionary<string, string>();

    /// <summary>
    /// Gift ids 5–8 and 14, the ones HaveBuy treats as buyable once.
    /// </summary>
    List<int> allDisposableid = new List<int>{5,6,7,8,14};

    /// <summary>
    /// Returns 20 for a one-time id that is already bought and 0 otherwise; BuyMoney only tests for
    /// 0. Coin and diamond ids 1–3 and 9–11 are not in the list, so they always give 0.
    /// </summary>
    int HaveBuy(int id)
    {
        if (allDisposableid.Contains(id))
        {
            if (User.Local.haveBuyChargeIds.Contains(id))
            {
                return 20;
            }
        }
        return 0;
    }
    //购买礼包
    public void BuyGift(GameObject go)
    {
        // The diamond price minus the diamonds held. With a price of 100 and 30 held, this gives
        // 70 and the prompt. A result of 0 or less buys directly.
        int missingDiamond = GameSettings.TORVATRAShopGiftCfg.GetData(int.Parse(go.name)).diamond - User.Local.PbCurrency.diamond;
        if (missingDiamond <= 0)
        {
            User.Local.BuyGiftDiamond(int.Parse(go.name), null);
        }
        else
        {
            // Only ZH, EN and language 3 have prompt text. The prompt's callback is
            // NoEnoughDiamond.
            if (GL.Language == (int)Constant.LanguageType.ZH)//中文
            {
                GeneralFrame.Instance.ShowFrame("[000000]钻石不足", string.Format("[000000]您的钻石不足，是否前往购买？\n当前拥有 [E47833]{0}[000000] 钻石，还需要 [E47833]{1}[000000] 即可购买", User.Local.PbCurrency.diamond, missingDiamond), NoEnoughDiamond);
            }
            else if (GL.Language == (int)Constant.LanguageType.EN)//英文
            {
                GeneralFrame.Instance.ShowFrame("[000000]Lack of diamonds", string.Format("[000000]Your diamond is insufficient, whether to go to buy?  Currently with [E47833]{0}[000000] diamond, you also need [E47833]{1}[000000] to buy", User.Local.PbCurrency.diamond, missingDiamond), NoEnoughDiamond);
            }
            else if (GL.Language == 3)//繁体
            {
                GeneralFrame.Instance.ShowFrame("[000000]鑽石不足", string.Format("[000000]您的鑽石不足，是否前往購買？\n當前擁有 [E47833]{0}[000000] 鑽石，還需要 [E47833]{1}[000000] 即可購買", User.Local.PbCurrency.diamond, missingDiamond), NoEnoughDiamond);
            }
        }
    }

    /// <summary>
    /// 点击购买首冲礼包按钮
    /// </summary>
    /// <param name="go"></param>
    public void BuyFirstPack(GameObject go)
    {
        // Shows a toast and passes a fixed text to MM.CopyText; no purchase starts here.
        ToastHelper.ToastShow("02322", false);
        MM.CopyText("游戏Tap");
    }

    /// <summary>
    /// 点击购买七日福利按钮
    /// </summary>
    /// <param name="go"></param>
    public void clickWeekPack(GameObject go)
    {
        // Like BuyFirstPack, this only copies text and shows a toast.
        MM.CopyText("每周福利");
        ToastHelper.ToastShow("02328", false);
    }

    ///钻石不足回调
    public void NoEnoughDiamond(string res)
    {
        // Only an exact "Yes" answer switches to the diamond tab.
        if (res.Equals("Yes"))
        {
            SwitchSecondTabs("selectDiamond");
        }
    }

    //购买  按钮点击时触发

    public void BuyMoney(GameObject go)
    {
        if (AudioManger.Instance != null)
        {
            AudioManger.Instance.PlayGeneAudio(gameObject, AudioCfg.Audio.mainButton, false, false, 1f, false);
        }
        // Expects the "id#markId" name that the ShopItem constructor gives. A name without '#' is
        // logged, and a non-numeric first part makes int.Parse throw.
        string[] result = go.name.Split(new Char[] { '#' });
        if (result.Length >= 2)
        {
            int productID;
            productID = int.Parse(result[0]);
            // A one-time id that is already bought is logged and not purchased again.
            if (HaveBuy(productID) == 0)
            {
                Debug.Log("商城购买 == " + productID + " : " + GameSettings.TORVATRAShopCfg.GetData(productID).namenew);
                IAPagent.StartPurchase(productID, string.Empty);
                // When GL.isUseTD is set, it also sends a TalkingData event keyed by "Android内购 "
                // plus the id, with a count of 1.
                if (GL.isUseTD)
                {
                    Dictionary<string, object> iapEvent = new Dictionary<string, object>();
                    iapEvent.Add("Android内购 " + result[0], 1);
                    TalkingDataGA.OnEvent("Android", iapEvent);
                }
            }
            else
            {
                Debug.LogError("此计费点已经购买：" + productID + " : " + go.name);
            }
        }
        else
        {
            Debug.LogError("解析出错：" + go.name);
        }

    }

    /********************* 二级菜单 start ***********************/

    public void showWechatPop(GameObject go)
    {
        wechatDialog.SetActive(true);
    }

    /// <summary>
    /// Leaves the shop for the control panel: it hides the shop, shows the control panel, closes
    /// the dialog, restores the main buttons and calls uiControl.Init(3).
    /// </summary>
    public void gotoCode(GameObject go)
    {
        NGUITools.SetActive(UIMgr.GetInstance().ShopPanel, false);
        NGUITools.SetActive(UIMgr.GetInstance().ControlPanel, true);
        WechatClose(null);
        UIMgr.GetInstance().uiMain.ShowAllButton();
        UIMgr.GetInstance().uiControl.Init(3);
    }

    public void WechatClose(GameObject go)
    {
        wechatDialog.SetActive(false);
    }

    /// <summary>
    /// Compares names as integers, so "10" sorts after "9", not before it as plain string order
    /// would.
    /// </summary>
    int SortByLevelID(Transform a, Transform b)
    {
        return  int.Parse(a.name).CompareTo(int.Parse(b.name));
    }

    /// <summary>
    /// The tab buttons are named "selectCoins", "selectDiamond" and "selectGift", which match the
    /// switch cases.
    /// </summary>
    void SwitchSecondTabs(GameObject go)
    {
        SwitchSecondTabs(go.name);
    }

    /// <summary>
    /// An empty tag keeps the current tab. An unknown tag is stored but matches no case, so nothing
    /// visible changes. The chosen tab's button gets the other sprite for both normal and pressed
    /// states, and only the view being shown is activated and repositioned.
    /// </summary>
    public void SwitchSecondTabs(string tag="")
    {
        if (!string.IsNullOrEmpty(tag))
        {
            currSecondTabs = tag;
        }
        switch (currSecondTabs)
        {
            case "selectCoins":
                selectCoins.GetComponent<UIButton>().normalSprite = "Purple #10280";
                selectDiamond.GetComponent<UIButton>().normalSprite = "Yellow #0004045";
                selectGift.GetComponent<UIButton>().normalSprite = "Yellow #0004045";
                selectCoins.GetComponent<UIButton>().pressedSprite = "Purple #10280";
                selectDiamond.GetComponent<UIButton>().pressedSprite = "Yellow #0004045";
                selectGift.GetComponent<UIButton>().pressedSprite = "Yellow #0004045";
                coinsView.SetActive(true);
                // The reposition comes after SetActive(true) so the grid lays out the now-active
                // view.
                coinsView.GetComponent<UIGrid>().Reposition();
                diamondView.SetActive(false);
                giftView.SetActive(false);
                break;
            case "selectDiamond":
                selectCoins.GetComponent<UIButton>().normalSprite = "Yellow #0004045";
                selectDiamond.GetComponent<UIButton>().normalSprite = "Purple #10280";
                selectGift.GetComponent<UIButton>().normalSprite = "Yellow #0004045";
                selectCoins.GetComponent<UIButton>().pressedSprite = "Yellow #0004045";
                selectDiamond.GetComponent<UIButton>().pressedSprite = "Purple #10280";
                selectGift.GetComponent<UIButton>().pressedSprite = "Yellow #0004045";
                coinsView.SetActive(false);
                diamondView.SetActive(true);
                diamondView.GetComponent<UIGrid>().Reposition();
                giftView.SetActive(false);
                break;
            case "selectGift":
                selectCoins.GetComponent<UIButton>().normalSprite = "Yellow #0004045";
                selectDiamond.GetComponent<UIButton>().normalSprite = "Yellow #0004045";
                selectGift.GetComponent<UIButton>().normalSprite = "Purple #10280";
                selectCoins.GetComponent<UIButton>().pressedSprite = "Yellow #0004045";
                selectDiamond.GetComponent<UIButton>().pressedSprite = "Yellow #0004045";
                selectGift.GetComponent<UIButton>().pressedSprite = "Purple #10280";
                coinsView.SetActive(false);
                diamondView.SetActive(false);
                giftView.SetActive(true);
                giftView.GetComponent<UIGrid>().Reposition();
                break;
        }
    }
    /********************* 二级菜单 end ***********************/

    void ReceiveEventsAward(GameObject go)
    {
          // Sends the reward request with a null callback. RefreshUI updates the Receive button's
          // visibility.
          Debug.LogError("领取国庆活动奖励:" + go);
        User.Local.SendReceiveActivityReward(null);
    }

    /// <summary>
    /// Removes the handlers Init added, so that ChangeShopItemPrice and User.Local's ChangeLanguage
    /// stop calling into this component once it is destroyed.
    /// </summary>
    void OnDestroy()
    {
        ChangeShopItemPrice -= RefreshUI;
        ChangeShopItemPrice -= refreshGift;

        User.Local.ChangeLanguage -= ChangeLanguage;
    }

    /// <summary>
    /// Invoking it runs RefreshUI and then refreshGift, in the order Init added them.
    /// </summary>
    public Action ChangeShopItemPrice;

    /// <summary>
    /// Has two cases. Once the free gift is taken but the week gift is not, it hides firstPack and
    /// shows the weekly row (id 15). Once both are taken, it hides weekPack.
    /// </summary>
    void refreshGift()
    {
        if (!User.Local.IsOnCheck&&User.Local.IsGetFreeGift && !User.Local.IsGetWeekGift)
        {
            Debug.LogError("刷新了礼包111111111111111111111111");
            if (firstPack != null)
            {
                firstPack.itemObj.SetActive(false);
            }
            int id = 15;
            Transform item = transform.FindChild("scrollGift/" + id + "_");
            //7日
            if (item != null)
            {
                item.gameObject.SetActive(true);
                ShopItem col = new ShopItem();
                ShopCfgRowData data = GameSettings.TORVATRAShopCfg.GetData(id);
                col.itemObj = item.gameObject; //物品的显示与隐藏
                col.name = item.FindChild("titleNum").GetComponent<UILabel>();
                col.price = item.FindChild("select/price").GetComponent<UILabel>();
                item.FindChild("select/price").gameObject.SetActive(false);
                col.buyBtn = item.FindChild("select").gameObject;
                col.buyBtn.name = id.ToString();
                item.name = "1";
                // The row was just renamed "1", so a later call finds no "15_" row and adds no
                // second clickWeekPack handler.
                UIEventListener.Get(col.buyBtn).onClick += clickWeekPack;
                //运营回调方法
                weekPack = col;
                // Reposition lays out the grid at once, and repositionNow asks NGUI to lay it out
                // again on its next update.
                giftGrid.Reposition();
                giftGrid.repositionNow = true;
            }
        }
        else if (!User.Local.IsOnCheck && User.Local.IsGetFreeGift && User.Local.IsGetWeekGift)
        {
            Debug.LogError("刷新了礼包2222222222222222222222");
            if (weekPack != null)
            {
                weekPack.itemObj.SetActive(false);
            }
            // Same two-step reposition, so the hidden weekly row leaves no gap.
            giftGrid.Reposition();
            giftGrid.repositionNow = true;
        }
    }
}
