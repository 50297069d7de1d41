/*
 * Turns stored numeric codes into display text, and carries filter settings from one selector
 * object to another. Utility holds no state. GetTime converts a database time value into a
 * DateTime. The lookups map device types, event codes with their result code, and report types to
 * strings, mostly taken from Language.Stringhe resources. EventID2ToString and the internal
 * EventID2String share one switch, and IsNegativeCredit supplies the negative-credit flag that the
 * text leaves out. FilterOnFile copies every property except FtCustomerDepartmentKey in its
 * constructor and writes them back with SetFilter, so a selection taken from one selector can be
 * restored onto another.
 */
using System;
using System.Collections.Generic;

namespace JalveLin
{
    #region Utility
    /// <summary>
    /// Static lookups that turn stored codes (device type, event code, report type) into display
    /// text for the back-office screens and reports.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// The Firebird client returns a TIME column as a TimeSpan; the readers take it as the
        /// time of day of a DateTime.
        /// </summary>
        internal static DateTime GetTime(System.Data.IDataRecord reader, int i)
        {
            // GetValue returns whatever boxed value the client produced, so the TimeSpan test
            // below checks the runtime type of that value, not the column's declared type.
            object value = reader.GetValue(i);
            // Example: a TimeSpan of 8:30 becomes DateTime.MinValue plus 8 hours 30 minutes, so
            // only the time-of-day part means anything. Any other value goes through
            // Convert.ToDateTime. That call returns a DateTime unchanged and parses a string with
            // the current culture.
            return value is TimeSpan ? DateTime.MinValue.Add((TimeSpan)value) : Convert.ToDateTime(value);
        }

        #region convert

        #region NwSystemsToString
        /// <summary>
        /// Unlisted values give an empty string rather than throwing, so a device type with no case
        /// here shows as blank.
        /// </summary>
        public static String NwSystemsToString(NWSystems value)
        {
            // These names are fixed literals, not Language.Stringhe lookups, so they read the same
            // whatever the interface language.
            switch (value)
            {
                // Example: NWSystems.ZipLoaderPlus returns "Zip Loader Plus" with spaces added,
                // while NorraRio keeps its member spelling.
                case NWSystems.NorraRio:
                    return "NorraRio";
                case NWSystems.Zip:
                    return "Zip";
                case NWSystems.ZipLoader:
                    return "Zip Loader";
                case NWSystems.ZipLoaderPlus:
                    return "Zip Loader Plus";
                case NWSystems.NorraRioLoader:
                    return "NorraRio Loader";
                case NWSystems.NorraRioCaterlink:
                    return "NorraRio Caterlink";
                default:
                    return string.Empty;
            }
        }
        #endregion

