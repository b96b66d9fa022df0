/*
 * Builds a Sie model from an IDraravoAPI source, serializes it to XML in memory and passes that
 * stream to SignXML.Sign, which writes the signed result to the path kept in fileName. SetCallback
 * is optional and must be called before DoExport for status text and progress values to be
 * reported. PopulateModel fills the model's sections in a fixed order and reports progress from 10
 * to 90 along the way.
 */
using Draravo;
using Draravo.IO.SieWriter.Generated;
using SieWriter;
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using XmlDSIG;

namespace SieUtils
{
    public class SieWriter
    {
        private string fileName;
        private Action<string> _textCallback;
        private Action<UInt16> _progressCallback;

        public SieWriter(string filename = "")
        {
            // An empty filename, which is also the parameter default, falls back to a fixed path.
            if (filename == "")
            {
                fileName = @"c:\sie\Sample.sie";
            }
            else
            {
                fileName = filename;
            }    
        }

        /// <summary>
        /// Either callback may be null, because the private wrappers below invoke them with ?. and
        /// silently skip a missing one.
        /// </summary>
        public void SetCallback(Action<string> textCallback, Action<UInt16> progressCallback=null)
        {
            _textCallback = textCallback;
            _progressCallback = progressCallback;
        }
        public void DoExport(IDraravoAPI api, string signature, DateTime? lastCoveredDate, bool attachments = true)
        {
            var siemodel = new Sie();
            // The model is filled completely before serialization starts, so any exception thrown
            // while reading from the API leaves no output file.
            PopulateModel(api, signature, lastCoveredDate, siemodel, attachments);

            XmlSerializer xmlSer = new XmlSerializer(typeof(Sie), "http://www.sie.se/sie5");

            var ms = new MemoryStream();
            // The fourth argument, leaveOpen = true, keeps ms usable after the writer is closed,
            // so the stream can be rewound and read back for signing.
            using (var writer = new StreamWriter(ms, Encoding.GetEncoding("UTF-8"), 1000, true))
            {
                xmlSer.Serialize(writer, siemodel);
                // Closing flushes the writer's buffered text into ms; without it the stream handed
                // to Sign could be incomplete.
                writer.Close();

                // Rewinds ms, because serialization leaves its position at the end and loading
                // would otherwise find no content.
                ms.Seek(0, System.IO.SeekOrigin.Begin);
                SignXML.Sign(ms, fileName);
            }
        }
        private void TextCallback(string text)
        {
            _textCallback?.Invoke(text);
        }
        private void ProgressCallback(UInt16 p)
        {
            _progressCallback?.Invoke(p);
        }
        //this function fills an instance of the model with data for the current fiscalyear.
        private void PopulateModel(IDraravoAPI api, string signature, DateTime? lastCoveredDate, Sie siemodel, bool attachments)
        {
            // FileInfo is built first and uses DateTime.Now as the export time.
            siemodel.FileInfo = new FileInfoType(api, DateTime.Now, signature, lastCoveredDate);

            //Create chartofaccounts element
            //Add all accounts from draravo database to chartofaccounts
            TextCallback("Exporterar kontoplan");
            ProgressCallback(10);
            foreach (var a in api.Accounts)
            {
                siemodel.AddAccount(new AccountType(a));
            }

            //Add dimensions
            //Create new dimension typ Kostnadsst
            TextCallback("Exporterar kostnadsställen");
            ProgressCallback(20);
            // The Sie constructor adds dimensions 1 and 6 with empty object lists; the cost units
            // and the projects fill those two.
            DimensionType costUnitDimension = siemodel.Dimensions[0];

            //Get all costUnits from Draravo
            foreach (var c in api.CostUnits)
            {
                costUnitDimension.AddObject(new ObjectType1(c));
            }

            //Create new dimension project
            TextCallback("Exporterar projekt");
            ProgressCallback(30);
            // Index 1 holds dimension 6, so this depends on the order in which the Sie constructor
            // adds its dimensions.
            DimensionType projectDimension = siemodel.Dimensions[1];

            //Get all projects from Draravo
            foreach (var p in api.Projects)
            {
                projectDimension.AddObject(new ObjectType1(p));
            }

            //Populate journals
            TextCallback("Exporterar verifikationer");
            ProgressCallback(40);
            foreach (var j in api.Journals)
            {
                // Journals without entries are skipped, so they never appear in the output.
                if(j.JournalEntries.Count>0)
                    siemodel.AddJournal(new JournalType(j, attachments) );
            }


            //Populate customer invoices
            TextCallback("Exporterar kundreskontra");
            ProgressCallback(50);
            foreach (var c in api.CustomerInvoices)
            {
                siemodel.AddCustomerInvoices(new CustomerInvoicesType(c));
            }

            //Populate supplier invoices
            TextCallback("Exporterar leverantörsreskontra");
            ProgressCallback(60);
            foreach (var s in api.SupplierInvoices)
            {
                siemodel.AddSupplierInvoices(new SupplierInvoicesType(s));
            }

            //Populate Customers
            TextCallback("Exporterar kunder");
            ProgressCallback(70);
            foreach (var c in api.Customers)
            {
                siemodel.AddCustomer(new CustomerType(c));
            }

            //Populate Suppliers
            TextCallback("Exporterar leverantörer");
            ProgressCallback(80);
            foreach (var s in api.Suppliers)
            {
                siemodel.AddSupplier(new SupplierType(s));
            }

            //Populate attachments if found
            if (attachments)
            {
                // The same attachments flag is also passed to each JournalType above; when it is
                // false, progress stops at 80.
                TextCallback("Exporterar bifogade filer");
                ProgressCallback(90);
                foreach (var a in api.Documents)
                {
                    siemodel.AddDocument(new EmbeddedFileType(a));
                }
            }
        }

        /// <summary>
        /// Prints the message of e and then of each inner exception in turn, outermost first, until
        /// InnerException is null.
        /// </summary>
        static void WriteExceptionMessageRecursive(Exception e)
        {
            Console.WriteLine(e.Message);
            if(e.InnerException!=null)
            {
                WriteExceptionMessageRecursive(e.InnerException);
            }
        }
    }
}
