using System;

namespace PCom
{
    /// <summary>
    /// Reply to GET_STATUS. Data bytes from start: [0] flags (bit0 KeyPresent, 1 KeyRead,
    /// 2 CodesCorrupted, 3 NotForVending, 4 NegativeCredit, 5 ThreePurseKey, 6 IsClosed),
    /// [1] KeyAction, [2] KeyType, [3] FunctionCode, [4] CodesStatus, [5] Purse, [6] MifareSize,
    /// [7] deviceSize, [8] deviceType, [9] deviceTech, [10..13] CreditCounter (uint, little-endian).
    /// </summary>
    public class StatusResponse : Response, IStatusResponse
    {
        public enum KeyActionStatus : byte
        {
            KEY_NOT_PRESENT,
            KEY_READING,
            KEY_PRESENT,
            KEY_READING_FAILED
        }

        public StatusResponse(byte[] frame, int start)
        {
            byte f = frame[start];
            KeyPresent = (f & 0x01) != 0;
            KeyRead = (f & 0x02) != 0;
            CodesCorrupted = (f & 0x04) != 0;
            NotForVending = (f & 0x08) != 0;
            NegativeCredit = (f & 0x10) != 0;
            ThreePurseKey = (f & 0x20) != 0;
            IsClosed = (f & 0x40) != 0;
            KeyAction = (KeyActionStatus)frame[start + 1];
            KeyType = (KeyTypeValue)frame[start + 2];
            FunctionCode = (FunctionCodeValue)frame[start + 3];
            CodesStatus = (CodesStatusValue)frame[start + 4];
            Purse = frame[start + 5];
            MifareSize = (MifareSize)frame[start + 6];
            deviceSize = (DeviceSize)frame[start + 7];
            deviceType = (DeviceType)frame[start + 8];
            deviceTech = (DeviceTech)frame[start + 9];
            CreditCounter = BitConverter.ToUInt32(frame, start + 10);
        }

        public bool KeyPresent { get; set; }
        public bool KeyRead { get; set; }
        public bool CodesCorrupted { get; set; }
        public bool NotForVending { get; set; }
        public bool NegativeCredit { get; set; }
        public bool ThreePurseKey { get; set; }
        public bool IsClosed { get; set; }
        public KeyActionStatus KeyAction { get; set; }
        public KeyTypeValue KeyType { get; set; }
        public FunctionCodeValue FunctionCode { get; set; }
        public CodesStatusValue CodesStatus { get; set; }
        public byte Purse { get; set; }
        public MifareSize MifareSize { get; set; }
        public DeviceSize deviceSize { get; set; }
        public DeviceType deviceType { get; set; }
        public DeviceTech deviceTech { get; set; }
        public uint CreditCounter { get; set; }
    }
}
