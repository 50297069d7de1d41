/*
 * Media record for a token key, holding a purse byte, key number, customer code and token byte.
 * FillWithArray and ToArray share a 9-byte layout, except that ToArray writes the constant 11
 * where FillWithArray reads the function code.
 */
using System;
using System.Collections.Generic;
using System.Text;


namespace PCom
{
    public class TokenKey : Media
    {
        #region Private members member



        private byte m_purse;
        private uint m_keyNumber;
        private ushort m_customerCode;
        byte m_token;
        #endregion Private members member

        public override MediaTypeValue MediaType
        {
            get { return MediaTypeValue.mtBase; }
            set { }
        }

        #region Costruttori

        public TokenKey(uint kn, ushort cc, byte tk)
            : base()
        {
            Purse = 0;
            m_functionCode = FunctionCodeValue.fcTokenKey;
            m_customerCode = cc;
            m_keyNumber = kn;
            m_token = tk;


        }

        /// <summary>
        /// Defaults are key 1, customer 1, token 0 and purse 0.
        /// </summary>
        public TokenKey()
            : this(1, 1, 0)
        {
        }
        #endregion Costruttori

        #region Proprietà
        public byte Purse
        {
            get
            {
                return m_purse;
            }
            set
            {
                m_purse = value;
            }
        }

        public uint KeyNumber
        {
            get
            {
                return m_keyNumber;
            }
            set
            {
                m_keyNumber = value;
            }
        }

        public ushort CustomerCode
        {
            get
            {
                return m_customerCode;
            }

            set
            {
                m_customerCode = value;
            }
        }

        public byte Token
        {

            get { return m_token; }
            set { m_token = value; }

        }
        #endregion Proprietà

        #region Override

        /// <summary>
        /// Example with StartIndex 0: byte 0 is the function code, byte 1 the purse, bytes 2–5 the
        /// key number, 6–7 the customer code and byte 8 the token. The buffer must hold 9 bytes
        /// from StartIndex.
        /// </summary>
        protected internal override void FillWithArray(byte[] data, int StartIndex, MediaTypeValue type)
        {
            int index = StartIndex;


                m_functionCode = (FunctionCodeValue)data[index++];
                m_purse = data[index++];
                m_keyNumber = BitConverter.ToUInt32(data, index);
                index += 4;
                m_customerCode = BitConverter.ToUInt16(data, index);
                index += 2;
                m_token = data[index ];
            
          
         }

        /// <summary>
        /// Example with the defaults on a little-endian host: 0B 00 01 00 00 00 01 00 00.
        /// </summary>
        protected internal override byte[] ToArray(MediaTypeValue t)
        {
            Queue<byte> data = new Queue<byte>();
            data.Enqueue(11);
            data.Enqueue(m_purse);
            byte b;
            
            byte[] temp = BitConverter.GetBytes((uint)this.KeyNumber);
            for ( int i = 0; i < temp.Length; i++)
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
            data.Enqueue(Token);
           


            return data.ToArray();
        }

        #endregion Override
    }
}
