namespace Main
{
    // One ledger line of a Tally voucher: the ledger name and its amount (credit positive).
    public class TallyData
    {
        public string LedgerName { get; set; }
        public double Amount { get; set; }
    }
}
