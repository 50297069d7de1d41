/*
 * Holds a license key made of a key number and a signed license count, stored as a 9-byte record.
 * The record is one function code byte, then the key number as 4 bytes and the count as 4 bytes,
 * both written through BitConverter. FillWithArray reads the record from an offset and ToArray
 * writes it back.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PCom
{
    public class LicenseKey2 : Media
    {
        private uint m_keyNumber;
        private Int32 m_Licenses;

        public LicenseKey2()
        {
            FunctionCode = FunctionCodeValue.fcLicense2;
        }

        public uint KeyNumber
        {
            get { return m_keyNumber; }
            set { m_keyNumber = value; }
        }

        public Int32 NumberOfLicense
        {
            get { return m_Licenses; }
            set { m_Licenses = value; }
        }

        /// <summary>
        /// Tipo di standard media
        /// </summary>
        public override MediaTypeValue MediaType
        {
            get
            {
                return MediaTypeValue.mtBase;
            }
            set { }
        }
        /// <summary>
        /// Sets the function code as the parameterless constructor does, then stores the two
        /// values.
        /// </summary>
        public LicenseKey2(uint number, Int32 license)
        {
            FunctionCode = FunctionCodeValue.fcLicense2;
            this.m_keyNumber = number;
            this.m_Licenses = license;
        }
        /// <summary>
        /// Inizializza tutti i campi del standard con il vettore dei dati passato per referenza.
        /// </summary>
        /// <param name="data">array contenente le informazioni</param>
        /// <param name="StartIndex">indice dell'array di partenza</param>
        protected internal override void FillWithArray(byte[] data, int StartIndex, MediaTypeValue type)
        {
            int index = StartIndex;
            // Takes the function code from the data, so a parsed object reports whatever code byte
            // it was built from.
            this.m_functionCode = (FunctionCodeValue)data[index++];
            this.m_keyNumber = BitConverter.ToUInt32(data, index);
            index += 4;
            // Reads the last 4 bytes as a signed integer; the data must hold at least StartIndex +
            // 9 bytes or BitConverter throws.
            this.m_Licenses = BitConverter.ToInt32(data, index);          
        }
        /// <summary>
        /// Restituisci il media come array.
        /// </summary>
        /// <returns>array</returns>
        protected internal override byte[] ToArray(MediaTypeValue t)
        {
            Queue<byte> tmp = new Queue<byte>();
            // The leading byte is the constant 0x12, written regardless of the FunctionCode
            // property.
            tmp.Enqueue((byte)0x12);
            byte tmpByte;
            byte[] tmpBuffer = BitConverter.GetBytes(this.KeyNumber);
            for (int i = 0; i < tmpBuffer.Length; i++, tmp.Enqueue(tmpByte))
                tmpByte = tmpBuffer[i];


            // The count is written as a signed 4-byte value, so a negative count round-trips
            // through FillWithArray unchanged.
            tmpBuffer = BitConverter.GetBytes(this.NumberOfLicense);
            for (int i = 0; i < tmpBuffer.Length; i++, tmp.Enqueue(tmpByte))
                tmpByte = tmpBuffer[i];
            return tmp.ToArray();
        }
    }
}
