namespace JalveLin
{
	/// <summary>
	/// Enum degli eventi
	/// </summary>
	#region EventCodes
	public enum EventCodes : int
	{
		/// <summary>
		/// Ricarica con Monete
		/// </summary>
		R_M = 0x00,
		/// <summary>
		/// Ricarica con Banconote
		/// </summary>
		R_B = 0x01,
		/// <summary>
		/// Ricarica con Monete e Banconote
		/// </summary>
		R_MeB = 0x02,
		/// <summary>
		/// Ricarica con chiave di ricarica
		/// </summary>
		R_KR = 0x03,
		/// <summary>
		/// Ricarica con programmatore
		/// </summary>
		R_PR = 0x04,
		/// <summary>
		/// Ricarica con busta paga
		/// </summary>
		R_BP = 0x05,
		/// <summary>
		/// Ricarica da credito residuo di chiave del cliente
		/// </summary>
		R_CM = 0x06,
		/// <summary>
		/// Ricarica con Bonus1 a cedito
		/// </summary>
		R_B1 = 0x07,
		/// <summary>
		/// Ricarica con Punti fidelizzazione a credito
		/// </summary>
		R_F = 0x08,
		/// <summary>
		/// Ricarica con pulsante
		/// </summary>
		R_PU = 0x09,
		/// <summary>
		/// Ricarica con premio
		/// </summary>
		R_PP = 0x0A,
		/// <summary>
		/// Ricarica con carta di credito
		/// </summary>
		R_CC = 0x0B,
		/// <summary>
		/// Ricarica azzera credito Bonus1
		/// </summary>
		R_AB1 = 0x0C,
		/// <summary>
		/// Ricarica con Sistema Cassa
		/// </summary>
		R_T = 0x0D,
		/// <summary>
		/// Prelievo di contanti
		/// </summary>
		V_C = 0x10,
		/// <summary>
		/// Vendita barra leggera
		/// </summary>
		V_K0 = 0x11,
		/// <summary>
		/// Vendita barra pesante
		/// </summary>
		V_K1 = 0x12,
		/// <summary>
		/// Vendita con sconto 1
		/// </summary>
		V_K2 = 0x13,
		/// <summary>
		/// Vendita con sconto 2
		/// </summary>
		V_K3 = 0x14,
		/// <summary>
		/// Vendita Asolo con validita' fascia matin1
		/// </summary>
		V_FS1 = 0x15,
		/// <summary>
		/// Vendita Asolo con validita' fascia moprn1
		/// </summary>
		V_FS2 = 0x16,
		/// <summary>
		/// Vendita con validita' fascia sconto 3
		/// </summary>
		V_FS3 = 0x17,
		/// <summary>
		/// Vendita con prmomzione
		/// </summary>
		V_P = 0x18,
		/// <summary>
		/// Vendita con resto
		/// </summary>
		V_RR = 0x19,
		/// <summary>
		/// Vendita effettuata con carta di credito
		/// </summary>
		V_CC = 0x1C,
		/// <summary>
		/// Vendita con Exact Change
		/// </summary>
		V_CE = 0x1A,
		/// <summary>
		/// Vendita con FreeVend da VMC
		/// </summary>
		V_CF = 0x1B,
		/// <summary>
		/// Vendita con chiave di VEND Free
		/// </summary>
		V_KG = 0x20,
		/// <summary>
		/// Vendita da gettoni Bonus1
		/// </summary>
		V_B1 = 0x21,
		/// <summary>
		/// Vendita da gettoni Bonus2
		/// </summary>
		V_B2 = 0x22,
		/// <summary>
		/// Vendita da punti fidelizzazione
		/// </summary>
		V_F = 0x23,
		/// <summary>
		/// Vendita asolo di chiave AutoFree
		/// </summary>
		V_AKG = 0x24,
		/// <summary>
		/// Restituzione gettoni bonus2
		/// </summary>
		D_B2 = 0x40,
		/// <summary>
		/// Restituzione puntifidelizzazione
		/// </summary>
		D_F = 0x41,
		/// <summary>
		/// Restituzione gettoni bonus1
		/// </summary>
		D_B1 = 0x42,
		/// <summary>
		/// Restituzione promozione
		/// </summary>
		D_P = 0x43,
		/// <summary>
		/// Errore di lettura chiave
		/// </summary>
		L_ERR = 0x30,
		/// <summary>
		/// Errore di lettura Maxibox
		/// </summary>
		L_MBERR = 0x31,
		/// <summary>
		/// Errore di lettura chiave con credito negativo
		/// </summary>
		L_ERR_NEG = 0x32,
		/// <summary>
		/// Formattazione chiave Manager
		/// </summary>
		L_FORMAT = 0x33,
		/// <summary>
		/// Formattazione multi-applicazione
		/// </summary>
		L_FORMAT_M = 0x34,
		/// <summary>
		/// Formattazione chiave Manager con credito negativo
		/// </summary>
		L_FORMAT_N = 0x35,
		/// <summary>
		/// Formattazione multi-applicazione con credito negativo
		/// </summary>
		L_FORMAT_M_N = 0x36,
		/// <summary>
		/// Disabilitazione chiave inserita in black list
		/// </summary>
		L_FORMAT_B = 0x37,
		/// <summary>
		/// Disabilitazione chiave inserita in black list con credito negativo
		/// </summary>
		L_FORMAT_B_N = 0x38,
		/// <summary>
		/// Raccolta da Dispositivo Terminale RF
		/// </summary>
		P_Terminale = 0x50,
		/// <summary>
		/// NON USATO
		/// </summary>
		P_Databox = 0x51,
		/// <summary>
		/// Setup con chiave Maxi key
		/// </summary>
		P_MK_Setup = 0x52,
		/// <summary>
		/// Raccolta maxibox
		/// </summary>
		P_MK_Maxibox = 0x53,
		/// <summary>
		/// Raccolta documenti tipo lettore con BF7500
		/// </summary>
		P_MK_RF = 0x54,
		/// <summary>
		/// Setup con psion o altri terminali
		/// </summary>
		P_Psion = 0x55,
		/// <summary>
		/// Setup con palmare EVA
		/// </summary>
		P_Eva = 0x56,
		/// <summary>
		/// Raccolta con chiavi Data o Datakey
		/// </summary>
		P_DataKey = 0x57,
		/// <summary>
		/// Setup con chiave Setup o Setupkey
		/// </summary>
		P_SetupKey = 0x58,
		/// <summary>
		/// Setup con chiave Blacklist o Blacklistkey
		/// </summary>
		P_BLKey = 0x59,
		/// <summary>
		/// Raccolta con chiavi Data o Datakey Mifare
		/// </summary>
		P_DataKeyMifare = 0x5B,
		/// <summary>
		/// Setup con chiave Setup o Setupkey Mifare
		/// </summary>
		P_SetupKeyMifare = 0x5C,
		/// <summary>
		/// Setup con chiave Blacklist o Blacklistkey Mifare
		/// </summary>
		P_BLKeyMifare = 0x5D,
		/// <summary>
		/// Raccolta con Stampante
		/// </summary>
		P_Printer = 0x5E,
		/// <summary>
		/// Contante ricevuto dalla moneta
		/// </summary>
		O_CC = 0x60,
		/// <summary>
		/// Sovrapprezzo su credito di servizio
		/// </summary>
		O_OV = 0x61,
		/// <summary>
		/// Sovrapprezzo su gettoni di tipo bonus1
		/// </summary>
		O_OB = 0x62,
		/// <summary>
		/// Sovrapprezzo su punti di fidelizzazione
		/// </summary>
		O_OF = 0x63,
		/// <summary>
		/// Sovrapprezzo su gettoni di Bonus
		/// </summary>
		O_OB1 = 0x64,
		/// <summary>
		/// Sovrapprezzo su gettoni di Bonus1
		/// </summary>
		O_OB2 = 0x65,
		/// <summary>
		/// Sovrapprezzo su credito con Bonus attivi
		/// </summary>
		O_OVB1 = 0x66,
		/// <summary>
		/// Sovrapprezzo su credito con Reward attivi
		/// </summary>
		O_OVF = 0x67,
		/// <summary>
		/// Sovrapprezzo su credito di promozione
		/// </summary>
		O_OVP = 0x68,
		/// <summary>
		/// Numero di licenze sottratto da chiave
		/// </summary>
		LIC_SOTT = 0x69,
		/// <summary>
		/// Numero di licenze aggiunte da chiave
		/// </summary>
		LIC_ADD = 0x6A,
		/// <summary>
		/// Debug Codinf
		/// </summary>
		O_Debug = 0x6F,
		/// <summary>
		/// Erogazione gettoni Bonus1 on-line
		/// </summary>
		G_B1 = 0x70,
		/// <summary>
		/// Erogazione gettoni Bonus2 on-line
		/// </summary>
		G_B2 = 0x71,
		/// <summary>
		/// Erogazione punti fidelizzazione on-line
		/// </summary>
		G_F = 0x72,
		/// <summary>
		/// Erogazione sconto promozione on-line
		/// </summary>
		G_P = 0x76,
		/// <summary>
		/// Annullamento sconto promozione per scadenza
		/// </summary>
		C_P = 0x77,
		/// <summary>
		/// Annullamento credito di promozione (chiave maxi)
		/// </summary>
		C_B1C = 0x78,
		/// <summary>
		/// Annullamento gettoni Bonus1 per scadenza
		/// </summary>
		C_B1 = 0x73,
		/// <summary>
		/// Annullamento gettoni Bonus2 per scadenza
		/// </summary>
		C_B2 = 0x74,
		/// <summary>
		/// Annullamento punti fidelizzazione per scadenza
		/// </summary>
		C_F = 0x75,
		/// <summary>
		/// Inserimento nuova FreeKey
		/// </summary>
		SK_A = 0x80,
		/// <summary>
		/// Inserimento nuova token per versioni
		/// </summary>
		SK_T = 0x81,
		/// <summary>
		/// IInserimento di chiave che ha resettato dati storici
		/// </summary>
		SK_R = 0x82,		
		/// <summary>
		/// Ricarica con credito negativo
		/// </summary>
		RN_M = 0x90,
		/// <summary>
		/// Ricarica con banconote con credito negativo
		/// </summary>
		RN_B = 0x91,
		/// <summary>
		/// Ricarica con monete e banconote con credito negativo
		/// </summary>
		RN_MeB = 0x92,
		/// <summary>
		/// Ricarica con chiave di ricarica con credito negativo
		/// </summary>
		RN_KR = 0x93,
		/// <summary>
		/// Ricarica con programmatore con credito negativo
		/// </summary>
		RN_PR = 0x94,
		/// <summary>
		/// Ricarica con busta paga con credito negativo
		/// </summary>
		RN_BP = 0x95,
		/// <summary>
		/// Ricarica da credito del cliente con credito negativo
		/// </summary>
		RN_CM = 0x96,
		/// <summary>
		/// Ricarica con Bonus1 con credito negativo
		/// </summary>
		RN_B1 = 0x97,
		/// <summary>
		/// Ricarica con Punti Fidelizzazione con credito negativo
		/// </summary>
		RN_F = 0x98,
		/// <summary>
		/// Ricarica con pulsante con credito negativo
		/// </summary>
		RN_PU = 0x99,
		/// <summary>
		/// Ricarica con Premio con credito negativo
		/// </summary>
		RN_PP = 0x9A,
		/// <summary>
		/// Ricarica con carta credito con credito negativo
		/// </summary>
		RN_CC = 0x9B,
		/// <summary>
		/// Recupero del resto perso in una vendita
		/// </summary>
		REC_OV = 0xA0,
		/// <summary>
		/// Recupero del resto durante lo spegnimento
		/// </summary>
		RECN_OV = 0xA1,
		/// <summary>
		/// Recupero del resto perso in una vendita nel caso di bonus attivo
		/// </summary>
		REC_OVB1 = 0xA2,
		/// <summary>
		/// Recupero del resto perso in una vendita nel caso di bonus attivo
		/// </summary>
		REC_OVF = 0xA3,

