using System.Windows.Forms;

namespace Main
{
    // Forms named only by the tabs of frmConfig that this program removes (Inventory, Payroll,
    // Banquet, Restaurant and SPA). They are declared so frmConfig compiles; no screen is behind them.

    public partial class frmOtpAuthentication : Form { }

    public partial class frmTallyLink : Form
    {
        public string op;
    }

    public partial class frmTallyLinkMms : Form { }

    public partial class frmchgdate : Form { }

    public partial class frmPrinterSetup : Form { }

    public partial class frmEmailSetting : Form { }

    public partial class frmSMSSetting : Form { }

    public partial class frmLoyalitySetup : Form { }

    public partial class frmPosConfiguration : Form { }

    public partial class frmfolink : Form { }

    public partial class frmMobileSetup : Form { }

    public partial class frmQrCodeGenerator : Form { }

    public partial class frmtimeslot : Form { }

    public partial class frmUPIconfig : Form { }

    public partial class frmtabledisplaydetail : Form { }

    public partial class frmKOTBILLMaster : Form { }

    public partial class frmfeedback : Form { }

    public partial class frmNextSetting : Form { }

    public partial class frmExcelItemImport : Form
    {
        public string openoption;
    }

    public partial class frmExcelItemImportInv : Form { }

    public partial class frmExcelItemImportRecipe : Form { }

    public partial class frmExcelItemImportSPA : Form { }

    public partial class frmInvItemRepost : Form { }
}
