/*
 * Buys an item by gift id and reads the charge id from the S2CChargeSuc reply. The constructor
 * sets SendData.id through giftId, Serialize encodes it, and Deserialize swaps in the parsed
 * reply.
 */
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;
namespace MMOGameNetwork
{
	public class MsgBuyGiftDiamond : MessagePacket
	{
		public override short RecvMsgID
		{
			get
			{
				return 1076;
			}
		}
		public override short SendMsgID 
		{
			get
			{
				return 1075;
			}
		}

        private pbuf.C2SDiamondBuy SendData = new pbuf.C2SDiamondBuy();
		public pbuf.S2CChargeSuc RecvData = new pbuf.S2CChargeSuc();
		
		
		public MsgBuyGiftDiamond( int id)
		{
			this.giftId = id;
			
		}
		
		public int giftId
		{
			set{SendData.id=value;}
		}
		
		/// <summary>
		/// Reads the current RecvData: before any reply it returns the field of the instance made
		/// at construction, and after a failed Deserialize RecvData is null and this getter throws.
		/// </summary>
		public int chargeId
		{
			get{return RecvData.chargeId;}
		}
		override public byte[] Serialize()
		{
			byte[] _buf;
			
			using(MemoryStream_LittleEndian ms = new MemoryStream_LittleEndian())
			{
				MessageHandle.Serialize(ms, SendData);
				_buf = ms.ToArray();
			}
			
			return _buf;
		}
		
		override public bool Deserialize(MemoryStream_LittleEndian rec)
		{
			
			RecvData = PBMessagenHandle.Deserialize<pbuf.S2CChargeSuc>(rec);
			
			if (RecvData == null)
			{
				return false;
			}		
			
			return true;
		}

	
	}
}
