using System;
using System.Data;

namespace FrontOffice
{
    public partial class frmmdifo
    {
        /// <summary>
        /// The rebuild worker mnuRebuildDatabase_Click starts on its own thread while the UI thread
        /// waits in Progressthread. It rebuilds the tax lines (FO_Bill_Tax) of every bill that is
        /// not cancelled from its transaction lines, as global.BillRepost does for one bill. It
        /// sets threadresponse when it ends, also when a step fails, since the wait ends only then.
        /// </summary>
        void updatethread()
        {
            try
            {
                DataSet ds = global.GetDataset("select Bill_No,DT from FO_Bill_Mst where Status<>'C' order by DT", "tbl");
                // GetDataset returns null when the query fails; there is then nothing to rebuild.
                if (ds != null)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        global.BillRepost(dr["Bill_No"].ToString(), Convert.ToDateTime(dr["DT"]));
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                threadresponse = true;
            }
        }
    }
}
