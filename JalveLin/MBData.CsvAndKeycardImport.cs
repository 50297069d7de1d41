/*
 * Imports key cards and users into the MBData dataset from semicolon-separated text files, and
 * from an external key-card database file. Both CSV importers read the file line by line,
 * normalise each line, split it with CSVpattern and validate the fields. They write every error,
 * warning and a final row-count summary to a report file that is recreated on each call, and echo
 * those lines to LogToFile. The key-card importer only stages valid rows in DsMaxiBox.KeyUserByCSV
 * and resets _CSV_index, which KeyUserByCSV_GetRow then uses to return those rows. The user
 * importer stages rows in the user table and saves them through tadUser only when no error
 * occurred; on any error either importer calls RejectChanges on the dataset and returns
 * csvGenericError. ImportKeycardDatabase points fbMaxiboxConnection at a database file and, unless
 * CheckMaxiboxDB reports one of the known types, copies that file's customers, departments, users
 * and keys through the table adapters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;


using MBComm;

using CommonRanges;
using DebugLog;

using WelviVo;

using FirebirdSql.Data.FirebirdClient;
using Language;


namespace JalveLin
{
    /// <summary>
    /// Manages access to MBDataset
    /// Manages import from CSV file
    /// </summary>
    public partial class MBData : Component, IListSource
    {
        #region ImportKeyUserFromCSV

        /// <summary>
        /// Checks an eleven-field key-card CSV file and stages the accepted rows in KeyUserByCSV
        /// without writing anything to the database. Any rejected row makes the whole call return
        /// csvGenericError and roll back the dataset.
        /// </summary>
        public MBData.ImportCSVErrorCode ImportKeyUserFromCSVFileNewMode(string importFilename, string reportFilename)
        {
            string errMessage = "";
            bool lastRowCheck;
            bool anyErrornFound = false;
            int row = 0;
            int keyCard_ID = 0;

            // A null or empty import name returns at once, before the report file is created or
            // the staging table is touched.
            if (string.IsNullOrEmpty(importFilename)) return ImportCSVErrorCode.csvFilenameError;

            try
            {
                // Restarts the read position used by KeyUserByCSV_GetRow, so the rows staged by
                // this call are read from the first one.
                _CSV_index = 0;
                // FileMode.Create overwrites an existing report. If the report cannot be created,
                // the outer catch shows the message box and the import fails.
                FileStream fs = new FileStream(reportFilename, FileMode.Create);
                using (StreamWriter srs = new StreamWriter(fs))
                {
                    try
                    {
                        // If the import file cannot be opened, control goes to the inner catch.
                        // The report then still receives the exception text and a summary with
                        // zero rows.
                        using (StreamReader sr = new StreamReader(importFilename))
                        {
                            errMessage = Stringhe.FileImportato + " : " + importFilename;
                            LogToFile.Out("JalveLin.MBData.ImportKeyUserFromCSV Report| " + errMessage);
                            srs.WriteLine(errMessage);
                            errMessage = Stringhe.DataEOra + " : " + DateTime.Now.ToString(" yyyy.MM.dd HH.mm.ss");
                            LogToFile.Out("JalveLin.MBData.ImportKeyUserFromCSV Report| " + errMessage);
                            srs.WriteLine(errMessage);



                            // The table is emptied only after the import file has opened. Both the
                            // duplicate lookup and the correct-row count then refer to this file
                            // alone.
                            DsMaxiBox.KeyUserByCSV.Clear();
                            string fileRow;
                            // Any exception inside this loop, such as a failing Convert.ToInt32,
                            // leaves the loop, and the remaining lines are not read. The inner
                            // catch reports it and marks the import as failed.
                            while ((fileRow = sr.ReadLine()) != null) // until empty row
                            {
                                row++;
                                // One Replace pass does not handle runs of separators: ";;;"
                                // becomes "; ;;" after the first pass and "; ; ;" after the
                                // second. The loop therefore repeats until every empty field in
                                // the middle holds a single space, which the regex can match as a
                                // field.
                                for (; fileRow.IndexOf(";;") > 0; fileRow = fileRow.Replace(";;", "; ;"));
                                // Apostrophes are replaced by spaces, so no field value carries
                                // one into the dataset.
                                for (; fileRow.IndexOf("'") > 0; fileRow = fileRow.Replace("'", " ")) ;
                                MatchCollection matches = Regex.Matches(fileRow, CSVpattern, RegexOptions.IgnoreCase);
                                lastRowCheck = false;
                                // Every slot starts as a single space, so fields missing at the
                                // end of a short line later become empty strings instead of
                                // staying unset.
                                string[] column = { " ", " ", " ", " ", " ", " ", " ", " ", " ", " ", " " }; // buffer per 11 campi

                                int i = 0;
                                foreach (Match match in matches)
                                {
                                    // A twelfth match flags the row and stops the split, so the
                                    // field array is never written past its eleven slots.
                                    if (i < column.Length)
                                        column[i++] = match.ToString();
                                    else
                                    {
                                        errMessage = ReportErrorStr(row, Stringhe.CampiDisponibiliErrati);
                                        srs.WriteLine(errMessage);
                                        lastRowCheck = true;
                                        break;
                                    }
                                }
                                // Fewer than four fields means that customer code, department
                                // code, key number and discount level cannot all be present, so
                                // the checks on them are skipped.
                                if (i < 4)
                                {
                                    errMessage = ReportErrorStr(row, Stringhe.CampiDisponibiliErrati);
                                    srs.WriteLine(errMessage);
                                    lastRowCheck = true;
                                }
                                // resetto i campi vuoti
                                for (int k = 0; k < column.Length; k++)
                                {
                                    // Turns the placeholder spaces back into empty strings. A
                                    // field that really contained exactly one space becomes empty
                                    // as well.
                                    if (column[k] == " ") column[k] = "";
                                }


                                // All four code checks run even after one of them fails, so a
                                // single line can produce several error lines in the report.
                                if (!lastRowCheck)
                                {
                                    // controllo il codice cliente
                                    if (!Ranges.CheckCustomerCode(column[0]))
                                    {
                                        errMessage = ReportErrorStr(row, Stringhe.CodiceClienteErrato);
                                        srs.WriteLine(errMessage);
                                        lastRowCheck = true;
                                    }
                                    // controllo il codice reparto
                                    if (!CheckDepartmentCode(column[1]))
                                    {
                                        errMessage = ReportErrorStr(row, Stringhe.CodiceRepartoErrato);
                                        srs.WriteLine(errMessage);
                                        lastRowCheck = true;
                                    }
                                    // controllo il numero chiave
                                    if (!CheckKeyNumber(column[2]))
                                    {
                                        errMessage = ReportErrorStr(row, Stringhe.NumeroChiaveErrato);
                                        srs.WriteLine(errMessage);
                                        lastRowCheck = true;
                                    }
                                    // controllo livello sconto
                                    if (column[3] == "") column[3] = "0"; //  now discount is not mandatory
                                    if (!CheckDiscountCode(column[3]))
                                    {
                                        errMessage = ReportErrorStr(row, Stringhe.LivelloScontoErrato);
                                        srs.WriteLine(errMessage);
                                        lastRowCheck = true;
                                    }

                                }
                                // controlli lunghezza campi


                                if (column[4].Length > (_dsMaxiBox.KeyUserByCSV.Columns["key_note"]).MaxLength)
                                {
                                    // The length checks run even when the line already failed
                                    // earlier, and each field is compared with the MaxLength of
                                    // its KeyUserByCSV column, so every problem on a line is
                                    // reported.
                                    errMessage = ReportErrorStr(row, "key note " + Stringhe.TroppoLungo);
                                    srs.WriteLine(errMessage);
                                    lastRowCheck = true;
                                }
                                if (column[5].Length > (_dsMaxiBox.KeyUserByCSV.Columns["lastname"]).MaxLength)
                                {
                                    errMessage = ReportErrorStr(row, Stringhe.Cognome + " " + Stringhe.TroppoLungo);
                                    srs.WriteLine(errMessage);
                                    lastRowCheck = true;
                                }
                                if (column[6].Length > (_dsMaxiBox.KeyUserByCSV.Columns["firstname"]).MaxLength)
                                {
                                    errMessage = ReportErrorStr(row, Stringhe.Nome + " " + Stringhe.TroppoLungo);
                                    srs.WriteLine(errMessage);
                                    lastRowCheck = true;
                                }
                                if (column[7].Length > (_dsMaxiBox.KeyUserByCSV.Columns["phone"]).MaxLength)
                                {
                                    errMessage = ReportErrorStr(row, Stringhe.Telefono + " " + Stringhe.TroppoLungo);
                                    srs.WriteLine(errMessage);
                                    lastRowCheck = true;
                                }
                                if (column[8].Length > (_dsMaxiBox.KeyUserByCSV.Columns["mail"]).MaxLength)
                                {
                                    errMessage = ReportErrorStr(row, "Mail " + Stringhe.TroppoLungo);
                                    srs.WriteLine(errMessage);
                                    lastRowCheck = true;
                                }
                                if (column[9].Length > (_dsMaxiBox.KeyUserByCSV.Columns["address"]).MaxLength)
                                {
                                    errMessage = ReportErrorStr(row, Stringhe.Indirizzo + " " + Stringhe.TroppoLungo);
                                    srs.WriteLine(errMessage);
                                    lastRowCheck = true;
                                }
                                if (column[10].Length > (_dsMaxiBox.KeyUserByCSV.Columns["user_note"]).MaxLength)
                                {
                                    errMessage = ReportErrorStr(row, Stringhe.Note + " " + Stringhe.Utente + " " + Stringhe.TroppoLungo);
                                    srs.WriteLine(errMessage);
                                    lastRowCheck = true;
                                }


                                // A flagged line is not staged. It stays out of the row count, so
                                // the summary counts it as wrong.
                                if (lastRowCheck)
                                {
                                    anyErrornFound = true;
                                }
                                else
                                {
                                    // These conversions are reached only after all code and length
                                    // checks passed. If one throws anyway, the inner catch ends
                                    // the whole import.
                                    DatasetMaxiBox.KeyUserByCSVRow dr = DsMaxiBox.KeyUserByCSV.NewKeyUserByCSVRow();
                                    dr.customer_code = Convert.ToInt32(column[0]);
                                    dr.department_code = Convert.ToInt32(column[1]);
                                    dr.key_number = Convert.ToInt32(column[2]);
                                    // The card is identified by customer code, department code and
                                    // key number together. A card that already exists in the
                                    // database is refused.
                                    if (SearchKey(dr.customer_code, dr.department_code, dr.key_number))
                                    {// error key card present in db
                                        errMessage = ReportErrorStr(row, Stringhe.ChiaveInDB);
                                        srs.WriteLine(errMessage);
                                        anyErrornFound = true;
                                    }
                                    else if (DsMaxiBox.KeyUserByCSV.FindBycustomer_codedepartment_codekey_number(dr.customer_code, dr.department_code, dr.key_number) != null)
                                    {
                                        errMessage = ReportErrorStr(row, Stringhe.ChiavePresenteNelFileCSV);
                                        srs.WriteLine(errMessage);
                                        anyErrornFound = true;
                                    }
                                    else
                                    {
                                        // The discount code is converted only here, once the card
                                        // has passed both duplicate checks.
                                        dr.discount_code = Convert.ToInt32(column[3]);

                                        dr.key_note = column[4];
                                        dr.lastname = column[5];
                                        dr.firstname = column[6];
                                        dr.mail = column[8];
                                        // A user is looked up or attached only when a last or
                                        // first name is given. The mail address alone does not
                                        // trigger the lookup.
                                        if ((dr.lastname != "") || (dr.firstname != ""))
                                        {
                                            // On a match, keyCard_ID receives the existing user's
                                            // ID. The user row is then fetched from the in-memory
                                            // user table by that key.
                                            if (SearchUser(dr.lastname, dr.firstname, dr.mail, ref keyCard_ID))
                                            {
                                                DatasetMaxiBox.userRow userDrow = (DatasetMaxiBox.userRow)_dsMaxiBox.user.Rows.Find(keyCard_ID);
                                                dr.user_ID = keyCard_ID;
                                                // For a known user, phone, address and note come
                                                // from the stored user row, and the CSV values for
                                                // them are ignored. Null columns become empty
                                                // strings.
                                                if (userDrow.IsNull("phone"))
                                                    dr.phone = "";
                                                else
                                                    dr.phone = (String)userDrow["phone"];
                                                if (userDrow.IsNull("address"))
                                                    dr.address = "";
                                                else
                                                    dr.address = (String)userDrow["address"];
                                                if (userDrow.IsNull("note"))
                                                    dr.user_note = "";
                                                else
                                                    dr.user_note = (String)userDrow["note"];

                                                // This is only a warning. It does not set
                                                // anyErrornFound, and the row is still staged and
                                                // counted as correct.
                                                errMessage = ReportWarningStr(row, Stringhe.UtentePresenteNelDatabase);
                                                srs.WriteLine(errMessage);
                                            }
                                            else
                                            {
                                                // For a new user, the contact fields are taken from
                                                // the CSV line. user_ID is left unset on the row.
                                                dr.phone = column[7];
                                                dr.address = column[9];
                                                dr.user_note = column[10];
                                            }
                                        }
                                        else
                                        {
                                            // Without a name, no user is attached, and the mail
                                            // and contact fields are cleared even if the CSV line
                                            // filled them.
                                            dr.mail = "";
                                            dr.phone = "";
                                            dr.address = "";
                                            dr.user_note = "";
                                        }

                                        // Only rows added here count as correct in the summary and
                                        // are later returned by KeyUserByCSV_GetRow.
                                        DsMaxiBox.KeyUserByCSV.Rows.Add(dr);

                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The type test is exact, so derived exceptions such as
                        // FileNotFoundException take the else branch and report their own message.
                        if (ex.GetType().Equals(typeof(IOException)))
                        {
                            errMessage = Stringhe.File + importFilename;
                            srs.WriteLine(errMessage);
                            errMessage = Stringhe.FileInUsoDaUnAltraApplicazione;

                        }
                        else
                            errMessage = ex.Message;

                        // The exception text goes to the log and the report, and it marks the
                        // import as failed even if every line read so far was valid.
                        LogToFile.Out("JalveLin.MBData.ImportUserFromCSV Report| " + "Exc: " + errMessage);
                        srs.WriteLine(errMessage);
                        anyErrornFound = true;
                    }
                    // This summary is written even after an exception, so the report always ends
                    // with the row counts when it could be created.
                    errMessage = Stringhe.RigheElaborate + row.ToString();
                    LogToFile.Out("JalveLin.MBData.ImportKeyUserFromCSV Report| " + errMessage);
                    srs.WriteLine(errMessage);
                    errMessage = Stringhe.RigheCorrette + DsMaxiBox.KeyUserByCSV.Rows.Count.ToString();
                    LogToFile.Out("JalveLin.MBData.ImportKeyUserFromCSV Report| " + errMessage);
                    srs.WriteLine(errMessage);
                    // Lines not staged count as wrong. For example, 10 lines read with 8 staged
                    // gives 2, including duplicates and lines that only failed the length checks.
                    int errRow = row - DsMaxiBox.KeyUserByCSV.Rows.Count;
                    errMessage = Stringhe.RigheErrate + errRow.ToString();
                    LogToFile.Out("JalveLin.MBData.ImportKeyUserFromCSV Report| " + errMessage);
                    srs.WriteLine(errMessage);
                    // The closing line with the number of keys to prepare appears only when at
                    // least one line was read and every line was staged.
                    if (row > 0 && errRow == 0) // no row with errors
                    {
                        errMessage = Environment.NewLine + Stringhe.Preparare + " " + row.ToString() + " " + Stringhe.Chiavi;
                        srs.WriteLine(errMessage);
                    }
                    // The report is flushed and closed here, inside the using block, before the
                    // method decides its result.
                    srs.Flush();
                    srs.Close();
                    fs.Close();
                }

            }
            catch (Exception e)
            {
                // Reached when the report cannot be created or written. The user sees the message
                // box, and the row number reached goes to the log.
                MessageBox.Show(e.Message);
                LogToFile.Out("JalveLin.MBData.ImportKeyUserFromCSV Report| " + "Exc at row " + row.ToString() + ". " + e.Message);
                anyErrornFound = true;

            }
            if (anyErrornFound)
            {
                // RejectChanges rolls back every pending change in the whole dataset, not only the
                // rows staged by this call.
                _dsMaxiBox.RejectChanges();
                return ImportCSVErrorCode.csvGenericError;
            }
            return ImportCSVErrorCode.csvOK;
        }
        #endregion

        #region ImportUserFromCSV
        /// <summary>
        /// Imports users from a six-field CSV file (last name, first name, phone, mail, address,
        /// note) and saves them to the database only if no line failed.
        /// </summary>
        public MBData.ImportCSVErrorCode ImportUserFromCSVFile(string importFilename, string reportFilename)
        {

            LogToFile.Out("JalveLin.MBData.ImportUserFromCSVFile Entered");
            string errMessage = "";
            bool lastRowCheck;
            bool anyErrornFound = false;
            int row = 0;
            int recInDB = 0;
            int keyCard_ID = 0;

            if (string.IsNullOrEmpty(importFilename)) return ImportCSVErrorCode.csvFilenameError;

            try
            {
                // The read index is reset here too, although this method does not fill
                // KeyUserByCSV.
                _CSV_index = 0;
                FileStream fs = new FileStream(reportFilename, FileMode.Create);
                using (StreamWriter srs = new StreamWriter(fs))
                {
                    try
                    {
                        using (StreamReader sr = new StreamReader(importFilename))
                        {
                            errMessage = "File imported: " + importFilename;
                            LogToFile.Out("JalveLin.MBData.ImportUserFromCSVFile Report| " + errMessage);
                            srs.WriteLine(errMessage);
                            errMessage = "Date and time: " + DateTime.Now.ToString(" yyyy.MM.dd HH.mm.ss");
                            LogToFile.Out("JalveLin.MBData.ImportUserFromCSVFile Report| " + errMessage);
                            srs.WriteLine(errMessage);
                            string fileRow;
                            while ((fileRow = sr.ReadLine()) != null) // until empty row
                            {
                                row++;
                                // A line starting with a separator gets a leading space, so its
                                // empty first field still produces a regex match and the remaining
                                // fields do not shift left.
                                if (fileRow.StartsWith(";")) fileRow = " " + fileRow;
                                for (; fileRow.IndexOf(";;") > 0; fileRow = fileRow.Replace(";;", "; ;"));
                                for (; fileRow.IndexOf("'") > 0; fileRow = fileRow.Replace("'", " ")) ;
                                MatchCollection matches = Regex.Matches(fileRow, CSVpattern, RegexOptions.IgnoreCase);
                                lastRowCheck = false;
                                // All six slots start as a space and are emptied after the split,
                                // so a line with only a last name leaves the other five fields
                                // empty.
                                string[] column = { " ", " ", " ", " ", " ", " " }; // buffer per 6 campi

                                int i = 0;
                                foreach (Match match in matches)
                                {
                                    if (i < column.Length)
                                        column[i++] = match.ToString();
                                    else
                                    {
                                        errMessage = ReportErrorStr(row, Stringhe.CampiDisponibiliErrati);
                                        srs.WriteLine(errMessage);
                                        lastRowCheck = true;
                                        break;
                                    }
                                }
                                // A single field is enough here, because the user fields are not
                                // checked for content or format.
                                if (i < 1)
                                {
                                    errMessage = ReportErrorStr(row, Stringhe.CampiDisponibiliErrati);
                                    srs.WriteLine(errMessage);
                                    lastRowCheck = true;
                                }
                                // resetto i campi vuoti
                                for (int k = 0; k < column.Length; k++)
                                {
                                    if (column[k] == " ") column[k] = "";
                                }


                                // The length checks use the MaxLength of the user table columns
                                // and run only when the field count was acceptable.
                                if (!lastRowCheck)
                                {
                                    if (column[0].Length > (_dsMaxiBox.user.Columns["lastname"]).MaxLength)
                                    {
                                        errMessage = ReportErrorStr(row, Stringhe.Cognome + " " + Stringhe.TroppoLungo);
                                        srs.WriteLine(errMessage);
                                        lastRowCheck = true;
                                    }

                                    if (column[1].Length > (_dsMaxiBox.user.Columns["firstname"]).MaxLength)
                                    {
                                        errMessage = ReportErrorStr(row, Stringhe.Nome + " " + Stringhe.TroppoLungo);
                                        srs.WriteLine(errMessage);
                                        lastRowCheck = true;
                                    }
                                    if (column[2].Length > (_dsMaxiBox.user.Columns["phone"]).MaxLength)
                                    {
                                        errMessage = ReportErrorStr(row, Stringhe.Telefono + " " + Stringhe.TroppoLungo);
                                        srs.WriteLine(errMessage);
                                        lastRowCheck = true;
                                    }
                                    if (column[3].Length > (_dsMaxiBox.user.Columns["mail"]).MaxLength)
                                    {
                                        errMessage = ReportErrorStr(row, "mail " + Stringhe.TroppoLungo);
                                        srs.WriteLine(errMessage);
                                        lastRowCheck = true;
                                    }
                                    if (column[4].Length > (_dsMaxiBox.user.Columns["address"]).MaxLength)
                                    {
                                        errMessage = ReportErrorStr(row, Stringhe.Indirizzo + " " + Stringhe.TroppoLungo);
                                        srs.WriteLine(errMessage);
                                        lastRowCheck = true;
                                    }
                                    if (column[5].Length > (_dsMaxiBox.user.Columns["note"]).MaxLength)
                                    {
                                        errMessage = ReportErrorStr(row, Stringhe.Note + " " + Stringhe.TroppoLungo);
                                        srs.WriteLine(errMessage);
                                        lastRowCheck = true;
                                    }
                                }

                                if (lastRowCheck)
                                {
                                    anyErrornFound = true;
                                }
                                else
                                {
                                    // The new row is built before any check that could refuse it,
                                    // but it reaches the table only in the branch that adds it.
                                    DatasetMaxiBox.userRow dr = DsMaxiBox.user.NewuserRow();
                                    dr.lastname = column[0];
                                    dr.firstname = column[1];
                                    dr.mail = column[3];
                                    // A line whose last name, first name and mail are all empty is
                                    // neither added nor reported. For example, " ; ;555" is
                                    // silently skipped but still counted as wrong in the summary.
                                    if ((dr.lastname != "") || (dr.firstname != "") || (dr.mail != ""))
                                    {
                                        // An existing user with the same name and mail data is an
                                        // error here, not a warning, so the whole import is rolled
                                        // back.
                                        if (SearchUser(dr.lastname, dr.firstname, dr.mail, ref keyCard_ID))
                                        {
                                            errMessage = ReportErrorStr(row, "Utente presente nel database");
                                            srs.WriteLine(errMessage);
                                            anyErrornFound = true;
                                        }
                                        else if (!anyErrornFound)
                                        {
                                            // After the first error, no further rows are staged.
                                            // Since the batch is rejected at the end in that case,
                                            // later valid lines also appear as wrong in the
                                            // counts.
                                            dr.phone = column[2];
                                            dr.address = column[4];
                                            dr.note = column[5];
                                            // The ID is obtained from tadUser.GetUserID before the
                                            // row is added, because the row must carry its key in
                                            // the table.
                                            dr.ID = (int)tadUser.GetUserID();
                                            DsMaxiBox.user.Rows.Add(dr);
                                            recInDB++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        if (ex.GetType().Equals(typeof(IOException)))
                        {
                            errMessage = Stringhe.File + importFilename;
                            srs.WriteLine(errMessage);
                            errMessage = Stringhe.FileInUsoDaUnAltraApplicazione;

                        }
                        else
                            errMessage = ex.Message;

                        LogToFile.Out("JalveLin.MBData.ImportUserFromCSVFile Report| " + "Exc: " + errMessage);
                        srs.WriteLine(errMessage);
                        anyErrornFound = true;

                    }
                    errMessage = Stringhe.RigheElaborate + row.ToString();
                    LogToFile.Out("JalveLin.MBData.ImportUserFromCSVFile Report| " + errMessage);
                    srs.WriteLine(errMessage);
                    // recInDB counts only the rows actually staged. For example, 5 lines with 1
                    // skipped and 1 rejected give 3 correct and 2 wrong.
                    errMessage = Stringhe.RigheCorrette + recInDB.ToString();
                    LogToFile.Out("JalveLin.MBData.ImportUserFromCSVFile Report| " + errMessage);
                    srs.WriteLine(errMessage);
                    errMessage = Stringhe.RigheErrate + (row - recInDB).ToString();
                    LogToFile.Out("JalveLin.MBData.ImportUserFromCSVFile Report| " + errMessage);
                    srs.WriteLine(errMessage);
                    srs.Flush();
                    srs.Close();
                    fs.Close();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                errMessage = "Row " + row.ToString() + " Key already present";
                LogToFile.Out("JalveLin.MBData.ImportUserFromCSVFile Report| " + "Exc at row " + row.ToString() + ". " + e.Message);
                anyErrornFound = true;
            }

            if (anyErrornFound)
            {
                // Nothing was sent to the database yet, so rolling back the dataset discards every
                // staged user row.
                _dsMaxiBox.RejectChanges();
                return ImportCSVErrorCode.csvGenericError;
            }

            // salvo su database
            tadUser.Update(DsMaxiBox);
            // tadUser.Update has already sent the added rows to the database. AcceptChanges marks
            // them unchanged, and the user table is then cleared and refilled from the database.
            // Exceptions in this save step are not caught here and reach the caller.
            DsMaxiBox.AcceptChanges();
            DsMaxiBox.user.Clear();
            tadUser.Fill(DsMaxiBox.user);
            return ImportCSVErrorCode.csvOK;
        }
        #endregion
        #region ConfigParam

        //------------------------------------------------------------------------
        public DataRow KeyUserByCSV_GetRow() {
            // Returns the staged row at _CSV_index. With 3 staged rows, index 3 or more throws
            // instead of returning null.
            if(_CSV_index < DsMaxiBox.KeyUserByCSV.Count)
                return DsMaxiBox.KeyUserByCSV.Rows[_CSV_index];
            else
                throw (new Exception("CSV index over maximum"));
        }
        #endregion
        #region ReportErrorStr
        //------------------------------------------------------------------------
        private string ReportErrorStr(int lineNumber, string errorStr) {
            // The line number is padded to four digits, so row 7 prints as "0007" and row 12345
            // keeps all five digits. The text is logged here and returned for the caller to write
            // to the report.
            string errstr = Stringhe.Errore + " " + Stringhe.riga + " " + lineNumber.ToString("0000") + " " + errorStr;
            LogToFile.Out("JalveLin.MBData.ReportErrorStr Report| " + errstr);
            return errstr;
        }

        /// <summary>
        /// Builds a warning line in the same layout as ReportErrorStr but with the
        /// Stringhe.Attenzione prefix. It logs the line and returns it without setting any error
        /// flag.
        /// </summary>
        private string ReportWarningStr(int lineNumber, string warningStr) {
            string errstr = Stringhe.Attenzione + " riga " + lineNumber.ToString("0000") + " " + warningStr;
            LogToFile.Out("JalveLin.MBData.ReportWarningStr Report| " + errstr);
            return errstr;
        }
        #endregion
        #region Import Keycard

        /// <summary>
        /// Returns true only when the file is not recognised as one of the known database types and
        /// the key-card import then succeeds.
        /// </summary>
        public bool ImportKeycardDatabase(string filename) {
            bool dbImported = false;
            // The connection settings are copied from fbMizipsuiteConnection and only the database
            // file is replaced. fbMaxiboxConnection is left pointing at that file after the call.
            FbConnectionStringBuilder cb = new FbConnectionStringBuilder(fbMizipsuiteConnection.ConnectionString);


            cb.Database = filename;
            fbMaxiboxConnection.ConnectionString = cb.ConnectionString;

            // Both kinds of Maxibox database and both kinds of Mizipsuite database are refused
            // without importing anything.
            DatabaseType dt = CheckMaxiboxDB(this.fbMaxiboxConnection);
            switch(dt) {
                case DatabaseType.dbMaxibox:
                case DatabaseType.dbOldMaxibox:
                    // this is a Maxibox database
                    dbImported = false;
                    break;
                case DatabaseType.dbMizipsuite:
                case DatabaseType.dbMizipsuiteOld:
                    // This is a Mizipsuite database...
                    dbImported = false;
                    break;
                default:
                    // Every other result, including an unrecognised file, is handed to the
                    // key-card import.
                    dbImported = ImportKeycardDB(filename);
                    break;
            }
            return dbImported;
        }

        /// <summary>
        /// Copies customers, departments, users and keys from the key-card database loaded by
        /// KMDataAccess, one row at a time, through the table adapters.
        /// </summary>
        private bool ImportKeycardDB(string filename) {

            FbConnectionStringBuilder cb = new FbConnectionStringBuilder(fbMizipsuiteConnection.ConnectionString);
            cb.Database = filename;
            fbMaxiboxConnection.ConnectionString = cb.ConnectionString;

            int user_ID = 0;
            
            int key_ID;

            // ok, this may not be a mizipsuite database, but may be a keycard System database. Try to import it...
            KMDataAccess kmda = new KMDataAccess(filename);
            int? userid;
            bool aux;
            try {
                // A failure while loading the file is caught below and returns false. Failures on
                // single rows are swallowed inside the loops and do not change the result.
                kmda.FillMyDataset();
                foreach(KeyCardDB.CLIENTIRow customer in kmda.dsKeyCard.CLIENTI) {
                    try {
                        // A customer whose insert throws is skipped, and the loop goes on with the
                        // next customer.
                        this.tadCustomer.Insert(customer.CODICE_CLIENTE, customer.NOME_CLIENTE, customer.INDIRIZZO);
                    }
                    catch { }
                }
                foreach(KeyCardDB.REPARTIRow reparto in kmda.dsKeyCard.REPARTI) {
                    try {
                        this.tadDepartment.Insert(reparto.CODICE_REPARTO, reparto.CODICE_CLIENTE, reparto.DESCRIZIONE);
                    }
                    catch { }
                }
                foreach(KeyCardDB.UTENTIRow utente in kmda.dsKeyCard.UTENTI) {
                    try {
                        // A key ID is taken from tadKey.GetKeyID for every user row, even when
                        // that row ends up not inserting a key.
                        userid = (int?)tadKey.GetKeyID();
                        key_ID = (int)userid;
                        // A key is inserted only if it is not already present and both its
                        // customer and department codes exist, so the customers and departments
                        // must be inserted first.
                        if(! this.IsKeyPresent(utente.NUMERO_CHIAVE, utente.CODICE_CLIENTE, utente.CODICE_REPARTO) &&
                            this.AreCodesPresent(utente.CODICE_CLIENTE, utente.CODICE_REPARTO)) {

                            userid = null;
                            // An existing user is matched on the fbMizipsuiteConnection database.
                            // On a match, its ID is reused for the key instead of creating a new
                            // user.
                            if(this.IsUserPresent(utente.COGNOME, utente.NOME, utente.MAIL, ref user_ID, fbMizipsuiteConnection))
                                userid = (int?)user_ID;
                            else
                                if((utente.COGNOME != "" && utente.COGNOME != null) || utente.NOME != "" || utente.MAIL != "") {
                                    // A new user is created only when a last name, first name or
                                    // mail is given. Otherwise the key is inserted with a null
                                    // user.
                                    user_ID = (int)tadUser.GetUserID();
                                    tadUser.Insert(user_ID, utente.COGNOME, utente.NOME, utente.TELEFONO, utente.MAIL, utente.INDIRIZZO, utente.NOTE);
                                    userid = (int?)user_ID;
                                }
                            // The discount level becomes null and BL becomes 0 when the source
                            // value is not a boxed int. The key note is taken from the source
                            // user's NOTE column.
                            tadKey.Insert(key_ID, utente.NUMERO_CHIAVE, utente.CODICE_CLIENTE, utente.CODICE_REPARTO, 0, utente["LIVELLO_SCONTO"] as int?, utente["BL"] as int? ?? 0, userid, utente.NOTE, null, null, null, null);
                        }
                    }
                    catch { }
                }
                // True means the load and all loops finished, even if some rows were skipped
                // because their inserts failed.
                aux = true;

            }
            catch {
                // Reached only if loading the source dataset or walking its tables throws. Rows
                // already inserted before that point stay in the database.
                aux = false;
            }
            return aux;
        }
        #endregion
    }

}
