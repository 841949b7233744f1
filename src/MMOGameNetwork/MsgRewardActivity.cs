/*
 * Claims an activity reward with request 1301, carrying an activity ID and an index in
 * C2SActivityReward. RecvMsgID is -1, and Deserialize decodes C2SEmptyMessage. It derives from
 * MessagePacket directly and logs each construction through Unity's Debug.Log.
 */
using UnityEngine;
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    /// <summary>
    /// 奖励活动
    /// </summary>
    public class MsgRewardActivity : MessagePacket
    {
       
        private C2SActivityReward SendData = new C2SActivityReward();
        public C2SEmptyMessage RecvData = new C2SEmptyMessage();

        public MsgRewardActivity(string activityId, int index) : base()
        {
            // The log runs before the setters and uses the constructor arguments directly. For
            // ("a", 2) the text ends with "1301 ( a , 2".
            UnityEngine.Debug.Log("点击 活动兑换按钮 === " + SendMsgID + " ( " + activityId+" , "+ index);
            ActivityId = activityId;
            Index = index;
        }

        public override short SendMsgID
        {
            get { return 1301; }
        }

        public override short RecvMsgID
        {
            get { return -1; }
        }
        /// <summary>
        /// 活动id
        /// </summary>
        public string ActivityId
        {
            set 
            {
                // Written to the message's id field; the property has no getter.
                SendData.id = value;
            }
        }
        /// <summary>
        /// 下标位置
        /// </summary>
        public int Index
        {
            set 
            {
                // The index is passed as given; this class applies no range check.
                SendData.index = value;
            }
        }
        #region implemented abstract members of MessagePacket
        public override byte[] Serialize()
        {

            using (MemoryStream_LittleEndian writer = new MemoryStream_LittleEndian())
            {
                //发送数据
                MessageHandle.Serialize(writer, SendData);
                //将数据返回
                return writer.ToArray();
            }
        }

        public override bool Deserialize(MemoryStream_LittleEndian rec)
        {

            //执行反序列化消息包
            RecvData = PBMessagenHandle.Deserialize<C2SEmptyMessage>(rec);

            // Null from the decoder gives false.
            if (RecvData == null)
            {
                //无数据
                return false;
            }

            return true;
        }
        #endregion
    }
}
