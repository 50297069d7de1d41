/*
 * Media record for a reset request that carries only its function code on the wire; Purse and
 * PursePlus are set only when a buffer is read.
 */
namespace PCom
{
    public class HistoricalReset:Media
    {
        #region costruttore
        public HistoricalReset()
            : base()
        {
            m_functionCode = FunctionCodeValue.fcReset;
        }
        #endregion costruttore

        #region Private members
        /// <summary>
        /// Function code plus one purse byte, the two bytes FillWithArray reads.
        /// </summary>
        const int DATA_LENGTH = 2;
        PurseValue m_purse;
        /// <summary>
        /// This field is per instance, so each HistoricalReset holds its own PursePlus.
        /// </summary>
        byte m_pursePlus;
        #endregion Private members

        #region Public member
       
        public PurseValue Purse
        {
            get { return m_purse; }
            set { m_purse = value; }

        }
        public byte PursePlus
        {
            get { return m_pursePlus; }
            set { m_pursePlus = value; }
        }
        #endregion Public member

        #region Override
        public override MediaTypeValue MediaType
        {
            get { return MediaTypeValue.mtBase; }
            set { }
        }

        protected internal override void FillWithArray(byte[] data, int StartIndex, MediaTypeValue type)
        {
            int index = StartIndex;
            this.m_functionCode = (FunctionCodeValue)data[index++];
            // The single byte after the function code is stored both as PursePlus and, cast to
            // PurseValue, as Purse.
            this.PursePlus = data[index];
            this.Purse = (PurseValue)data[index++];
        }
        /// <summary>
        /// Always returns two bytes, the function code and 0; the purse values are not written.
        /// </summary>
        protected internal override byte[] ToArray(MediaTypeValue t)
        {
            byte[] m_data = new byte[2];

            m_data[0] = (byte)(this.FunctionCode);
            m_data[1] = 0;
            return m_data;
        }
        #endregion Override
    }
}
