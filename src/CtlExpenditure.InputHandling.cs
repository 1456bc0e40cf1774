/*
 * Handles clipboard paste, keyboard filtering, focus moves and display refresh for the expenditure
 * control's detail grid (fgMeisai), its total grid (fgGoukei) and the total-entry group.
 * MeisaiCelPaste takes tab-separated clipboard text into the detail grid. On the way it cleans
 * price cells and turns category names into codes, and it calls DispMeisaoTotal after each price
 * so the total label stays current. The field m_bStatus is shared state. While it is false, the
 * key handlers refuse input, leaving the detail grid moves its cursor to row 0, and SysColorChang
 * greys the grid. GoukeiEnter saves the change flag and text that GoukeiLeave and onDateChange
 * later compare against. SisyutuInit fills the total grid from the loaded expenditure records and
 * picks where focus starts.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1FlexGrid;
using System.Text.RegularExpressions;
using System.Data;

namespace jp.co.alritor.ocr.ykakeibo
{
    public partial class CtlExpenditure : UserControl
    {
        #region [method]
        /// ******************************************************************
        /// <summary>
        /// Metod   : MeisaiCelPaste
        ///           コピーした情報をペーストする処理
        /// </summary>
        /// <param name="?Name?"声>
        /// 概要：　コピーした情報を選択したセルにペストとして張り付ける
        ///      　支出グリッドの場合は費目と内訳のコードをペスとする
        ///      　これはDB保存時のキーと成るため。
        /// </summary>
        /// ******************************************************************
        private void MeisaiCelPaste()
        {
            try
            {
                //カレンと選択した行を取得する
                if (fgMeisai.Row < 1)
                {
                    return;
                }

                //コピーバッファにデータが有るかを判定する
                if (Clipboard.GetText().Length != 0)
                {
                    //バッファのデータを行単位に分離する
                    string[] clip_kugiri = { c_CRLF };
                    string[] clip_spkugiri = { "\t" };
                    // Lines are split on c_CRLF with empty entries dropped, so a blank line never
                    // moves the target row down.
                    string[] arClip = Clipboard.GetText().Split(clip_kugiri, StringSplitOptions.RemoveEmptyEntries);

                    // iGridRow is the offset of the target row from the cursor row for the current
                    // clipboard line. iGridCol is the offset of the target column from the cursor
                    // column for the current cell.
                    int iGridRow = 0;
                    int iGridCol = 0;

                    //行分カレンと選択した行に新規で生成する
            　　　　//新規で生成した行の列分、カレンと選択して列に上書きする

                    System.Data.DataView dv = new System.Data.DataView(m_himoku);
                    // DataView.Find searches on the sort key, so sorting by HimokuMei lets the
                    // himoku case below look up a category by its name. The view is built once and
                    // reused for every pasted line.
                    dv.Sort = "HimokuMei ASC";

                    foreach (string strData in arClip)
                    {
                       
                        // Cells are split on tabs with empty entries kept, so an empty cell
                        // between two tabs still takes up a column.
                        string[] arClip_cell = strData.Split(clip_spkugiri, StringSplitOptions.None);

                        // The number of cells allowed per line depends on the column the paste
                        // starts in. It falls from five for the item-name column to one for the
                        // memo column. A start column not listed here has no limit. Each line is
                        // checked just before it is written, so lines already pasted before an
                        // over-long one stay in the grid.
                        switch (fgMeisai.Cols[fgMeisai.Col].Name)
	                    {
                            
		                    case c_grMeisai_Hinmei:
                                if (arClip_cell.Length > 5)
                                {
                                    Program.kakeiboMessages.getMessage
                                    (KakeiboConst.messageID.PASTEERROROVER, KakeiboConst.classID.CTLEXPENDITURE, 47, 1);
                                    // On too many cells the PASTEERROROVER message is requested,
                                    // the selection is cleared by setting Row to -1, and the rest
                                    // of the clipboard is ignored.
                                    fgMeisai.Row = -1;
                                    return;
                                }
                                break;
		                    case c_grMeisai_Kakaku:
                                if (arClip_cell.Length > 4)
                                {
                                    Program.kakeiboMessages.getMessage
                                    (KakeiboConst.messageID.PASTEERROROVER, KakeiboConst.classID.CTLEXPENDITURE, 47, 2);
                                    fgMeisai.Row = -1;
                                    return;
                                }
			                    break;
		                    case "himoku":
                                if (arClip_cell.Length > 3)
                                {
                                    Program.kakeiboMessages.getMessage
                                    (KakeiboConst.messageID.PASTEERROROVER, KakeiboConst.classID.CTLEXPENDITURE, 47, 3);
                                    fgMeisai.Row = -1;
                                    return;
                                }
			                    break;
		                    case "utiwake":
                                if (arClip_cell.Length > 2)
                                {
                                    Program.kakeiboMessages.getMessage
                                    (KakeiboConst.messageID.PASTEERROROVER, KakeiboConst.classID.CTLEXPENDITURE, 47, 4);
                                    fgMeisai.Row = -1;
                                    return;
                                }
			                    break;
		                    case c_grMeisai_Memo:
                                if (arClip_cell.Length > 1)
                                {
                                    Program.kakeiboMessages.getMessage
                                    (KakeiboConst.messageID.PASTEERROROVER, KakeiboConst.classID.CTLEXPENDITURE, 47, 5);
                                    fgMeisai.Row = -1;
                                    return;
                                }
			                    break;
                        }
                       
                        // When the target row is the grid's new-row placeholder, a real row is
                        // added first. m_bStatus is false only while Rows.Add runs, and it is then
                        // set to true whatever its value was before.
                        if(fgMeisai.Rows[fgMeisai.Row + iGridRow].IsNew == true)
                        {
                            m_bStatus = false;
                            fgMeisai.Rows.Add();
                            m_bStatus = true;
                            
                            // If the cursor row itself is still the placeholder after the add, the
                            // cursor steps up one row. Every write below addresses Row + iGridRow,
                            // so this moves the targets of this line and of all later lines.
                            if(fgMeisai.Rows[fgMeisai.Row].IsNew == true)
                            {
                                fgMeisai.Row--;
                            }
                        }

                        // Cell iSecCol of the line goes to column Col + iGridCol, so cells land in
                        // consecutive columns from the cursor rightwards. A column whose name
                        // matches no case below still uses up a cell but receives nothing.
                        for (int iSecCol = 0; iSecCol < arClip_cell.Length; iSecCol++, iGridCol++)
                        {
                            switch (fgMeisai.Cols[fgMeisai.Col + iGridCol].Name)
                            {
                                case c_grMeisai_Hinmei:
                                    // The item name is written first. SetMeisaiHinmeiInit then
                                    // receives the trimmed name together with the himoku and
                                    // utiwake cells of the same row, found by column name.
                                    fgMeisai.SetData(fgMeisai.Row + iGridRow, fgMeisai.Col + iGridCol, arClip_cell[iSecCol].Trim());
                                    CellRange crHimoku = fgMeisai.GetCellRange(fgMeisai.Row + iGridRow,
                                                                               fgMeisai.Cols.IndexOf("himoku"));
                                    CellRange crUchi = fgMeisai.GetCellRange(fgMeisai.Row + iGridRow,
                                                                              fgMeisai.Cols.IndexOf("utiwake"));
                                    SetMeisaiHinmeiInit(arClip_cell[iSecCol].Trim(), crHimoku, crUchi);
                                    break;
                                case c_grMeisai_Kakaku:
                                    string strKakaku = arClip_cell[iSecCol].Trim();
                                    // Backslashes, yen signs and both comma widths are removed.
                                    // Full-width digits become ASCII by their index in arHanSu,
                                    // and two dash variants become a plain hyphen. For example,
                                    // "￥１，２８０" becomes "1280".
                                    string[] arDel = { "\\", "￥", ",", "，" };
                                    string[] arHanSu = { "０", "１", "２", "３", "４", "５", "６", "７", "８", "９" };

                                    foreach (string strDel in arDel)
                                    {
                                        strKakaku = strKakaku.Replace(strDel, string.Empty);
                                    }

                                    for (int iHan = 0; iHan < 10; iHan++)
                                    {
                                        strKakaku = strKakaku.Replace(arHanSu[iHan], iHan.ToString());
                                    }

                                    strKakaku = strKakaku.Replace("‐", "-");
                                    strKakaku = strKakaku.Replace("－", "-");


                                    // Only text made entirely of ASCII digits and hyphens is
                                    // stored, as the cleaned string. Anything else stores 0,
                                    // including an empty cell, since the pattern needs at least
                                    // one character. For example, "12円" gives 0.
                                    if (Regex.IsMatch(strKakaku, "^[0-9-]+$"))
                                    {
                                        fgMeisai.SetData(fgMeisai.Row + iGridRow, fgMeisai.Col + iGridCol, strKakaku);
                                    }
                                    else
                                    {
                                        fgMeisai.SetData(fgMeisai.Row + iGridRow, fgMeisai.Col + iGridCol, 0);
                                    }
                                    // The detail total is recomputed after every pasted price
                                    // cell, not once at the end of the paste.
                                    DispMeisaoTotal();
                                    break;
                                case "himoku":
                                    // A hit on the trimmed name stores that category's HimokuCode,
                                    // and a miss stores 0.
                                    int iFind = dv.Find(arClip_cell[iSecCol].Trim());
                                    if (iFind == -1)
                                    {
                                        fgMeisai.SetData(fgMeisai.Row + iGridRow, fgMeisai.Col + iGridCol, 0);
                                    }
                                    else
                                    {
                                        int iNum = ((KakeiboDataSet.M_HimokuRow)dv[iFind].Row).HimokuCode;
                                        fgMeisai.SetData(fgMeisai.Row + iGridRow, fgMeisai.Col + iGridCol, iNum);
                                    }

                                    CellRange cr = fgMeisai.GetCellRange(fgMeisai.Row + iGridRow, fgMeisai.Col + iGridCol);
                                    CellRange cr2 = fgMeisai.GetCellRange(fgMeisai.Row + iGridRow, fgMeisai.Cols["utiwake"].Index);

                                    // SetUchiwakeList is given this himoku cell and the utiwake
                                    // cell of the same row, after the code has been stored.
                                    SetUchiwakeList(cr, cr2);

                                    break;
                                case "utiwake":
                                    // Unlike himoku, the utiwake cell receives the pasted text as
                                    // it is, only trimmed, with no lookup.
                                    fgMeisai.SetData(fgMeisai.Row + iGridRow, fgMeisai.Col + iGridCol, arClip_cell[iSecCol].Trim());
                                    break;
                                case c_grMeisai_Memo:
                                    fgMeisai.SetData(fgMeisai.Row + iGridRow, fgMeisai.Col + iGridCol, arClip_cell[iSecCol].Trim());
                                    break;
                                default: break;
                            }
                        }

                        // After each line the column offset goes back to the cursor column and the
                        // row offset moves down by one.
                        iGridCol = 0;
                        iGridRow++;
                    }
                }
            }
            catch (KakeiboException kExp)
            {
                // A KakeiboException passes on to the caller. Any other exception is wrapped with
                // the SYSTEMERROR message into a KakeiboException and thrown, so callers receive
                // only that type.
                throw kExp;
            }
            catch (Exception exp)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
               (KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLEXPENDITURE, 47, 6);
                KakeiboException kexp = new KakeiboException(exp, msg);
                throw kexp;
            }
           
        }

        /// ******************************************************************
        /// <summary>
        /// Metod   : DispMeisaoTotal
        ///           支出明細のトータル金額を求める
        /// </summary>
        /// <param name="?Name?"声>
        /// 概要：　明細金額の合計を計算して表示する
        /// </summary>
        /// ******************************************************************
        private void DispMeisaoTotal()
        {
            // iLocal counts the rows that have a price, and decVol holds their sum.
            int iLocal = 0;
            decimal decVol = 0;

            try
            {
                // Row 0 is the header, so summing starts at row 1. A row whose price is null is
                // neither counted nor added. For example, prices 300, empty and 1200 give a count
                // of 2 and a sum of 1500.
                for (int i = 1; i < fgMeisai.Rows.Count; i++)
                {
                    if (fgMeisai.GetData(i, c_grMeisai_Kakaku) != null)
                    {
                        iLocal++;
                        // Each price is unboxed as int before it is added to the decimal sum.
                        decVol = decVol + (int)fgMeisai.GetData(i, c_grMeisai_Kakaku);
                    }
                }

                //データ入力後は合計を計算して表示するが、
                //データが無いと合計「０」が表示されるので、データが無い場合は初期表示に戻す
                if (iLocal != 0)
                {
                    // The sum uses c_HensyuType, the same format GoukeiLeave applies to txtGoukei.
                    lbTotal.Text = decVol.ToString(c_HensyuType);
                }
                else
                {
                    lbTotal.Text = "";
                }
            }
            catch (KakeiboException kExp)
            {
                throw kExp;
            }
            catch (Exception exp)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
               (KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLEXPENDITURE, 56, 1);
                KakeiboException kexp = new KakeiboException(exp, msg);
                throw kexp;
            }
        }

        /// ******************************************************************
        /// <summary>
        /// Metod   : onMeisaiLeave
        ///           支出明細にフォーカスが外れた時の動作
        /// </summary>
        /// <param name="?Name?"声>
        /// イベントエンドラ
        /// </param>
        /// ******************************************************************
        private void onMeisaiLeave(object sender, EventArgs e)
        {
            try
            {
                // While m_bStatus is false, leaving the detail grid moves its cursor to header row
                // 0, so no data row stays selected.
                if (m_bStatus == false)
                {
                    fgMeisai.Row = 0;
                }
            }
            catch (KakeiboException kExp)
            {
                throw kExp;
            }
            catch (Exception exp)
            {
                // Errors in this event handler are not thrown on. They are logged with the message
                // text and stack trace, and then the parent form is closed; that form is cast to
                // FrmMain.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
               (KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLEXPENDITURE, 50, 1);
                string sErrMsg = msg.message
            + exp.Message
           + CtlExpenditure.c_CRLF
                   + exp.StackTrace + CtlExpenditure.c_CRLF;
                KakeiboLog.WriteLog(sErrMsg, msg.type, msg.category, msg.id, null);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// ******************************************************************
        /// <summary>
        /// Metod   : onMeisaiEnter
        ///          支出明細にフォーカスが入ったらの動作
        /// </summary>
        /// <param name="?Name?"声>
        /// イベントエンドラ
        /// </param>
        /// ******************************************************************
        private void onMeisaiEnter(object sender, EventArgs e)
        {
            try
            {
                //総計から明細に戻ってきた場合に、最後に選択した行に戻る
                if (m_bStatus == true && m_grMeisaiColPos != 0 && m_grMeisaiRowPos != 0)
                {
                    // A saved position of 0 in either the row or the column means nothing is
                    // restored. The row is set before the column.
                    fgMeisai.Row = m_grMeisaiRowPos;
                    fgMeisai.Col = m_grMeisaiColPos;
                }
            }
            catch (KakeiboException kExp)
            {
                throw kExp;
            }
            catch (Exception exp)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                (KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLEXPENDITURE, 51, 1);
                string sErrMsg = msg.message
            + exp.Message
           + CtlExpenditure.c_CRLF
                   + exp.StackTrace + CtlExpenditure.c_CRLF;
                KakeiboLog.WriteLog(sErrMsg, msg.type, msg.category, msg.id, null);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// ******************************************************************
        /// <summary>
        /// Metod   : MeisaiSetupEditor
        ///           支出明細の件高ボックスを操作
        /// </summary>
        /// <param name="?Name?"声>
        /// 概要：　費目と内訳を入力するボックスを下に５コンボダウン表示
        /// </param>
        /// ******************************************************************
        private void MeisaiSetupEditor(object sender, RowColEventArgs e)
        {
            try
            {
                // Only the himoku and utiwake columns are affected. The editor is cast with as, so
                // an editor that is not a ComboBox gives null and is left alone.
                if (e.Col == fgMeisai.Cols["himoku"].Index ||
                    e.Col == fgMeisai.Cols["utiwake"].Index)
                {
                    ComboBox cbBox = (fgMeisai.Editor as ComboBox);
                    if (cbBox != null)
                    {
                        // DropDownHeight is in pixels. It is set again each time the editor is
                        // prepared for one of these two columns.
                        cbBox.DropDownHeight = 162; //31 * 5 + 7
                    }
                }
            }
            catch (KakeiboException kExp)
            {
                throw kExp;
            }
            catch (Exception exp)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
               (KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLEXPENDITURE, 59, 1);
                string sErrMsg = msg.message
            + exp.Message
           + CtlExpenditure.c_CRLF
                   + exp.StackTrace + CtlExpenditure.c_CRLF;
                KakeiboLog.WriteLog(sErrMsg, msg.type, msg.category, msg.id, null);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// ******************************************************************
        /// <summary>
        /// Metod   : SysColorChang
        ///          システムカラーと固定カラーの置き換え
        /// </summary>
        /// <param name="?Name?"声>
        /// 概要：　システムカラーを固定カラーに置き換えを行う
        /// </param>
        /// ******************************************************************
        private void SysColorChang(object sender, EventArgs e)
        {
            try
            {
                CellStyle _style = null;

                // While m_bStatus is false, every column style and the total label get the default
                // control background and a fixed grey foreground. When m_bStatus is true this
                // handler changes nothing.
                if (m_bStatus == false)
                {
                    foreach (Column _col in fgMeisai.Cols)
                    {
                        if (_col != null)
                        {
                            _style = _col.Style;
                            _style.BackColor = Control.DefaultBackColor;
                            _style.ForeColor = Color.FromArgb(172, 168, 153);
                        }
                    }
                    lbTotal.BackColor = Control.DefaultBackColor;
                    lbTotal.ForeColor = Color.FromArgb(172, 168, 153);
                }
            }
            catch (KakeiboException kExp)
            {
                // Only KakeiboException is caught here, and it is rethrown. Other exceptions reach
                // the caller unwrapped.
                throw kExp;
            }
        }
        
        /// ******************************************************************
        /// <summary>
        /// Metod   : DataInput
        ///           グリッドに数値以外の文字が入らない様にする
        /// </summary>
        /// <param name="?Name?"声>
        /// 概要：　グリッドでBSキーが使用出来るように制御を加えている文字制限は
        ///       　テキストとマウスで行っている
        /// </param>
        /// <param name="?Name?"声>
        /// <see cref="System.Windows.Forms.KeyPressEventHandler"/>
        /// </param>
        /// ******************************************************************
        private void DataInput(object sender, KeyPressEventArgs e)
        {
            // While m_bStatus is false, every key press in the grid is marked handled, so no typed
            // character reaches the cell. While it is true, the key is left to the grid.
            if (m_bStatus == false)
            {
                e.Handled = true;
            }
        }

        /// ******************************************************************
        /// <summary>
        /// Metod   : GoukeiInput
        ///           総計金額に数値以外の文字が入らない様にする
        /// </summary>
        /// <param name="?Name?"声>
        /// 概要：　BSキーが使用出来るように制御を加えている文字制限は
        ///       　テキストとマウスで行っている
        /// </param>
        /// <param name="?Name?"声>
        /// <see cref="System.Windows.Forms.KeyPressEventHandler"/>
        /// </param>
        /// ******************************************************************
        private void GoukeiInput(Object sender, KeyPressEventArgs e)
        {
            // Typing into txtGoukei is accepted only while m_bStatus is true. Otherwise the final
            // else swallows every key.
            if (m_bStatus == true)
            {
                //Char.IsControl 制御文字か
                if ('0' <= e.KeyChar && e.KeyChar <= '9' || Char.IsControl(e.KeyChar))
                {
                    e.Handled = false;

                    if (txtGoukei.Text.StartsWith("-"))
                    {
                        // A leading minus takes one character, so both branches cap the digits at
                        // nine. Once the text holds 10 characters with a sign, or 9 without, every
                        // further key except backspace (char code 8) is refused, other control
                        // characters included. The cap uses the whole text length, so typing over
                        // a selection is refused at the cap as well.
                        if (txtGoukei.TextLength > 9 && e.KeyChar != 8)
                        {
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        if (txtGoukei.TextLength > 8 && e.KeyChar != 8)
                        {
                            e.Handled = true;
                        }
                    }
                }
                else
                {
                    // A minus sign is accepted only with the caret at position 0 and no minus
                    // already at the start. Any other character is refused.
                    if (e.KeyChar == '-' && txtGoukei.SelectionStart == 0 && !txtGoukei.Text.StartsWith("-"))
                    {
                        e.Handled = false;
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 総計グループを編集不可にする
        /// </summary>
        private void GoukeiEditDisable()
        {
            // All seven inputs of the total group are disabled, dateHikiotoshi included whatever
            // the payment type.
            dtExpend.Enabled = false;
            cmbTenpo.Enabled = false;
            txtGoukei.Enabled = false;
            cmbHimoku.Enabled = false;
            cmbUtiwake.Enabled = false;
            cmbShiharai.Enabled = false;
            dateHikiotoshi.Enabled = false;
        }

        /// <summary>
        /// 総計グループを編集可にする
        /// </summary>
        private void GoukeiEditEnable()
        {
            dtExpend.Enabled = true;
            cmbTenpo.Enabled = true;
            txtGoukei.Enabled = true;
            cmbHimoku.Enabled = true;
            cmbUtiwake.Enabled = true;
            cmbShiharai.Enabled = true;

            // dateHikiotoshi is enabled only for credit payment. For any other payment type it
            // keeps its current Enabled state, so after GoukeiEditDisable it stays disabled.
            if (m_iShiharaiKubun == c_ShiharaiCredit)
            {
                dateHikiotoshi.Enabled = true;
            }
        }
        
        /// *******************************************************・
        /// <summary>
        /// Metod   : GoukeiEnter
        ///           金額に取得時のカンマを除去
        /// </summary>
        /// <param name="?Name?"声>
        /// <see cref="System.EventHandler"/> 
        /// </param
        /// ******************************************************************
        private void GoukeiEnter(Object sender, EventArgs e)
        {
            try
            {
                // The change flag and the text are saved as they stand on entry, commas included.
                // GoukeiLeave compares against both, and onDateChange reads the same
                // m_strInputSave field.
                m_fChgFlgSave = fMeisaiChangeFlag;
                m_strInputSave = txtGoukei.Text;

                //クリック時のみカンマを取り外す
                if (txtGoukei.Text.Length > 1)
                {
                    // Text of one character cannot hold a separator and is left as it is. For
                    // example, "1,280" becomes "1280", while m_strInputSave still holds "1,280".
                    txtGoukei.Text = txtGoukei.Text.Replace(",", "");
                }
            }
            catch (KakeiboException kExp)
            {
                throw kExp;
            }
            catch (Exception exp)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                (KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLEXPENDITURE, 24, 1);
                string sErrMsg = msg.message
            + exp.Message
           + CtlExpenditure.c_CRLF
                   + exp.StackTrace + CtlExpenditure.c_CRLF;
                KakeiboLog.WriteLog(sErrMsg, msg.type, msg.category, msg.id, null);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// ******************************************************************
        /// <summary>
        /// Metod   : GoukeiLeave
        ///           金額に表示時のカンマを付ける
        /// </summary>
        /// <param name="?Name?"声>
        /// <see cref="System.EventHandler"/> 
        /// </param
        /// ******************************************************************
        private void GoukeiLeave(Object sender, EventArgs e)
        {
            clsKakeiboMsg msg;
            string sErrMsg;

            try
            {
                decimal decGoukei;
                if (txtGoukei.Text.Length >= 1)
                {
                    // The text is reformatted with thousands separators. Text that cannot be
                    // read as a number, such as a lone "-", is cleared, as an empty total counts
                    // as 0.
                    txtGoukei.Text = decimal.TryParse(txtGoukei.Text, out decGoukei) ? decGoukei.ToString(c_HensyuType) : "";
                }

                // If the flag was false on entry and is true now, but the reformatted text equals
                // the text saved on entry, the flag is cleared. For example, entering on "1,280"
                // and leaving without typing reformats "1280" through c_HensyuType. When that
                // gives "1,280" again, it matches and no change is recorded.
                if (!m_fChgFlgSave && fMeisaiChangeFlag && m_strInputSave == txtGoukei.Text)
                {
                    fMeisaiChangeFlag = false;
                }
            }
            catch (KakeiboException kExp)
            {
                throw kExp;
            }
            catch (Exception exp)
            {
                msg = Program.kakeiboMessages.getMessage
                (KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLEXPENDITURE, 22, 1);

                sErrMsg = msg.message + exp.Message + c_CRLF + exp.StackTrace + c_CRLF;
                KakeiboLog.WriteLog(sErrMsg, msg.type, msg.category, msg.id, null);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// ******************************************************************
        /// <summary>
        /// Metod   : onDateChange
        ///           日付の日付チェック
        /// </summary>
        /// <param name="?Name?"声>
        /// 概要：　入力された日付が未来日か過去日かの判断を行う。
        /// </param>
        /// ******************************************************************
        void onDateChange(object sender, EventArgs e)
        {
            clsKakeiboMsg msg;
            string sErrMsg;

            try
            {
                // The future-date check runs only while m_bStatus is true. The credit refresh and
                // the flag check below run in either state.
                if (m_bStatus == true)
                {
                    // Only the date parts are compared, so any time today passes, and only
                    // tomorrow or later is reset to today.
                    if (dtExpend.Value.Date > DateTime.Now.Date)
                    {
                        //想定外の日付を入力した場合に、メッセージを表示して、
                        //選択されている行の現在日付を代入する。

                        Program.kakeiboMessages.getMessage
                  (KakeiboConst.messageID.MIRAIBI, KakeiboConst.classID.CTLEXPENDITURE, 58, 1);

                        dtExpend.Value = DateTime.Today;
                    }
                }
                // For credit payment, a new purchase date re-runs the payment-type change handler
                // and hikiotoshiBiCheck with the same sender and arguments.
                if (m_iShiharaiKubun == c_ShiharaiCredit)
                {
                    cmbShiharai_SelectedValueChanged(sender, e);
                    hikiotoshiBiCheck(sender, e);
                }

                // This follows the same rule as GoukeiLeave but compares the picker's text with
                // m_strInputSave, the field that GoukeiEnter fills.
                if (!m_fChgFlgSave && fMeisaiChangeFlag && m_strInputSave == dtExpend.Text)
                {
                    fMeisaiChangeFlag = false;
                }
            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception exp)
            {
                // Unlike the other handlers here, a KakeiboException from this handler closes the
                // parent form without being logged. Other exceptions are logged before the form
                // closes.
                msg = Program.kakeiboMessages.getMessage
                (KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLEXPENDITURE, 58, 2);
                sErrMsg = msg.message
            + exp.Message
           + c_CRLF
                   + exp.StackTrace + c_CRLF;
                KakeiboLog.WriteLog(sErrMsg, msg.type, msg.category, msg.id, null);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// ******************************************************************
        /// <summary>
        /// Metod   :  SisyutuInit
        ///           支出情報を初期表示する
        /// </summary>
        /// <param name="?Name?"声>
        /// 概要：　支出情報を総計グリッドに設定し、フォーカスを決める
        /// </param>
        /// ******************************************************************
        private void SisyutuInit()
        {
            try
            {
                // One grid row is added per T_Sisyutsu record, and record i is written to row i +
                // 1 because row 0 is the header.
                for (int i = 0; i < m_sisyutu.T_Sisyutsu.Count; i++)
                {
                    //グリッド
                    fgGoukei.Rows.Add();
                    fgGoukei.SetData(i + 1, c_grGoukei_ID, m_sisyutu.T_Sisyutsu[i].SisyutsuZanteiID);
                    fgGoukei.SetData(i + 1, c_grGoukei_DbID, m_sisyutu.T_Sisyutsu[i].SisyutsuID);

                    if (m_sisyutu.T_Sisyutsu[i].SisyutsuKubun == KakeiboConst.kubun.RECEIPT)
                    {
                        // The receipt image file name is set only for receipt records. Other
                        // records leave that cell unset.
                        fgGoukei.SetData(i + 1, c_grGoukei_Img, m_sisyutu.T_Sisyutsu[i].SisyutsuReceiptIMGFileMei);
                    }

                    // A kubun other than the three listed leaves the kubun cell unset.
                    switch (m_sisyutu.T_Sisyutsu[i].SisyutsuKubun)
                    {
                        case KakeiboConst.kubun.RECEIPT:
                            fgGoukei.SetData(i + 1, c_grGoukei_Kubun, c_KubunReceipt);
                            break;
                        case KakeiboConst.kubun.MANUAL:
                            fgGoukei.SetData(i + 1, c_grGoukei_Kubun, c_KubunManual);
                            break;
                        case KakeiboConst.kubun.TEIKI:
                            fgGoukei.SetData(i + 1, c_grGoukei_Kubun, c_KubunTeiki);
                            break;
                    }
                    fgGoukei.SetData(i + 1, c_grGoukei_Date, m_sisyutu.T_Sisyutsu[i].SisyutsuBi);
                    //店舗名
                    if (m_sisyutu.T_Sisyutsu[i].IsSisyutsuTenpoMeiNull())
                    {
                        // A missing shop name, address or telephone becomes an empty string. The
                        // missing IDs, dates and kubun further down become null instead.
                        fgGoukei.SetData(i + 1, c_grGoukei_Tenpo, "");
                    }
                    else
                    {
                        fgGoukei.SetData(i + 1, c_grGoukei_Tenpo, m_sisyutu.T_Sisyutsu[i].SisyutsuTenpoMei);
                    }
                    //店舗住所
                    if (m_sisyutu.T_Sisyutsu[i].IsSisyutsuTenpoAddressNull())
                    {
                        fgGoukei.SetData(i + 1, c_grGoukei_Address, "");
                    }
                    else
                    {
                        fgGoukei.SetData(i + 1, c_grGoukei_Address, m_sisyutu.T_Sisyutsu[i].SisyutsuTenpoAddress);
                    }
                    //店舗TEL
                    if (m_sisyutu.T_Sisyutsu[i].IsSisyutsuTenpoTelNull())
                    {
                        fgGoukei.SetData(i + 1, c_grGoukei_Tel, "");
                    }
                    else
                    {
                        fgGoukei.SetData(i + 1, c_grGoukei_Tel, m_sisyutu.T_Sisyutsu[i].SisyutsuTenpoTel);
                    }
                    
                    // The category is shown by name, so every record's code must exist in
                    // m_himoku. A typed FindBy lookup returns null for an unknown key, and reading
                    // HimokuMei from it then throws into the catch below.
                    fgGoukei.SetData(i + 1, "himoku", m_himoku.FindByHimokuCode(m_sisyutu.T_Sisyutsu[i].SisyutsuHimokuCode).HimokuMei);
                    


                    if (m_sisyutu.T_Sisyutsu[i].IsSisyutsuUchiwakeMeiNull())
                    {
                        fgGoukei.SetData(i + 1, "utiwake", "");
                    }
                    else
                    {
                        fgGoukei.SetData(i + 1, "utiwake", m_sisyutu.T_Sisyutsu[i].SisyutsuUchiwakeMei);
                    }

                    fgGoukei.SetData(i + 1, c_grGoukei_Kei, m_sisyutu.T_Sisyutsu[i].SisyutsuGokei);
                    fgGoukei.SetData(i + 1, c_grGoukei_Mode, m_sisyutu.T_Sisyutsu[i].SisyutsuSaveKubun);
                    fgGoukei.SetData(i + 1, c_grGoukei_shiharaiKubun, m_sisyutu.T_Sisyutsu[i].SisyutsuShiharaiKubun);

                    if (m_sisyutu.T_Sisyutsu[i].IsSisyutsuBankIDNull())
                    {
                        fgGoukei.SetData(i + 1, c_grGoukei_bankID, null);
                    }
                    else
                    {
                        fgGoukei.SetData(i + 1, c_grGoukei_bankID, m_sisyutu.T_Sisyutsu[i].SisyutsuBankID);
                    }
                    
                    if (m_sisyutu.T_Sisyutsu[i].IsSisyutsuCreditIDNull())
                    {
                        fgGoukei.SetData(i + 1, c_grGoukei_creditID, null);
                    }
                    else
                    {
                        fgGoukei.SetData(i + 1, c_grGoukei_creditID, m_sisyutu.T_Sisyutsu[i].SisyutsuCreditID);
                    }

                    if (m_sisyutu.T_Sisyutsu[i].IsSisyutsuShiharaiBiNull())
                    {
                        fgGoukei.SetData(i + 1, c_grGoukei_hikiotoshiBi, null);
                    }
                    else
                    {
                        fgGoukei.SetData(i + 1, c_grGoukei_hikiotoshiBi, m_sisyutu.T_Sisyutsu[i].SisyutsuShiharaiBi);
                    }

                    if (m_sisyutu.T_Sisyutsu[i].IsSisyutsuHikiotoshiKubunNull())
                    {
                        fgGoukei.SetData(i + 1, c_grGoukei_HikiotoshiKubun, null);
                    }
                    else
                    {
                        fgGoukei.SetData(i + 1, c_grGoukei_HikiotoshiKubun, m_sisyutu.T_Sisyutsu[i].SisyutsuHikiotoshiKubun);
                    }
                    
                    if (m_sisyutu.T_Sisyutsu[i].IsSisyutsuEMoneyIDNull())
                    {
                        fgGoukei.SetData(i + 1, c_grGoukei_EMoneyID, null);
                    }
                    else
                    {
                        fgGoukei.SetData(i + 1, c_grGoukei_EMoneyID, m_sisyutu.T_Sisyutsu[i].SisyutsuEMoneyID);
                    }

                    
                    if (m_sisyutu.T_Sisyutsu[i].IsSisyutsuPointCardIDNull())
                    {
                        fgGoukei.SetData(i + 1, c_grGoukei_PointCardID, null);
                    }
                    else
                    {
                        fgGoukei.SetData(i + 1, c_grGoukei_PointCardID, m_sisyutu.T_Sisyutsu[i].SisyutsuPointCardID);
                    }
                }

                // m_bInit is set only after every record has been written.
                m_bInit = true;

                // The cursor goes to the last data row. With no records it lands on header row 0,
                // and that row is what m_grGoukeiRowPos saves.
                fgGoukei.Row = m_sisyutu.T_Sisyutsu.Count;

                fgGoukei.Col = fgGoukei.Cols[c_grGoukei_Kubun].Index;

                //グリッドの最後に位置する行の保存
                m_grGoukeiRowPos = fgGoukei.Row;

                //buttonとグリッドのフォーカス
                //新規登録の場合
                if (m_iSisyutsuID == 0)
                {
                    //グリッドにデータが有る場合
                    if (fgGoukei.Rows.Count > 1)
                    {
                        ((Control)(fgGoukei)).Select();
                    }
                    //グリッドにデータが無い場合
                    else
                    {
                        // With an empty grid on a new entry, m_bUpload decides between the receipt
                        // and manual buttons. A non-zero m_iSisyutsuID always focuses btnEdit.
                        if (m_bUpload)
                        {
                            btnReceipt.Select();
                        }
                        else
                        {
                            btnManual.Select();
                        }
                    }
                }
                //変更登録の場合
                else
                {
                    btnEdit.Select();
                }
            }
            catch (KakeiboException kExp)
            {
                throw kExp;
            }
            catch (Exception exp)
            {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage
                (KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLEXPENDITURE, 20, 1);
                // As in MeisaiCelPaste, any non-Kakeibo exception is wrapped with the SYSTEMERROR
                // message and thrown to the caller.
                KakeiboException kexp = new KakeiboException(exp, msg);
                throw kexp;
            }
           
        }
        #endregion 
    }
}
