/*
 * Carries a copy of the first lenght bytes of a decoded packet; a length of zero or less leaves
 * DataPacket null and sets ErrorData.
 */
using System;

namespace PCom
{
    class DataPacketArgs:EventArgs
    {
        private byte[] _data;
        private bool err;
        public DataPacketArgs(byte[] b, int lenght)
        {
            if(lenght>0)
            {        
                _data = new byte[lenght];
                Array.Copy(b, _data, lenght);
                err = false;
            }
            else
                err = true;
            
        }

        public byte[] DataPacket {get{return _data;}}
        public bool ErrorData{get{return err;}}
        


    }
}