        #region EventID2ToString
        /// <summary>
        /// Passes error code 0 (EventResult.OK), so the "failed" variants never come back from this
        /// overload; sales show as sales and R_KR as a recharge-key top-up.
        /// </summary>
        public static String EventID2ToString(EventCodes type)
        {
            // The enum is cast to its int value, so this wrapper and callers holding raw device
            // codes both reach the same switch.
            return EventID2String((int)type, 0);
        }
        /// <summary>
        /// Restituisce la stringa associata al tipo di evento passato
        /// </summary>
        /// <param name="type">tipo di evento</param>
        /// <returns>stringa associata al tipo di evento passato</returns>
        #endregion
        internal static String EventID2String(int type, int error_code)
        {
            // Takes a raw int so codes read from the device that have no EventCodes member still
            // reach the default branch and print as hex. Example: 0x5A has no member and returns
            // "5A".
            switch ((EventCodes)type)
            {
                // Each RN_ code is the negative-credit twin of an R_ code (offset 0x90) and gets
                // the same text; the negative-credit state is reported by IsNegativeCredit, not by
                // the description.
                case EventCodes.R_M:
                case EventCodes.RN_M:
                    return Language.Stringhe.Ricaricamonete;
                case EventCodes.R_B:
                case EventCodes.RN_B:
                    return Language.Stringhe.Ricaricabanconote;
                case EventCodes.R_MeB:
                case EventCodes.RN_MeB:
                    return Language.Stringhe.Ricaricamoneteebanconote;
                // Only the recharge-key top-up has a failure text, chosen when the result is E11.
                // RN_KR has no case and falls through to the hex default ("93").
                case EventCodes.R_KR:
                    // Example: R_KR with error_code 11 returns Ricaricafallita. With 0 or 8 it
                    // returns Ricaricachiavericarica, because E8 is tested only on sale codes.
                    if (error_code == (int)EventResult.E11)
                        return Language.Stringhe.Ricaricafallita;
                    else
                        return Language.Stringhe.Ricaricachiavericarica;
                case EventCodes.R_PR:
                case EventCodes.RN_PR:
                    return Language.Stringhe.Ricaricaprogrammatore;
                case EventCodes.R_BP:
                case EventCodes.RN_BP:
                    return Language.Stringhe.Ricaricabustapaga;
                case EventCodes.R_CM:
                case EventCodes.RN_CM:
                    return Language.Stringhe.RicaricaconcreditoDA;
                case EventCodes.R_B1:
                case EventCodes.RN_B1:
                    return Language.Stringhe.RicaricaconBonus1acredito;
                case EventCodes.R_F:
                case EventCodes.RN_F:
                    return Language.Stringhe.Ricaricafidelizzacredito;
                case EventCodes.R_PU:
                case EventCodes.RN_PU:
                    return Language.Stringhe.Ricaricaconpulsante;
                case EventCodes.R_PP:
                case EventCodes.RN_PP:
                    return Language.Stringhe.Premioricarica;
                case EventCodes.R_CC:
                case EventCodes.RN_CC:
                    return Language.Stringhe.Ricaricacartadicredito;
                // C_B1C shares this text with R_AB1, so the two events can't be told apart in the
                // description.
                case EventCodes.R_AB1:
                case EventCodes.C_B1C:
                    return Language.Stringhe.AzzeramentoCreditoBonus1;
                // For every sale code (V_), result E8 replaces the sale text with "product not
                // dispensed". Any other result, including other errors, still shows the normal
                // sale text.
                case EventCodes.V_C:
                    if (error_code == (int)EventResult.E8)
                        return Language.Stringhe.Prodottononerogato;
                    else
                        return Language.Stringhe.Venditacontante;
                // Example: V_K0 (0x11) with error_code 8 returns Prodottononerogato. With 11 (E11)
                // it returns Venditachiave, because E11 matters only for R_KR.
                case EventCodes.V_K0:
                    if (error_code == (int)EventResult.E8)
                        return Language.Stringhe.Prodottononerogato;
                    else
                        return Language.Stringhe.Venditachiave;
                case EventCodes.V_K1:
                    if (error_code == (int)EventResult.E8)
                        return Language.Stringhe.Prodottononerogato;
                    else
                        return Language.Stringhe.Venditachiavelivellosconto1;
                case EventCodes.V_K2:
                    if (error_code == (int)EventResult.E8)
                        return Language.Stringhe.Prodottononerogato;
                    else
                        return Language.Stringhe.Venditachiavelivellosconto2;
                case EventCodes.V_K3:
                    if (error_code == (int)EventResult.E8)
                        return Language.Stringhe.Prodottononerogato;
                    else
                        return Language.Stringhe.Venditachiavelivellosconto3;
                case EventCodes.V_FS1:
                    if (error_code == (int)EventResult.E8)
                        return Language.Stringhe.Prodottononerogato;
                    else
                        return Language.Stringhe.Venditachiavefasciasconto1;
                case EventCodes.V_FS2:
                    if (error_code == (int)EventResult.E8)
                        return Language.Stringhe.Prodottononerogato;
                    else
                        return Language.Stringhe.Venditachiavefasciasconto2;
                case EventCodes.V_FS3:
                    if (error_code == (int)EventResult.E8)
                        return Language.Stringhe.Prodottononerogato;
                    else
                        return Language.Stringhe.Venditachiavefasciasconto3;
                case EventCodes.V_P:
                    if (error_code == (int)EventResult.E8)
                        return Language.Stringhe.Prodottononerogato;
                    else
                        return Language.Stringhe.Promozioni;
                case EventCodes.V_RR:
                    if (error_code == (int)EventResult.E8)
                        return Language.Stringhe.Prodottononerogato;
                    else
                        return Language.Stringhe.VenditaConResto;
                case EventCodes.V_CC:
                    if (error_code == (int)EventResult.E8)
                        return Language.Stringhe.Prodottononerogato;
                    else
                        return Language.Stringhe.VenditaConCartaDiCredito;
                case EventCodes.V_KG:
                    if (error_code == (int)EventResult.E8)
                        return Language.Stringhe.Prodottononerogato;
                    else
                        return Language.Stringhe.VenditeGratis;
                // Under E8 every sale code collapses to the same text, so a not-dispensed event no
                // longer shows whether it was an exact-change, free-vend, bonus or card sale.
                case EventCodes.V_CE:
                    if (error_code == (int)EventResult.E8)
                        return Language.Stringhe.Prodottononerogato;
                    else
                        return Language.Stringhe.ExactChange;
                case EventCodes.V_CF:
                    if (error_code == (int)EventResult.E8)
                        return Language.Stringhe.Prodottononerogato;
                    else
                        return Language.Stringhe.FreeVendVMC;
                case EventCodes.V_B1:
                    if (error_code == (int)EventResult.E8)
                        return Language.Stringhe.Prodottononerogato;
                    else
                        return Language.Stringhe.VenditeChiaveBonus1;
                case EventCodes.V_B2:
                    if (error_code == (int)EventResult.E8)
                        return Language.Stringhe.Prodottononerogato;
                    else
                        return Language.Stringhe.VenditeChiaveBonus2;
                case EventCodes.V_F:
                    if (error_code == (int)EventResult.E8)
                        return Language.Stringhe.Prodottononerogato;
                    else
                        return Language.Stringhe.VenditeChiavePuntiFid;
                case EventCodes.V_AKG:
                    if (error_code == (int)EventResult.E8)
                        return Language.Stringhe.Prodottononerogato;
                    else
                        return Language.Stringhe.VenditaAutoFreeKey;
                // D_B1 and D_B2 share one format string with the bonus number put into {0}. The
                // resource string must keep that placeholder, or String.Format throws
                // FormatException.
                case EventCodes.D_B1:
                    return String.Format(Language.Stringhe.RestituzioneBonusAgettone, "1");
                case EventCodes.D_B2:
                    return String.Format(Language.Stringhe.RestituzioneBonusAgettone, "2");
                case EventCodes.D_F:
                    return Language.Stringhe.RestituzioneFidelizzazione;
                case EventCodes.D_P:
                    return Language.Stringhe.RestituzionePromozioni;
                // A read error with or without negative credit gives the same text; only
                // IsNegativeCredit separates them.
                case EventCodes.L_ERR:
                case EventCodes.L_ERR_NEG:
                    return Language.Stringhe.Letturachiave;
                case EventCodes.L_MBERR:
                    return Language.Stringhe.ErroreMaxiBox;
                // Each formatting code shares one text with its _N negative-credit twin.
                // IsNegativeCredit does not cover the _N codes (0x35, 0x36, 0x38), so for those
                // events the negative-credit state shows only in the raw code.
                case EventCodes.L_FORMAT:
                case EventCodes.L_FORMAT_N:
                    return Language.Stringhe.FormattazioneProgrammatore;
                case EventCodes.L_FORMAT_M:
                case EventCodes.L_FORMAT_M_N:
                    return Language.Stringhe.FormattazioneMultiapplicazione;
                case EventCodes.L_FORMAT_B:
                case EventCodes.L_FORMAT_B_N:
                    return Language.Stringhe.DisabChiaveInBlackList;
                case EventCodes.P_Terminale:
                    return Language.Stringhe.Terminale;
                // P_Databox here and O_Debug further down return fixed, untranslated literals
                // instead of resource strings.
                case EventCodes.P_Databox:
                    return "Databox";
                case EventCodes.P_MK_Setup:
                    return Language.Stringhe.SetupconMaxiKey;
                case EventCodes.P_MK_Maxibox:
                    return Language.Stringhe.RaccoltaMaxiBox;
                // Resource names don't match member names one to one: P_MK_RF takes
                // RaccoltaMaxiKey and P_Eva takes RaccoltaEVAdts. Check the resource itself before
                // changing a label.
                case EventCodes.P_MK_RF:
                    return Language.Stringhe.RaccoltaMaxiKey;
                case EventCodes.P_Psion:
                    return Language.Stringhe.SetupPsionoaltriterminali;
                case EventCodes.P_Eva:
                    return Language.Stringhe.RaccoltaEVAdts;
                case EventCodes.P_DataKey:
                    return Language.Stringhe.RaccoltastatisticheDataKey;
                case EventCodes.P_SetupKey:
                    return Language.Stringhe.SetupconSetupKey;
                case EventCodes.P_BLKey:
                    return Language.Stringhe.BlackListKey;
                case EventCodes.P_Printer:
                    return Language.Stringhe.RaccoltaStampante;

                case EventCodes.O_CC:
                    return Language.Stringhe.Resto;
                case EventCodes.O_OV:
                    return Language.Stringhe.Sovrapprezzo;
                case EventCodes.O_OB:
                    return Language.Stringhe.OverbonussoloZLP;
                case EventCodes.O_OF:
                    return Language.Stringhe.OverrewardsoloZLP;
                case EventCodes.O_OB1:
                    return Language.Stringhe.SovrapprezzoBonus1Gettoni;
                case EventCodes.O_OB2:
                    return Language.Stringhe.SovrapprezzoBonus2Gettoni;
                case EventCodes.O_OVB1:
                    return Language.Stringhe.SovrapprezzoBonus1Credito;
                case EventCodes.O_OVF:
                    return Language.Stringhe.OverpayReward;
                case EventCodes.O_OVP:
                    return Language.Stringhe.SovrapprezzoPromozioni;
                // G_B1, G_B2, G_F and G_P map to grant texts, and C_B1, C_B2, C_F and C_P map to
                // cancellation texts. C_B1C is handled earlier, together with R_AB1.
                case EventCodes.G_B1:
                    return Language.Stringhe.ErogazioneGettoniBonus1;
                case EventCodes.G_B2:
                    return Language.Stringhe.ErogazioneGettoniBonus2;
                case EventCodes.G_F:
                    return Language.Stringhe.ErogazionePuntiFidelizzazione;
                // The grant and cancellation cases are not in numeric order; C_P (0x77) sits
                // between G_P and C_B2. Case order inside a switch does not affect which text is
                // returned.
                case EventCodes.C_B1:
                    return Language.Stringhe.AnnullamentoBonus1PerScadenza;
                case EventCodes.C_F:
                    return Language.Stringhe.AnnullamentoPuntiFidelizzaizone;
                case EventCodes.G_P:
                    return Language.Stringhe.ErogazioneScontoPromozioni;
                case EventCodes.C_P:
                    return Language.Stringhe.AnnullamentoScontoPromozioni;
                case EventCodes.C_B2:
                    return Language.Stringhe.AnnullamentoBonus2PerScadenza;
                case EventCodes.SK_A:
                    return Language.Stringhe.InserimentoAutoFreeKey;
                case EventCodes.SK_T:
                    return Language.Stringhe.InserimentoTokenKey;
                case EventCodes.SK_R:
                    return Language.Stringhe.InserimentoResetDatiStorici;
                // The Mifare variants reuse the base localized text with a fixed, untranslated "
                // Mifare" suffix.
                case EventCodes.P_DataKeyMifare:
                    return Language.Stringhe.RaccoltastatisticheDataKey + " Mifare";
                case EventCodes.P_SetupKeyMifare:
                    return Language.Stringhe.SetupconSetupKey + " Mifare";
                case EventCodes.P_BLKeyMifare:
                    return Language.Stringhe.BlackListKey + " Mifare";

                case EventCodes.O_Debug:
                    return "Debug";
                case EventCodes.R_T:
                    return Language.Stringhe.RicaricaConSistemaCassa;
                // Added and subtracted licence counts return the same text, so the description
                // alone cannot tell the two events apart.
                case EventCodes.LIC_ADD:
                case EventCodes.LIC_SOTT:
                    return Language.Stringhe.NumeroDiLicenze;
						  
				// The overpay recovered after a sale and the overpay recovered at shutdown share
				// RecuperoSovrapprezzo. The bonus and reward recoveries keep texts of their own.
				case EventCodes.RECN_OV:
				case EventCodes.REC_OV:
					return Language.Stringhe.RecuperoSovrapprezzo;
				case EventCodes.REC_OVB1:
					return Language.Stringhe.RecuperoSovrapprezzoBonus1Credito;
				case EventCodes.REC_OVF:
					return Language.Stringhe.RecuperoSovrapprezzoRewardCredito;
                // A new code between 0xB0 and 0xB9 with no matching case here prints as hex, not
                // as one of this group's texts.
                case EventCodes.P_BT_CyvaRaProgrammer:
                    return Language.Stringhe.BTCyvaRaProgrammer;
                case EventCodes.P_BT_CyvaRaAudit:
                    return Language.Stringhe.BTCyvaRaAudit;
                case EventCodes.P_BT_CyvaRaSetup:
                    return Language.Stringhe.BTCyvaRaSetup;
                case EventCodes.P_BT_CyvaRaMaxiBox:
                    return Language.Stringhe.BTCyvaRaMaxiBox;
                case EventCodes.P_BT_DdcmpAudit:
                    return Language.Stringhe.BTDdcmpAudit;
                case EventCodes.P_BT_DdcmpConfig:
                    return Language.Stringhe.BTDdcmpConfig;
                case EventCodes.P_BT_DdcmpMaxiBox:
                    return Language.Stringhe.BTDdcmpMaxiBox;
                case EventCodes.P_BT_DdcmpFlash:
                    return Language.Stringhe.BTDdcmpFlash;
                case EventCodes.P_IR_DdcmpAudit:
                    return Language.Stringhe.IRDdcmpAudit;
                case EventCodes.P_IR_DdcmpConfig:
                    return Language.Stringhe.IRDdcmpConfig;
                // Hex with no prefix or padding, e.g. 0xFF (H_KP, which has no case here) returns
                // "FF".
                default:
                    // Example: KEY_OPEN (0x0E) returns "E" and TOTAL_CR (0xC0) returns "C0". A
                    // negative int prints in two's-complement form, so -1 gives "FFFFFFFF".
                    return type.ToString("X");
            }
        }

