/*
 * Declares a public read-write contract for one report's data, made almost entirely of properties
 * whose numeric prefixes group and order them. Single figures are strings, lists are string
 * arrays, grids are rectangular string arrays, and three aggregates use Totals. Header values such
 * as status, backup time and file data sit beside the figures in the same object. The interface
 * holds no logic, so every value, including totals kept next to their tables, is whatever the
 * implementer stores.
 */
#region Using directives

using System.Data.SqlClient;
using System.Data.OleDb;

using System.Windows.Forms;

using QUAVIVEL.Eva;

#endregion

namespace QUAVIVEL.Stat {
	public interface IStandardReportData {
		
		ProgrammingStatus ProgrammingStatus { get; set;}
		string BackupDateTime { get; set;}
		bool HistoricalData { get; set;}
		/// <summary>
		/// AuditFileData is a struct, so the getter yields a copy; assigning to a field of FileData
		/// through this property does not compile, and the whole value must be replaced instead.
		/// </summary>
		AuditFileData FileData { get; set;}
			
		/// <summary>
		/// Figures are typed as text, so any sum or comparison needs the caller to convert them to
		/// numbers first.
		/// </summary>
		string _010_IncassoContante { get; set; }
		string _011_Monete { get; set; }
		string _012_Banconote { get; set; }
		string _020_TotaleRicaricheContante { get; set; }
		string _030_VenditeContante { get; set; }
		string _031_Vendite { get; set; }
		string _032_MancateVendite { get; set; }
		string _033_Sovraprezzo { get; set;}
		string _040_VenditeChiave { get; set; }
		string _041_Vendite { get; set; }
		string _042_MancateVendite { get; set; }
		string _050_MancateVenditeChiaviSpeciali { get; set; }
		string _051_VenditeGratis { get; set; }
		string _052_Sconti { get; set; }
		string _060_VenditeNetteChiavi { get; set; }
		string _070_TotaleVenditeContanteChiave { get; set; }
		string _080_TotaleRicariche { get; set; }
		string _081_Contante { get; set; }
		string _082_Programmatore { get; set; }
		string _083_Bonus { get; set; }
		string _090_TotaleAddebitatoChiavi { get; set; }
		string _091_Cauzione { get; set; }
		string _100_SaldoAttualeChiave { get; set; }
		string _111_SincassoContante { get; set; }
		string _112_SVenditeContante { get; set; }
		string _113_SVenditeChiave { get; set; }
		string _114_SNTotaleSelezioniContante { get; set; }
		string _115_SNTotaleSelezioniChiave { get; set; }
		string _116_SNtotaleSelezioniContanteChiave { get; set; }
		
		
		string _120_RicaricheFalliteChiaveRicarica { get; set; }
		/// <summary>
		/// Two-dimensional grids; the interface fixes no row or column count, so callers should
		/// check GetLength before indexing.
		/// </summary>
		string[,] _120TabContante { get; set;}
		string[,] _120TabTotaleChiave { get; set;}
		string[,] _120Chiave0 { get; set;}
		string[,] _120Chiave1 { get; set;}
		string[,] _120Chiave2 { get; set;}
		string[,] _120Chiave3 { get; set;}
			
				
		string[] _130Bonus { get; set; }
		string[] _130Gratis { get; set; }
		string[] _130Fidelizzazioni { get; set; }
		string[] _130Promozioni { get; set; }
		
		/// <summary>
		/// Two of these share the _15_ prefix and differ only in the rest of the name.
		/// </summary>
		Totals _14TotaleContanti { get; set; }
		Totals _15_TotaleChiave { get; set; }
		Totals _15_Totali { get; set; }
		
		string[,] _170_TabMonete { get; set; }
		/// <summary>
		/// The totals are separate properties, and nothing in the interface derives them from the
		/// rows of the table above.
		/// </summary>
		string _170_TabMonete_TotaleCassa { get; set; }
		string _170_TabMonete_TotaleTubi { get; set; }
		
		string[,] _180_TabBanconote { get; set; }
		string _180_TabBanconote_Totale { get; set; }
		
		
		string _181_RR_MoneteInCassa { get; set; }
		string _182_RR_MoneteNeiTubi { get; set; }
		string _183_RR_MoneteAiTubi { get; set; }
		string _184_RR_MoneteReseDaiTubi { get; set; }
		string _185_RR_MoneteCaricateMan { get; set; }
		string _186_RR_MoneteReseManual { get; set; }
		/// <summary>
		/// Five fixed slots per group instead of an array, so a sixth would mean a new member in
		/// every implementer.
		/// </summary>
		string _190_UG_Bonus1 { get; set; }
		string _190_UG_Bonus2 { get; set; }
		string _190_UG_Bonus3 { get; set; }
		string _190_UG_Bonus4 { get; set; }
		string _190_UG_Bonus5 { get; set; }
		string _190_UG_Gratis1 { get; set; }
		string _190_UG_Gratis2 { get; set; }
		string _190_UG_Gratis3 { get; set; }
		string _190_UG_Gratis4 { get; set; }
		string _190_UG_Gratis5 { get; set; }

		/// <summary>
		/// The prefixes _002, _003, _004, _008 and _009 appear again below under different names,
		/// and both sets exist side by side.
		/// </summary>
		string _001_NumeroAcquisizione { get; set; }
		string _002_CodiceMacchina { get; set; }
		string _003_CodiceCliente { get; set; }
		string _004_DataPrecedente { get; set; }
		string _005_OraPrecedente { get; set; }
		string _006_DataAttuale { get; set; }
		string _007_OraAttuale { get; set; }
		string _008_CodiceLettore { get; set; }
		string _009_VersioneSw { get; set; }
		/// <summary>
		/// This prefix uses four digits, unlike the three-digit prefixes around it.
		/// </summary>
		string _0010_ProgressivoAcquisizioni { get; set; }
		
		string[] SelectionNames { get; set; }
		string _002_MachineSerialNumber { get; set; }
		string _003_MachineAssetNumber { get; set; }
		string _004_MachineLocation { get; set; }
		string _008_MachineModelNumber { get; set; }
		string _009_MachineBuildStandard { get; set; }

	}
}
