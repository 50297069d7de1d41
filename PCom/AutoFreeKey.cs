using System;
using System.Collections.Generic;

namespace PCom
{
    /// <summary>
    /// Rappresenta la chiave AutoFree
    /// </summary>
    public class AutoFreeKey : Media
    {
        private byte m_purse; // borsellino
        private uint m_keyNumber; // numero chiave
        private ushort m_customerCode; // codice cliente
        /// <summary>
        /// Costruttore che richioede il numero di chiave e il codice cliente
        /// </summary>
        /// <param name="kn">numero chiave</param>
        /// <param name="cc">codice cliente</param>
        public AutoFreeKey(uint kn, ushort cc)
        {
            this.Purse = 0;
            this.m_functionCode = FunctionCodeValue.fcAutoFreeKey;
            this.m_customerCode = cc;
            this.m_keyNumber = kn;
        }
        /// <summary>
        /// Costruttore default
        /// </summary>
        public AutoFreeKey() : this((uint)0x1, 1) { }

        public override MediaTypeValue MediaType
        {
            get
            {
                return MediaTypeValue.mtBase;
            }
            set { }
        }
        public byte Purse
        {
            get { return m_purse; }
            set { m_purse = value; }
        }

        public uint KeyNumber
        {
            get { return m_keyNumber; }
            set { m_keyNumber = value; }
        }

        public ushort CustomerCode
        {
            get { return m_customerCode; }
            set { m_customerCode = value; }
        }

        /// <summary>
        /// Costruisce l'oggetto con i dati ricevuti.
        /// </summary>
        /// <param name="data">Array di byte ricevuto</param>
        /// <param name="StartIndex">Primo byte da cui leggere la funzioni</param>
        /// <param name="type">Tipo di chiave</param>
        protected internal override void FillWithArray(byte[] data, int StartIndex, MediaTypeValue type)
        {
            int index = StartIndex;
            // Layout: function code, purse, a four byte key number, then a two byte customer code,
            // for eight bytes in all.
            this.m_functionCode = (FunctionCodeValue)data[index++];
            this.m_purse = data[index++];
            this.m_keyNumber = BitConverter.ToUInt32(data, index);
            index += 4;
            this.m_customerCode = BitConverter.ToUInt16(data, index);
            index += 2;
        }
        /// <summary>
        /// Restituisce il media come array di byte
        /// </summary>
        /// <param name="t">Tipo di mezzo</param>
        /// <returns>array di byte che rappresenta il media</returns>
        protected internal override byte[] ToArray(MediaTypeValue t)
        {
            Queue<byte> tmp = new Queue<byte>();
            // The function code is written as the literal 0x0A, not from m_functionCode.
            tmp.Enqueue((byte)0x0A);
            tmp.Enqueue(m_purse);
            byte tmpByte;
            byte[] tmpBuffer = BitConverter.GetBytes(this.KeyNumber);
            // Each byte is enqueued in the for increment, after being assigned in the body.
            for (int i = 0; i < tmpBuffer.Length; i++, tmp.Enqueue(tmpByte))
                tmpByte = tmpBuffer[i];


            tmpBuffer = BitConverter.GetBytes(this.CustomerCode);
            for (int i = 0; i < tmpBuffer.Length; i++, tmp.Enqueue(tmpByte))
                tmpByte = tmpBuffer[i];

            return tmp.ToArray();
        }
    }
}