        /// <summary>
        /// EventID2String gives each of these Bluetooth/IR collection codes its own localized text.
        /// </summary>
        P_BT_CyvaRaProgrammer = 0xB0,
        P_BT_CyvaRaAudit = 0xB1,
        P_BT_CyvaRaSetup = 0xB2,
        P_BT_CyvaRaMaxiBox = 0xb3,
        P_BT_DdcmpAudit = 0xb4,
        P_BT_DdcmpConfig = 0xb5,
        P_BT_DdcmpMaxiBox = 0xb6,
        P_BT_DdcmpFlash = 0xb7,
        P_IR_DdcmpAudit = 0xb8,
        P_IR_DdcmpConfig = 0xb9,
		KEY_OPEN = 0x0E,
		NUMKEY = 0x0F,
		KEY_3 = 0x1D,
		CHIP_CARD = 0x1E,
		TOTAL_CR = 0xC0,
		TOTAL_NCR = 0xC1,
		TOTAL_CR_COINSLEVELSENSOR = 0xC2,
		TOTAL_NCR_COINSLEVELSENSOR = 0xC3,
		TOTAL_CR_BANKNSLEVELENSOR = 0xC4,
		TOTAL_NCR_BANKNSLEVELENSOR = 0xC5,
		TOTAL_CORR_COINS = 0xC6,
		TOTAL_CORR_BANKN = 0xC7,
		TOTAL_NUMKEY = 0xC8,
		TOTAL_CR_EWALLET = 0xC9,
		TOTAL_CR_EWALLET_ADMISSION = 0xCA,
		VEN = 0xD0,
		CRED = 0xD1,
		ST = 0xD2,
		IMP = 0xD3,
		ND_OR = 0xD4,
		ND_OR_ASP = 0xD5,
		ND_OR_ANN = 0xD6,
		INIT_XDATA = 0xD7,
		/// <summary>
		/// Codice dell'evento di Keep-Alive 1057
		/// </summary>
		H_KP = 0xff
	}
	#endregion

