using System.Windows.Forms;

namespace Main
{
    // The master screens the front office opens through objmain. Their screens are issue
    // [masters]; until then these open nothing. showDaybook and showUnitofMeasurement are named
    // only by menu handlers that are not wired.
    public partial class objmain
    {
        public void showGeography()
        {
        }

        public void showSettlementMaster()
        {
        }

        public void ShowTaxCodeMaster()
        {
        }

        public void ShowTaxStructureMaster(string module)
        {
        }

        public void showOnlineMaster(string flag)
        {
        }

        public void showDaybook(Form mdiParent)
        {
        }

        public void showUnitofMeasurement()
        {
        }
    }
}
