/*
 * Holds a registry of packet test rows, filled once by the static constructor through Add or
 * AddFixed and keyed by each packet's class name, and runs it through three kinds of check. The
 * main theory takes one key, builds a fresh packet, compares its send and receive ids, checks its
 * serialized request with the row's Sent action, pushes a protobuf reply through BodyOf and
 * Deserialize, and lets Got inspect the parsed result. A second theory feeds the fixed Garbage
 * bytes to every row that parses a reply. The last fact follows the static URLConfig through a
 * bad, a good and a second bad reply for the three room packets. Rows and URLConfig are static, so
 * each test sees what earlier tests left there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.dorsavik.protobuf;
using MMOGameNetwork;
using ProtoBuf;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// Table-driven checks of the 53 packets in src/MMOGameNetwork: ids, request body, reply parsing
    /// and getters, plus the bad-body and URLConfig rules. All tests are in this one class, so xunit
    /// runs them one after another and the static URLConfig is never written from two tests at once.
    /// </summary>
    public class PacketTests
    {
        /// <summary>One packet: how to build it, its ids, what it sends and what it does with a reply.</summary>
        public sealed class Row
        {
            /// <summary>
            /// Called once per test so no packet instance is shared between tests; the packet it
            /// returns must be of the class named by the row's key, or the main theory fails.
            /// </summary>
            public Func<MessagePacket> Make;
            /// <summary>
            /// Compared with the packet's SendMsgID and RecvMsgID; the table uses -1 where the
            /// packet reports -1, as in the send id of PlayAdvertisement and the receive id of many
            /// requests.
            /// </summary>
            public short Send, Recv;
            public Action<byte[]> Sent;        // checks the bytes of Serialize()
            public object Reply;               // body handed to Deserialize; null = empty body
            public bool Result;                // what Deserialize returns for that body
            public bool Parses;                // false for packets whose Deserialize reads nothing
            public Action<MessagePacket> Got;  // checks getters / RecvData after Deserialize
        }

        /// <summary>
        /// Keyed by typeof(P).Name, so Dictionary.Add throws on a second row for the same packet
        /// class; since that happens inside the static constructor, the type fails to initialize
        /// and every test in the class fails with it.
        /// </summary>
        static readonly Dictionary<string, Row> Rows = new Dictionary<string, Row>();
        /// <summary>
        /// Fixed bytes handed to Deserialize as a body that must not parse; both the bad-body
        /// theory and the URLConfig fact use them.
        /// </summary>
        static readonly byte[] Garbage = { 0xFF, 0xFF, 0xFF };

        /// <summary>
        /// Registers a packet that parses its reply: its Deserialize is expected to return true on
        /// the given reply, and got is checked after that call.
        /// </summary>
        static void Add<P>(Func<P> make, short send, short recv, Action<byte[]> sent, object reply, Action<P> got) where P : MessagePacket
        {
            // The typed got is wrapped in a cast to P, so Row can store it as a plain
            // Action<MessagePacket>; if Make returned some other type, the cast would throw here.
            Rows.Add(typeof(P).Name, new Row { Make = make, Send = send, Recv = recv, Sent = sent, Reply = reply, Result = true, Parses = true, Got = p => got((P)p) });
        }

        /// <summary>
        /// Registers a packet whose Deserialize reads nothing: it gets an empty body and must
        /// return the fixed result, true for some packets and false for others.
        /// </summary>
        static void AddFixed<P>(Func<P> make, short send, short recv, Action<byte[]> sent, bool result) where P : MessagePacket
        {
            // Reply stays null, so BodyOf gives an empty stream; Parses false keeps the row out of
            // ParsingPackets and off the garbage test, and Got does nothing.
            Rows.Add(typeof(P).Name, new Row { Make = make, Send = send, Recv = recv, Sent = sent, Reply = null, Result = result, Parses = false, Got = p => { } });
        }

        /// <summary>
        /// Reads a request body back as the expected protobuf-net message type, so Sent actions can
        /// check the fields of what Serialize produced.
        /// </summary>
        static T Body<T>(byte[] bytes) => Serializer.Deserialize<T>(new MemoryStream(bytes));
        static void Empty(byte[] bytes) => Assert.Empty(bytes);
        /// <summary>
        /// Fills only p1, p2, p5 and p9 and leaves the other p fields at their defaults; for
        /// example Pos(10) gives p1 10, p2 11, p5 14, p9 18 and userId "pos10".
        /// </summary>
        static PBPosition Pos(int n) => new PBPosition { p1 = n, p2 = n + 1, p5 = n + 4, p9 = n + 8, userId = "pos" + n };
        /// <summary>
        /// Compares all ten fields as one boxed object array, so fields Pos leaves unset must also
        /// come back at their defaults, and a single failure message shows every field.
        /// </summary>
        static void SamePos(PBPosition e, PBPosition a)
        {
            Assert.NotNull(a);
            Assert.Equal(new object[] { e.p1, e.p2, e.p3, e.p4, e.p5, e.p6, e.p7, e.p8, e.p9, e.userId },
                         new object[] { a.p1, a.p2, a.p3, a.p4, a.p5, a.p6, a.p7, a.p8, a.p9, a.userId });
        }
        /// <summary>
        /// Reads the static URLConfig; the rows for MsgCreatRoom, MsgJoinRoom and MsgStartMatching
        /// call it inside Got, after Deserialize has run.
        /// </summary>
        static void Url(string ip, string room) { Assert.Equal(ip, URLConfig.GamePlayURL); Assert.Equal(room, URLConfig.roomID); }

        /// <summary>
        /// Runs once, before xunit asks Packets or ParsingPackets for theory data, so the rows
        /// exist before any case is listed.
        /// </summary>
        static PacketTests()
        {
            Add(() => new EnterSceneComplete(), 3005, 3001, Empty, new S2CErrorMsg(), p => Assert.IsType<S2CErrorMsg>(p.RecvData));
            // Shows that the reply type can differ from the request type: the ad request sends
            // C2SAdvertisementEnd but parses PbUserStatistics, and Got checks four of its fields
            // through RecvData.
            Add(() => new MsgAD(7), 1045, 1046, b => Assert.Equal(7, Body<C2SAdvertisementEnd>(b).type),
                new PbUserStatistics { feedBackCount = 3, shareAddress = "addr", guideStep = 5, normalWinNum = 9 },
                p => { Assert.Equal(3, p.RecvData.feedBackCount); Assert.Equal("addr", p.RecvData.shareAddress); Assert.Equal(5, p.RecvData.guideStep); Assert.Equal(9, p.RecvData.normalWinNum); });
            Add(() => new MsgActiveLeaveRoom(), 3055, 801, Empty, new C2SEmptyMessage(), p => Assert.IsType<C2SEmptyMessage>(p.RecvData));
            Add(() => new MsgAgainChange(), 3048, 3049, Empty, new S2CForcedChange { cosplayId = { 4, 9 } },
                p => Assert.Equal(new[] { 4, 9 }, p.RecvData.cosplayId));
            // A fixed packet still has its request body checked: both Facebook ids must come back
            // from the C2SBindFaceBook bytes, while Deserialize gets an empty body and must return
            // true.
            AddFixed(() => new MsgBindFacebook("fb1", "f1,f2"), 1060, -1,
                b => { var m = Body<C2SBindFaceBook>(b); Assert.Equal("fb1", m.faceBookId); Assert.Equal("f1,f2", m.frinds); }, true);
            // Its receive id is -1, yet the row still gives a reply and expects Deserialize to
            // parse it, so the receive id and the parsing are checked apart from each other.
            Add(() => new MsgBombAction("victim", "bomber"), 3042, -1,
                b => { var m = Body<C2SBombAction>(b); Assert.Equal("victim", m.beAttackerIds); Assert.Equal("bomber", m.attackerId); },
                new S2CBombAction { hiderId = { "h1", "h2" }, seekerId = "s1", hiderNum = 2, killNum = 3, second = 4, bombNum = 5, continueKill = 6, seekerNum = 7 },
                p => { var r = p.RecvData; Assert.Equal(new[] { "h1", "h2" }, r.hiderId); Assert.Equal("s1", r.seekerId); Assert.Equal(new[] { 2, 3, 4, 5, 6, 7 }, new[] { r.hiderNum, r.killNum, r.second, r.bombNum, r.continueKill, r.seekerNum }); });
            Add(() => new MsgBombStartAction(Pos(10), "bomber"), 3044, -1,
                b => { var m = Body<C2SBombStartAction>(b); SamePos(Pos(10), m.position); Assert.Equal("bomber", m.userId); },
                new S2CBombAction { seekerId = "s2", bombNum = 8 },
                p => { Assert.Equal("s2", p.RecvData.seekerId); Assert.Equal(8, p.RecvData.bombNum); });
            // The richest reply in the table: the nested map info, one user, one buff with its
            // position and the flags are all checked, so losing any nested field in parsing fails
            // this row.
            Add(() => new MsgBreakReconnection("user1", "room1"), 3057, 3058,
                b => { var m = Body<C2SBreakReconnection>(b); Assert.Equal("user1", m.userId); Assert.Equal("room1", m.roomId); },
                new S2CBreakReconnectionRoomData { mapInfo = new S2CMapInfo(), users = { new PBHideUser { id = "hu" } }, roomState = 2, second = 30, roomBuff = { new PBBuffPosition { buffId = 4, id = "b4", position = Pos(40) } }, result = true, explosion = true, activeSend = true, hiderNum = 3, seekerNum = 1 },
                p => { var r = p.RecvData; Assert.NotNull(r.mapInfo); Assert.Equal("hu", Assert.Single(r.users).id); var buff = Assert.Single(r.roomBuff); Assert.Equal(4, buff.buffId); Assert.Equal("b4", buff.id); SamePos(Pos(40), buff.position);
                       Assert.Equal(new[] { 2, 30, 3, 1 }, new[] { r.roomState, r.second, r.hiderNum, r.seekerNum }); Assert.True(r.result && r.explosion && r.activeSend); });
            Add(() => new MsgBuyGiftDiamond(42), 1075, 1076, b => Assert.Equal(42, Body<C2SDiamondBuy>(b).id),
                new S2CChargeSuc { chargeId = 77 }, p => Assert.Equal(77, p.chargeId));
            Add(() => new MsgCancelMatch(), 5003, 5004, Empty, new S2CChangeName_Ret { success = true, name = "nm", isUnlawful = true },
                p => { Assert.True(p.RecvData.success); Assert.Equal("nm", p.RecvData.name); Assert.True(p.RecvData.isUnlawful); });
            Add(() => new MsgCastBuffAction(Pos(20), 9), 3066, 3067,
                b => { var m = Body<C2SCastBuff>(b); SamePos(Pos(20), m.position); Assert.Equal(9, m.buffId); },
                new S2CRefreshBuff { buffPosition = new PBBuffPosition { buffId = 11, id = "b11", position = Pos(30) } },
                p => { var bp = p.RecvData.buffPosition; Assert.Equal(11, bp.buffId); Assert.Equal("b11", bp.id); SamePos(Pos(30), bp.position); });
            Add(() => new MsgChangeColor(), 1014, 1015, Empty, new S2CChangNameColor { success = true, colorId = 6 },
                p => { Assert.Equal(6, p.ColorId); Assert.True(p.RecvData.success); });
            Add(() => new MsgChangeCosPlay(), 3027, 801, Empty, new C2SEmptyMessage(), p => Assert.IsType<C2SEmptyMessage>(p.RecvData));
            AddFixed(() => new MsgChangeModel(13), 1036, -1, b => Assert.Equal(13, Body<C2SUseCharacter>(b).characterId), true);
            Add(() => new MsgChangeShape(21, true), 1011, 1012,
                b => { var m = Body<C2SUnlockObject>(b); Assert.Equal(21, m.sceneId); Assert.True(m.isFree); },
                new S2CUnlockObject { success = true, objId = 8, sceneId = 22 },
                p => { Assert.Equal(8, p.ObjID); Assert.Equal(22, p.MapID); Assert.True(p.IsSuccess); });
            Add(() => new MsgCheckReward(31), 1038, 1039, b => Assert.Equal(31, Body<C2SCheckReward>(b).mapId),
                new S2CCheckReward { gold = 500 }, p => Assert.Equal(500, p.Gold));
            Add(() => new MsgChooseCharacter(3), 1009, 1008, b => Assert.Equal(3, Body<C2SChangeUsingCharacter>(b).index),
                new S2CChangeUsingCharacter { usingIndex = 4 }, p => Assert.Equal(4, p.GetIndex));
            Add(() => new MsgClearBombCD(), 3078, 3079, Empty, new C2SEmptyMessage(), p => Assert.IsType<C2SEmptyMessage>(p.RecvData));
            Add(() => new MsgConfirmChange(17), 3050, -1, b => Assert.Equal(17, Body<C2SConfirmChange>(b).cosplayId),
                new C2SEmptyMessage(), p => Assert.IsType<C2SEmptyMessage>(p.RecvData));
            // Besides checking the reply fields, Got checks that URLConfig now holds the fight
            // server and room id from the reply; later rows and the URLConfig fact write the same
            // statics again.
            Add(() => new MsgCreatRoom("room7", true), 1017, 1016,
                b => { var m = Body<C2SCreatOrJoinRoom>(b); Assert.Equal("room7", m.roomId); Assert.True(m.isContainAi); },
                new S2CCreatOrJoinRoom { fightServer = "127.0.0.1:9001", roomId = "room8" },
                p => { Assert.Equal("127.0.0.1:9001", p.RecvData.fightServer); Assert.Equal("room8", p.RecvData.roomId); Url("127.0.0.1:9001", "room8"); });
            // All three bool arguments are passed true, so Sent can check them together with one
            // Assert.True over their conjunction.
            Add(() => new MsgEnterReady("u1", new List<int> { 3, 5 }, "r1", true, true, 2, true), 3004, 3001,
                b => { var m = Body<C2SReadyEnter>(b); Assert.Equal("u1", m.userId); Assert.Equal(new[] { 3, 5 }, m.mapIds); Assert.Equal("r1", m.roomId);
                       Assert.True(m.isCreateAi && m.isVoice && m.isDefine); Assert.Equal(2, m.rolesRatioType); },
                new S2CRoomInfo { mapId = 5, hideObjs = { 7, 8 } },
                p => { Assert.Equal(5, p.MapId); Assert.Equal(new[] { 7, 8 }, p.HideObjs); });
            // Both request and reply are empty; the row only pins the ids and the true result of
            // Deserialize.
            AddFixed(() => new MsgFacebookShare(), 1064, -1, Empty, true);
            Add(() => new MsgGuide(), 1022, -1, Empty, new C2SEmptyMessage(), p => Assert.IsType<C2SEmptyMessage>(p.RecvData));
            Add(() => new MsgHitAction("victim", "hitter", 1, 2, 3), 3010, -1,
                b => { var m = Body<C2SHitAction>(b); Assert.Equal("victim", m.beAttackerId); Assert.Equal("hitter", m.attackerId); Assert.Equal(new[] { 1, 2, 3 }, new[] { m.p1, m.p2, m.p3 }); },
                new C2SHitAction { beAttackerId = "v2", attackerId = "a2", p1 = 4, p2 = 5, p3 = 6 },
                p => { var r = p.RecvData; Assert.Equal("v2", r.beAttackerId); Assert.Equal("a2", r.attackerId); Assert.Equal(new[] { 4, 5, 6 }, new[] { r.p1, r.p2, r.p3 }); });
            AddFixed(() => new MsgInviteFacebook("fb9"), 1061, -1, b => Assert.Equal("fb9", Body<C2SInviteFaceBook>(b).faceBookId), true);
            Add(() => new MsgJoinRoom("room3"), 1201, 1202,
                b => { var m = Body<C2SCreatOrJoinRoom>(b); Assert.Equal("room3", m.roomId); Assert.False(m.isContainAi); },
                new S2CCreatOrJoinRoom { fightServer = "127.0.0.1:9002", roomId = "room4" },
                p => { Assert.Equal("room4", p.RecvData.roomId); Url("127.0.0.1:9002", "room4"); });
            Add(() => new MsgMainShare(), 1029, 1030, Empty, new S2CShareResponse { shareGlodCount = 100, todayShareGlod = 20 },
                p => { Assert.Equal(100, p.Total); Assert.Equal(20, p.Today); });
            Add(() => new MsgOpenAward(4), 1071, 1072, b => Assert.Equal(4, Body<C2SOpenActiveBox>(b).boxId),
                new S2COpenActiveBox(), p => Assert.IsType<S2COpenActiveBox>(p.RecvData));
            Add(() => new MsgPickUpDropItem("u2", "buff5"), 3017, 801,
                b => { var m = Body<C2SPickBuff>(b); Assert.Equal("u2", m.userId); Assert.Equal("buff5", m.buffId); },
                new C2SEmptyMessage(), p => Assert.IsType<C2SEmptyMessage>(p.RecvData));
            Add(() => new MsgPing(1234, 56), 3037, 801,
                b => { var m = Body<C2SPing>(b); Assert.Equal(1234, m.clientTime); Assert.Equal(56, m.ping); },
                new C2SPing { clientTime = 4321, ping = 65 }, p => { Assert.Equal(4321, p.ClientTime); Assert.Equal(65, p.Ping); });
            Add(() => new MsgPositionChange(Pos(50), "u3"), 3075, -1,
                b => { var m = Body<C2SPotionChange>(b); SamePos(Pos(50), m.position); Assert.Equal("u3", m.id); },
                new S2CErrorMsg(), p => Assert.IsType<S2CErrorMsg>(p.RecvData));
            Add(() => new MsgRescueIceUser("good", "dead"), 3102, -1,
                b => { var m = Body<C2SRescueUserMsg>(b); Assert.Equal("good", m.goodUserId); Assert.Equal("dead", m.deathUserId); },
                new C2SEmptyMessage(), p => Assert.IsType<C2SEmptyMessage>(p.RecvData));
            Add(() => new MsgRewardActivity("act1", 2), 1301, -1,
                b => { var m = Body<C2SActivityReward>(b); Assert.Equal("act1", m.id); Assert.Equal(2, m.index); },
                new C2SEmptyMessage(), p => Assert.IsType<C2SEmptyMessage>(p.RecvData));
            Add(() => new MsgSendChatMessage("hello"), 3030, 3031, b => Assert.Equal("hello", Body<C2SChat>(b).chatContent),
                new S2CChat { contentType = 1, userName = "bob", nameColor = 2, chatContent = "hi", contentId = 3, userId = "u9" },
                p => { var r = p.RecvData; Assert.Equal(new object[] { 1, "bob", 2, "hi", 3, "u9" }, new object[] { r.contentType, r.userName, r.nameColor, r.chatContent, r.contentId, r.userId }); });
            Add(() => new MsgSendGuideStep(6), 1032, 1033, b => Assert.Equal(6, Body<C2SGuide>(b).guideStep),
                new S2CGuide { guideStep = 7 }, p => Assert.Equal(7, p.RecvData.guideStep));
            Add(() => new MsgSendModelID(14, 2), 1037, 1008,
                b => { var m = Body<C2SBuyCharacter>(b); Assert.Equal(14, m.characterId); Assert.Equal(2, m.type); },
                new S2CUpdateCharacter_Ret { success = true }, p => Assert.True(p.IsSuccess));
            // One of four fixed rows whose Deserialize returns false on an empty body, next to
            // MsgSendTrackID and MsgUseTrackID, which return true.
            AddFixed(() => new MsgSendReceiveActivityReward(), 1077, -1, Empty, false);
            AddFixed(() => new MsgSendTitleID(15), 1053, -1, b => Assert.Equal(15, Body<C2SUnlockTitle>(b).titleId), false);
            AddFixed(() => new MsgSendTrackID(16), 1067, -1, b => Assert.Equal(16, Body<C2SUnlockTrack>(b).trackId), true);
            AddFixed(() => new MsgSendUseBarrageID(18), 1057, -1, b => Assert.Equal(18, Body<C2SUserBarrage>(b).barrageId), false);
            AddFixed(() => new MsgSendUseTitleID(19), 1054, -1, b => Assert.Equal(19, Body<C2SUseTitle>(b).titleId), false);
            // ExchangeID is flattened into id, count pairs, so the two items must come back in
            // order: 1, 2, then 3, 4.
            Add(() => new MsgSendVoucherID("CODE1"), 1023, 1024, b => Assert.Equal("CODE1", Body<C2SVoucher>(b).voucher),
                new S2CVoucher { desc = "ok", items = { new PbItem { id = 1, count = 2 }, new PbItem { id = 3, count = 4 } }, result = true },
                p => { Assert.Equal("ok", p.ExchangeDesc); Assert.Equal(new[] { 1, 2, 3, 4 }, p.ExchangeID.SelectMany(i => new[] { i.id, i.count })); Assert.True(p.IsSuccess); });
            Add(() => new MsgSignIn(), 1042, 1043, Empty, new PBUserSign { sign = true, signDays = 3, signType = 2, totalSign = 9 },
                p => { Assert.True(p.IsSign); Assert.Equal(3, p.SignDays); Assert.Equal(2, p.SignType); Assert.Equal(9, p.RecvData.totalSign); });
            Add(() => new MsgStartMatching("u5", "m1", 3), 5000, 5002,
                b => { var m = Body<C2SStartMatching>(b); Assert.Equal("u5", m.userId); Assert.Equal("m1", m.matchId); Assert.Equal(3, m.level); },
                new S2CFightInfo { fightIpPort = "127.0.0.1:9003", roomId = "room9" },
                p => { Assert.Equal("127.0.0.1:9003", p.FightIpPort); Assert.Equal("room9", p.RoomId); Url("127.0.0.1:9003", "room9"); });
            Add(() => new MsgStartOpenBox(2), 1080, 1081, b => Assert.Equal(2, Body<C2SOpenBox>(b).openIndex),
                new S2COpenBox(), p => Assert.IsType<S2COpenBox>(p.RecvData));
            Add(() => new MsgSubmitIdea(2, "advice", "mail", "1.0"), 1027, 1028,
                b => { var m = Body<C2SFeedBack>(b); Assert.Equal(2, m.adviceType); Assert.Equal("advice", m.advice); Assert.Equal("mail", m.contactWay); Assert.Equal("1.0", m.version); },
                new S2CFeedBackResult(), p => Assert.IsType<S2CFeedBackResult>(p.RecvData));
            AddFixed(() => new MsgUnbindFacebook(), 1063, -1, Empty, true);
            AddFixed(() => new MsgUseTrackID(23), 1068, -1, b => Assert.Equal(23, Body<C2SUseTrack>(b).trackId), true);
            Add(() => new MsgUserAction("u6", 4), 3025, 801,
                b => { var m = Body<C2SUserAction>(b); Assert.Equal("u6", m.userId); Assert.Equal(4, m.type); },
                new C2SUserAction { userId = "u7", type = 5 }, p => { Assert.Equal("u7", p.RecvData.userId); Assert.Equal(5, p.RecvData.type); });
            Add(() => new MsgWechatShare(3), 1021, -1, b => Assert.Equal(3, Body<C2SChatShare>(b).type),
                new C2SEmptyMessage(), p => Assert.IsType<C2SEmptyMessage>(p.RecvData));
            // Send id -1 here, and the empty request bytes are still checked; the reply's id list
            // must come back in order through AdvertisementList.
            Add(() => new PlayAdvertisement(), -1, 3074, Empty, new PBAllowPlayAdvertisement { id = { 1, 2, 3 } },
                p => Assert.Equal(new[] { 1, 2, 3 }, p.AdvertisementList));
            Add(() => new RankList(), 1058, 1059, Empty,
                new S2CLeaderboard { second = 60, lastKillRank = 4, lastVictoryRank = 5, killLeaderboradInfos = { new PBLeaderboardInfo() },
                                     victoryLeaderboradInfos = { new PBLeaderboardInfo(), new PBLeaderboardInfo() }, userkillLeaderborad = new PBLeaderboardInfo(), userVictoryLeaderborad = new PBLeaderboardInfo() },
                p => { Assert.Equal(60, p.LeftTime); Assert.Equal(4, p.lastKillRank); Assert.Equal(5, p.lastVictoryRank); Assert.Single(p.KillLeaderboradInfos); Assert.Equal(2, p.VictoryLeaderboradInfos.Count);
                       Assert.NotNull(p.UserKillLeaderboradInfos); Assert.NotNull(p.UserVictoryLeaderboradInfos); });
            Add(() => new RewardRankList(2), 1049, 1050, b => Assert.Equal(2, Body<C2SReceiveLeaderboardReward>(b).type),
                new S2CReceiveLeaderboardReward { items = { new PbItem { id = 5, count = 6 } }, result = true },
                p => { var item = Assert.Single(p.GetRewardItems); Assert.Equal(5, item.id); Assert.Equal(6, item.count); Assert.True(p.Result); });
        }

        /// <summary>
        /// Ordinal sorting gives the theory cases a fixed order that does not depend on the order
        /// the static constructor adds rows.
        /// </summary>
        public static IEnumerable<object[]> Packets => Rows.Keys.OrderBy(k => k, StringComparer.Ordinal).Select(k => new object[] { k });
        /// <summary>
        /// Keeps only rows made by Add, as AddFixed sets Parses to false, so the garbage theory
        /// never runs a packet whose Deserialize reads nothing.
        /// </summary>
        public static IEnumerable<object[]> ParsingPackets => Rows.Where(r => r.Value.Parses).Select(r => new object[] { r.Key });

        /// <summary>
        /// Turns a reply object into the stream type Deserialize takes; null gives an empty stream,
        /// which is what the fixed rows need.
        /// </summary>
        static MemoryStream_LittleEndian BodyOf(object reply)
        {
            var s = new MemoryStream_LittleEndian();
            if (reply != null)
            {
                // NonGeneric serializes by the reply's runtime type, so one helper can take the
                // many message types stored as object in the rows.
                Serializer.NonGeneric.Serialize(s, reply);
            }
            // Rewinds after writing; without it Deserialize would start reading at the end of the
            // stream and see an empty body.
            s.Position = 0;
            return s;
        }

        [Theory]
        [MemberData(nameof(Packets))]
        public void Packet_ids_request_and_reply(string name)
        {
            // The key is the packet's class name, so a name missing from Rows throws before any
            // assert.
            Row row = Rows[name];
            MessagePacket packet = row.Make();
            // Checks that Make builds the class the row is named after, which a copied row with a
            // wrong constructor would break.
            Assert.Equal(name, packet.GetType().Name);
            Assert.Equal(row.Send, packet.SendMsgID);
            Assert.Equal(row.Recv, packet.RecvMsgID);
            // Serialize is called before Deserialize, so the request is checked on a packet not
            // yet touched by any reply.
            row.Sent(packet.Serialize());
            // A parsing row without a reply would quietly test an empty body, so it is refused
            // here.
            if (row.Parses)
            {
                Assert.NotNull(row.Reply);
            }
            // The stream is disposed after the call; any reply data the packet needs must be read
            // inside Deserialize.
            using (MemoryStream_LittleEndian body = BodyOf(row.Reply))
            {
                Assert.Equal(row.Result, packet.Deserialize(body));
            }
            // Runs after Deserialize, so getters, RecvData and the URLConfig checks see the parsed
            // reply; for fixed rows it does nothing.
            row.Got(packet);
        }

        /// <summary>Rule 1: a body that is not protobuf makes a parsing packet's Deserialize return false.</summary>
        [Theory]
        [MemberData(nameof(ParsingPackets))]
        public void Bad_body_makes_Deserialize_return_false(string name)
        {
            // A fresh packet, so nothing from an earlier good reply is held before the garbage is
            // read.
            MessagePacket packet = Rows[name].Make();
            using (var body = new MemoryStream_LittleEndian(Garbage))
            {
                Assert.False(packet.Deserialize(body));
            }
        }

        /// <summary>
        /// Rule 2: MsgStartMatching, MsgCreatRoom and MsgJoinRoom set URLConfig.GamePlayURL and
        /// roomID from a good reply only; a bad body leaves the earlier values.
        /// </summary>
        [Fact]
        public void Room_packets_set_URLConfig_only_from_a_good_reply()
        {
            // Each case gives a packet factory, a good reply and the URLConfig values that reply
            // should leave.
            var cases = new (Func<MessagePacket> make, object reply, string ip, string room)[]
            {
                (() => new MsgStartMatching("u5", "m1", 3), new S2CFightInfo { fightIpPort = "127.0.0.1:11", roomId = "ra" }, "127.0.0.1:11", "ra"),
                (() => new MsgCreatRoom("room7", false), new S2CCreatOrJoinRoom { fightServer = "127.0.0.1:22", roomId = "rb" }, "127.0.0.1:22", "rb"),
                (() => new MsgJoinRoom("room3"), new S2CCreatOrJoinRoom { fightServer = "127.0.0.1:33", roomId = "rc" }, "127.0.0.1:33", "rc"),
            };
            foreach (var c in cases)
            {
                // Sentinel values are set before each case, so the first bad reply can be seen to
                // leave them in place.
                URLConfig.GamePlayURL = "earlier:1";
                URLConfig.roomID = "earlier";

                // A new packet for each Deserialize, so the check is on the statics alone and not
                // on state kept in a packet.
                using (var bad = new MemoryStream_LittleEndian(Garbage))
                {
                    Assert.False(c.make().Deserialize(bad));
                }
                // The failed parse must not have touched either static.
                Url("earlier:1", "earlier");

                using (var good = BodyOf(c.reply))
                {
                    Assert.True(c.make().Deserialize(good));
                }
                Url(c.ip, c.room);

                // A bad reply after a good one, to show that a failed parse does not clear or
                // reset values already set.
                using (var bad = new MemoryStream_LittleEndian(Garbage))
                {
                    Assert.False(c.make().Deserialize(bad));
                }
                // The values from the good reply are still there, and the next case starts again
                // from the sentinels.
                Url(c.ip, c.room);
            }
        }
    }
}