        #region IsNegativeCredit
        /// <summary>
        /// Range test on the numeric values RN_M (0x90) through RN_PU (0x99), plus L_ERR_NEG
        /// (0x32). RN_PP (0x9A) and RN_CC (0x9B) lie outside the range and give false. Adding a
        /// code inside 0x90..0x99 changes this result.
        /// </summary>
        public static Boolean IsNegativeCredit(Int16 i)
        {
            // Example: RN_BP (0x95, 149) gives true, L_ERR_NEG (0x32, 50) gives true, and
            // L_FORMAT_N (0x35) gives false. Every EventCodes value is below 0x100, so the casts
            // to short lose nothing.
            return ((i >= (short)EventCodes.RN_M && i <= (short)EventCodes.RN_PU) || i == (short)EventCodes.L_ERR_NEG);
        }
        #endregion

        #region GetReportName
        /// <summary>
        /// Restituisce il nome del Report
        /// </summary>
        /// <param name="type">Tipo di Report</param>
        /// <returns>Nome del Report</returns>
        public static string GetReportName(ReportType type)
        {
            // ReportType.TotalCreditOnKey and None have no case and return an empty string.
            switch (type)
            {
                case ReportType.FullList:
                    return Language.Stringhe.Listacompleta;
                case ReportType.TransactionPerMachine:
                    return Language.Stringhe.Transazioniordinatepermacchina;
                case ReportType.TransactionPerKey:
                    return Language.Stringhe.Transazioniordinateperchiave;
                case ReportType.TransactionPerDepartment:
                    return Language.Stringhe.TransazioniOrdinatePerReparto;
                case ReportType.TotalsPerKey:
                    return Language.Stringhe.Totaliperchiave;
                case ReportType.TotalPriceLinesPerMachine:
                    return Language.Stringhe.TotaleLineePrezzoPerMacchina;
                case ReportType.TotalPriceLinesPerKey:
                    return Language.Stringhe.TotaleLineePrezzoPerChiave;
                case ReportType.Errors:
                    return Language.Stringhe.Errori;
                case ReportType.TotalsPerMachine:
                    return Language.Stringhe.TotaliPerMacchina2;
                case ReportType.FullListUser:
                    // Two spaces before the user label are part of the displayed name.
                    return Language.Stringhe.Listacompleta + "  " + Language.Stringhe.Utente + " / " + Language.Stringhe.NumeroChiave;
            }
            // Returning String.Empty instead of null lets the result be concatenated or compared
            // without a null check.
            return String.Empty;
        }
        #endregion

