/*
 * Builds the fee-extension popup from the rows ticked in FpSpread1's first sheet, then sizes its
 * due-date columns. spreadcouserpop fills gridViewpop through bindgridpop. bindgridpop reads each
 * ticked row's keys from cell tags and notes, queries FT_FeeAllot, FeesDueExt and ft_fineedit with
 * them, and writes one DataTable row per ticked line, copying one due date into all ten slots.
 * btnadddate_Click shows as many Due Extension/Amount column pairs as txt_datewithamnt asks for.
 * rowIndxClicked maps a postback's event target back to a grid row.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using DravanoDataAccess;

public partial class Student_FeeExtn : System.Web.UI.Page
{
    public void spreadcouserpop()
    {
        bindgridpop();
        btnsavepop.Enabled = true;
        popfine.Visible = true;
    }

    public void bindgridpop()
    {
        DataTable dtpop = new DataTable();
        // Twelve fixed columns (indexes 0-11) come first, then the slot pairs, so slot n's DDt and
        // addconcess sit at 10+2n and 11+2n. For example, slot 1 sits at 12 and 13, which is the
        // numbering btnadddate_Click uses.
        foreach (string col in "Sno,FeeCategory,FeeCategoryName,HeaderFK,HeaderName,LedgerFK,LedgerName,FeeAmount,concess,addconcess,totAmnt,balamnt".Split(','))
        {
            dtpop.Columns.Add(col);
        }
        for (int slot = 1; slot <= 10; slot++)
        {
            dtpop.Columns.Add("DDt" + slot);
            dtpop.Columns.Add("addconcess" + slot);
        }
        FarPoint.Web.Spread.SheetView sheet = FpSpread1.Sheets[0];
        // Starting at 0 means a fine row at the very top of the sheet reads its keys from row 0
        // itself.
        int allotRow = 0;
        for (int i = 0; i < sheet.RowCount; i++)
        {
            // A fine row carries the fine ledger; it shares its S.No with the allotment row above it, whose keys
            // the saves use (ft_fineedit is read back under the allotment's header, ledger and semester).
            bool fine = Convert.ToString(sheet.Cells[i, 2].Tag).StartsWith("FINE");
            // A non-fine row with an empty S.No cell leaves allotRow unchanged, so it borrows the
            // keys of the last row that had one.
            if (!fine && Convert.ToString(sheet.Cells[i, 0].Text) != "")
            {
                allotRow = i;
            }
            // Column 1 is the tick box: true converts to 1, and an unset (null) cell converts to
            // 0, so it is skipped.
            if (Convert.ToByte(sheet.Cells[i, 1].Value) != 1)
            {
                continue;
            }
            Hashtable hatpop = new Hashtable();
            // The application number comes from row i's own note, while category, header and
            // ledger come from allotRow.
            hatpop.Add("@appno", Convert.ToString(sheet.Cells[i, 5].Note));
            hatpop.Add("@feecat", Convert.ToString(sheet.Cells[allotRow, 2].Tag));
            hatpop.Add("@hdrfk", Convert.ToString(sheet.Cells[allotRow, 3].Tag));
            hatpop.Add("@lgrfk", Convert.ToString(sheet.Cells[allotRow, 3].Note));
            string where = " where App_No=@appno and FeeCategory=@feecat and HeaderFK=@hdrfk and LedgerFK=@lgrfk";
            // One round trip returns three tables that share the same where clause and parameters.
            // Table 0 holds the allotment's amounts and due date as dd/mm/yyyy (style 103). Table
            // 1 holds the latest extension date (top 1, newest first). Table 2 holds the fine
            // amounts.
            DataSet dspop = dataAccess.select_method_wi_parameter("select FeeAmount,isnull(DeductAmout,'0') as DeductAmout,TotalAmount,BalAmount,convert(varchar(10),DueDate,103) as DueDate from FT_FeeAllot" + where + " select top 1 convert(varchar(10),ExtDueDate,103) as ExtDueDate from FeesDueExt" + where + " and ExtDueDate is not null order by ExtDueDate desc select amount from ft_fineedit" + where, hatpop, "Text");
            DataRow dr = dtpop.NewRow();
            // Sno numbers popup rows, not sheet rows: the third ticked line gets "3" wherever it
            // sits on the sheet.
            dr["Sno"] = Convert.ToString(dtpop.Rows.Count + 1);
            dr["FeeCategory"] = hatpop["@feecat"];
            dr["FeeCategoryName"] = sheet.Cells[i, 2].Text;
            dr["HeaderFK"] = hatpop["@hdrfk"];
            dr["HeaderName"] = sheet.Cells[i, 3].Text;
            dr["LedgerFK"] = hatpop["@lgrfk"];
            dr["LedgerName"] = sheet.Cells[i, 4].Text;
            dr["FeeAmount"] = sheet.Cells[i, 5].Text;
            dr["concess"] = sheet.Cells[i, 6].Text;
            dr["totAmnt"] = sheet.Cells[i, 7].Text;
            dr["balamnt"] = sheet.Cells[i, 9].Text;
            string duedate = "";
            // For an allotment row, the database amounts replace the sheet's text. A fine row
            // keeps the sheet's amounts here and takes only the due date.
            if (dspop.Tables[0].Rows.Count > 0)
            {
                duedate = Convert.ToString(dspop.Tables[0].Rows[0]["DueDate"]);
                if (!fine)
                {
                    dr["FeeAmount"] = dspop.Tables[0].Rows[0]["FeeAmount"];
                    dr["concess"] = dspop.Tables[0].Rows[0]["DeductAmout"];
                    dr["totAmnt"] = dspop.Tables[0].Rows[0]["TotalAmount"];
                    dr["balamnt"] = dspop.Tables[0].Rows[0]["BalAmount"];
                }
            }
            // A recorded extension overrides the allotment's due date, so the newest ExtDueDate is
            // what every slot starts from.
            if (dspop.Tables[1].Rows.Count > 0)
            {
                duedate = Convert.ToString(dspop.Tables[1].Rows[0]["ExtDueDate"]);
            }
            // A fine row shows the ft_fineedit amount as fee, total and balance, while its
            // concession stays as sheet text. With no fine record, the sheet's amounts stay.
            if (fine && dspop.Tables[2].Rows.Count > 0)
            {
                dr["FeeAmount"] = dr["totAmnt"] = dr["balamnt"] = dspop.Tables[2].Rows[0]["amount"];
            }
            for (int slot = 1; slot <= 10; slot++)
            {
                dr["DDt" + slot] = duedate;
            }
            dtpop.Rows.Add(dr);
        }
        gridViewpop.DataSource = dtpop;
        gridViewpop.DataBind();
    }

    /// <summary>
    /// The row index comes from the control that posted back, by matching its name prefix against
    /// each row's UniqueID. The trailing "$" keeps row "ctl1" from matching a target inside
    /// "ctl10". The method gives -1 when no row matches.
    /// </summary>
    public int rowIndxClicked()
    {
        string target = Convert.ToString(Request["__EVENTTARGET"]);
        foreach (GridViewRow row in gridViewpop.Rows)
        {
            if (target.StartsWith(row.UniqueID + "$"))
            {
                return row.RowIndex;
            }
        }
        return -1;
    }

    protected void typebound(object sender, EventArgs e)
    {
        // Each row is complete once bound: its reason list is filled in typegrid_OnRowDataBound.
    }

    protected void btnadddate_Click(object sender, EventArgs e)
    {
        // Columns 12-31 hold the Due Extension/Amount pairs of slots 1-10.
        int count = 0;
        // Text that does not parse leaves count at 0, which hides all ten pairs; any count of 10
        // or more shows them all.
        int.TryParse(txt_datewithamnt.Text, out count);
        for (int slot = 1; slot <= 10; slot++)
        {
            // For slot 3 this sets columns 16 and 17.
            gridViewpop.Columns[10 + 2 * slot].Visible = slot <= count;
            gridViewpop.Columns[11 + 2 * slot].Visible = slot <= count;
        }
    }
}
