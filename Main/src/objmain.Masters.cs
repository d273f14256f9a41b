using System.Windows.Forms;

namespace Main
{
    // The master screens the front office opens through objmain, each a modal dialog.
    // showDaybook and showUnitofMeasurement are named only by menu handlers that are not wired.
    public partial class objmain
    {
        public void showGeography()
        {
            using (frmGeography frm = new frmGeography())
            {
                frm.ShowDialog();
            }
        }

        public void showSettlementMaster()
        {
            using (frmSettlementMaster frm = new frmSettlementMaster())
            {
                frm.ShowDialog();
            }
        }

        public void ShowTaxCodeMaster()
        {
            using (frmTaxCodeMaster frm = new frmTaxCodeMaster())
            {
                frm.ShowDialog();
            }
        }

        public void ShowTaxStructureMaster(string module)
        {
            using (frmTaxStructureMaster frm = new frmTaxStructureMaster(module))
            {
                frm.ShowDialog();
            }
        }

        // Modal: the caller rebinds its list right after this returns.
        public void showOnlineMaster(string flag)
        {
            using (frmOnlineMaster frm = new frmOnlineMaster(flag))
            {
                frm.ShowDialog();
            }
        }

        public void showDaybook(Form mdiParent)
        {
        }

        public void showUnitofMeasurement()
        {
        }
    }
}
