/*
 * Lets the user pick a CyvaRa input file, has CyvaRa.FileCheck split it into header, body and
 * follower, and shows the values stored in the file beside values recomputed from its contents.
 * The stored values are the header's CHK8, follower bytes 1–4 and follower bytes 6–9. The
 * recomputed ones are the header CHK8, the body byte count and a CRC32 of the body, each shown as
 * big-endian hex bytes. The final verdict comes from FileCheck's return value alone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;


namespace CyvaRa
{
    public partial class FileValidate : Form
    {
        string OperatorNameDummy = "CyvaRa";
        string OperatorCodeDummy = "000";
        string header = string.Empty;
        string follower = string.Empty;
        /// <summary>
        /// header, follower and body persist across clicks and are filled by reference on each
        /// FileCheck call, and the two dummy fields are passed by reference the same way.
        /// </summary>
        Queue<byte> body = new Queue<byte>();

        public FileValidate()
        {
            InitializeComponent();
        }



        private void btnAuditPath_Click(object sender, EventArgs e)
        {
            bool UTF8 = false;

            // Clearing all six boxes first means a file that fails the length check shows no
            // leftover values from an earlier file.
            txtbCHK8Rd.Text = "";
            txtbCHK32Rd.Text = "";
            txtbBodyLengthRd.Text = "";
            txtbCHK8.Text = "";
            txtbCHK32.Text = "";
            txtbBodyLength.Text = "";

            using (OpenFileDialog file = new OpenFileDialog())
            {
                file.Filter = "Input CyvaRa files (*.caa, *.daa, *.bra, *.cam)|*.caa; *.daa; *.bra; *.cam";
                if (file.ShowDialog() == DialogResult.OK)
                {
                    UTF8 = CyvaRa.FileCheck(file.FileName, ref OperatorCodeDummy, ref OperatorNameDummy, ref header, ref body, ref follower);

                    txtCyvaRaFilename.Text = file.FileName;

                    // The fixed follower indexes below stay in range only because the follower
                    // must be exactly 11 characters.
                    if (header.Length != 85 || follower.Length != 11)
                    {
                        MessageBox.Show("Header or follower length are uncorrect !", "FILE VALIDATION");
                    }
                    else
                    {
                        txtbCHK8Rd.Text = CyvaRa.HeaderCHK8(header).ToString("X2");

                        // Convert.ToByte(char) throws OverflowException for any character above
                        // 255.
                        txtbBodyLengthRd.Text = Convert.ToByte(follower[1]).ToString("X2") + " " + Convert.ToByte(follower[2]).ToString("X2") + " " +
                                                Convert.ToByte(follower[3]).ToString("X2") + " " + Convert.ToByte(follower[4]).ToString("X2") + " ";


                        txtbCHK32Rd.Text = Convert.ToByte(follower[6]).ToString("X2") + " " + Convert.ToByte(follower[7]).ToString("X2") + " " +
                                            Convert.ToByte(follower[8]).ToString("X2") + " " + Convert.ToByte(follower[9]).ToString("X2") + " ";

                        txtbCHK8.Text = CyvaRa.HeaderCalculateCHK8(header).ToString("X2");
                        uint BodyCheckSum = CyvaRa.GetCrc32(body.ToArray(), body.Count);

                        // For example, a body of 300 bytes (0x12C) shows as "00 00 01 2C ".
                        txtbBodyLength.Text = ((byte)(body.Count >> 24)).ToString("X2") + " " + ((byte)(body.Count >> 16)).ToString("X2") + " " + ((byte)(body.Count >> 8)).ToString("X2") + " " +
                                                        ((byte)((byte)body.Count)).ToString("X2") + " ";

                        txtbCHK32.Text = ((byte)(BodyCheckSum >> 24)).ToString("X2") + " " + ((byte)(BodyCheckSum >> 16)).ToString("X2") + " " + ((byte)(BodyCheckSum >> 8)).ToString("X2")
                                        + " " + ((byte)((byte)BodyCheckSum)).ToString("X2") + " ";
                    }

                    // This runs whether or not the length check passed.
                    if (!UTF8)
                    {
                        MessageBox.Show("File not validated !", "FILE VALIDATION");
                    }
                    else
                    {
                        MessageBox.Show("File validated !", "FILE VALIDATION");
                    }
                }
            }

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }
    }
}
