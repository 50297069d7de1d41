/*
 * Turns a received byte array into the matching Media subclass. The byte at StartIndex selects the
 * class, and the new object then parses the bytes itself through FillWithArray. Unknown codes,
 * fcUnknown, or a StartIndex at or past the end of the array give null.
 */
namespace PCom
{
    /// <summary>
    /// Classe che implementa i vari tipi di mezzi
    /// </summary>
    static class MediaConstructor
    {
        /// <summary>
        /// Crea un mezzo a seconda della funzione passata
        /// </summary>
        /// <param name="dataReceived">array di byte proveniente dalla podi</param>
        /// <returns>Mezzo di classe opportuna o null in caso di errore</returns>
        internal static Media FromArray(byte[] dataReceived, int StartIndex, MediaTypeValue mt)
        {
            Media tMedia = null;
            
            // Guards the read of the selector byte; an empty array or an out-of-range StartIndex
            // skips the switch and returns null.
            if (dataReceived.Length > StartIndex)
            {
                switch ((FunctionCodeValue)dataReceived[StartIndex])
                {
                    case FunctionCodeValue.fcSale:
                        tMedia = new StandardMedia();
                        // Only the sale media takes the requested media type from the caller here;
                        // the other cases do not set it.
                        tMedia.MediaType = mt;
                        break;
                    case FunctionCodeValue.fcFreeSale:
                        tMedia = new FreeSale();
                        break;
                    case FunctionCodeValue.fcRevalue:
                        tMedia = new RevalueKey();
                        break;
                    case FunctionCodeValue.fcReset:
                        tMedia = new HistoricalReset();
                        break;
                    case FunctionCodeValue.fcProgramming:
                        tMedia = new ProgrammingKey();
                        break;
                    case FunctionCodeValue.fcStartEuro:
                        tMedia = new StartEuro();
                        break;
                    case FunctionCodeValue.fcDatakey:
                        tMedia = new DataKey();
                        break;
                    case FunctionCodeValue.fcSetupKey:
                        tMedia = new SetupKey();
                        break;
                    case FunctionCodeValue.fcBlackList:
                        tMedia = new BlackListKey();
                        break;
                    // fcUnknown, like any code not listed, leaves tMedia null, so no parsing
                    // happens.
                    case FunctionCodeValue.fcUnknown:
                        break;
                    case FunctionCodeValue.fcAutoFreeKey:
                        tMedia = new AutoFreeKey();
                        break;
                    case FunctionCodeValue.fcTokenKey:
                        tMedia = new TokenKey();
                        break;
                    case FunctionCodeValue.fcLicense:
                        tMedia = new LicenseKey();
                        break;
                    case FunctionCodeValue.fcLicense2:
                        tMedia = new LicenseKey2();
                        break;
                }
            }
            if (tMedia != null && dataReceived.Length >= StartIndex)
                tMedia.FillWithArray(dataReceived, StartIndex, mt);
            return tMedia;
        }
    }
}
