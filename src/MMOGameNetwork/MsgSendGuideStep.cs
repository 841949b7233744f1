/*
 * Sends the current beginner-guide step as C2SGuide under 1032, and decodes the 1033 reply as
 * S2CGuide. The constructor requires the step and writes it through the lower-case guideStep
 * property, which only sets SendData.
 */
using UnityEngine;
using com.dorsavik.protobuf;


namespace MMOGameNetwork
{
    /// <summary>
    /// 发送新手引导步骤
    /// </summary>
    public class MsgSendGuideStep : MessagePacket
    {
       
        private C2SGuide SendData = new C2SGuide();
        public S2CGuide RecvData = new S2CGuide();
        public MsgSendGuideStep(int step)
            : base()
        {
           
          // Assigns through the property, not a field; the property forwards to
          // SendData.guideStep.
          guideStep = step;
         
        }

        public override short SendMsgID
        {
            get { return 1032; }
        }

        public override short RecvMsgID
        { 
            get { return 1033; }
        }

        #region set和get方法
        public int guideStep
        {
            set 
            {
                // No getter exists, so the step cannot be read back from this object.
                SendData.guideStep = value;
            }
        }

        #endregion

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
            RecvData = PBMessagenHandle.Deserialize<S2CGuide>(rec);

            // A null S2CGuide leaves RecvData null and returns false.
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
