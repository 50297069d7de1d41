/*
 * Draws a collection audit report onto a caller-supplied GDI+ Graphics surface, inside a fixed
 * rectangle. The constructor sets up two fonts and the half-page width once per instance. The
 * public Print stores the customer name and address, then hands over to the private Print. The
 * private Print stores the audit data, picks one of three layouts from the audit type, and calls
 * the section painters from top to bottom. Each painter takes a start x and y, draws rules, labels
 * and right-aligned values, and returns the y just below its last row. Two sections placed side by
 * side start at the same y, and the next row of sections starts below the taller of the two.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;

namespace QUAVIVEL.Stat
{
	/// <summary>
    /// Genera la stampa del rapporto di raccolta.
	/// </summary>
	public class StandardReport 
	{

		/// <summary>
		/// Both fonts use this point size. The bold font's height sets the line step for every
		/// section, regular rows included.
		/// </summary>
		private const float FONT_SIZE = (float)7.6;
		/// <summary>
		/// Extra gap added after every line by NextLine, in the page units of the Graphics in use.
		/// </summary>
		private const float INTERLINEA = 3;
		/// <summary>
		/// Each half-width section shortens its top rule by this amount, so a left-hand rule and a
		/// right-hand rule do not join into one line.
		/// </summary>
		private const float DRAWLINE_SEPARATOR = 4;
		private const string Line = "-";

		/// <summary>
		/// Filled only by the public Print from CustomerData and shown only in the customer row of
		/// the non-DA_Bridge layouts. The values stay in place until the next public Print.
		/// </summary>
		private string name, address;
		private Font fntStd, fntBold;
		/// <summary>
		/// Bounds of the report. X and Y are the origin, and Width is split into halves, thirds,
		/// fifths and sixths by the painters.
		/// </summary>
		private Rectangle PrintSurface;
		private Graphics myGraphics;
		/// <summary>
		/// Set at the start of each print. Every painter reads its values from here, so the
		/// painters give meaningful output only while a print is running.
		/// </summary>
		private IStandardReportData Rpt;
		/// <summary>
		/// PrintSurface.Width is an int, so the halving is integer division done before the float
		/// assignment. For example, a width of 801 gives 400, not 400.5.
		/// </summary>
		private float TwoBoxSize;
		private float IdentValue;
		/// <summary>
		/// Chosen once per print in the private Print. Header, customer and box painters switch
		/// labels and rows on it.
		/// </summary>
		private RepType Report;

        /// <summary>
        /// The three layouts the private Print can select. Any audit type not listed there maps to
        /// EVA6_NorraRio.
        /// </summary>
        private enum RepType
        {
            EVA6_NorraRio,
            EVA5_Zip,
            EVA6_DA_Bridge
        }

		/// <summary>
		/// Imposta la graficaper la generazione dei report.
		/// </summary>
		/// <param name="g">Superficie grafica.</param>
		/// <param name="r">Rettangolo di definizione del rapporto.</param>
		public StandardReport(Graphics g, Rectangle r)
		{
			// Created once and reused for every print made with this instance.
			fntStd = new Font("Arial", FONT_SIZE, FontStyle.Regular, GraphicsUnit.Point); 
			fntBold = new Font("Arial",	FONT_SIZE, FontStyle.Bold, GraphicsUnit.Point);

			// The caller's Graphics is kept and drawn on by every later Print. It must stay valid
			// for as long as this instance prints.
			myGraphics = g;
			PrintSurface = r;
			TwoBoxSize = PrintSurface.Width / 2;
			IdentValue = myGraphics.MeasureString("00 - ", fntBold).Width;
		}

		/// <summary>
		/// Prints the specified audit to print.
		/// </summary>
		/// <param name="AuditToPrint">The audit to print.</param>
		/// <param name="CustomerData">The customer data.</param>
		public void Print(IStandardReportData AuditToPrint, string[] CustomerData)
		{
			// CustomerData needs at least two elements, or the indexing throws before anything is
			// drawn. A null entry still prints, because string concatenation treats null as empty.
			name = string.Empty;
			address = string.Empty;
			name = CustomerData[0];
			address = CustomerData[1];
			// Name and address are set before drawing starts, because PrintCustomerData reads them
			// partway through the page.
			Print(AuditToPrint);
		}

        private void Print(IStandardReportData AuditToPrint)
        {
            // Stored first, because both the layout selection below and every painter read Rpt.
            Rpt = AuditToPrint;
            // Layout is chosen once per print from the audit type: the three EVADTS5 variants give
            // the reduced EVA5 layout, EVADTS6 gives the machine-data layout, and every other type
            // falls to the NorraRio layout.
            if(Rpt.ProgrammingStatus.AuditType == ProgrammingStatus.AuditModeType.EVADTS5A ||
                Rpt.ProgrammingStatus.AuditType == ProgrammingStatus.AuditModeType.EVADTS5B ||
                Rpt.ProgrammingStatus.AuditType == ProgrammingStatus.AuditModeType.EVADTS5C)
            {
                Report = RepType.EVA5_Zip;
            }
            else
                if (Rpt.ProgrammingStatus.AuditType == ProgrammingStatus.AuditModeType.EVADTS6)
                {
                    Report = RepType.EVA6_DA_Bridge;
                }
                else
                {
                    Report = RepType.EVA6_NorraRio;
                }

            // The header rows come first, and the customer rows continue from the y the header
            // returns.
            float y1 = PrintHeader(PrintSurface.X, PrintSurface.Y);
            y1 = PrintCustomerData(PrintSurface.X, y1);
            // Boxes 1–3 (left half) and 4–7 (right half) start at the same y. The next row starts
            // below the taller one: if the left box ends at 300 and the right at 320, rows C/D
            // start at 320.
            float y2 = Math.Max(PrintBox(PrintSurface.X, y1), PrintBoxB(PrintSurface.X + TwoBoxSize, y1));
            // Boxes 8–10 on the left and 11 on the right, aligned and advanced the same way as the
            // row above.
            float y3 = Math.Max(PrintBoxC(PrintSurface.X, y2), PrintBoxD(PrintSurface.X + TwoBoxSize, y2));
            // The DA_Bridge layout ends with coins, banknotes and coin mechanism, then draws a
            // closing rule across the full width under the coin-mechanism box.
            if (Report == RepType.EVA6_DA_Bridge)
            {
                float y4 = Math.Max(PrintBoxCoins(PrintSurface.X, y3), PrintBoxBankonotes(PrintSurface.X + TwoBoxSize, y3));
                // Coin-mechanism output is always at or below y4, which is positive, so the Max
                // keeps the coin-mechanism box's bottom edge.
                float y5 = Math.Max(PrintBoxCoinMech(PrintSurface.X, y4), 0);

                // Stampa linea conclusiva
                myGraphics.DrawLine(Pens.Black, PrintSurface.X, y5, PrintSurface.Right, y5);
            }
            else
            { 
                // The comparison is ordinal and case-sensitive. When the customer code is exactly
                // "DATAKEY", the page stops after boxes 8–11, with no sections 12–20 and no
                // closing rule. A null code is not equal, so the full report prints.
                if (AuditToPrint._003_CodiceCliente != "DATAKEY")
                {
                    // Section 12 uses the full width, so it gets a row to itself.
                    float y4 = PrintBoxSalesCashKey(PrintSurface.X, y3);
                    // Section 13 fills the left half. Sections 14–16 stack in the right half, and
                    // their rules run to the right edge of the page.
                    float y5 = Math.Max(PrintBoxBonusRewardsFreeSales(PrintSurface.X, y4), PrintBoxTotals(PrintSurface.X + TwoBoxSize, y4));
                    // Coin stock on the left, banknote stock on the right, both starting below the
                    // taller of sections 13 and 14–16.
                    float y6 = Math.Max(PrintBoxCoins(PrintSurface.X, y5), PrintBoxBankonotes(PrintSurface.X + TwoBoxSize, y5));
                    // The last row pairs the coin-mechanism counters with the user-group counters.
                    // This path draws no closing rule.
                    float y7 = Math.Max(PrintBoxCoinMech(PrintSurface.X, y6), PrintBoxUserGroup(PrintSurface.X + TwoBoxSize, y6));

                }
            }

        }

		/// <summary>
		/// Crea un a capo.
		/// </summary>
		/// <param name="currentY">Y corrente.</param>
		/// <param name="c">Contesto grafico.</param>
		private void NextLine(ref float currentY, Graphics c)
		{
			// Line step = bold font height on the given context + INTERLINEA. For example, a
			// height of 12 moves y from 100 to 115. Every box passes myGraphics here, so this
			// gives the same step as the other overload.
			currentY = currentY + fntBold.GetHeight(c) + INTERLINEA;
		}

		/// <summary>
		/// Crea un a capo.
		/// </summary>
		/// <param name="currentY">Y corrente.</param>
		private void NextLine(ref float currentY)
		{
			// Same step as the overload above, measured on the stored Graphics.
			currentY = currentY + fntBold.GetHeight(myGraphics) + INTERLINEA;
		}

		/// <summary>
		/// Allinea sulla destra la stringa passata come parametro all'estrema destra 
		/// dell'ingombro della stringa di riferimento.
		/// </summary>
		/// <param name="x">Ascissa del box.</param>
		/// <param name="y">Ordinata del box.</param>
		/// <param name="str">Stringa da allineare.</param>
		/// <param name="stringToAlign">Stringa che definisce la larghezza del box.</param>
		private void AlignRight(float x, float y, string str, string stringToAlign)
		{
			// The box is as wide as the reference string in the regular font. Both branches put
			// the right edge of str at x + boxWidth, and this overload always draws. Example:
			// reference 30 wide, value 40 wide → drawn at x − 10, ending at x + 30.
			SizeF s = myGraphics.MeasureString(stringToAlign, fntStd);

			float boxWidth = s.Width;
			float stringaWidth = myGraphics.MeasureString(str, fntStd).Width;
			if (boxWidth>=stringaWidth)
			{
				float distanzaFromBoxXStart = boxWidth - stringaWidth;
				myGraphics.DrawString(str, fntStd, Brushes.Black, x+distanzaFromBoxXStart, y);
			}
			else
			{
				float overflow = stringaWidth - boxWidth;
				myGraphics.DrawString(str, fntStd, Brushes.Black, x+(0-overflow), y);
			}

		}

		/// <summary>
		/// Allinea sulla destra la stringa passata come parametro all'estrema destra 
		/// del box rettangolare contornato 
		/// </summary>
		/// <param name="x">Ascissa del box.</param>
		/// <param name="y">Ordinata del box.</param>
		/// <param name="box">Larghezza del box.</param>
		/// <param name="value">Stringa da allineare all'estrema destra del box.</param>
		private void AlignRight(float x, float y, float box, string value, Font fnt)
		{
			// The value's right edge lands on x + box. When the value is wider than box, nothing
			// is drawn at all. For example, box 100 with text 120 wide is skipped.
			float distanzaFromBoxXStart = box - myGraphics.MeasureString(value, fnt).Width;
			if (distanzaFromBoxXStart >= 0)
			{
				myGraphics.DrawString(value, fnt, Brushes.Black, x+distanzaFromBoxXStart, y);
			}
		}

		/// <summary>
		/// Allinea sulla destra la stringa passata come parametro all'estrema destra 
		/// del box rettangolare contornato 
		/// </summary>
		/// <param name="x">Ascissa del box.</param>
		/// <param name="y">Ordinata del box.</param>
		/// <param name="box">Larghezza del box.</param>
		/// <param name="value">Stringa da allineare all'estrema destra del box.</param>
		/// <param name="b">Brush da utilizzare.</param>
		private void AlignRight(float x, float y, float box, string value, Font fnt, Brush b)
		{
			// Same placement and skip rule as the overload above, with a caller-chosen brush. The
			// header uses it to draw the red data-corruption warnings.
			float distanzaFromBoxXStart = box - myGraphics.MeasureString(value, fnt).Width;
			if (distanzaFromBoxXStart >= 0)
			{
				myGraphics.DrawString(value, fnt, b, x+distanzaFromBoxXStart, y);
			}
		}

		/// <summary>
		/// Centra la stringa passata come parametro 
		/// nel box rettangolare contornato 
		/// </summary>
		/// <param name="x">Ascissa del box.</param>
		/// <param name="y">Ordinata del box.</param>
		/// <param name="box">Larghezza del box.</param>
		/// <param name="value">Stringa da centrare nel box.</param>
		private void AlignCenter(float x, float y, float box, string value, Font fnt)
		{
			// Half of the spare width goes to the left. For example, box 80 and text 50 give an
			// offset of 15. Text wider than the box is not drawn.
			float distanzaFromBoxXStart = (box - myGraphics.MeasureString(value, fnt).Width) / 2;
			if (distanzaFromBoxXStart >= 0)
			{
				myGraphics.DrawString(value, fnt, Brushes.Black, x+distanzaFromBoxXStart, y);
			}
		}

		#region Stampa header

		/// <summary>
		/// Stampa dati di intestazione.
		/// </summary>
		/// <param name="startX">Ascissa di partenza.</param>
		/// <param name="startY">Ordinata di partenza.</param>
		/// <returns></returns>
		private float PrintHeader(float startX, float startY) 
		{
			// Draws three rows: the title, file, acquisition number and print time; then
			// acquisition counter and dates; then terminal, operator, audit type and purse.
			// Returns the y under the third row.
			float x = startX;
			float y = startY;
			// Integer division of the int width, so the five header columns are whole-unit widths.
			float colWidth = PrintSurface.Width / 5;

			// The warning goes 12 units above the top rule, right-aligned in the first fifth. The
			// strong warning wins over the plain one. A warning wider than a fifth of the page is
			// not drawn, because that AlignRight overload skips it.
			if (Rpt.ProgrammingStatus.AuditStronglyCorrupted) 
			{
				AlignRight(x,y-12,colWidth,Language.Stringhe.DatiSonoAlterati, fntStd, Brushes.Red);
			} 
			else if (Rpt.ProgrammingStatus.AuditCorrupted)
			{
				AlignRight(x,y-12,colWidth,Language.Stringhe.DatiPossonoEssereAlterati, fntStd, Brushes.Red);
			}

			x = startX;
			y = startY;
			// The top rule sits at startY, and the first row of text is drawn from that same y,
			// just under the rule.
			myGraphics.DrawLine(Pens.Black, x, y, PrintSurface.Right, y);

			string str = Language.Stringhe.DatiPeriodo;
			// The historical title needs both a non-empty acquisition number and the
			// HistoricalData flag. Otherwise the period title is kept.
			if (!string.IsNullOrEmpty(Rpt._001_NumeroAcquisizione) && Rpt.HistoricalData)
			{
				str = Language.Stringhe.DatiStorici; 
			}
			myGraphics.DrawString(str, fntBold, Brushes.Black, x, y);
			x = x + colWidth;

			// Only the file-name part is shown; the directory is dropped.
			string name = System.IO.Path.GetFileName(Rpt.FileData.FileName);
			// The file label starts a quarter column to the left of the second fifth, which leaves
			// it more room before the acquisition number.
			myGraphics.DrawString("File: " + name  , fntStd, Brushes.Black, x - colWidth / 4, y);
			// Skips two fifths, so the acquisition number starts at 3/5 of the width and the print
			// time at 4/5.
			x = x + colWidth * 2;

			myGraphics.DrawString(Language.Stringhe.AcquisizioneN + Rpt._001_NumeroAcquisizione, fntStd, Brushes.Black, x, y);
			x = x + colWidth;

            // This is the moment of printing, from the local clock in the current culture's
            // default format, not a time taken from the audit.
            myGraphics.DrawString(Language.Stringhe.Data + ": " + DateTime.Now.ToString(), fntStd, Brushes.Black, x, y);
			x = x + colWidth;
			
			NextLine(ref y);
			
			colWidth = PrintSurface.Width / 2 ;
			x = startX;

			myGraphics.DrawString(Language.Stringhe.NumeroAcquisizione + Rpt._0010_ProgressivoAcquisizioni, fntStd, Brushes.Black, x, y);
			
			string str2 = Language.Stringhe.DataAcquisizione + ": " + Rpt._006_DataAttuale + " " + Rpt._007_OraAttuale;
			// Right-aligned to the end of the left half, on the same row as the counter. It is
			// skipped if it is wider than the half.
			AlignRight(x, y, colWidth, str2, fntStd);
			x = x + colWidth;

			// Historical reports leave out the previous-acquisition date.
			if (!Rpt.HistoricalData)
			{
                myGraphics.DrawString(Language.Stringhe.DataAcquisizionePrec + ": " + Rpt._004_DataPrecedente + " " + Rpt._005_OraPrecedente,
                    fntStd, Brushes.Black, x, y);
			}

            // backup date time
            if (Rpt.ProgrammingStatus.Backup)
            {
                str2 = Language.Stringhe.DataBakcup + ": " + Rpt.BackupDateTime;
                AlignRight(x, y, colWidth, str2, fntStd);            
            }


			NextLine(ref y);
			
			colWidth = PrintSurface.Width / 2 ;

			string str3 = Language.Stringhe.Terminale + ": " + Rpt.FileData.OperatorNumber + " " + Language.Stringhe.Operatore + ": " + Rpt.FileData.OperatorName;
			x = startX;
			myGraphics.DrawString(str3, fntStd, Brushes.Black, x, y);
			x = x + colWidth;
			
			// EVA-DTS ----------
			ProgrammingStatus p = Rpt.ProgrammingStatus;
			
            string str4 = Language.Stringhe.TipoRaccolta + ": " + p.AuditType.ToString();
			myGraphics.DrawString(str4, fntStd, Brushes.Black, x, y);
			x = x + colWidth/2;

			//borsellino
			x =startX + PrintSurface.Width * 4 / 5;

			// Placed at 4/5 of the width with integer arithmetic. For example, a width of 800 puts
			// the purse label at x + 640.
			string str5 = Language.Stringhe.Borsellino + ": " + p.PurseTypeStr();

			myGraphics.DrawString(str5, fntStd, Brushes.Black, x, y);

			NextLine(ref y);
			    
			return y;
		}

		/// <summary>
		/// Stampa dati cliente
		/// </summary>
		/// <param name="startX">X.</param>
		/// <param name="startY">Y.</param>
		/// <returns></returns>
		private float PrintCustomerData(float startX, float startY)
		{
			// Two rows split into thirds, with a rule above them. Both layouts use two line steps,
			// because the NextLine after the branch ends the second row.
			float x = startX;
			float y = startY;
			float colWidth = PrintSurface.Width / 3;

			myGraphics.DrawLine(Pens.Black, x, y, PrintSurface.Right, y);

			colWidth = PrintSurface.Width / 3;
			x = startX;

            // DA_Bridge prints machine identity fields with fixed English labels. The other
            // layouts print customer code, the name and address from the public Print, machine
            // code, reader code and firmware.
            if (Report == RepType.EVA6_DA_Bridge)
            {
                myGraphics.DrawString("Asset Number: " + Rpt._003_MachineAssetNumber, fntStd, Brushes.Black, x, y);
                x = x + colWidth;
                myGraphics.DrawString("Location: " + Rpt._004_MachineLocation, fntStd, Brushes.Black, x, y);
                x = x + colWidth;
                NextLine(ref y);

                colWidth = PrintSurface.Width / 3;
                x = startX;

                myGraphics.DrawString("Serial Number: " + Rpt._002_MachineSerialNumber, fntStd, Brushes.Black, x, y);
                x = x + colWidth;
                myGraphics.DrawString("Model Number: " + Rpt._008_MachineModelNumber, fntStd, Brushes.Black, x, y);
                x = x + colWidth;
                myGraphics.DrawString("Build Standard: " + Rpt._009_MachineBuildStandard, fntStd, Brushes.Black, x, y);
            }
            else
            {
                string str = Language.Stringhe.CodiceCliente + ": " + Rpt._003_CodiceCliente;
                myGraphics.DrawString(str, fntStd, Brushes.Black, x, y);
                x = x + colWidth;
                str = Language.Stringhe.NomeCliente + ": " + name;
                myGraphics.DrawString(str, fntStd, Brushes.Black, x, y);
                x = x + colWidth;
                str = Language.Stringhe.Indirizzo + ": " + address;
                myGraphics.DrawString(str, fntStd, Brushes.Black, x, y);
                x = x + colWidth;
                NextLine(ref y);


                colWidth = PrintSurface.Width / 3;
                x = startX;

                str = Language.Stringhe.CodiceMacchina + ": " + Rpt._002_CodiceMacchina;
                myGraphics.DrawString(str, fntStd, Brushes.Black, x, y);
                x = x + colWidth;
                str = Language.Stringhe.CodiceLettore + ": " + Rpt._008_CodiceLettore;
                myGraphics.DrawString(str, fntStd, Brushes.Black, x, y);
                x = x + colWidth;
                str = Language.Stringhe.Firmware + ": " + Rpt._009_VersioneSw;
                myGraphics.DrawString(str, fntStd, Brushes.Black, x, y);
            }
			x = x + colWidth;
			NextLine(ref y);

			return y;
		}

		#endregion

		#region Stampa AreaDati

		/// <summary>
		/// Stampa riquadro incassi, vendite, incassi precedenti, vendite precedenti, totali rabbocchi.
		/// </summary>
		/// <param name="startX">X.</param>
		/// <param name="startY">Y.</param>
		/// <returns></returns>
		private float PrintBox(float startX,  float startY) 
		{
			// Sections 1–3 in the left half. Every value is right-aligned to startX + TwoBoxSize,
			// and a value wider than the whole half is not drawn.
			float x = startX;
			float y = startY;
			float colWidth = TwoBoxSize;

			// The rule stops DRAWLINE_SEPARATOR short of the middle, leaving a gap before the
			// right-hand box's rule.
			myGraphics.DrawLine(Pens.Black, x, y, startX + TwoBoxSize - DRAWLINE_SEPARATOR, y);
			
			myGraphics.DrawString("1 - " + Language.Stringhe.IncassoContante, fntBold, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._010_IncassoContante, fntBold);
			NextLine(ref y, myGraphics);
			
			myGraphics.DrawString(Language.Stringhe.MoneteInCassa, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._011_Monete, fntStd);
			NextLine(ref y, myGraphics);
			
			myGraphics.DrawString(Language.Stringhe.Banconote, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._012_Banconote, fntStd);
			NextLine(ref y, myGraphics);

			myGraphics.DrawString("2 - " + Language.Stringhe.TotaleRicaricheAContante, fntBold, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._020_TotaleRicaricheContante, fntBold);
			NextLine(ref y, myGraphics);
					
			myGraphics.DrawString("3 - " + Language.Stringhe.VenditeContante, fntBold, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._030_VenditeContante, fntBold);
			NextLine(ref y, myGraphics);

            // EVA5 shows sales and missed sales as one combined row, then adds a blank line. Every
            // layout therefore gives this box the same height, which keeps the Max in Print
            // consistent.
            if (Report == RepType.EVA5_Zip)
            {
                myGraphics.DrawString(Language.Stringhe.Vendite + " + " + Language.Stringhe.MancateVendite, fntStd, Brushes.Black, x, y);
                AlignRight(x, y, colWidth, Rpt._031_Vendite, fntStd);
                NextLine(ref y, myGraphics);
                NextLine(ref y, myGraphics);
            }
            else
            {
                myGraphics.DrawString(Language.Stringhe.Vendite, fntStd, Brushes.Black, x, y);
                AlignRight(x, y, colWidth, Rpt._031_Vendite, fntStd);
                NextLine(ref y, myGraphics);
                myGraphics.DrawString(Language.Stringhe.MancateVendite, fntStd, Brushes.Black, x, y);
                AlignRight(x, y, colWidth, Rpt._032_MancateVendite, fntStd);
                NextLine(ref y, myGraphics);
            }
			myGraphics.DrawString(Language.Stringhe.Sovrapprezzo, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._033_Sovraprezzo, fntStd);
			NextLine(ref y, myGraphics);
			
			return y;
		}

		/// <summary>
		/// Stampa riquadro vendite selezioni chiave, mancate vendite per chiave, sconti, 
		/// venditene nette chiavi, totale vendite contante+chiave.
		/// </summary>
		/// <param name="startX">X.</param>
		/// <param name="startY">Y.</param>
		/// <returns></returns>
		private float PrintBoxB(float startX,  float startY) 
		{
			float x = startX;
			float y = startY;
			float colWidth = TwoBoxSize;
			
			// parte vendite per chiave
			myGraphics.DrawLine(Pens.Black, x, y, startX + TwoBoxSize - DRAWLINE_SEPARATOR, y);
			// Sections 4–7 in the right half. Values are right-aligned to the right edge of that
			// half.
			myGraphics.DrawString("4 - " + Language.Stringhe.VenditeChiave, fntBold, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._040_VenditeChiave, fntBold);
			NextLine(ref y, myGraphics);
			
            // EVA5 draws one combined row and the other layouts draw two. The shared NextLine
            // after the branch ends the second row, or leaves a blank one for EVA5, so the height
            // stays the same.
            if (Report == RepType.EVA5_Zip)
            {
                myGraphics.DrawString(Language.Stringhe.Vendite + " + " + Language.Stringhe.MancateVendite, fntStd, Brushes.Black, x, y);
                AlignRight(x, y, colWidth, Rpt._041_Vendite, fntStd);
                NextLine(ref y, myGraphics);
            }
            else
            {
                myGraphics.DrawString(Language.Stringhe.Vendite, fntStd, Brushes.Black, x, y);
                AlignRight(x, y, colWidth, Rpt._041_Vendite, fntStd);
                NextLine(ref y, myGraphics);

                myGraphics.DrawString(Language.Stringhe.MancateVendite, fntStd, Brushes.Black, x, y);
                AlignRight(x, y, colWidth, Rpt._042_MancateVendite, fntStd);
            }
			NextLine(ref y, myGraphics);

			// Unlike the other numbered totals, the section 5 figure is drawn in the regular font.
			myGraphics.DrawString("5 - " + Language.Stringhe.MancateVenditeChiaviSpeciali, fntBold, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._050_MancateVenditeChiaviSpeciali, fntStd);
			NextLine(ref y, myGraphics);

			myGraphics.DrawString(Language.Stringhe.VenditeGratis, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._051_VenditeGratis, fntStd);
			NextLine(ref y, myGraphics);

			myGraphics.DrawString(Language.Stringhe.Sconti, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._052_Sconti, fntStd);
			NextLine(ref y, myGraphics);
				
			myGraphics.DrawString("6 - " + Language.Stringhe.VenditeNetteChiave, fntBold, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._060_VenditeNetteChiavi, fntBold);
			NextLine(ref y, myGraphics);
			
			myGraphics.DrawString("7 - " + Language.Stringhe.TotaleVenditeContanteChiave, fntBold, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._070_TotaleVenditeContanteChiave, fntBold);
			NextLine(ref y, myGraphics);

			return y;
		}

		/// <summary>
		/// Stampa riquadroricarichegli cauzioni, vendite cauzioni, saldo cauzioni.
		/// </summary>
		/// <param name="startX">X.</param>
		/// <param name="startY">Y.</param>
		/// <returns></returns>
		private float PrintBoxC(float startX,  float startY) 
		{ 
			float x = startX;
			float y = startY;
			float colWidth = TwoBoxSize;
            _ = myGraphics.MeasureString("00 - ", fntBold).Width;

			// parte ricariche cauzioni
			myGraphics.DrawLine(Pens.Black, x, y, startX + TwoBoxSize - DRAWLINE_SEPARATOR, y);
			// Sections 8–10 in the left half, on the row below boxes 1–7.
			myGraphics.DrawString("8 - " + Language.Stringhe.TotaleRicariche, fntBold, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._080_TotaleRicariche, fntBold);
			NextLine(ref y, myGraphics);
			
			myGraphics.DrawString(Language.Stringhe.Contante, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._081_Contante, fntStd);
			NextLine(ref y, myGraphics);

            // Same balancing as in PrintBox: one combined EVA5 row plus a blank line, or two
            // separate rows.
            if (Report == RepType.EVA5_Zip)
            {
                myGraphics.DrawString(Language.Stringhe.ProgrammatoreOChiaviricarica + " + " + Language.Stringhe.Bonus, fntStd, Brushes.Black, x, y);
                AlignRight(x, y, colWidth, Rpt._082_Programmatore, fntStd);
                NextLine(ref y, myGraphics);
                NextLine(ref y, myGraphics);
            }
            else
            {
                myGraphics.DrawString(Language.Stringhe.ProgrammatoreOChiaviricarica, fntStd, Brushes.Black, x, y);
                AlignRight(x, y, colWidth, Rpt._082_Programmatore, fntStd);
                NextLine(ref y, myGraphics);

                myGraphics.DrawString(Language.Stringhe.BonusFidelizzazione, fntStd, Brushes.Black, x, y);
                AlignRight(x, y, colWidth, Rpt._083_Bonus, fntStd);
                NextLine(ref y, myGraphics);
            }
			
			myGraphics.DrawString("9 - " + Language.Stringhe.VenditeNetteChiave, fntBold, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._090_TotaleAddebitatoChiavi, fntBold);
			NextLine(ref y, myGraphics);
			

			// The deposit total is shown only outside EVA5. The NextLine runs in every case, so
			// EVA5 leaves a blank row and section 10 stays at the same height.
			if (Report != RepType.EVA5_Zip)
			{
				myGraphics.DrawString(Language.Stringhe.TotaleCauzione, fntStd, Brushes.Black, x, y);
				AlignRight(x, y, colWidth, Rpt._091_Cauzione, fntStd);
			}
			NextLine(ref y, myGraphics);
			
			myGraphics.DrawString("10 - " + Language.Stringhe.SaldoAttualeChiavi, fntBold, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._100_SaldoAttualeChiave, fntBold);
			NextLine(ref y, myGraphics);
			
			return y;
		}

		/// <summary>
		/// Stampa riquadro dati storici.
		/// </summary>
		/// <param name="startX">X.</param>
		/// <param name="startY">Y.</param>
		/// <returns></returns>
		private float PrintBoxD(float startX,  float startY) 
		{
			//sezionestorica
			float x = startX;
			// Section 11, historical totals, in the right half. Its title row carries no value.
			float y = startY;
			float colWidth = TwoBoxSize;
						
			myGraphics.DrawLine(Pens.Black, x, y, startX + TwoBoxSize - DRAWLINE_SEPARATOR, y);
			myGraphics.DrawString("11 - " + Language.Stringhe.DatiStorici, fntBold, Brushes.Black, x, y);
			NextLine(ref y, myGraphics);
			
			myGraphics.DrawString(Language.Stringhe.IncassoContante, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._111_SincassoContante, fntStd);
			NextLine(ref y, myGraphics);
			
			myGraphics.DrawString(Language.Stringhe.VenditeContante, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._112_SVenditeContante, fntStd);
			NextLine(ref y, myGraphics);
			
			myGraphics.DrawString(Language.Stringhe.VenditeChiave, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._113_SVenditeChiave, fntStd);
			NextLine(ref y, myGraphics);
			
			myGraphics.DrawString(Language.Stringhe.TotaleSelezioniContante, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._114_SNTotaleSelezioniContante, fntStd);
			NextLine(ref y, myGraphics);
			
			myGraphics.DrawString(Language.Stringhe.TotaleSelezioniChiave, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._115_SNTotaleSelezioniChiave, fntStd);
			NextLine(ref y, myGraphics);
			
			myGraphics.DrawString(Language.Stringhe.TotaleSelezioniContanteChiave, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colWidth, Rpt._116_SNtotaleSelezioniContanteChiave, fntStd);
			NextLine(ref y, myGraphics);

			return y;
		}

		/// <summary>
		/// Stampa riquadro prezzi e vendite selezioni su listino base (contante e chiave).
		/// </summary>
		/// <param name="startX">X.</param>
		/// <param name="startY">Y.</param>
		/// <returns></returns>
		private float PrintBoxSalesCashKey(float startX,  float startY) 
		{
			// Section 12 spans the whole width: a label column sized on "linea prezzo 00", then
			// six equal groups, each split into quantity and price halves.
			float totalWidth = PrintSurface.Width;
			float x = startX;
			float y = startY;
			int colNumber = 6;

			myGraphics.DrawLine(Pens.Black, x, y, startX + totalWidth - DRAWLINE_SEPARATOR, y);
			
			myGraphics.DrawString("12 - " + Language.Stringhe.VenditeSelezioni + " 1-10", fntBold, Brushes.Black, x, y);
			NextLine(ref y);
			
			// The label column width is the width of this sample text in the regular font. Longer
			// real labels are not clipped and can run into the first group.
			SizeF s = myGraphics.MeasureString("linea prezzo 00", fntStd);
			float x_label_width = s.Width;
			x+= x_label_width;
			// For example, a width of 800 with a 70-wide label column gives groups (800 − 70) / 6
			// ≈ 121.7 wide, each split into halves of about 60.8.
			float colWidth = (totalWidth - x_label_width) / colNumber;

			string[] sections = new string[6]{Language.Stringhe.Contante, 
												 Language.Stringhe.VenditeChiave, 
												 Language.Stringhe.LivelloDiSconto + " 0", 
												 Language.Stringhe.LivelloDiSconto + " 1", 
												 Language.Stringhe.LivelloDiSconto + " 2", 
												 Language.Stringhe.LivelloDiSconto + " 3"};

			foreach(string sect in sections)
			{
				// Centring is computed directly rather than through AlignCenter. A header wider
				// than its group is still drawn, starting left of the group.
				float sect_x = x + (colWidth - myGraphics.MeasureString(sect, fntStd).Width) / 2;
				myGraphics.DrawString(sect, fntStd, Brushes.Black, sect_x, y);
				x += colWidth;
			}
			NextLine(ref y);
			x = startX;
			x+= x_label_width;
			foreach(string sect in sections)
			{
				// "Quantity" is right-aligned in the first half and skipped if too wide. "Price"
				// always draws, ending at the start of the second half plus the width of "655.35".
				AlignRight(x, y, colWidth / 2, Language.Stringhe.Quantita, fntStd);
				x += colWidth / 2;
				AlignRight(x, y, Language.Stringhe.Prezzo, "655.35");
				x += colWidth / 2;
			}
			NextLine(ref y);
			x = startX;

			string linea_prezzo = Language.Stringhe.LineaPrezzo;
			// Under the PriceHolding protocol the row prefix becomes the selection word. Rows that
			// have a name show it instead of the prefix.
			if (Rpt.ProgrammingStatus.VMCProtocl == ProgrammingStatus.VMCProtocolType.PriceHolding)
				linea_prezzo = Language.Stringhe.Selezione;

			string label;
			// Exactly ten rows are read, so SelectionNames and every _120 table need at least ten
			// rows, with quantity at column 0 and price at column 1.
			for( int sel = 1; sel <= 10; sel++ )
			{
				// With PriceHolding and a non-empty name, the label is the row number followed by
				// the name. Otherwise it is the prefix followed by the number; row 3 without a
				// name gives the prefix then "3".
				if (!string.IsNullOrEmpty(Rpt.SelectionNames[sel-1]) && Rpt.ProgrammingStatus.VMCProtocl == ProgrammingStatus.VMCProtocolType.PriceHolding)
					label = sel.ToString() + " " + Rpt.SelectionNames[sel-1];
				else
					label = linea_prezzo + " " + sel.ToString();

				myGraphics.DrawString(label, fntStd, Brushes.Black, x, y);
				x += x_label_width;
				// Quantity cells align on "655.35" and price cells on "999999"; a wider value is
				// shifted left instead of being cut.
				AlignRight(x, y, Rpt._120TabContante[sel-1,0], "655.35");
				x += colWidth / 2;
				AlignRight(x, y, Rpt._120TabContante[sel-1,1], "999999");
				x += colWidth / 2;
				AlignRight(x, y, Rpt._120TabTotaleChiave[sel-1,0], "655.35");
				x += colWidth / 2;
				AlignRight(x, y, Rpt._120TabTotaleChiave[sel-1,1], "999999");
				x += colWidth / 2;
				AlignRight(x, y, Rpt._120Chiave0[sel-1,0], "655.35");
				x += colWidth / 2;
				AlignRight(x, y, Rpt._120Chiave0[sel-1,1], "999999");
				x += colWidth / 2;
				AlignRight(x, y, Rpt._120Chiave1[sel-1,0], "655.35");
				x += colWidth / 2;
				AlignRight(x, y, Rpt._120Chiave1[sel-1,1], "999999");
				x += colWidth / 2;
				AlignRight(x, y, Rpt._120Chiave2[sel-1,0], "655.35");
				x += colWidth / 2;
				AlignRight(x, y, Rpt._120Chiave2[sel-1,1], "999999");
				x += colWidth / 2;
				AlignRight(x, y, Rpt._120Chiave3[sel-1,0], "655.35");
				x += colWidth / 2;
				AlignRight(x, y, Rpt._120Chiave3[sel-1,1], "999999");
				x += colWidth / 2;

				// Each row restarts at the left margin before the line step.
				x = startX;
				NextLine(ref y);
			}
			return y;
		}

		/// <summary>
		/// Stampa riquadro vendite selezioni Bonus, Fidelizzazioni, Promozioni e Vendite gratis su listino base.
		/// </summary>
		/// <param name="startX">X.</param>
		/// <param name="startY">Y.</param>
		/// <returns></returns>
		private float PrintBoxBonusRewardsFreeSales(float startX,  float startY) 
		{
			// Integer division of the int width gives the left half. The section uses it as its
			// own full width.
			float totalWidth = PrintSurface.Width / 2;
			float x = startX;
			float y = startY;
            _= totalWidth * 2.0f / 3.0f; // section_1_width ;
            _= totalWidth * 5.0f / 6.0f; // section_2_width ;

            myGraphics.DrawLine(Pens.Black, x, y, startX + totalWidth - DRAWLINE_SEPARATOR, y);
			
			myGraphics.DrawString("13 - " +  Language.Stringhe.VenditeSelezioni + " 1-10 ("+  Language.Stringhe.Quantita+")" , fntBold, Brushes.Black, x, y);
			NextLine(ref y);
			
			SizeF s = myGraphics.MeasureString("linea prezzo 00", fntStd);
			float x_label_width = s.Width;
			x+= x_label_width;
			// Four equal columns after the label column. For example, a half of 400 with a 70-wide
			// label gives columns of 82.5.
			float colWidth = (totalWidth - x_label_width) / 4;

			string[] sections = new string[] {"Bonus 1 - 2", 
												 Language.Stringhe.VenditeGratis, 
												 Language.Stringhe.Promozioni, 
												 Language.Stringhe.Fidelizzazione};

			foreach(string sect in sections)
			{
				float sect_x = x + (colWidth - myGraphics.MeasureString(sect, fntStd).Width) / 2;
				myGraphics.DrawString(sect, fntStd, Brushes.Black, sect_x, y);
				x += colWidth;
			}
			NextLine(ref y);
			x = startX;

			string linea_prezzo = Language.Stringhe.LineaPrezzo;
			if (Rpt.ProgrammingStatus.VMCProtocl == ProgrammingStatus.VMCProtocolType.PriceHolding)
				linea_prezzo = Language.Stringhe.Selezione;


			// Ten rows again, so SelectionNames and all four _130 arrays need at least ten
			// entries.
			for( int sel = 1; sel <= 10; sel++ )
			{
				string label;
				if (!string.IsNullOrEmpty(Rpt.SelectionNames[sel-1]) && Rpt.ProgrammingStatus.VMCProtocl == ProgrammingStatus.VMCProtocolType.PriceHolding)
					label = sel.ToString() + " " + Rpt.SelectionNames[sel-1];
				else
					label = linea_prezzo + " " + sel.ToString();

				myGraphics.DrawString(label, fntStd, Brushes.Black, x, y);
				x += x_label_width;
				// Each count ends at the column start plus the width of "99999", near the left of
				// its column. The reference overload draws it even when it is wider.
				AlignRight(x, y, Rpt._130Bonus[sel-1], "99999");
				x += colWidth;
				AlignRight(x, y, Rpt._130Gratis[sel-1], "99999");
				x += colWidth;
				AlignRight(x, y, Rpt._130Promozioni[sel-1], "99999");
				x += colWidth;
				AlignRight(x, y, Rpt._130Fidelizzazioni[sel-1], "99999");
				x += colWidth;

				x = startX;
				NextLine(ref y);
			}
			return y;
		}

		/// <summary>
		/// Stampa riquadro totali vendite contante e chiave.
		/// </summary>
		/// <param name="startX">X.</param>
		/// <param name="startY">Y.</param>
		/// <returns></returns>
		private float PrintBoxTotals(float startX,  float startY) 
		{
			// Sections 14–16 in the right half. Each row has a count right-aligned at the end of
			// the first quarter and an amount at the end of the half. A value too wide for its
			// quarter is not drawn.
			float availWidth = TwoBoxSize;
			float colHalf = availWidth / 2;
			float x = startX;
			float y = startY;
			string maxString = "6505.00";
			string maxNumString = "99999";

			float xPos = TwoBoxSize / 2;
			string ten_to_hundred; 

			SizeF s = myGraphics.MeasureString(maxNumString, fntStd);
			float x_label_width = s.Width;
			
			float x_value_width = TwoBoxSize / 2;
			float sub_str_width = myGraphics.MeasureString(maxString, fntStd).Width;
			
			// Only the range label changes with the layout. Both ranges read the same _11_100
			// fields.
			if (Report == RepType.EVA5_Zip)
			{
				ten_to_hundred = " 11-60";
			}
			else
			{
				ten_to_hundred = " 11-100";
			}
			
			// These rules run to the right edge of the page, since this box occupies the right
			// half.
			myGraphics.DrawLine(Pens.Black, x, y, PrintSurface.Right, y);

			// Totali selezioni contante
			myGraphics.DrawString("14 - " + Language.Stringhe.TotaleSelezioniContante, fntBold, Brushes.Black, x, y);
			NextLine(ref y);
			
			myGraphics.DrawString(Language.Stringhe.NumeroSelezioni +  " 1-10", fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colHalf, Rpt._14TotaleContanti.Selezioni_1_10, fntStd);
			
			myGraphics.DrawString(Language.Stringhe.VenditeLineaPrezzo +  " 1-10", fntStd, Brushes.Black, x + (availWidth / 2), y);
			AlignRight(x + colHalf, y, colHalf, Rpt._14TotaleContanti.Vendite_1_10, fntStd);
			NextLine(ref y);
			
			myGraphics.DrawString(Language.Stringhe.NumeroSelezioni + ten_to_hundred, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colHalf, Rpt._14TotaleContanti.Selezioni_11_100, fntStd);
						
			myGraphics.DrawString(Language.Stringhe.VenditeLineaPrezzo + ten_to_hundred, fntStd, Brushes.Black, x + (availWidth / 2), y);
			AlignRight(x + colHalf, y, colHalf, Rpt._14TotaleContanti.Vendite_11_100, fntStd);
			NextLine(ref y);
			
			myGraphics.DrawString(Language.Stringhe.NumeroFuoriTabella, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colHalf, Rpt._14TotaleContanti.SelezioniFuoriTabella, fntStd);
			
			myGraphics.DrawString(Language.Stringhe.VenditeFuoriTabella, fntStd, Brushes.Black, x + (availWidth / 2), y);
			AlignRight(x + colHalf, y, colHalf, Rpt._14TotaleContanti.VenditeFuoriTabella, fntStd);
			NextLine(ref y);
			
			myGraphics.DrawString(Language.Stringhe.Totale, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colHalf, Rpt._14TotaleContanti.TotaleSelezioni, fntStd);

			myGraphics.DrawString(Language.Stringhe.Totale, fntStd, Brushes.Black, x + (availWidth / 2), y);
			AlignRight(x + colHalf, y, colHalf, Rpt._14TotaleContanti.TotaleVendite, fntStd);
			NextLine(ref y);
			
			// Separates section 14 (cash) from section 15 (key).
			myGraphics.DrawLine(Pens.Black, x, y, PrintSurface.Right, y);

			// Totali selezioni chiave
			myGraphics.DrawString("15 - " + Language.Stringhe.TotaleSelezioniChiave, fntBold, Brushes.Black, x, y);
			NextLine(ref y);
			
			myGraphics.DrawString(Language.Stringhe.NumeroSelezioni +  " 1-10", fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colHalf, Rpt._15_TotaleChiave.Selezioni_1_10, fntStd);
			
			myGraphics.DrawString(Language.Stringhe.VenditeLineaPrezzo +  " 1-10", fntStd, Brushes.Black, x + (availWidth / 2), y);
			AlignRight(x + colHalf, y, colHalf, Rpt._15_TotaleChiave.Vendite_1_10, fntStd);
			NextLine(ref y);
			
			myGraphics.DrawString(Language.Stringhe.NumeroSelezioni + ten_to_hundred, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colHalf, Rpt._15_TotaleChiave.Selezioni_11_100, fntStd);
						
			myGraphics.DrawString(Language.Stringhe.VenditeLineaPrezzo + ten_to_hundred, fntStd, Brushes.Black, x + (availWidth / 2), y);
			AlignRight(x + colHalf, y, colHalf, Rpt._15_TotaleChiave.Vendite_11_100, fntStd);
			NextLine(ref y);
			
			myGraphics.DrawString(Language.Stringhe.NumeroFuoriTabella, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colHalf, Rpt._15_TotaleChiave.SelezioniFuoriTabella, fntStd);
			
			myGraphics.DrawString(Language.Stringhe.VenditeFuoriTabella, fntStd, Brushes.Black, x + (availWidth / 2), y);
			AlignRight(x + colHalf, y, colHalf, Rpt._15_TotaleChiave.VenditeFuoriTabella, fntStd);
			NextLine(ref y);
			
			myGraphics.DrawString(Language.Stringhe.Totale, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colHalf, Rpt._15_TotaleChiave.TotaleSelezioni, fntStd);

			myGraphics.DrawString(Language.Stringhe.Totale, fntStd, Brushes.Black, x + (availWidth / 2), y);
			AlignRight(x + colHalf, y, colHalf, Rpt._15_TotaleChiave.TotaleVendite, fntStd);
			NextLine(ref y);
			
			// Separates section 15 from section 16. Section 16 reads the combined totals from
			// _15_Totali.
			myGraphics.DrawLine(Pens.Black, x, y, PrintSurface.Right, y);
			
			// Totali selezioni contante + chiave
			myGraphics.DrawString("16 - " + Language.Stringhe.TotaleSelezioniContanteChiave, fntBold, Brushes.Black, x, y);
			NextLine(ref y);
			
			myGraphics.DrawString(Language.Stringhe.NumeroSelezioni +  " 1-10", fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colHalf, Rpt._15_Totali.Selezioni_1_10, fntStd);
			
			myGraphics.DrawString(Language.Stringhe.VenditeLineaPrezzo +  " 1-10", fntStd, Brushes.Black, x + (availWidth / 2), y);
			AlignRight(x + colHalf, y, colHalf, Rpt._15_Totali.Vendite_1_10, fntStd);
			NextLine(ref y);
			
			myGraphics.DrawString(Language.Stringhe.NumeroSelezioni + ten_to_hundred, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colHalf, Rpt._15_Totali.Selezioni_11_100, fntStd);
						
			myGraphics.DrawString(Language.Stringhe.VenditeLineaPrezzo + ten_to_hundred, fntStd, Brushes.Black, x + (availWidth / 2), y);
			AlignRight(x + colHalf, y, colHalf, Rpt._15_Totali.Vendite_11_100, fntStd);
			NextLine(ref y);
			
			myGraphics.DrawString(Language.Stringhe.NumeroFuoriTabella, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colHalf, Rpt._15_Totali.SelezioniFuoriTabella, fntStd);
			
			myGraphics.DrawString(Language.Stringhe.VenditeFuoriTabella, fntStd, Brushes.Black, x + (availWidth / 2), y);
			AlignRight(x + colHalf, y, colHalf, Rpt._15_Totali.VenditeFuoriTabella, fntStd);
			NextLine(ref y);
			
			myGraphics.DrawString(Language.Stringhe.Totale, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colHalf, Rpt._15_Totali.TotaleSelezioni, fntStd);
			
			myGraphics.DrawString(Language.Stringhe.Totale, fntStd, Brushes.Black, x + (availWidth / 2), y);
			AlignRight(x + colHalf, y, colHalf, Rpt._15_Totali.TotaleVendite, fntStd);
			NextLine(ref y);
			
			return y;
		}

		/// <summary>
		/// Stampa riquadro giacenze monete.
		/// </summary>
		/// <param name="startX">X.</param>
		/// <param name="startY">Y.</param>
		/// <returns></returns>
		private float PrintBoxCoins(float startX,  float startY) 
		{
			// Four equal columns: coin label, value, cash box and tubes.
			float colLenght = TwoBoxSize / 4;
			float x = startX;
			float y = startY;

			myGraphics.DrawLine(Pens.Black, x, y, x + TwoBoxSize - DRAWLINE_SEPARATOR, y);
			myGraphics.DrawString("17 - " + Language.Stringhe.Monete, fntBold, Brushes.Black, x, y);
			NextLine(ref y);

			// Eight coin rows, labelled A to H. _170_TabMonete needs at least eight rows, with
			// value at column 0, cash box at column 1 and tubes at column 2.
			string[] v = {" A", " B"," C", " D"," E", " F"," G", " H"};
						
			x = x + colLenght;
			AlignCenter(x, y, colLenght, Language.Stringhe.Valore, fntStd);
			x = x + colLenght;
			AlignCenter(x, y, colLenght, Language.Stringhe.Cassa, fntStd);
			x = x + colLenght;
			AlignCenter(x, y, colLenght, Language.Stringhe.Tubi, fntStd);
			NextLine(ref y);
			
			// Row index into the coin table, advanced once per label.
			int iii = 0;
			foreach (string s in v)
			{ 
				x = startX;
				myGraphics.DrawString(Language.Stringhe.Moneta + s, fntStd, Brushes.Black, x, y);
				x = x + colLenght;
				AlignRight(x, y, colLenght, Rpt._170_TabMonete[iii,0], fntStd);
				x = x + colLenght;
				AlignRight(x, y, colLenght, Rpt._170_TabMonete[iii,1], fntStd);
				x = x + colLenght;
				AlignRight(x, y, colLenght, Rpt._170_TabMonete[iii,2], fntStd);
				x = x + colLenght;
				iii++;
				NextLine(ref y);
			}

			x = startX;
			myGraphics.DrawString(Language.Stringhe.Totale, fntStd, Brushes.Black, x, y);
			// The total row skips the value column and fills only the cash-box and tube totals.
			x = x + (2 * colLenght);
			AlignRight(x, y, colLenght, Rpt._170_TabMonete_TotaleCassa, fntStd);
			x = x + colLenght;
			AlignRight(x, y, colLenght, Rpt._170_TabMonete_TotaleTubi, fntStd);
			NextLine(ref y);

			return y;
		}

		/// <summary>
		/// Stampa riquadro giacenze banconote.
		/// </summary>
		/// <param name="startX">X.</param>
		/// <param name="startY">Y.</param>
		/// <returns></returns>
		private float PrintBoxBankonotes(float startX,  float startY) 
		{
			// Three columns: banknote label, value and quantity.
			float colLenght = TwoBoxSize / 3;
			float x = startX;
			float y = startY;

			myGraphics.DrawLine(Pens.Black, x, y, x + TwoBoxSize - DRAWLINE_SEPARATOR, y);
			myGraphics.DrawString("18 - " + Language.Stringhe.Banconote, fntBold, Brushes.Black, x, y);
			NextLine(ref y);
			
			x = x + colLenght;
			AlignCenter(x, y, colLenght, Language.Stringhe.Valore, fntStd);
			x = x + colLenght;
			AlignCenter(x, y, colLenght, Language.Stringhe.Quantita, fntStd);
			NextLine(ref y);
			
			// Four banknote rows, so _180_TabBanconote needs at least four rows.
			for (int i = 0; i < 4;i ++)
			{ 
				x = startX;
				myGraphics.DrawString(Language.Stringhe.Banconota + " " + (i+1).ToString(), fntStd, Brushes.Black, x, y);
				x = x + colLenght;
				// The value column reads table column 1 and the quantity column reads column 0,
				// the reverse of the on-page order.
				AlignRight(x, y, colLenght, Rpt._180_TabBanconote[i, 1], fntStd);
				x = x + colLenght;
				AlignRight(x, y, colLenght, Rpt._180_TabBanconote[i, 0], fntStd);
				x = x + colLenght;
				NextLine(ref y);
			}

			x = startX;
			myGraphics.DrawString(Language.Stringhe.Totale, fntStd, Brushes.Black, x, y);
			x = x + colLenght;
			x = x + colLenght;
			// The total is printed under the quantity column.
			AlignRight(x, y, colLenght, Rpt._180_TabBanconote_Totale, fntStd);
			NextLine(ref y);
			
			return y;
		}

		/// <summary>
		/// Stampa riquadro rendiresto.
		/// </summary>
		/// <param name="startX">X.</param>
		/// <param name="startY">Y.</param>
		/// <returns></returns>
		private float PrintBoxCoinMech(float startX,  float startY) 
		{
			// Each of the six counters is right-aligned to the end of the left half, under the
			// section 19 title.
			float colLenght = TwoBoxSize;
			float x = startX;
			float y = startY;

			myGraphics.DrawLine(Pens.Black, x, y, x + TwoBoxSize - DRAWLINE_SEPARATOR, y);
			myGraphics.DrawString("19 - " + Language.Stringhe.DatiRendiresto, fntBold, Brushes.Black, x, y);
			NextLine(ref y);			
			
			myGraphics.DrawString(Language.Stringhe.MoneteInCassa, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colLenght, Rpt._181_RR_MoneteInCassa, fntStd);
			NextLine(ref y);
			
			myGraphics.DrawString(Language.Stringhe.MoneteNeiTubi, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colLenght, Rpt._182_RR_MoneteNeiTubi, fntStd);
			NextLine(ref y);

			myGraphics.DrawString(Language.Stringhe.MoneteInviate, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colLenght, Rpt._183_RR_MoneteAiTubi, fntStd);
			NextLine(ref y);			

			myGraphics.DrawString(Language.Stringhe.MoneteReseTubi, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colLenght, Rpt._184_RR_MoneteReseDaiTubi, fntStd);
			NextLine(ref y);

			myGraphics.DrawString(Language.Stringhe.MoneteCaricateM, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colLenght, Rpt._185_RR_MoneteCaricateMan, fntStd);
			NextLine(ref y);			

			myGraphics.DrawString(Language.Stringhe.MoneteReseM, fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colLenght, Rpt._186_RR_MoneteReseManual, fntStd);
			NextLine(ref y);

			return y;
		}

        /// <summary>
        /// Stampa riquadro user group.
        /// </summary>
        /// <param name="startX">X.</param>
        /// <param name="startY">Y.</param>
        /// <returns></returns>
        private float PrintBoxUserGroup(float startX,  float startY) 
        {
			// Two sub-columns, each half of the right half. The first holds groups 1–3 and the
			// second groups 4–5. Values wider than a sub-column are not drawn.
			float colLenght = TwoBoxSize / 2;
			float x = startX;
			float y = startY;

			myGraphics.DrawLine(Pens.Black, x, y, x + TwoBoxSize - DRAWLINE_SEPARATOR, y);
			myGraphics.DrawString("20 - User Group", fntBold, Brushes.Black, x, y);
			NextLine(ref y);
			
			//Linea 1
			myGraphics.DrawString("Bonus U.G. 1", fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colLenght, Rpt._190_UG_Bonus1, fntStd);
			NextLine(ref y);
			myGraphics.DrawString(Language.Stringhe.VenditeGratis + " U.G. 1", fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colLenght, Rpt._190_UG_Gratis1, fntStd);
			NextLine(ref y);			
			//linea 2
			myGraphics.DrawString("Bonus U.G. 2", fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colLenght, Rpt._190_UG_Bonus2, fntStd);
			NextLine(ref y);
			myGraphics.DrawString(Language.Stringhe.VenditeGratis + " U.G. 2", fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colLenght, Rpt._190_UG_Gratis2, fntStd);
			NextLine(ref y);
			//linea 3
			myGraphics.DrawString("Bonus U.G. 3", fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colLenght, Rpt._190_UG_Bonus3, fntStd);
			NextLine(ref y);
			myGraphics.DrawString(Language.Stringhe.VenditeGratis + " U.G. 3", fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colLenght, Rpt._190_UG_Gratis3, fntStd);
			NextLine(ref y);			

			//seconda colonna
			x = x + colLenght;
			// The second sub-column restarts at the top, then steps one line to sit under the
			// section 20 title.
			y = startY;
			NextLine(ref y);
			//linea 4
			myGraphics.DrawString("Bonus U.G. 4", fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colLenght, Rpt._190_UG_Bonus4, fntStd);
			NextLine(ref y);
			myGraphics.DrawString(Language.Stringhe.VenditeGratis + " U.G. 4", fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colLenght, Rpt._190_UG_Gratis4, fntStd);
			NextLine(ref y);			
			//linea 5
			myGraphics.DrawString("Bonus U.G. 5", fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colLenght, Rpt._190_UG_Bonus5, fntStd);
			NextLine(ref y);
			myGraphics.DrawString(Language.Stringhe.VenditeGratis + " U.G. 5", fntStd, Brushes.Black, x, y);
			AlignRight(x, y, colLenght, Rpt._190_UG_Gratis5, fntStd);
			NextLine(ref y);		

            // The returned y is where the second sub-column ends, two line steps above the first
            // sub-column's last row. That is because the second sub-column has four rows after the
            // title and the first has six.
            return y;
        }
	
		#endregion
	}
}
