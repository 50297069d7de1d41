/*
 * Media record for a free-sale key, holding a key number, customer code, department code and purse
 * bytes. FillWithArray reads the record back from a received buffer, and ToArray builds the byte
 * image sent when a key is written. Both use BitConverter for the multi-byte fields, so those
 * fields follow the host's byte order.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PCom
{
    public class FreeSale: Media
    {
        #region Private members
        /// <summary>
        /// Matches the span FillWithArray reads: function code, purse, a 4-byte key number, a
        /// 2-byte customer code and the department, 9 bytes in all.
        /// </summary>
        const int DATALENGTH = 9;
        uint m_keyNumber;
        ushort m_customerCode;
        byte m_purse;
        byte m_pursePlus;
        byte m_departmentCode;
          

       



        #endregion Private members

        #region Public members
        public uint KeyNumber
        {
            get { return m_keyNumber; }
            set { m_keyNumber = value; }
        }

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

        public byte PursePlus
        {
            get
            {
                return m_pursePlus;
            }
            set
            {
                m_pursePlus = value;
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

        public byte DepartmentCode
        {
            get { return m_departmentCode; }
            set { m_departmentCode = value; }
        }
        #endregion Public members
       
        #region Costruttori
        public FreeSale(uint number, ushort Customer, byte department)
            : base()
        {
            m_functionCode = FunctionCodeValue.fcFreeSale;
            m_purse = 0;
            m_pursePlus = 0;            
            m_keyNumber = number;
            m_customerCode = Customer;
            m_departmentCode = department;
         
         }

        /// <summary>
        /// Defaults are key 1, customer 1 and department 1, with both purse bytes 0.
        /// </summary>
        public FreeSale()
            : this(1, 1, 1)
        {
        }

        #endregion Costruttori

        #region Override
        /// <summary>
        /// Always reports mtBase, and assignments are ignored.
        /// </summary>
        public override MediaTypeValue MediaType
        {
            get { return MediaTypeValue.mtBase; }
            set { }
        }

        /// <summary>
        /// Example with StartIndex 0: byte 0 becomes the function code, byte 1 sets both PursePlus
        /// and Purse, bytes 2–5 the key number, bytes 6–7 the customer code and byte 8 the
        /// department. The buffer must hold 9 bytes from StartIndex or BitConverter throws.
        /// </summary>
        protected internal override void FillWithArray(byte[] data, int StartIndex, MediaTypeValue type)
        {
            int index = StartIndex;
            this.m_functionCode = (FunctionCodeValue)data[index++];
            this.PursePlus = data[index];
            this.Purse = data[index++];            
            this.KeyNumber = BitConverter.ToUInt32(data, index);
            index += 4;
            this.CustomerCode = BitConverter.ToUInt16(data, index);
            index += 2;
            this.DepartmentCode = data[index ];
            
        }

        /// <summary>
        /// Produces 10 bytes: the constant 1 where the function code would go, the purse, 4 bytes
        /// of key number, 2 of customer code, and the department widened to a 2-byte short.
        /// </summary>
        protected internal override byte[] ToArray(MediaTypeValue t)
        {
            Queue<byte> data = new Queue<byte>();
            data.Enqueue(1);//questa proprietà è unica per le chiavi moneta. Non compare anche nelle chiavi indicate nel doc. XXX_SO_00_17
            data.Enqueue(this.Purse);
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
            temp = BitConverter.GetBytes((short)this.DepartmentCode);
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
