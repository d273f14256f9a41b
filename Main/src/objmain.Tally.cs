using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Xml;

namespace Main
{
    // The Tally import file (Voucher.xml) that Tally Posting writes: an ENVELOPE asking Tally to
    // import vouchers, then one VOUCHER per posting. In Tally's XML a debit is a negative AMOUNT
    // with ISDEEMEDPOSITIVE Yes and a credit a positive AMOUNT with ISDEEMEDPOSITIVE No.
    public partial class objmain
    {
        // Whether a TALLYMESSAGE is open on a writer. Kept by writer, not on this object, since
        // Tally posting may use a fresh objmain for each call.
        static readonly ConditionalWeakTable<XmlWriter, object> openMessages = new ConditionalWeakTable<XmlWriter, object>();

        /// <summary>
        /// Starts the import request. path is the folder Voucher.xml is written to (the Tally
        /// link path); the file needs nothing from it.
        /// </summary>
        public void GenerateTallyVoucherHeader(XmlWriter w, string path)
        {
            w.WriteStartDocument();
            w.WriteStartElement("ENVELOPE");
            w.WriteStartElement("HEADER");
            w.WriteElementString("TALLYREQUEST", "Import Data");
            w.WriteEndElement();
            w.WriteStartElement("BODY");
            w.WriteStartElement("IMPORTDATA");
            w.WriteStartElement("REQUESTDESC");
            w.WriteElementString("REPORTNAME", "Vouchers");
            w.WriteEndElement();
            w.WriteStartElement("REQUESTDATA");
        }

        /// <summary>
        /// One voucher. The party ledger (the payment mode's ledger, or the company for credit)
        /// takes partyAmount, which the caller passes already negative as the debit. Each line
        /// (income, tax and round-off ledgers) is credited its Amount; the caller's round-off line
        /// makes the two sides equal.
        /// </summary>
        public void GenerateTallyVoucher(XmlWriter w, string path, string voucherNo, string voucherType, DateTime date, string partyLedger, double partyAmount, List<TallyData> lines, string narration)
        {
            object open;
            if (!openMessages.TryGetValue(w, out open))
            {
                w.WriteStartElement("TALLYMESSAGE");
                openMessages.Add(w, new object());
            }
            w.WriteStartElement("VOUCHER");
            w.WriteAttributeString("VCHTYPE", voucherType ?? "");
            w.WriteAttributeString("ACTION", "Create");
            w.WriteElementString("DATE", date.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
            w.WriteElementString("VOUCHERTYPENAME", voucherType ?? "");
            w.WriteElementString("VOUCHERNUMBER", voucherNo ?? "");
            w.WriteElementString("PARTYLEDGERNAME", partyLedger ?? "");
            w.WriteElementString("NARRATION", narration ?? "");
            WriteLedgerEntry(w, partyLedger, partyAmount);
            if (lines != null)
            {
                foreach (TallyData line in lines)
                {
                    WriteLedgerEntry(w, line.LedgerName, line.Amount);
                }
            }
            w.WriteEndElement();
        }

        static void WriteLedgerEntry(XmlWriter w, string ledger, double amount)
        {
            w.WriteStartElement("ALLLEDGERENTRIES.LIST");
            w.WriteElementString("LEDGERNAME", ledger ?? "");
            w.WriteElementString("ISDEEMEDPOSITIVE", amount < 0 ? "Yes" : "No");
            w.WriteElementString("AMOUNT", Math.Round(amount, 2).ToString("0.00", CultureInfo.InvariantCulture));
            w.WriteEndElement();
        }

        /// <summary>
        /// Ends the vouchers written so far. Tally Posting calls this at the end of every posted
        /// day, inside its date loop, so it closes that day's TALLYMESSAGE and leaves the envelope
        /// open for the next day; the writer closes REQUESTDATA, IMPORTDATA, BODY and ENVELOPE
        /// itself when the caller's using block disposes it.
        /// </summary>
        public void GenerateTallyVoucherFooter(XmlWriter w)
        {
            object open;
            if (openMessages.TryGetValue(w, out open))
            {
                w.WriteEndElement();
                openMessages.Remove(w);
            }
            w.Flush();
        }
    }
}
