/*
 * Media record for a revalue key, with key number, customer code, charge count and charge value.
 * ToArray and FillWithArray share an 11-byte layout: one leading byte followed by 4-, 2-, 2- and
 * 2-byte fields in host byte order.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PCom
{
    public class RevalueKey:Media
    {

        #region Private member
        uint m_keynumber;
        ushort m_cutomerCode;
        ushort m_chargeNumber;
        ushort m_chargeValue;
        #endregion Private member

        #region Costruttori
        /// <summary>
        /// Defaults are key 1, customer 1, charge count 20 and charge value 500.
        /// </summary>
        public RevalueKey()
        {
            FunctionCode = FunctionCodeValue.fcRevalue;
           
            m_keynumber = 1;
            m_chargeNumber = 20;
            m_chargeValue = 500;
            m_cutomerCode = 1;
        }

        #endregion Costruttori

        public override MediaTypeValue MediaType
        {
            get { return MediaTypeValue.mtBase; }
            set { }
        }

        public uint KeyNumber
        {
            get { return m_keynumber; }
            set { m_keynumber = value; }
        }

        public ushort CustomerCode
        {
            get { return m_cutomerCode; }
            set { m_cutomerCode = value; }
        }

        public ushort ChargesNumber
        {
            get { return m_chargeNumber; }
            set { m_chargeNumber = value; }
        }
        public ushort ChargeValue
        {
            get { return m_chargeValue; }
            set { m_chargeValue = value; }

        }

        #region Override
        /// <summary>
        /// Only an mtBase buffer whose first byte is 2 is decoded; any other type or first byte
        /// leaves every field unchanged. Example with StartIndex 0: bytes 1–4 hold the key number,
        /// 5–6 the customer code, 7–8 the charge count and 9–10 the charge value.
        /// </summary>
        protected internal override void FillWithArray(byte[] data, int StartIndex, MediaTypeValue type)
        {
            int index = StartIndex;
            if (type == MediaTypeValue.mtBase)
            {
                if (data[index++] == (byte)2)//il primo è il tipo di chiave e non lo consideriamo
                {
                    FunctionCode = FunctionCodeValue.fcRevalue;
                    m_keynumber = BitConverter.ToUInt32(data, index);
                    index += 4;
                    m_cutomerCode = BitConverter.ToUInt16(data, index);
                    index += 2;
                    m_chargeNumber = BitConverter.ToUInt16(data, index);
                    index += 2;
                    m_chargeValue =BitConverter.ToUInt16(data, index);
                }
            }
           
         }

        /// <summary>
        /// Example with the defaults on a little-endian host: the function code byte, then 01 00 00
        /// 00, 01 00, 14 00 and F4 01, since 20 is 0x14 and 500 is 0x1F4.
        /// </summary>
        protected internal override byte[] ToArray(MediaTypeValue t)
        {
            Queue<byte> data = new Queue<byte>();
            data.Enqueue((byte)(this.FunctionCode));
            byte b;
            byte[] temp = BitConverter.GetBytes((uint)this.KeyNumber);
            for (int i = 0; i < temp.Length; i++)
            {
                 b = temp[i];
                data.Enqueue(b);
            }
            temp = BitConverter.GetBytes((ushort)this.CustomerCode);
            for (int i = 0; i < temp.Length; i++)
            {
                 b = temp[i];
                data.Enqueue(b);
            }
            temp = BitConverter.GetBytes((ushort)this.ChargesNumber);
            for (int i = 0; i < temp.Length; i++)
            {
                 b = temp[i];
                data.Enqueue(b);
            }
            temp = BitConverter.GetBytes((ushort)this.ChargeValue);
            for (int i = 0; i < temp.Length; i++)
            {
                 b = temp[i];
                data.Enqueue(b);
            }




            return data.ToArray();
        }
        #endregion Override

    }
}
