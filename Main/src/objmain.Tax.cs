using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Main
{
    // Tax of one amount by a tax structure (POS_TAXSTRU / POS_TAXSTRUTRN / POS_TAXCODE), and the
    // bill round-off from POS_Config.
    public partial class objmain
    {
        /// <summary>
        /// Taxes of one line. discountAmount is an amount, not a percent (1000 with 10% passes
        /// "1000" and "100"). Returns one record per line of the structure, separated by char 2,
        /// with fields separated by char 1: tax name (POS_TAXCODE.TaxName), tax amount, taxable
        /// amount. An empty or unknown structure gives "". extra is not used by any caller.
        /// </summary>
        public string CalculateTax(string taxStruId, string amount, string discountAmount, List<string> extra)
        {
            List<string> records = new List<string>();
            foreach (TaxLine line in TaxLines(taxStruId, amount, discountAmount))
            {
                records.Add(line.TaxName + Convert.ToChar(1) + line.TaxAmount.ToString() + Convert.ToChar(1) + line.Taxable.ToString());
            }
            return string.Join(Convert.ToChar(2).ToString(), records.ToArray());
        }

        /// <summary>
        /// Taxes of one food bill line by kind: records (char 2) of type code, rate description
        /// and tax amount (char 1). The type code is "0" for CGST, "1" for SGST and "2" for any
        /// other tax (TaxType of POS_TAXCODE); the description ("CGST @ 2.5%") is what the bill
        /// prints and groups by.
        /// </summary>
        public string CalculateTaxRate(string taxStruId, string amount, string discountAmount)
        {
            List<string> records = new List<string>();
            foreach (TaxLine line in TaxLines(taxStruId, amount, discountAmount))
            {
                string type = line.TaxType == "0" || line.TaxType == "1" ? line.TaxType : "2";
                string desc = line.TaxName + " @ " + line.Factor.ToString("0.##") + "%";
                records.Add(type + Convert.ToChar(1) + desc + Convert.ToChar(1) + line.TaxAmount.ToString());
            }
            return string.Join(Convert.ToChar(2).ToString(), records.ToArray());
        }

        /// <summary>The laundry bill's taxes, in the same format as CalculateTaxRate.</summary>
        public string CalculateTaxRateLaundry(string taxStruId, string amount, string discountAmount)
        {
            return CalculateTaxRate(taxStruId, amount, discountAmount);
        }

        class TaxLine
        {
            public string TaxName;
            public string TaxType;
            public double Factor;
            public double TaxAmount;
            public double Taxable;
        }

        static double ToDouble(string value)
        {
            double d;
            if (value == null || !double.TryParse(value.Trim(), out d)) return 0;
            return d;
        }

        /// <summary>
        /// Works out every line of the structure, in TaxSrNo order. A "Val" line takes factor
        /// percent of the amount, a "Disc" line factor percent of the amount less the discount,
        /// and any other line factor percent of the tax of the line its taxNo names (tax on tax),
        /// which is then its taxable amount. Example: 1000 less 100 with a Disc line of 5 gives
        /// 45; a line of 10 on that gives 4.5.
        /// </summary>
        static List<TaxLine> TaxLines(string taxStruId, string amount, string discountAmount)
        {
            List<TaxLine> lines = new List<TaxLine>();
            int stru;
            if (taxStruId == null || !int.TryParse(taxStruId.Trim(), out stru)) return lines;

            DataTable rows = Query("select * from POS_TAXSTRUTRN where TaxStruID=@id order by TaxSrNo", new SqlParameter("@id", stru));
            if (rows.Rows.Count == 0) return lines;
            Dictionary<string, DataRow> codes = new Dictionary<string, DataRow>();
            foreach (DataRow dr in Query("select ID,TaxName,TaxType from POS_TAXCODE").Rows)
            {
                codes[dr["ID"].ToString()] = dr;
            }

            double amt = ToDouble(amount);
            double disc = ToDouble(discountAmount);
            foreach (DataRow dr in rows.Rows)
            {
                DataRow code;
                if (!codes.TryGetValue(dr["TaxCodeID"].ToString(), out code)) continue;
                TaxLine line = new TaxLine();
                line.TaxName = code["TaxName"].ToString();
                line.TaxType = code["TaxType"].ToString().Trim();
                line.Factor = ToDouble(dr["Factor"].ToString());
                line.Taxable = TaxBase(rows, dr, amt, disc, 0);
                line.TaxAmount = line.Taxable * line.Factor / 100;
                lines.Add(line);
            }
            return lines;
        }

        // The amount a line's factor applies to.
        static double TaxBase(DataTable rows, DataRow dr, double amt, double disc, int depth)
        {
            string taxOn = dr["TaxOn"].ToString().Trim();
            if (taxOn.Equals("Val", StringComparison.OrdinalIgnoreCase)) return amt;
            if (taxOn.Equals("Disc", StringComparison.OrdinalIgnoreCase)) return amt - disc;
            return LineTax(rows, dr["taxNo"].ToString(), amt, disc, depth + 1);
        }

        // The tax of the line numbered taxSrNo; when several lines carry that number the last one
        // counts. A chain of references that never reaches a Val or Disc line gives 0.
        static double LineTax(DataTable rows, string taxSrNo, double amt, double disc, int depth)
        {
            if (depth > rows.Rows.Count) return 0;
            double tax = 0;
            foreach (DataRow dr in rows.Rows)
            {
                if (dr["TaxSrNo"].ToString().Trim() == (taxSrNo ?? "").Trim())
                {
                    tax = TaxBase(rows, dr, amt, disc, depth) * ToDouble(dr["Factor"].ToString()) / 100;
                }
            }
            return tax;
        }

        /// <summary>
        /// Rounds a bill total by POS_Config: Round_Dbl is the step (1, 0.5, 10...) and Round_By
        /// the direction as frmConfig saves it: H up, L down, B (or blank) to the nearest step.
        /// No step (0 or blank) leaves the total as it is.
        /// </summary>
        public double GetRoundOff(double total)
        {
            double step = 0;
            string by = "";
            try
            {
                foreach (DataRow dr in Query("select Round_Dbl,Round_By from POS_Config").Rows)
                {
                    step = ToDouble(dr["Round_Dbl"].ToString());
                    by = dr["Round_By"].ToString().Trim().ToUpper();
                }
            }
            catch
            {
                return total;
            }
            if (step <= 0) return total;
            // Worked in decimal so that 215.5 / 0.5 does not come out as 430.99999.
            decimal t = Convert.ToDecimal(Math.Round(total, 6));
            decimal s = Convert.ToDecimal(step);
            decimal n = t / s;
            if (by == "H") n = Math.Ceiling(n);
            else if (by == "L") n = Math.Floor(n);
            else n = Math.Round(n, MidpointRounding.AwayFromZero);
            return Convert.ToDouble(n * s);
        }
    }
}
