/*
 * Base for media records carried on a key. Subclasses decode themselves from a reply buffer in
 * FillWithArray and encode themselves in ToArray, both for a given media type.
 */
namespace PCom
{
    public abstract class Media
    {
        private KeyTypeValue m_Tech;
        internal FunctionCodeValue m_functionCode;
        public abstract MediaTypeValue MediaType { get;set; }
        protected internal abstract void FillWithArray(byte[] data, int StartIndex, MediaTypeValue type);
        protected internal abstract byte[] ToArray(MediaTypeValue t);
        public KeyTypeValue Tech
        {
            get { return m_Tech; }
            set { m_Tech = (KeyTypeValue)value; }
        }
        public FunctionCodeValue FunctionCode
        {
            get { return m_functionCode; }
            set { m_functionCode = value; }
        }
    }
}
