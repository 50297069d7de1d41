namespace CyvaRa
{
    public static class SysID
    {
        /// <summary>
        /// Two hex digits of the code, as the header's Model field needs exactly 2 characters.
        /// </summary>
        public static string Model(SysIDCode code)
        {
            return ((int)code).ToString("X2");
        }

        public static string Name(SysIDCode code)
        {
            return code.ToString();
        }
    }
}