        #endregion
    }
    #endregion

    #region FilterOnFile

    /// <summary>
    /// Copy of a filter selection that can be saved and later written back onto another
    /// IFilterSelector. The copy constructor and SetFilter must list the same members, or a
    /// restored filter silently keeps the target's old value.
    /// </summary>
    public class FilterOnFile : IFilterSelector
    {
        /// <summary>
        /// The copy is shallow: EventType keeps the same List instance as the source, so later
        /// changes to that list show through both objects.
        /// </summary>
        public FilterOnFile(IFilterSelector filter)
        {
            // Reads go through the IFilterSelector interface one member at a time. A null filter
            // throws NullReferenceException on this first read, before any field is assigned.
            m_FtKeyNumber = filter.FtKeyNumber;
            m_SingleKeyNumber = filter.SingleKeyNumber;
            m_StartKeyNumber = filter.StartKeyNumber;
            m_FinalKeyNumber = filter.FinalKeyNumber;

            // Start and final values are copied as given; nothing here checks their order, for
            // dates or for numeric ranges.
            m_FtDate = filter.FtDate;
            m_SingleDate = filter.SingleDate;
            m_StartDate = filter.StartDate;
            m_FinalDate = filter.FinalDate;

            // The hour group has a flag and a range but no single value, unlike the key-number,
            // date, UG and price-line groups.
            m_FtHour = filter.FtHour;
            m_StartHour = filter.StartHour;
            m_FinalHour = filter.FinalHour;

            m_FtUG = filter.FtUG;
            m_SingleUG = filter.SingleUG;
            m_StartUG = filter.StartUG;
            m_FinalUG = filter.FinalUG;

            // MachineType is an NWSystems value, the same type NwSystemsToString turns into a
            // display name.
            m_FtMachineType = filter.FtMachineType;
            m_MachineType = filter.MachineType;

            m_FtEventType = filter.FtEventType;
            m_EventType = filter.EventType;

            m_FtPriceLine = filter.FtPriceLine;
            m_SinglePriceLine = filter.SinglePriceLine;
            m_StartPriceLine = filter.StartPriceLine;
            m_FinalPriceLine = filter.FinalPriceLine;

            // FtCustomerDepartmentKey is neither copied here nor written back in SetFilter, so it
            // always keeps its default (false) across a save and restore.
            m_customerCode = filter.CustomerCode;
            m_machineCode = filter.MachineCode;
            // In this group and the next, field and property names differ: FtCustomerMachine is
            // stored in m_customerMachine and FtUser in m_user.
            m_customerMachine = filter.FtCustomerMachine;

            m_user = filter.FtUser;
            m_userId = filter.UserId;
            m_username = filter.Username;

            m_departmentCode = filter.DepartmentCode;

            // FtReport is stored in m_reportType; the value is a ReportType, the same type
            // GetReportName turns into a title.
            m_reportType = filter.FtReport;

            m_CreditCard = filter.CreditCard;
            m_Key3 = filter.Key3;

            m_BreasyCreditCard = filter.BreasyCreditCard;
            m_BreasyEwallet = filter.BreasyEwallet;
        }
        /// <summary>
        /// Writes every stored value onto the target, replacing what it held. Assigning null values
        /// such as SingleKeyNumber, CustomerCode or EventType overwrites the target with null.
        /// </summary>
        public void SetFilter(IFilterSelector filter)
        {
            // Members are written back in the constructor's group order, except that within the
            // customer group the flag comes first here. This lets the two lists be checked side by
            // side when a member is added.
            filter.FtKeyNumber = m_FtKeyNumber;
            filter.SingleKeyNumber = m_SingleKeyNumber;
            filter.StartKeyNumber = m_StartKeyNumber;
            filter.FinalKeyNumber = m_FinalKeyNumber;

            filter.FtDate = m_FtDate;
            filter.SingleDate = m_SingleDate;
            filter.StartDate = m_StartDate;
            filter.FinalDate = m_FinalDate;

            filter.FtHour = m_FtHour;
            filter.StartHour = m_StartHour;
            filter.FinalHour = m_FinalHour;

            filter.FtUG = m_FtUG;
            filter.SingleUG = m_SingleUG;
            filter.StartUG = m_StartUG;
            filter.FinalUG = m_FinalUG;

            filter.FtMachineType = m_FtMachineType;
            filter.MachineType = m_MachineType;

            filter.FtEventType = m_FtEventType;
            // This assigns the stored reference, so after a restore the target and this object
            // hold the same List. Editing the target's event list also changes this saved copy.
            filter.EventType = m_EventType;

            filter.FtPriceLine = m_FtPriceLine;
            filter.SinglePriceLine = m_SinglePriceLine;
            filter.StartPriceLine = m_StartPriceLine;
            filter.FinalPriceLine = m_FinalPriceLine;

            filter.FtCustomerMachine = m_customerMachine;
            filter.CustomerCode = m_customerCode;
            filter.MachineCode = m_machineCode;

            filter.FtUser = m_user;
            filter.UserId = m_userId;
            filter.Username = m_username;

            // DepartmentCode is restored but its FtCustomerDepartmentKey flag is not, so the
            // restored department value sits next to whatever flag the target already had.
            filter.DepartmentCode = m_departmentCode;

            filter.FtReport = m_reportType;

            filter.CreditCard = m_CreditCard;
            filter.Key3 = m_Key3;

            filter.BreasyCreditCard = m_BreasyCreditCard;
            filter.BreasyEwallet = m_BreasyEwallet;
        }
        /// <summary>
        /// Parameterless constructor leaves every filter at ftNone, dates at DateTime.MinValue and
        /// references null.
        /// </summary>
        public FilterOnFile()
        {
        }

        #region IFilterSelector Members

        /// <summary>
        /// Each property below only reads or writes its backing field. None validates its value or
        /// raises a notification, so each returns exactly what the last set, or the copy, stored.
        /// </summary>
        public FilterType FtKeyNumber
        {
            get { return m_FtKeyNumber; }
            set { m_FtKeyNumber = value; }
        }

        /// <summary>
        /// SingleKeyNumber is nullable, unlike StartKeyNumber and FinalKeyNumber, so an unset
        /// single key passes through copy and restore as null.
        /// </summary>
        public int? SingleKeyNumber
        {
            get { return m_SingleKeyNumber; }
            set { m_SingleKeyNumber = value; }
        }

        public int StartKeyNumber
        {
            get { return m_StartKeyNumber; }
            set { m_StartKeyNumber = value; }
        }

        public int FinalKeyNumber
        {
            get { return m_FinalKeyNumber; }
            set { m_FinalKeyNumber = value; }
        }

        public FilterType FtDate
        {
            get { return m_FtDate; }
            set { m_FtDate = value; }
        }

        public DateTime SingleDate
        {
            get { return m_SingleDate; }
            set { m_SingleDate = value; }
        }

        public DateTime StartDate
        {
            get { return m_StartDate; }
            set { m_StartDate = value; }
        }

        public DateTime FinalDate
        {
            get { return m_FinalDate; }
            set { m_FinalDate = value; }
        }

        public FilterType FtHour
        {
            get { return m_FtHour; }
            set { m_FtHour = value; }
        }

        public DateTime StartHour
        {
            get { return m_StartHour; }
            set { m_StartHour = value; }
        }

        public DateTime FinalHour
        {
            get { return m_FinalHour; }
            set { m_FinalHour = value; }
        }

        public FilterType FtUG
        {
            get { return m_FtUG; }
            set { m_FtUG = value; }
        }

        public int SingleUG
        {
            get { return m_SingleUG; }
            set { m_SingleUG = value; }
        }

        public int StartUG
        {
            get { return m_StartUG; }
            set { m_StartUG = value; }
        }

        public int FinalUG
        {
            get { return m_FinalUG; }
            set { m_FinalUG = value; }
        }

        public FilterType FtMachineType
        {
            get { return m_FtMachineType; }
            set { m_FtMachineType = value; }
        }

        public NWSystems MachineType
        {
            get { return m_MachineType; }
            set { m_MachineType = value; }
        }

        public FilterType FtEventType
        {
            get { return m_FtEventType; }
            set { m_FtEventType = value; }
        }

        /// <summary>
        /// The getter hands out the stored List itself, not a copy, so callers that add or remove
        /// codes change this object's state.
        /// </summary>
        public List<EventCodes> EventType
        {
            get { return m_EventType; }
            set { m_EventType = value; }
        }

        public FilterType FtPriceLine
        {
            get { return m_FtPriceLine; }
            set { m_FtPriceLine = value; }
        }

        public int SinglePriceLine
        {
            get { return m_SinglePriceLine; }
            set { m_SinglePriceLine = value; }
        }

        public int StartPriceLine
        {
            get { return m_StartPriceLine; }
            set { m_StartPriceLine = value; }
        }

        public int FinalPriceLine
        {
            get { return m_FinalPriceLine; }
            set { m_FinalPriceLine = value; }
        }

        /// <summary>
        /// Nullable like DepartmentCode, so an absent customer code stays null through copy and
        /// restore instead of turning into 0.
        /// </summary>
        public int? CustomerCode
        {
            get { return m_customerCode; }
            set { m_customerCode = value; }
        }

        public string MachineCode
        {
            get { return m_machineCode; }
            set { m_machineCode = value; }
        }

        public bool FtCustomerMachine
        {
            get { return m_customerMachine; }
            set { m_customerMachine = value; }
        }

        public bool FtUser
        {
            get { return m_user; }
            set { m_user = value; }
        }

        public int UserId
        {
            get { return m_userId; }
            set { m_userId = value; }
        }

        public string Username
        {
            get { return m_username; }
            set { m_username = value; }
        }

        /// <summary>
        /// Setting this on a FilterOnFile has no effect on a filter later restored with SetFilter.
        /// </summary>
        public bool FtCustomerDepartmentKey
        {
            get { return m_customerDepartmentKey; }
            set { m_customerDepartmentKey = value; }
        }

        public int? DepartmentCode
        {
            get { return m_departmentCode; }
            set { m_departmentCode = value; }
        }

        public ReportType FtReport
        {
            get { return m_reportType; }
            set { m_reportType = value; }
        }

        public bool CreditCard
        {
            get { return m_CreditCard; }
            set { m_CreditCard = value; }
        }

        public bool Key3
        {
            get { return m_Key3; }
            set { m_Key3 = value; }
        }

        public bool BreasyCreditCard
        {
            get { return m_BreasyCreditCard; }
            set { m_BreasyCreditCard = value; }
        }

        public bool BreasyEwallet
        {
            get { return m_BreasyEwallet; }
            set { m_BreasyEwallet = value; }
        }

        #endregion

        #region Proprietà

        #region KeyNumber
        /// <summary>
        /// The backing fields are grouped: each group pairs a FilterType field with the single and
        /// start/final values of the same criterion.
        /// </summary>
        private FilterType m_FtKeyNumber;

        private int? m_SingleKeyNumber;
        private int m_StartKeyNumber;
        private int m_FinalKeyNumber;
        #endregion

        #region Date
        private FilterType m_FtDate;
        private DateTime m_SingleDate;
        private DateTime m_StartDate;
        private DateTime m_FinalDate;
        #endregion

        #region Hour
        private FilterType m_FtHour;
        private DateTime m_StartHour;
        private DateTime m_FinalHour;
        #endregion

        #region UG
        private FilterType m_FtUG;
        private int m_SingleUG;
        private int m_StartUG;
        private int m_FinalUG;
        #endregion

        #region MachineType
        private FilterType m_FtMachineType;
        private NWSystems m_MachineType;
        #endregion

        #region EventType
        private FilterType m_FtEventType;
        /// <summary>
        /// This stays null on an instance built with the parameterless constructor, so SetFilter
        /// then writes null into the target's EventType.
        /// </summary>
        private List<EventCodes> m_EventType;
        #endregion

        #region PriceLine
        private FilterType m_FtPriceLine;

        private int m_SinglePriceLine;
        private int m_StartPriceLine;
        private int m_FinalPriceLine;
        #endregion

        /// <summary>
        /// m_customerCode and m_departmentCode are int? so an absent code survives as null, while
        /// m_userId is a plain int that defaults to 0.
        /// </summary>
        private int? m_customerCode;
        private string m_machineCode;
        private bool m_customerMachine;

        private bool m_user;
        private int m_userId;
        private string m_username;

        /// <summary>
        /// Only the FtCustomerDepartmentKey property reads or writes this field; both copy methods
        /// skip it.
        /// </summary>
        private bool m_customerDepartmentKey;
        private int? m_departmentCode;

        private ReportType m_reportType;

        private bool m_CreditCard;
        private bool m_Key3;

        private bool m_BreasyCreditCard;
        private bool m_BreasyEwallet;
        #endregion
    }
    #endregion
}
