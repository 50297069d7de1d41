/*
 * Converts a black list key to and from the byte layout exchanged with the device, in one of two
 * shapes chosen by BlackListType. FillWithArray reads the type byte that follows the function
 * code. For KeyMifare it then reads a 4-byte key count and one padding byte; otherwise it reads a
 * 4-byte base ID and a 1-byte count. Either way it then reads 4-byte keys, and ToArray writes the
 * same shapes from KeyList. Multi-byte values go through BitConverter, so they use the machine's
 * byte order.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PCom
{
    /// <summary>
    /// Rappresenta la chiave black list
    /// </summary>
    public class BlackListKey : Media
    {
        /// <summary>
        /// Function code byte that ToArray writes first and FillWithArray compares against the
        /// first byte of the data.
        /// </summary>
        private const byte FUNCTIONCODE = 8;
        private UInt32 m_keyTotalNumber; // numero di chiavi nella piu le nuove
        private UInt32 m_ID; // ID della base che ha scarico
        private UInt32[] m_keyList;
        private BlackListTypeValue m_blType; 

        public override MediaTypeValue MediaType
        {
            get
            {
                return MediaTypeValue.mtBase;
            }
            set { }
        }

        public UInt32 KeyTotalNumber
        {
            get { return m_keyTotalNumber; }
            set { m_keyTotalNumber = value; }
        }

        public UInt32 BlackListID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public UInt32[] KeyList
        {
            get { return m_keyList; }
            set { m_keyList = value; }
        }

        public BlackListTypeValue BlackListType
        {
            get { return m_blType; }
            set { m_blType = value; }
        }

        /// <summary>
        /// Costruttore che crea uan chiave senza assegnare il numero di chiavi contenute, l'ID e l'array delle chiavi
        /// </summary>
        public BlackListKey()
        {
            MediaType = MediaTypeValue.mtBase;
            this.FunctionCode = FunctionCodeValue.fcBlackList;
            // A fresh key holds 250 zero entries, so ToArray on an untouched instance emits 250
            // keys.
            this.m_keyList = new UInt32[250];
        }

        protected internal override void FillWithArray(byte[] data, int StartIndex, MediaTypeValue type)
        {
            // Throws only when the first byte is not 8 and the media type is not mtBase; a read
            // with mtBase is accepted whatever the first byte is.
            if (data[StartIndex] != FUNCTIONCODE && type != MediaTypeValue.mtBase)
                throw new Exception("Impossibile gestire questa chiave di blacklist");

            int index = StartIndex + 1;
            this.m_blType = (BlackListTypeValue)data[index++];
            if (m_blType == BlackListTypeValue.KeyMifare)
            {
                m_keyTotalNumber = System.BitConverter.ToUInt32(data, index);
                index += 4;
                // Skips the byte after the count, which matches the 0x00 that ToArray writes after
                // the length.
                index++;                
                m_keyList = AllocateKeyList(m_keyTotalNumber, data, index);
            }
            else
            {
                m_ID = System.BitConverter.ToUInt32(data, index);
                index += 4;
                // The count is a single byte in this layout, so at most 255 keys are read.
                m_keyTotalNumber = data[index++];
                m_keyList = new UInt32[m_keyTotalNumber];
            }
            for (int i = 0; i < m_keyTotalNumber; i++)
            {
                // Stops when fewer than 4 bytes remain; entries not reached keep their zero value,
                // so a short buffer yields a partly filled list without an error.
                if (index + 4 > data.Length)
                    return ;
                this.m_keyList[i] = System.BitConverter.ToUInt32(data, index);
                index += 4;
            }
        }
        private static UInt32[] AllocateKeyList(uint count, byte[] data, int index)
        {
            // Number of whole 4-byte keys left after index, never negative. Example: 20 bytes with
            // index 7 leaves 13 bytes, so 3 keys; a count of 10 then gives an array of 3, and the
            // read loop returns once the data runs out.
            long available = Math.Max(0L, (data.Length - (long)index) / 4);
            return new UInt32[Math.Min((long)count, available)];
        }

        /// <summary>
        /// Restituisce il media come array di byte
        /// </summary>
        /// <param name="t">Tipo di mezzo</param>
        /// <returns>array di byte che rappresenta il media</returns>
        protected internal override byte[] ToArray(MediaTypeValue t)
        {
            Queue<byte> tmp = new Queue<byte>();
            tmp.Enqueue((byte)BlackListKey.FUNCTIONCODE);
            tmp.Enqueue((byte)this.BlackListType);
            byte tmpByte;
            if (this.BlackListType == BlackListTypeValue.KeyMifare)
            {
                // The count written is KeyList.Length, not KeyTotalNumber.
                byte[] templength = BitConverter.GetBytes(KeyList.Length);
                for (int i = 0; i < templength.Length; i++, tmp.Enqueue(tmpByte))
                    tmpByte = templength[i];
                tmp.Enqueue((byte)0x00);
            }
            else
            {
                byte[] tmpID = BitConverter.GetBytes(BlackListID);
                for (int i = 0; i < tmpID.Length; i++, tmp.Enqueue(tmpByte))
                    tmpByte = tmpID[i];
                // The cast keeps only the low 8 bits of the list length.
                tmp.Enqueue((byte)this.KeyList.Length);
            }

            foreach (UInt32 key in KeyList)
            {
                byte[] temp = BitConverter.GetBytes(key);
                for (int i = 0; i < temp.Length; i++, tmp.Enqueue(tmpByte))
                    tmpByte = temp[i];
            }
            // The check runs after encoding, so an oversized non-Mifare list throws instead of
            // returning bytes.
            if (this.KeyList.Length > 250 && BlackListType != BlackListTypeValue.KeyMifare)
                throw new Exception("errore numero chiavi in blacklist");
            return tmp.ToArray();
        }

    }
}