	/// <summary>
	/// Enum dei possibili risultati di un evento
	/// </summary>
	#region EventResult
	public enum EventResult : int
	{
		/// <summary>
		/// Only OK, E8 (sale not dispensed) and E11 (failed recharge) change the text
		/// EventID2String returns.
		/// </summary>
		OK = 0x00,
		E1 = 0x01,
		E2 = 0x02,
		E6 = 0x6,
		E7 = 0x7,
		E8 = 0x08,
		E9 = 0x09,
		E10 = 0x0A,
		E11 = 0x0B,
		E12 = 0x0C,
		E13 = 0x0D,
		E14 = 0x0E,
		E15 = 0x0F,
		E16 = 0x10,
		E17 = 0x11,
		E18 = 0x12,
	}
	#endregion

	public enum EventResults : int
	{
		R_CASH = 0x20,
		R_DISCOUNT = 0x21,
		R_DISCOUNT_CC = 0x22,
		R_MIXEDCASH_DISCOUNT_CC = 0x23
	}

	public enum SystemCode : int
	{
		S_MIDAS = 60
	}

	public enum myMBEventTypes : short
	{
		ModelloLay = 1,
		UtENabNeg = 2,
		UtEnabPos = 3,
		StatoGiroConto = 4
	}

	public enum myMBEventResultCodes : short
	{
		Operazione = 1,
		VerificaKeyFatalError = 2,
		VerificaKeyOk = 3
	}

	public enum myMBEVentFamily : short
	{
		CompletaCredito = 1
	}
}
