/*
 * Copies values between several tabs of the main form and Globals, and reads and writes the grid
 * and list data behind those tabs. Slate, title and officials fields go straight between controls
 * and Globals. Lower-third names and credits are kept as text files with one grid row per line,
 * split on m_astrSep, and its first entry is the separator written back. Coming-up groups and team
 * stats are kept as XML. The credits and full-page routines move the grid's current row forward
 * past blank rows, so each call continues from where the last one left the grid. Each grid reader
 * reuses existing rows, appends rows when the file has more lines, and blanks any leftover rows
 * instead of removing them.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.IO;
using System.Text;
using System.Windows.Forms;

using Xceed.Grid;

namespace SoccerClient
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Makes row nRowNdx the current row, puts the current cell on the column named strCell,
        /// makes that row the only selected row and scrolls it into view.
        /// </summary>
        private void setAsCurGridRow(Xceed.Grid.GridControl grdLines, int nRowNdx, string strCell)
        {
            // Only the upper bound is tested, so an index at or past the row count leaves the grid
            // unchanged.
            if (nRowNdx < (grdLines.DataRows as Xceed.Grid.Collections.ReadOnlyDataRowList).Count)
            {
                grdLines.CurrentRow = grdLines.DataRows[nRowNdx] as Xceed.Grid.Row;
                grdLines.CurrentCell = grdLines.DataRows[nRowNdx].Cells[strCell] as Xceed.Grid.DataCell;
                // The selection is cleared before the current row is marked, so exactly one row
                // ends up selected.
                grdLines.SelectedRows.Clear();
                grdLines.CurrentRow.IsSelected = true;
                grdLines.CurrentRow.BringIntoView();
            }
        }

        // Slate tab ======================================================
        //
        private void initSlateTab()
        {
            // Loads every saved slate value from Globals into its control; termSlateTab copies the
            // same fields back in the same order.
            TbxSlateTitle.Text = Globals.SlateTitle;
            TbxSlateLocation.Text = Globals.SlateLocation;
            CboSlateVisitor.Text = Globals.SlateVisitor;
            CboSlateHome.Text = Globals.SlateHome;
            TbxSlateTeamVS.Text = Globals.SlateTeamVS;
            DtpSlateDate.CustomFormat = Globals.SlateDateFmt;
            // A DateTimePicker throws when Value is set below MinDate, so a saved date at or below
            // MinDate is replaced by today's date.
            DtpSlateDate.Value = Globals.SlateDate > DtpSlateDate.MinDate ? Globals.SlateDate : DateTime.Today;
            CboSlateTime.Text = Globals.SlateTime;
            CboSlateTimeAMPM.Text = Globals.SlateTimeAMPM;
            CboSlateTimeZone.Text = Globals.SlateTimeZone;
            TbxSlateFormat.Text = Globals.SlateFormat;
            TbxSlateProducer.Text = Globals.SlateProducer;
            TbxSlateProducerPhone.Text = Globals.SlateProducerPhone;
            TbxSlateTech.Text = Globals.SlateTech;
            TbxSlateTechPhone.Text = Globals.SlateTechPhone;
            TbxSlateTruck.Text = Globals.SlateTruck;
            TbxSlateTruckPhone.Text = Globals.SlateTruckPhone;
            TbxSlateBroadview.Text = Globals.SlateBroadview;
            ChkSlateBroadviewPfx.Checked = Globals.SlateBroadviewPfx;
            TbxSlateSSP.Text = Globals.SlateSSP;
            ChkSlateSSPPfx.Checked = Globals.SlateSSPPfx;
            ChkSlateRepDateTime.Checked = Globals.SlateShowRepDateTime;
            DtpSlateRepDate.CustomFormat = Globals.SlateRepDateFmt;
            // Uses the same MinDate fallback as the slate date, for the second date picker.
            DtpSlateRepDate.Value = Globals.SlateRepDate > DtpSlateRepDate.MinDate ? Globals.SlateRepDate : DateTime.Today;
            CboSlateRepTime.Text = Globals.SlateRepTime;
            CboSlateRepTimeAMPM.Text = Globals.SlateRepTimeAMPM;
            CboSlateRepTimeZone.Text = Globals.SlateRepTimeZone;
            TbxSlateNotes1.Text = Globals.SlateNotes1;
            TbxSlateNotes2.Text = Globals.SlateNotes2;
            TbxSlateNotes3.Text = Globals.SlateNotes3;
        }

        private void termSlateTab()
        {
            // While m_bSlateOn is set, the slate-on button handler runs with null sender and event
            // args before the fields are copied back.
            if (m_bSlateOn)
            {
                BtnSlateOn_Click(null, null);
            }
            // Copies each slate control back into Globals, mirroring initSlateTab field for field.
            Globals.SlateTitle = TbxSlateTitle.Text;
            Globals.SlateLocation = TbxSlateLocation.Text;
            Globals.SlateVisitor = CboSlateVisitor.Text;
            Globals.SlateHome = CboSlateHome.Text;
            Globals.SlateTeamVS = TbxSlateTeamVS.Text;
            // The picker's current value is stored, so a date replaced by today in initSlateTab is
            // saved as today unless the user changes it.
            Globals.SlateDate = DtpSlateDate.Value;
            Globals.SlateTime = CboSlateTime.Text;
            Globals.SlateTimeAMPM = CboSlateTimeAMPM.Text;
            Globals.SlateTimeZone = CboSlateTimeZone.Text;
            Globals.SlateFormat = TbxSlateFormat.Text;
            Globals.SlateProducer = TbxSlateProducer.Text;
            Globals.SlateProducerPhone = TbxSlateProducerPhone.Text;
            Globals.SlateTech = TbxSlateTech.Text;
            Globals.SlateTechPhone = TbxSlateTechPhone.Text;
            Globals.SlateTruck = TbxSlateTruck.Text;
            Globals.SlateTruckPhone = TbxSlateTruckPhone.Text;
            Globals.SlateBroadview = TbxSlateBroadview.Text;
            Globals.SlateBroadviewPfx = ChkSlateBroadviewPfx.Checked;
            Globals.SlateSSP = TbxSlateSSP.Text;
            Globals.SlateSSPPfx = ChkSlateSSPPfx.Checked;
            Globals.SlateShowRepDateTime = ChkSlateRepDateTime.Checked;
            Globals.SlateRepDate = DtpSlateRepDate.Value;
            Globals.SlateRepTime = CboSlateRepTime.Text;
            Globals.SlateRepTimeAMPM = CboSlateRepTimeAMPM.Text;
            Globals.SlateRepTimeZone = CboSlateRepTimeZone.Text;
            Globals.SlateNotes1 = TbxSlateNotes1.Text;
            Globals.SlateNotes2 = TbxSlateNotes2.Text;
            Globals.SlateNotes3 = TbxSlateNotes3.Text;
        }

        // Generic Lower Thirds support routines
        //
        private void readNameKeysFromFile(string strFile, Xceed.Grid.GridControl grdLines)
        {
            // A missing file returns at once, and the grid keeps whatever it already held.
            if (!File.Exists(strFile)) {
                return;
            }
            // nRow counts the lines read, so it is one-based while rows are filled and equals the
            // line count after the loop.
            int nRow = 0;
            using (StreamReader sr = new StreamReader(strFile)) {
                while (!sr.EndOfStream) {
                    string strLine = sr.ReadLine();
                    ++nRow;
                    Xceed.Grid.DataRow xrow = null;
                    // A line past the grid's current row count appends a row, and EndEdit commits
                    // it to DataRows; earlier lines overwrite existing rows in place.
                    if (nRow > grdLines.DataRows.Count) {
                        xrow = grdLines.DataRows.AddNew();
                        xrow.EndEdit();
                    }
                    else {
                        xrow = grdLines.DataRows[nRow-1];
                    }
                    // StringSplitOptions.None keeps empty fields, so a line with two adjacent
                    // separators still gives one entry per column and positions do not shift.
                    string[] astrCols = strLine.Split(m_astrSep, StringSplitOptions.None);
                    // The column count comes from GrdNames whatever grid is passed, so each row of
                    // grdLines must have at least that many cells.
                    for (int col = 0; col < GrdNames.Columns.Count; col++) {
                        // When a line has fewer fields than columns, the remaining cells are set
                        // to empty; fields beyond the column count are ignored.
                        if (col >= astrCols.Length) {
                            xrow.Cells[col].Value = string.Empty;
                        }
                        else {
                            xrow.Cells[col].Value = astrCols[col];
                        }
                    }

                }
                sr.Close();
            }
            // clear any remaining rows
            for (int row = nRow; row < grdLines.DataRows.Count; row++) {
                Xceed.Grid.DataRow xrow = grdLines.DataRows[row];
                for (int col = 0; col < GrdNames.Columns.Count; col++) {
                    xrow.Cells[col].Value = string.Empty;
                }
            }
        }

        /// <summary>
        /// Overwrites the file with one line per grid row, blank rows included, so reading the file
        /// back gives the same row count.
        /// </summary>
        private void saveNameKeysToFile(string strFile, Xceed.Grid.GridControl grdLines)
        {
            using (StreamWriter sw = new StreamWriter(strFile, false)) {
                for (int row = 0; row < grdLines.DataRows.Count; row++) {
                    Xceed.Grid.DataRow xrow = grdLines.DataRows[row];
                    StringBuilder sb = new StringBuilder();
                    for (int col = 0; col < GrdNames.Columns.Count; col++) {
                        object value = xrow.Cells[col].Value;
                        // A null cell is written as an empty field.
                        string str = value == null ? string.Empty : value.ToString();
                        if (sb.Length > 0) {
                            sb.Append(m_astrSep[0] + str);
                        }
                        else {
                            sb.Append(str);
                        }
                    }
                    sw.WriteLine(sb.ToString());
                }
                sw.Flush();
                sw.Close();
            }
        }

        /// <summary>
        /// Reads a fixed four-line layout: name and title of the first player, name and title of
        /// the second, the notes title, then the logo text. A line missing at the end of the file
        /// leaves its controls empty.
        /// </summary>
        private void readNameInfoFromFile(string strFile)
        {
            if (!File.Exists(strFile)) {
                return;
            }
            // m_bFillData is true only while the text boxes below are filled from the file.
            m_bFillData = true;
            using (StreamReader sr = new StreamReader(strFile)) {
                // Name and Title for first player
                string strName = string.Empty, strTitle = string.Empty;
                if (!sr.EndOfStream) {
                    string strLine = sr.ReadLine();
                    // Only the first two fields are used. The trailing separator that
                    // saveNameInfoToFile writes makes Split return a third, empty entry, which is
                    // ignored.
                    string[] astrCols = strLine.Split(m_astrSep, StringSplitOptions.None);
                    if (astrCols.Length > 0) {
                        strName = astrCols[0];
                    }
                    if (astrCols.Length > 1) {
                        strTitle = astrCols[1];
                    }
                }
                TbxName1.Text = strName;
                TbxTitle1.Text = strTitle;
                // Name and Title for second player
                strName = string.Empty;
                strTitle = string.Empty;
                if (!sr.EndOfStream) {
                    string strLine = sr.ReadLine();
                    string[] astrCols = strLine.Split(m_astrSep, StringSplitOptions.None);
                    if (astrCols.Length > 0) {
                        strName = astrCols[0];
                    }
                    if (astrCols.Length > 1) {
                        strTitle = astrCols[1];
                    }
                }
                TbxName2.Text = strName;
                TbxTitle2.Text = strTitle;
                // Title for notes, keep this data around but hidden in designer
                strName = string.Empty;
                strTitle = string.Empty;
                strTitle = string.Empty;
                if (!sr.EndOfStream) {
                    // The third line is taken whole as the notes title and is not split.
                    strTitle = sr.ReadLine();
                }
                TbxNotesTitle.Text = strTitle;
                // League Logo
                strTitle = string.Empty;
                if (!sr.EndOfStream) {
                    // The fourth line becomes the logo combo's text, whether or not it matches an
                    // item in the list.
                    strTitle = sr.ReadLine();
                }
                CboNameLogo.Text = strTitle;
                sr.Close();
            }
            m_bFillData = false;
        }

        /// <summary>
        /// Writes the four-line layout that readNameInfoFromFile reads. Each of the first two lines
        /// is name, separator, title, separator, ending with a trailing separator.
        /// </summary>
        private void saveNameInfoToFile(string strFile)
        {
            using (StreamWriter sw = new StreamWriter(strFile, false)) {
                StringBuilder sb = new StringBuilder();
                sb.Append(this.TbxName1.Text + m_astrSep[0]);
                sb.Append(this.TbxTitle1.Text + m_astrSep[0]);
                sw.WriteLine(sb.ToString());
                sb = new StringBuilder();
                sb.Append(this.TbxName2.Text + m_astrSep[0]);
                sb.Append(this.TbxTitle2.Text + m_astrSep[0]);
                sw.WriteLine(sb.ToString());
                sw.WriteLine(this.TbxNotesTitle.Text);
                sw.WriteLine(this.CboNameLogo.Text);
                sw.Flush();
                sw.Close();
            }
        }

        // Title Tab Support routines, just load and save some form values to preferences file
        private void loadTitles()
        {
            // The league logo combo is filled before its Text is set from Globals.TitleLogo.
            Utils.FillLeagueLogosCombo(CboTitleLogo, string.Empty);    // setup league logo combo, fill below...
            TbxTitleLocation.Text = Globals.TitleLocation;
            TbxTitleTitle.Text = Globals.TitleTitle;
            CboTitleLogo.Text = Globals.TitleLogo;
        }

        /// <summary>
        /// Only updates Globals; unlike saveOfficialsInfo, it does not write the preferences file.
        /// </summary>
        private void saveTitles()
        {
            Globals.TitleLocation = TbxTitleLocation.Text;
            Globals.TitleTitle = TbxTitleTitle.Text;
            Globals.TitleLogo = CboTitleLogo.Text;
        }

        // Officials Tab Support routines, just load and save to preferences file

        private void loadOfficials()
        {
            TbxOfficialTitle.Text = Globals.OfficialsTitle;
            TbxOfficial1.Text = Globals.Official1;
            TbxOfficial2.Text = Globals.Official2;
            TbxOfficial3.Text = Globals.Official3;
            TbxOfficial4.Text = Globals.Official4;
        }

        private void saveOfficialsInfo()
        {
            Globals.OfficialsTitle = TbxOfficialTitle.Text;
            Globals.Official1 = TbxOfficial1.Text;
            Globals.Official2 = TbxOfficial2.Text;
            Globals.Official3 = TbxOfficial3.Text;
            Globals.Official4 = TbxOfficial4.Text;
            // The preferences file is written right after the officials values are stored.
            Utils.WritePreferences();
        }

        // Credits Tab Support routines
        //
        private void loadCredits()
        {
            int nCtr;

            // start with 30 empty lines by default
            for ( nCtr = 1; nCtr < 31; ++nCtr) {
                // Thirty rows, numbered "1" to "30" in the Num column, are created before the file
                // is read; readCreditsFromFile then overwrites them and appends more as needed.
                Xceed.Grid.DataRow xrow = GrdCredits.DataRows.AddNew();
                xrow.Cells["Num"].Value = nCtr.ToString();
                xrow.EndEdit();
            }

            // Space remaining grid columns on grid
            int nCols = GrdCredits.Columns.Count - 1;       // don't include row num column or any additional sizing
            int nWidthUsed = 0;
            int nAvail = this.GrdCredits.DisplayRectangle.Width - GrdCredits.Columns[0].Width;
            // The share divides by every column after column 0, hidden ones included. For example,
            // a width of 600 with column 0 at 40 and 5 columns gives nAvail 560 and incr 140.
            int incr = nAvail / nCols;
            // The loop stops before the last column; visible columns 1 to nCols-1 each get incr,
            // and hidden ones are skipped.
            for (nCtr = 1; nCtr < nCols; ++nCtr) {
                if (GrdCredits.Columns[nCtr].Visible) {
                    GrdCredits.Columns[nCtr].Width = incr;
                    nWidthUsed += incr;
                }
            }
            // The last column takes whatever width is left, which absorbs rounding and the shares
            // of hidden columns. For example, nAvail 562 with incr 140 and three visible columns
            // leaves 142 for the last.
            GrdCredits.Columns[nCols].Width = nAvail - nWidthUsed;

            // Puts the first row's Title cell in focus and selects that row before the file is
            // loaded.
            GrdCredits.CurrentCell = GrdCredits.DataRows[0].Cells["Title"] as Xceed.Grid.DataCell;
            GrdCredits.SelectedRows.Clear();
            GrdCredits.CurrentRow.IsSelected = true;

            readCreditsFromFile(Globals.CreditsFile, GrdCredits);
            // The delete-credits menu item and the next-credits button start disabled.
            MnuItemDeleteCredits.Enabled = false;
            BtnNextCreditsOn.Enabled = false;
        }

        /// <summary>
        /// Starting at the current row, returns the trimmed Title and Credit1 to Credit3 of the
        /// first row that has any non-blank cell, moving the current row forward past fully blank
        /// rows. For example, if row 3 is blank and row 4 has only Credit2 set to " Bob ", the grid
        /// moves to row 4 and the method returns true with strCredit2 "Bob" and the other outputs
        /// empty.
        /// </summary>
        private bool getCreditsData(out string strTitle, out string strCredit1, out string strCredit2, out string strCredit3)
        {
            strTitle = string.Empty;
            strCredit1 = string.Empty;
            strCredit2 = string.Empty;
            strCredit3 = string.Empty;
            bool bRet = false;
            // A row is only left when all four trimmed cells are empty, so any value carried over
            // from a skipped row is empty.
            while (!bRet) {
                // must have a valid row and cell selected to go further, setNextCredits will handle skipping empty rows it found
                Xceed.Grid.DataRow xrow = GrdCredits.CurrentRow as Xceed.Grid.DataRow;
                // With no current data row, the method returns false and all outputs are empty.
                if (xrow == null) {
                    return false;
                }
                object obj = xrow.Cells["Title"].Value;
                if (obj != null) {
                    // The cell value is cast to string, so these columns are expected to hold
                    // strings.
                    strTitle = ((string)obj).Trim();
                    if (strTitle.Length > 0) {
                        bRet = true;
                    }
                }
                obj = xrow.Cells["Credit1"].Value;
                if (obj != null) {
                    strCredit1 = ((string)obj).Trim();
                    if (strCredit1.Length > 0) {
                        bRet = true;
                    }
                }
                obj = xrow.Cells["Credit2"].Value;
                if (obj != null) {
                    strCredit2 = ((string)obj).Trim();
                    if (strCredit2.Length > 0) {
                        bRet = true;
                    }
                }
                obj = xrow.Cells["Credit3"].Value;
                if (obj != null) {
                    strCredit3 = ((string)obj).Trim();
                    if (strCredit3.Length > 0) {
                        bRet = true;
                    }
                }
                // if no credit left, try next line, otherwise this is a blank line, stop.
                if (!bRet) {
                    int nNext = xrow.Index + 1;
                    // When the blank row is the last one, the method returns false and leaves that
                    // last row current.
                    if (nNext < GrdCredits.DataRows.Count) {
                        GrdCredits.CurrentRow = GrdCredits.DataRows[nNext] as Xceed.Grid.Row;
                        GrdCredits.CurrentCell = GrdCredits.DataRows[nNext].Cells["Title"] as Xceed.Grid.DataCell;
                        GrdCredits.SelectedRows.Clear();
                        GrdCredits.CurrentRow.IsSelected = true;
                        GrdCredits.CurrentRow.BringIntoView();
                    }
                    else {
                        return false;
                    }
                }
            }
            return bRet;
        }

        /// <summary>
        /// Reads the current row without moving. Title comes from the row, and the credit comes
        /// from the current cell only when its field name starts with "Credit". Values are not
        /// trimmed, so a title made only of spaces still returns true.
        /// </summary>
        private bool getCreditsData(out string strTitle, out string strCredit)
        {
            Xceed.Grid.DataRow xrow = null;
            Xceed.Grid.DataCell xcell = null;
            strTitle = string.Empty;
            strCredit = string.Empty;
            xrow = GrdCredits.CurrentRow as Xceed.Grid.DataRow;
            if (xrow != null) {
                object obj = xrow.Cells["Title"].Value;
                if (obj != null) {
                    strTitle = (string)obj;
                }
                xcell = GrdCredits.CurrentCell as Xceed.Grid.DataCell;
                // With the cursor on the Title or Num cell, strCredit stays empty and the result
                // depends on the title alone.
                if (xcell != null && xcell.FieldName.StartsWith("Credit")) {
                    obj = xcell.Value;
                    if (obj != null) {
                        strCredit = (string)obj;
                    }
                }
            }
            if (strTitle.Length > 0 || strCredit.Length > 0) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Works like readNameKeysFromFile, shifted one column: column 0 (Num) is never read from
        /// the file, and field k of a line goes to column k+1.
        /// </summary>
        private void readCreditsFromFile(string strFile, Xceed.Grid.GridControl grdLines)
        {
            if (!File.Exists(strFile)) {
                return;
            }
            int nRow = 0;
            using (StreamReader sr = new StreamReader(strFile)) {
                while (!sr.EndOfStream) {
                    string strLine = sr.ReadLine();
                    ++nRow;
                    Xceed.Grid.DataRow xrow = null;
                    if (nRow > grdLines.DataRows.Count) {
                        xrow = grdLines.DataRows.AddNew();
                        // An appended row is numbered with its one-based line number.
                        xrow.Cells["Num"].Value = nRow;
                        xrow.EndEdit();
                    }
                    else {
                        xrow = grdLines.DataRows[nRow-1];
                    }
                    string[] astrCols = strLine.Split(m_astrSep, StringSplitOptions.None);
                    for (int col = 1; col < GrdCredits.Columns.Count; col++) {
                        // Because of the one-column offset, column col is filled from field col-1.
                        // For example, line "T<sep>A" in a 5-column grid gives column 1 T and
                        // column 2 A, and columns 3 and 4 become empty.
                        if (col > astrCols.Length) {
                            xrow.Cells[col].Value = string.Empty;
                        }
                        else {
                            xrow.Cells[col].Value = astrCols[col-1];
                        }
                    }
                }
                sr.Close();
            }
            // clear any remaining rows
            for (int row = nRow; row < grdLines.DataRows.Count; row++) {
                Xceed.Grid.DataRow xrow = grdLines.DataRows[row];
                xrow.Cells["Num"].Value = row+1;
                for (int col = 1; col < GrdCredits.Columns.Count; col++) {
                    xrow.Cells[col].Value = string.Empty;
                }
            }
        }

        /// <summary>
        /// Writes columns 1 onward and skips Num, so the output lines match what
        /// readCreditsFromFile expects, one line per grid row.
        /// </summary>
        private void saveCreditsToFile(string strFile, Xceed.Grid.GridControl grdLines)
        {
            using (StreamWriter sw = new StreamWriter(strFile, false)) {
                for (int row = 0; row < grdLines.DataRows.Count; row++) {
                    Xceed.Grid.DataRow xrow = grdLines.DataRows[row];
                    StringBuilder sb = new StringBuilder();
                    for (int col = 1; col < GrdCredits.Columns.Count; col++) {
                        object value = xrow.Cells[col].Value;
                        string str = value == null ? string.Empty : value.ToString();
                        if (sb.Length > 0) {
                            sb.Append(m_astrSep[0] + str);
                        }
                        else {
                            sb.Append(str);
                        }
                    }
                    sw.WriteLine(sb.ToString());
                }
                sw.Flush();
                sw.Close();
            }
        }

        // Coming Up Tab Support routines
        //
        private void loadComingUp()
        {
            // Loads the groups into m_lstComingUpGroups, then appends one group-grid row per
            // group, holding its GroupID in the Name cell. The group grid is not cleared first.
            readComingUpGroupsFromFile(Globals.ComingUpFile, ref m_lstComingUpGroups);
            for (int nGroup = 0; nGroup < m_lstComingUpGroups.Count; nGroup++) {
                Xceed.Grid.DataRow xrow = GrdComingUpGroup.DataRows.AddNew();
                xrow.Cells["Name"].Value = m_lstComingUpGroups[nGroup].GroupID;
                xrow.EndEdit();
            }
            Utils.FillLeagueLogosCombo(CboComingUpVisitor, string.Empty);    // setup logo by league combos, fill below...
            Utils.FillLeagueLogosCombo(CboComingUpHome, string.Empty);
            Utils.FillLeagueLogosCombo(CboComingUpLogo, string.Empty);
            // The info group box and the on/off buttons start disabled.
            GrpComingUpInfo.Enabled = false;
            BtnComingUpOn.Enabled = false;
            BtnComingUpOff.Enabled = false;
        }

        /// <summary>
        /// Maps the group grid's current row to its group by GroupID. Returns null for no current
        /// row, the insertion row or an empty Name. The lookup always searches m_lstComingUpGroups,
        /// whichever grid is passed.
        /// </summary>
        private ComingUpGroupInfo getCurComingUpGroup(Xceed.Grid.GridControl grdGroup)
        {
            if (grdGroup.CurrentRow == null || grdGroup.CurrentRow is Xceed.Grid.InsertionRow) {
                return null;
            }
            Xceed.Grid.DataRow xrow = grdGroup.CurrentRow as Xceed.Grid.DataRow;
            object obj = xrow.Cells["Name"].Value;
            if (obj == null) {
                return null;
            }
            return findComingUpGroup((string)obj, m_lstComingUpGroups);
        }

        /// <summary>
        /// Linear search using string ==, which is ordinal and case-sensitive. With duplicate IDs
        /// the first match wins, and a null list gives null.
        /// </summary>
        private ComingUpGroupInfo findComingUpGroup(string strComingUpID, List<ComingUpGroupInfo> lstComingUp)
        {
            if (lstComingUp == null) {
                return null;
            }
            for (int nGrp = 0; nGrp < lstComingUp.Count; nGrp++) {
                if (strComingUpID == lstComingUp[nGrp].GroupID) {
                    return lstComingUp[nGrp];
                }
            }
            return null;
        }

        private void readComingUpGroupsFromFile(string strFile, ref List<ComingUpGroupInfo> lstComingUp)
        {
            // The list is created even when the file is missing, so callers can always read its
            // Count.
            if (lstComingUp == null) {
                lstComingUp = new List<ComingUpGroupInfo>();
            }
            if (!File.Exists(strFile)) {
                return;
            }
            // The existing list is cleared only when the file exists; a missing file keeps the
            // current entries.
            lstComingUp.Clear();
            XDocument doc = null;
            using (StreamReader sr = new StreamReader(strFile)) {
                try {
                    // The whole file is read and then parsed. A parse error is logged, and the
                    // list stays empty rather than the error being thrown.
                    doc = XDocument.Parse(sr.ReadToEnd());
                }
                catch (Exception exp) {
                    MineRia.ErrorLog.Log(MineRia.ErrorLogType.Error, "Unable to parse ComingUp Group file '" + strFile + "'. Reason: " + exp.Message);
                    doc = null;
                }
                sr.Close();
            }
            if (doc != null) {
                // Expects a root element named ComingUp. Any other root leaves the list empty, and
                // each child element becomes one group through FromXElement.
                var groups = doc.Element("ComingUp");
                if (groups != null) {
                    foreach (var group in groups.Elements()) {
                        ComingUpGroupInfo grpInfo = new ComingUpGroupInfo();
                        grpInfo.FromXElement(group);
                        lstComingUp.Add(grpInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the file as a ComingUp root with one child per group, via ToXElement. Any
        /// exception, including a write failure, is logged and not rethrown.
        /// </summary>
        private void saveComingUpGroupsToFile(string strFile, List<ComingUpGroupInfo> lstComingUp)
        {
            try {
                using (StreamWriter sw = new StreamWriter(strFile, false)) {
                    XDocument doc = new XDocument();
                    XElement xel = new XElement("ComingUp");
                    for (int nGroup = 0; nGroup < lstComingUp.Count; nGroup++) {
                        xel.Add(lstComingUp[nGroup].ToXElement());
                    }
                    doc.Add(xel);
                    sw.Write(doc.ToString());
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception exp) {
                MineRia.ErrorLog.Log(MineRia.ErrorLogType.Error, "Unable to save ComingUp Group file '" + strFile + "'. Reason: " + exp.Message);
            }
        }


        // Team Stats operations
        //  
        private void loadTeamStats()
        {
            // readTeamStatsFromFile always leaves m_lstTeamStats non-null, so its Count can be
            // read right after.
            readTeamStatsFromFile(Globals.TeamStatsFile, ref m_lstTeamStats);
            if (m_lstTeamStats.Count > 0) {
                // add any additional columns to dropdown
                for (int nIdx = 0; nIdx < m_lstTeamStats.Count; nIdx++) {
                    bool bFound = false;
                    for (int nStat = 0; nStat < this.comboBoxTeamStats.Items.Count; nStat++) {
                        // Names are compared ignoring case, so a stat saved as "Fouls" does not
                        // add a second entry beside an existing "FOULS". The cast expects the
                        // combo items to be strings.
                        if (String.Compare((string)this.comboBoxTeamStats.Items[nStat], m_lstTeamStats[nIdx].Name, true) == 0) {
                            bFound = true;
                            break;
                        }
                    }
                    if (!bFound) {
                        this.comboBoxTeamStats.Items.Add(m_lstTeamStats[nIdx].Name);
                    }
                }
            }
            else {
                // preset stat names/values
                string[] stats = { "CAUTIONS", "CORNER KICKS", "FOULS", "FREE KICKS", "OFFSIDES", "POSSESSION", "SEND OFFS", "SHOTS AT GOAL", "SHOTS ON GOAL" };
                foreach (string strStat in stats) {
                    TeamStatsInfo stat = new TeamStatsInfo();
                    stat.Name = strStat;
                    stat.VStats = "0";
                    stat.HStats = "0";
                    this.comboBoxTeamStats.Items.Add(stat.Name);
                    m_lstTeamStats.Add(stat);
                }
            }
            // The combo has at least one item here, since either the file supplied a stat or the
            // defaults were added.
            this.comboBoxTeamStats.SelectedIndex = 0;   // indexChange event will load selected stat into text boxes
        }

        /// <summary>
        /// Same flow as readComingUpGroupsFromFile: a list is always created, it is cleared only
        /// when the file exists, a parse error is logged, and the root must be TeamStats.
        /// </summary>
        private void readTeamStatsFromFile(string strFile, ref List<TeamStatsInfo> lstTeamStats)
        {
            if (lstTeamStats == null) {
                lstTeamStats = new List<TeamStatsInfo>();
            }
            if (!File.Exists(strFile)) {
                return;
            }
            lstTeamStats.Clear();
            XDocument doc = null;
            using (StreamReader sr = new StreamReader(strFile)) {
                try {
                    doc = XDocument.Parse(sr.ReadToEnd());
                }
                catch (Exception exp) {
                    MineRia.ErrorLog.Log(MineRia.ErrorLogType.Error, "Unable to parse TeamStats Group file '" + strFile + "'. Reason: " + exp.Message);
                    doc = null;
                }
                sr.Close();
            }
            if (doc != null) {
                var groups = doc.Element("TeamStats");
                if (groups != null) {
                    foreach (var group in groups.Elements()) {
                        TeamStatsInfo grpInfo = new TeamStatsInfo();
                        grpInfo.FromXElement(group);
                        lstTeamStats.Add(grpInfo);
                    }
                }
            }
        }

        /// <summary>
        /// Writes a TeamStats root with one child per stat; errors are logged and not rethrown.
        /// </summary>
        private void saveTeamStatsToFile(string strFile, List<TeamStatsInfo> lstTeamStats)
        {
            try {
                using (StreamWriter sw = new StreamWriter(strFile, false)) {
                    XDocument doc = new XDocument();
                    XElement xel = new XElement("TeamStats");
                    for (int nGroup = 0; nGroup < lstTeamStats.Count; nGroup++) {
                        xel.Add(lstTeamStats[nGroup].ToXElement());
                    }
                    doc.Add(xel);
                    sw.Write(doc.ToString());
                    sw.Flush();
                    sw.Close();
                }
            }
            catch (Exception exp) {
                MineRia.ErrorLog.Log(MineRia.ErrorLogType.Error, "Unable to save TeamStats file '" + strFile + "'. Reason: " + exp.Message);
            }
        }

        // Full Page List Tab Support routines
        //
        private void loadFullPageLists()
        {
            // The single list column is sized to fill the grid's display width minus the row
            // selector pane.
            GrdFullPageList.Columns[0].Width = GrdFullPageList.DisplayRectangle.Width - GrdFullPageList.RowSelectorPane.Width;
            // Only the line grid is cleared here; group rows are appended to GrdFullPageListGroup
            // below.
            GrdFullPageList.DataRows.Clear();
            readFullPageListFromFile(Globals.FullPageListFile, ref m_lstFullPageList);
            Utils.FillLeagueLogosCombo(CboFullPageListLogoFile, string.Empty);    // setup logo by league combo, fill below...
            // Text is cleared after the combo is filled, so no logo is chosen at start.
            CboFullPageListLogoFile.Text = string.Empty;
            for (int nGroup = 0; nGroup < m_lstFullPageList.Count; nGroup++) {
                Xceed.Grid.DataRow xrow = GrdFullPageListGroup.DataRows.AddNew();
                xrow.Cells["Name"].Value = m_lstFullPageList[nGroup].GroupID;
                xrow.EndEdit();
            }
            BtnFullPageListOn.Enabled = false;
            BtnNextFullPageList.Enabled = false;
        }

        /// <summary>
        /// Same mapping as getCurComingUpGroup, but fixed to GrdFullPageListGroup and
        /// m_lstFullPageList.
        /// </summary>
        private FullPageGroupInfo getCurFullPageListGroup()
        {
            if (GrdFullPageListGroup.CurrentRow == null || GrdFullPageListGroup.CurrentRow is Xceed.Grid.InsertionRow) {
                return null;
            }
            Xceed.Grid.DataRow xrow = GrdFullPageListGroup.CurrentRow as Xceed.Grid.DataRow;
            object obj = xrow.Cells["Name"].Value;
            if (obj == null) {
                return null;
            }
            return findFullPageListGroup((string)obj);
        }

        /// <summary>
        /// Ordinal, case-sensitive linear search where the first match wins; returns null when the
        /// list is null or has no match.
        /// </summary>
        private FullPageGroupInfo findFullPageListGroup(string strFullPageListGroupID)
        {
            if (m_lstFullPageList == null) {
                return null;
            }
            for (int nGrp = 0; nGrp < m_lstFullPageList.Count; nGrp++) {
                if (strFullPageListGroupID == m_lstFullPageList[nGrp].GroupID) {
                    return m_lstFullPageList[nGrp];
                }
            }
            return null;
        }

        /// <summary>
        /// A row counts as blank when it is null, its Line cell is null, or the Line text is empty
        /// or only whitespace.
        /// </summary>
        private bool isFullPageListRowBlank(Xceed.Grid.DataRow xrowFullPageList)
        {
            if (xrowFullPageList == null) {
                return true;
            }
            object obj = xrowFullPageList.Cells["Line"].Value;
            if (obj == null) {
                return true;
            }
            if (((string)obj).Trim().Length < 1) {
                return true;
            }
            return false;
        }

        // This is called at OTB Start and from Next button.  If no rows are selected, select first row.
        // Unselect any currently selected row, select next row if it has data.  Must remember any
        // previous selected row prior to unselecting it as this is used for seeing if group H/V and
        // league logo graphics should be suppressed.  These are left on screen across groups/teams.
        private bool setNextFullPageList()
        {
            // Moves CurrentRow forward one row per pass until it lands on a non-blank Line.
            // Returns false when the grid is empty or the end is reached, and then CurrentRow
            // stays on the last row examined.
            int nIndex = -1;
            Xceed.Grid.DataRow xrow = null;
            Xceed.Grid.DataRow xrowLast = null;
            bool bRet = false;
            while (!bRet) {
                Xceed.Grid.DataRow xrowCur = null;
                if (GrdFullPageList.CurrentRow == null) {
                    if (GrdFullPageList.DataRows.Count <= 0) {
                        break;  // nothing to do, but do not throw error!
                    }
                    // With no current row, index 0 itself is tested first instead of being
                    // skipped.
                    nIndex = 0;
                }
                else {
                    // as we walk forward unselecting rows, grab the last row we unselected
                    xrowCur = GrdFullPageList.CurrentRow as Xceed.Grid.DataRow;
                    nIndex = xrowCur.Index + 1;
                    // xrowLast is captured only on the first pass, so it is the row that was
                    // current on entry.
                    if (xrowLast == null) {
                        xrowLast = xrowCur;
                    }
                }
                if (nIndex < 0 || nIndex >= GrdFullPageList.DataRows.Count) {
                    break;
                }
                xrow = GrdFullPageList.DataRows[nIndex];
                // CurrentRow moves even onto a blank row, which is what lets the next pass
                // continue from there.
                GrdFullPageList.CurrentRow = xrow as Xceed.Grid.Row;
                if (!isFullPageListRowBlank(xrow)) {
                    GrdFullPageList.CurrentCell = xrow.Cells["Num"] as Xceed.Grid.DataCell;
                    GrdFullPageList.SelectedRows.Clear();
                    // The highlighted row is the row that was current on entry, not the new
                    // current row. Only when the call started with no current row is the new row
                    // highlighted. For example, with row 2 current and rows 3 and 4 blank,
                    // CurrentRow ends on row 5 while row 2 stays selected.
                    if (xrowLast != null) {
                        xrowLast.IsSelected = true;
                    }
                    else {
                        xrow.IsSelected = true;
                    }
                    GrdFullPageList.CurrentRow.BringIntoView();
                    bRet = true;
                }
            }
            return bRet;
        }

        private System.Collections.ArrayList getCurFullPageListData()
        {
            if (GrdFullPageList.CurrentRow == null) {
                return null;
            }
            // A page is 15 lines when the slate checkbox is checked, otherwise
            // mc_nMinFullPageGridlines.
            int nShow = ChkFullPageSlate.Checked ? 15 : mc_nMinFullPageGridlines;
            System.Collections.ArrayList arrData = new System.Collections.ArrayList();
            bool bDone = false;
            string str = string.Empty;
            Xceed.Grid.DataRow xrow = null;
            // Collects Line text from the current row down, blanks included, and stops after nShow
            // lines or at the grid's last row.
            for (int nCtr = 0; nCtr < nShow; nCtr++) {
                xrow = GrdFullPageList.CurrentRow as Xceed.Grid.DataRow;
                object obj = xrow.Cells["Line"].Value;
                str = obj == null ? string.Empty : (string)obj;
                arrData.Add(str);
                // CurrentRow is left on the last row collected. For example, with nShow 15, row 10
                // current and 30 rows, rows 10 to 24 are returned and row 24 stays current, so the
                // next setNextFullPageList continues after this page.
                if (bDone || nCtr >= nShow-1) {
                    break;
                }
                int nNextIndex = xrow.Index + 1;
                // On a short grid the page ends early. For example, 20 rows from row 10 gives 10
                // lines, and row 19 stays current.
                if (nNextIndex >= GrdFullPageList.DataRows.Count) {
                    break;
                }
                GrdFullPageList.CurrentRow = GrdFullPageList.DataRows[nNextIndex] as Xceed.Grid.Row;
            }
            return arrData;
        }

    }
}
