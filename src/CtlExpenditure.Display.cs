/*
 * Fills this control's editors and the fgMeisai grid from the row selected in fgGoukei, and builds
 * the drop-down lists they offer. ShowReceipt is the entry point: it resets everything through
 * InitExpendControl (which calls SetColList), loads the receipt image with DispBitmap, copies the
 * header fields and payment fields into the editors, then calls MeisaiInit to fill the grid rows.
 * MeisaiInit calls SetUchiwakeList for each row. The SetGoukei methods rebuild the header combo
 * boxes from the m_tenpo, m_himoku and m_uchiwake tables. These methods share state through
 * m_bStatus, m_iEditStatus and the payment ID fields. Each method rethrows a KakeiboException and
 * wraps any other exception in one with its own message number, except SetGoukeiUtiwake, which
 * logs and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

using C1.Win.C1FlexGrid;

namespace jp.co.alritor.ocr.ykakeibo {
    /// <summary>
    /// 家計簿情報詳細表示コントロールクラス
    /// </summary>
    public partial class CtlExpenditure : UserControl {

        // **************************************************************************
        // Privateメソッド
        // **************************************************************************

        #region 明細詳細表示
        /// <summary>
        /// 明細詳細表示
        /// </summary>
        /// <param name="SisyutuID">出費ID</param>
        private void MeisaiInit(int SisyutuID) {

            try {
                // iRow starts at 0 and is incremented before each use, so data is written from row
                // 1 and row 0 is left as it is.
                int iRow = 0;                                               //行番号初期化

                // ビューの作成
                DataView dataview = new DataView(m_sisyutu.T_SisyutsuSyousai);
                decimal dWaribiki = 0;

                // 出費ID検索フィルタの設定
                dataview = m_sisyutu.T_SisyutsuSyousai.DefaultView;
                // The filter is set on the table's shared DefaultView, so it stays in force for
                // any other code that reads T_SisyutsuSyousai.DefaultView after this call.
                dataview.RowFilter = "SisyutsuZanteiID=" + Convert.ToString(SisyutuID);

                // 出費データテーブルから出費IDが一致するレコードのみ抽出
                foreach (DataRowView row in dataview) {

                    // Each row in the view takes the next grid row, in the order the view yields
                    // them.
                    iRow++;                                                 //行番号インクリメント

                    // 行数が足りない場合は１行追加
                    if (iRow + 1 == fgMeisai.Rows.Count) {
                        // The grid grows only when the row about to be filled is its last row, so
                        // from then on one spare row stays below the data. For example, with 2
                        // rows, filling row 1 adds row 2, and filling row 2 adds row 3.
                        fgMeisai.Rows.Add();
                    }

                    // データをリストに表示
                    fgMeisai.SetData(iRow, c_grMeisai_Id, ((KakeiboDataSet.T_SisyutsuSyousaiRow)row.Row).SisyutsuSyosaiZanteiID);
                    fgMeisai.SetData(iRow, c_grMeisai_DbId, ((KakeiboDataSet.T_SisyutsuSyousaiRow)row.Row).SisyutsuSyosaiID);
                    // Null name, content and memo values are written as empty strings so the cells
                    // never hold DBNull.
                    if (((KakeiboDataSet.T_SisyutsuSyousaiRow)row.Row).IsSisyutsuSyosaiHinmeiNull()) {
                        fgMeisai.SetData(iRow, c_grMeisai_Hinmei, "");
                    } else {
                        fgMeisai.SetData(iRow, c_grMeisai_Hinmei, ((KakeiboDataSet.T_SisyutsuSyousaiRow)row.Row).SisyutsuSyosaiHinmei);
                    }
                    fgMeisai.SetData(iRow, c_grMeisai_Kakaku, ((KakeiboDataSet.T_SisyutsuSyousaiRow)row.Row).SisyutsuSyosaiKakaku);
                    // The himoku code has to be in the cell before SetUchiwakeList runs, because
                    // that method reads the code from the cell to choose the list for the utiwake
                    // cell of the same row.
                    fgMeisai.SetData(iRow, "himoku", ((KakeiboDataSet.T_SisyutsuSyousaiRow)row.Row).SisyutsuSyosaiHimokuCode);
                    CellRange himokuCell = fgMeisai.GetCellRange(iRow, fgMeisai.Cols["himoku"].Index);
                    CellRange uchiwakeCell = fgMeisai.GetCellRange(iRow, fgMeisai.Cols["utiwake"].Index);
                    // The list for the utiwake cell is built before its value is written below,
                    // and it is built for this row only.
                    SetUchiwakeList(himokuCell, uchiwakeCell);
                    if (((KakeiboDataSet.T_SisyutsuSyousaiRow)row.Row).IsSisyutsuSyosaiUchiwakeMeiNull()) {
                        fgMeisai.SetData(iRow, "utiwake", "");
                    } else {
                        fgMeisai.SetData(iRow, "utiwake", ((KakeiboDataSet.T_SisyutsuSyousaiRow)row.Row).SisyutsuSyosaiUchiwakeMei);
                    }
                    if (((KakeiboDataSet.T_SisyutsuSyousaiRow)row.Row).IsSisyutsuSyosaiMemoNull()) {
                        fgMeisai.SetData(iRow, c_grMeisai_Memo, "");
                    } else {
                        fgMeisai.SetData(iRow, c_grMeisai_Memo, ((KakeiboDataSet.T_SisyutsuSyousaiRow)row.Row).SisyutsuSyosaiMemo);
                    }

                    // The price is read back from the grid and unboxed as int, so the cell must
                    // hold an int. For example, prices 300 and 120 give a total of 420.
                    dWaribiki += (int)fgMeisai.GetData(iRow, c_grMeisai_Kakaku);    // 金額を加算
                }
                // 合計額表示
                if (dataview.Count != 0) {
                    lbTotal.Text = dWaribiki.ToString(c_HensyuType);
                } else {
                    lbTotal.Text = "";
                }
                // 先頭行に移動
                fgMeisai.Row = 0;

            } catch (KakeiboException eke) {
                // Exceptions that are already KakeiboException pass up unchanged, so the message
                // number set where they arose is kept.
                throw eke;

            } catch (Exception eex) {
                // Any other exception is wrapped with the system-error message for this class and
                // number 25, so callers only need to catch KakeiboException.
                clsKakeiboMsg msgex = Program.kakeiboMessages.getMessage(
                        KakeiboConst.messageID.SYSTEMERROR,
                        KakeiboConst.classID.CTLEXPENDITURE,
                        25, 1);
                KakeiboException kex = new KakeiboException(eex, msgex);

                throw kex;
            }
        }
        #endregion

        #region コンボボックス一覧設定
        /// <summary>
        /// コンボボックス一覧設定
        /// </summary>
        private void SetColList(C1FlexGrid fgGrid) {

            // Fills the lists of the grid's columns by name: the himoku column gets a code-to-name
            // DataMap and the name column gets a ComboList; other columns are left alone.
            try {
                string strHinmeiList = "";

                // 品目・品名グリッドの一覧を設定
                foreach (Column col in fgGrid.Cols) {
                    if (col != null) {
                        switch (col.Name) {

                            case "himoku":            // 品目
                                // リストディクショナリ作成

                                ListDictionary himokuList = new ListDictionary();
                                // Key 0 maps to an empty name, so a cell holding 0 shows blank.
                                // SetUchiwakeList also treats 0 as no selection.
                                himokuList.Add(0, "");
                                DataView dvListHimoku = new DataView(m_himoku);
                                // The sort is set once and stays in effect through each RowFilter
                                // change below, so every filtered pass is in HimokuCode order.
                                dvListHimoku.Sort = "HimokuCode ASC";

                                // A new table of the same type collects the rows with codes 2, 1
                                // and 3 so they can be sorted together without changing m_himoku.
                                KakeiboDataSet.M_HimokuDataTable dataTable = new KakeiboDataSet.M_HimokuDataTable();

                                // 品目テーブルの品目区分コードが「品目」のデータをIdとDataのディクショナリに加える。
                                dvListHimoku.RowFilter = "HimokuHimokukubunCode=" + Convert.ToString(9);
                                // Rows with kubun code 9 are added first, in HimokuCode order,
                                // ahead of all the others.
                                foreach (DataRowView row in dvListHimoku) {

                                    // ListDictionary.Add throws on a key that is already present,
                                    // so a duplicate HimokuCode, or a code of 0, ends in the
                                    // wrapped system error below.
                                    himokuList.Add(((KakeiboDataSet.M_HimokuRow)row.Row).HimokuCode, ((KakeiboDataSet.M_HimokuRow)row.Row).HimokuMei);
                                }
                                dvListHimoku.RowFilter = "HimokuHimokukubunCode=" + Convert.ToString(2);
                                foreach (DataRowView row in dvListHimoku) {
                                    // ImportRow copies each row into dataTable. The rows of the
                                    // three codes are pooled, so their kubun order does not
                                    // survive the later sort.
                                    dataTable.ImportRow(row.Row);
                                }
                                dvListHimoku.RowFilter = "HimokuHimokukubunCode=" + Convert.ToString(1);
                                foreach (DataRowView row in dvListHimoku) {
                                    dataTable.ImportRow(row.Row);
                                }
                                dvListHimoku.RowFilter = "HimokuHimokukubunCode=" + Convert.ToString(3);
                                foreach (DataRowView row in dvListHimoku) {
                                    dataTable.ImportRow(row.Row);
                                }
                                DataView dataview = new DataView(dataTable);
                                // The pooled rows are listed by HimokuCount, highest first. Rows
                                // with equal counts keep no guaranteed order.
                                dataview.Sort = "HimokuCount DESC";
                                foreach (DataRowView row in dataview) {
                                    himokuList.Add(((KakeiboDataSet.M_HimokuRow)row.Row).HimokuCode, ((KakeiboDataSet.M_HimokuRow)row.Row).HimokuMei);
                                }

                                col.DataMap = himokuList;
                                break;

                            case c_grMeisai_Hinmei:            // 品名
                                // The list is a pipe-separated string that starts with "|", and a
                                // "|" follows every name.
                                strHinmeiList = "|";
                                DataView dv = m_Taishogai.DefaultView;
                                // DataView.Find searches on the sort key, so the view must be
                                // sorted on TaishogaiHinmei before the lookups below. The sort is
                                // left on m_Taishogai's shared DefaultView.
                                dv.Sort = "TaishogaiHinmei";
                                foreach (KakeiboDataSet.M_HinmeiRow drHinmei in m_hinmei) {
                                    // Find returns -1 when the name is absent, so only names not
                                    // in m_Taishogai are listed. For example, with names A, B and
                                    // C and B in m_Taishogai, the list becomes "|A|C|".
                                    if (dv.Find(drHinmei.HinmeiHinmei) == -1) {
                                        strHinmeiList += (drHinmei.HinmeiHinmei + "|");
                                    }
                                }
                                // Setting ComboList replaces any earlier list for the whole
                                // column.
                                col.ComboList = strHinmeiList;

                                break;

                        }
                    }
                }

            } catch (KakeiboException ekex) {
                throw ekex;

            } catch (Exception ex) {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                        KakeiboConst.messageID.SYSTEMERROR,
                        KakeiboConst.classID.CTLEXPENDITURE,
                        31, 1);
                KakeiboException kex = new KakeiboException(ex, msg);

                throw kex;
            }
        }
        #endregion

        #region 共用 コンボボックス初期化設定
        /// <summary>
        /// 共用 コンボボックス初期化設定
        /// 概要  ：共用の店舗名コンボボックスをクリアする。
        ///         品目名コンボボックスを固定値のみ表示し
        ///         内訳名コンボボックスをクリアする。
        /// </summary>
        private void InitDropDown() {
            // Empties the header combo lists while keeping what is shown. The selected himoku
            // stays as the only item, and the typed utiwake text is kept.
            try {

                // 店舗コンボボックスをクリアする。
                this.cmbTenpo.Items.Clear();

                // A negative SelectedIndex means nothing is selected, so there is nothing to keep
                // and both lists are simply cleared.
                if (cmbHimoku.SelectedIndex >= 0) {
                    // 品目コンボボックスの選択値を取得
                    Object objhimoku = cmbHimoku.SelectedItem;

                    // 内訳テキストボックスの値を取得
                    string strUchiwake = this.cmbUtiwake.Text;

                    // 品目コンボボックスを固定リストのみにする。
                    cmbHimoku.Items.Clear();
                    // The saved selection is added back as the only item and selected again, so
                    // the combo still shows the same himoku.
                    cmbHimoku.Items.Add(objhimoku);
                    cmbHimoku.SelectedIndex = 0;

                    // 内訳テキストボックスを固定リストのみにする。
                    cmbUtiwake.Items.Clear();
                    // The text is read before Items.Clear and written back after it, so the typed
                    // utiwake value survives the emptied list.
                    cmbUtiwake.Text = strUchiwake;
                } else {

                    // 品目コンボボックスをクリアする。
                    this.cmbHimoku.Items.Clear();
                    this.cmbUtiwake.Items.Clear();
                }
            } catch (KakeiboException ekex) {
                throw ekex;

            } catch (Exception ex) {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                        KakeiboConst.messageID.SYSTEMERROR,
                        KakeiboConst.classID.CTLEXPENDITURE,
                        42, 1);
                KakeiboException kex = new KakeiboException(ex, msg);

                throw kex;
            }
        }
        #endregion

        #region 共用　コンボボックス（店舗名）選択一覧設定
        /// <summary>
        /// 共用　コンボボックス（店舗名）選択一覧設定
        /// </summary>
        private void SetGoukeiTenpo() {
            // Reorders m_tenpo itself by TenpoMei and lists its names in cmbTenpo. A typed name
            // that is not in the table can be placed first.
            try {
                //コンボボックスに既に登録されている文字列を待避
                string strTenpoValue = cmbTenpo.Text;
                // The current text was read on the line above, because it is needed after the item
                // list is cleared.
                cmbTenpo.Items.Clear();

                // The rows are sorted from a copy, because a view over m_tenpo would lose its rows
                // when m_tenpo is cleared on the next lines.
                DataTable dtCopy = m_tenpo.Copy();
                DataView dataview = new DataView(dtCopy);
                dataview.Sort = "TenpoMei ASC";
                // After this clear and the re-import below, m_tenpo holds the same rows in name
                // order, and later loops over it see them sorted.
                m_tenpo.Clear();

                foreach (DataRowView row in dataview) {
                    m_tenpo.ImportRow(row.Row);
                }

                // bTest ends true when the text is empty or matches some TenpoMei exactly, and
                // false only for a non-empty name missing from the table.
                bool bTest = false;
                if (strTenpoValue != "") {
                    foreach (KakeiboDataSet.M_TenpoRow rowTenpo in m_tenpo) {
                        if (strTenpoValue == rowTenpo.TenpoMei) {
                            bTest = true;
                        }
                    }
                } else {
                    bTest = true;
                }

                // 再編集から戻った場合以外は、一覧にない店舗名を先頭に追加する。
                if (m_iEditStatus != 2 && !bTest) {
                    // A name missing from the table is added as the first item, before the sorted
                    // names, unless m_iEditStatus is 2. For example, "Shop X" typed with status 0
                    // gives "Shop X" followed by the table's names.
                    cmbTenpo.Items.Add(strTenpoValue);
                }

                // コンボボックスに店舗名を表示する。
                foreach (KakeiboDataSet.M_TenpoRow rowTenpo in m_tenpo) {
                    cmbTenpo.Items.Add(rowTenpo.TenpoMei);
                }
            } catch (KakeiboException ekex) {
                throw ekex;

            } catch (Exception ex) {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                        KakeiboConst.messageID.SYSTEMERROR,
                        KakeiboConst.classID.CTLEXPENDITURE,
                        33, 1);
                KakeiboException kex = new KakeiboException(ex, msg);

                throw kex;
            }
        }
        #endregion

        #region 共用　コンボボックス（品目）選択一覧設定
        /// <summary>
        /// 共用　コンボボックス（品目）選択一覧設定
        /// </summary>
        private void SetGoukeiHimoku() {
            // Builds cmbHimoku in the same order as the grid's DataMap in SetColList: a blank
            // item, code 9 rows by HimokuCode, then codes 2, 1 and 3 by HimokuCount descending.
            try {
                //品目名リストのクリア
                this.cmbHimoku.Items.Clear();
                // The blank first item matches the 0-to-empty entry in the grid's DataMap.
                cmbHimoku.Items.Add("");

                DataView dataview = new DataView(m_himoku);
                dataview.Sort = "HimokuCode ASC";

                // The rows for codes 2, 1 and 3 are pooled in a separate typed table so the final
                // sort by HimokuCount does not change m_himoku's own view.
                KakeiboDataSet.M_HimokuDataTable dataTable = new KakeiboDataSet.M_HimokuDataTable();

                dataview.RowFilter = "HimokuHimokukubunCode=" + Convert.ToString(9);
                foreach (DataRowView row in dataview) {

                    cmbHimoku.Items.Add(((KakeiboDataSet.M_HimokuRow)row.Row).HimokuMei);
                }
                dataview.RowFilter = "HimokuHimokukubunCode=" + Convert.ToString(2);
                foreach (DataRowView row in dataview) {
                    dataTable.ImportRow(row.Row);
                }
                dataview.RowFilter = "HimokuHimokukubunCode=" + Convert.ToString(1);
                foreach (DataRowView row in dataview) {
                    dataTable.ImportRow(row.Row);
                }
                dataview.RowFilter = "HimokuHimokukubunCode=" + Convert.ToString(3);
                foreach (DataRowView row in dataview) {
                    dataTable.ImportRow(row.Row);
                }
                // Only names are added to cmbHimoku. SetGoukeiUtiwake later finds the code again
                // by looking up the selected name.
                DataView dvCopy = new DataView(dataTable);
                dvCopy.Sort = "HimokuCount DESC";
                foreach (DataRowView row in dvCopy) {
                    cmbHimoku.Items.Add(((KakeiboDataSet.M_HimokuRow)row.Row).HimokuMei);
                }

            } catch (KakeiboException ekex) {
                throw ekex;

            } catch (Exception ex) {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                        KakeiboConst.messageID.SYSTEMERROR,
                        KakeiboConst.classID.CTLEXPENDITURE,
                        28, 1);
                KakeiboException kex = new KakeiboException(ex, msg);

                throw kex;
            }
        }
        #endregion

        #region 共用　コンボボックス（内訳）選択一覧設定
        /// <summary>
        /// 共用　コンボボックス（内訳）選択一覧設定
        /// </summary>
        private void SetGoukeiUtiwake(object sender, EventArgs e) {
            // This method has an event-handler signature and rebuilds cmbUtiwake from the himoku
            // name currently in cmbHimoku.
            try {

                // 変更状態を調べる
                Meisai_Changed(sender, e);

                // The list is rebuilt only when m_bStatus is true once Meisai_Changed has run, so
                // the order of these two steps matters.
                if (m_bStatus) {
                    DataView dataviewHimoku = new DataView(m_himoku);
                    DataView dataviewUchiwake = new DataView(m_uchiwake);

                    // The typed utiwake is cleared along with the items, so changing the himoku
                    // always resets the utiwake.
                    cmbUtiwake.Text = "";
                    cmbUtiwake.Items.Clear();

                    if (cmbHimoku.Text != null) {

                        // 品目インデックスを取得
                        dataviewHimoku.Sort = "HimokuMei ASC";
                        // Find matches the whole name under the HimokuMei sort set above. It
                        // returns -1 for a name not in m_himoku, including a blank one, and the
                        // list is then left empty.
                        int iHimokuIndex = dataviewHimoku.Find(cmbHimoku.Text);

                        if (iHimokuIndex >= 0) {

                            // 品目コードを取得
                            int iHimokuCode = ((KakeiboDataSet.M_HimokuRow)dataviewHimoku[iHimokuIndex].Row).HimokuCode;

                            // 取得した品目コードを元に内訳
                            dataviewUchiwake = m_uchiwake.DefaultView;
                            // This sets the sort and filter on m_uchiwake's shared DefaultView,
                            // the same view SetUchiwakeList changes for the grid. Whichever method
                            // runs last decides its state.
                            dataviewUchiwake.Sort = "UchiwakeCount DESC, UchiwakeMei ASC";
                            dataviewUchiwake.RowFilter = "UchiwakeHimokuCode"
                                                                + "=" + Convert.ToString(iHimokuCode);

                            // 内訳一覧に追加
                            foreach (DataRowView rowUchiwake in dataviewUchiwake) {
                                // Items come most used first, then by name, for the one himoku
                                // code found.
                                cmbUtiwake.Items.Add(((KakeiboDataSet.M_UchiwakeRow)rowUchiwake.Row).UchiwakeMei);
                            }
                        } else {
                            cmbUtiwake.Items.Clear();
                        }
                    } else {
                        cmbUtiwake.Items.Clear();
                    }
                }
            } catch (KakeiboException ekex) {
                throw ekex;

            } catch (Exception ex) {
                // Failures here are not thrown. The message and stack trace are logged, and the
                // parent form, cast to FrmMain, is closed.
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                        KakeiboConst.messageID.SYSTEMERROR,
                        KakeiboConst.classID.CTLEXPENDITURE,
                        29, 1);
                string strMsg = msg.message + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;
                KakeiboLog.WriteLog(strMsg, msg.type, msg.category, msg.id, null);
                ((FrmMain)this.ParentForm).Close();
            }
        }
        #endregion
        
        #region グリッド明細コンボボックス内訳一覧設定

        /// <summary>
        /// 品目名と内訳名の関連付けをする
        /// </summary>
        /// <param name="himokuCell">品目セル</param>
        /// <param name="uchiwakeCell">内訳セル</param>
        private void SetUchiwakeList(CellRange himokuCell, CellRange uchiwakeCell) {
            // Builds the drop-down list of one utiwake cell from the himoku code held in the
            // matching himoku cell.
            try {
                DataView dataview = new DataView(m_uchiwake);
                //ComboList クリア
                string strCboList = string.Empty;

                // Null and DBNull are tested before the unbox, because unboxing either one to int
                // would throw. The cell value must be a boxed int.
                if (himokuCell.Data != null
                    && himokuCell.Data != DBNull.Value
                    && (int)himokuCell.Data != 0) {

                    // The sort and filter are applied to m_uchiwake's shared DefaultView, so they
                    // stay in force after this call.
                    dataview = m_uchiwake.DefaultView;
                    dataview.Sort = "UchiwakeCount DESC, UchiwakeMei ASC";
                    dataview.RowFilter = "UchiwakeHimokuCode"
                                                        + "=" + Convert.ToString(himokuCell.Data);

                    foreach (DataRowView row in dataview) {
                        // Each name gets a "|" in front of it. For example, the names x and y give
                        // "|x|y", and no names give an empty list.
                        strCboList += ("|" + ((KakeiboDataSet.M_UchiwakeRow)row.Row).UchiwakeMei);
                    }
                } else {
                    // With no himoku code the utiwake value is cleared, so a row never keeps an
                    // utiwake without a himoku.
                    uchiwakeCell.Data = "";
                }

                // StyleNew gives the cell its own style, so each row can carry a different list
                // without changing the column.
                uchiwakeCell.StyleNew.ComboList = strCboList;
            } catch (KakeiboException ekex) {
                throw ekex;

            } catch (Exception ex) {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                        KakeiboConst.messageID.SYSTEMERROR,//メッセージＩＤ
                        KakeiboConst.classID.CTLEXPENDITURE,//クラスＩＤ
                        23, 1);

                // The log text includes the top-left row and column of both cells, so a failing
                // grid row can be found. The error is then both logged and thrown.
                string strMsg = msg.message + "(" + Convert.ToString(himokuCell.r1) + "," + Convert.ToString(himokuCell.c1) + ")"
                                                + "(" + Convert.ToString(uchiwakeCell.r1) + "," + Convert.ToString(uchiwakeCell.c1) + ")\r\n"
                                                + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;

                KakeiboLog.WriteLog(strMsg, msg.type, msg.category, msg.id, null);

                KakeiboException kex = new KakeiboException(ex, msg);
                throw kex;
            }
        }

        #endregion

        #region 家計簿編集コントロール初期化
        /// <summary>家計簿編集コントロール初期化</summary>
        private void InitExpendControl() {
            // Returns the header editors and the fgMeisai grid to an empty state and rebuilds the
            // grid column lists. ShowReceipt calls it before loading a row.
            try {
                // ｺﾝﾄﾛｰﾙの初期化
                dtExpend.Text = "";
                txtGoukei.Text = "";
                cmbHimoku.SelectedItem = null;
                cmbTenpo.Text = "";
                cmbUtiwake.Text = "";
                txtTenpoAddres.Text = "";
                textTime.Text = "";
                txtTenpoTel.Text = "";

                cmbShiharai.Text = "";
                dateHikiotoshi.Text = "";

                //グリッドの初期化
                CellRange rnggrdClear = new CellRange();

                rnggrdClear.c1 = 0;
                rnggrdClear.c2 = fgMeisai.Cols.Count - 1;

                // Clearing starts at row 1, so row 0 keeps its content.
                rnggrdClear.r1 = 1;
                rnggrdClear.r2 = fgMeisai.Rows.Count - 1;

                fgMeisai.Clear(ClearFlags.Content, rnggrdClear);

                //先頭行に移動
                Point point = new Point();
                point.X = 0;
                point.Y = 0;
                fgMeisai.ScrollPosition = point;


                // The column lists are rebuilt on every reset, so changes to m_himoku or m_hinmei
                // show up the next time a row is displayed.
                SetColList(fgMeisai);

                //グリッド内訳に関する設定
                string strList = string.Empty;
                CellRange rngGrid;
                rngGrid = new CellRange();

                // The per-cell utiwake lists set by SetUchiwakeList are reset to empty, so no row
                // keeps a list from the previous data.
                for (int iRow = 1; iRow < fgMeisai.Rows.Count; iRow++) {
                    rngGrid = fgMeisai.GetCellRange(iRow, fgMeisai.Cols["utiwake"].Index);
                    rngGrid.StyleNew.ComboList = strList;
                }

                // 新規もしくは再編集時、余分な行を削除する。
                if (m_iEditStatus == 0 ||
                    m_iEditStatus == 2) {
                    if (fgMeisai.Rows.Count > 1) {
                        int iRows = fgMeisai.Rows.Count;
                        // Rows are removed from the bottom up, so each removal leaves the lower
                        // indices unchanged. For example, with 5 rows, indices 4, 3, 2 and 1 are
                        // removed and only row 0 remains.
                        for (int i = iRows; i > 1; i--) {
                            fgMeisai.Rows.Remove(i - 1);
                        }
                    }
                }

                lbTotal.Text = "";

            } catch (KakeiboException ekex) {
                throw ekex;

            } catch (Exception ex) {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,//メッセージＩＤ
                    KakeiboConst.classID.CTLEXPENDITURE,//クラスＩＤ
                    30, 1);

                KakeiboException kex = new KakeiboException(ex, msg);

                throw kex;
            }

        }
        #endregion

        #region 家計簿画像詳細表示
        /// <summary>
        /// 家計簿画像詳細表示
        /// </summary>
        private void ShowReceipt(bool bDispImage) {
            // Shows the fgGoukei row that is current in the editors, the image and the detail
            // grid. The editors are always reset first, so a missing row leaves everything blank.
            try {
                new EventArgs();

                // The reset has to come first, because the steps below only write fields that hold
                // values. Anything they skip stays blank from here.
                InitExpendControl();
                // 画像をクリアする。
                picReceiptImage.ImageClear();

                // Row 0 is not treated as data. With no data row selected, only the reset and a
                // move of fgMeisai to row 0 take place.
                if (fgGoukei.Row > 0) {

                    if (fgGoukei.GetData(fgGoukei.Row, c_grGoukei_Kubun).ToString() == c_KubunReceipt) {
                        string strImgPath = string.Empty;

                        // The image path is the receiptImgFolder of the parent FrmMain, a
                        // backslash, and the file name stored in the row.
                        strImgPath = ((FrmMain)this.ParentForm).receiptImgFolder + "\\";
                        strImgPath += fgGoukei.GetData(fgGoukei.Row, c_grGoukei_Img).ToString();

                        // A missing file does not stop the rest of the row from being shown. The
                        // image only stays cleared.
                        if (File.Exists(strImgPath)) {
                            DispBitmap(strImgPath);
                        } else {
                            if (bDispImage) {
                                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                                    KakeiboConst.messageID.GAZOUFILENOTFOUND,//メッセージＩＤ
                                    KakeiboConst.classID.CTLEXPENDITURE,//クラスＩＤ
                                    32, 1);
                            }
                        }

                    }
                    // The stored value must be a boxed DateTime. Its time of day is also shown as
                    // text, for example "14:05:00".
                    dtExpend.Value = (DateTime)fgGoukei.GetData(fgGoukei.Row, c_grGoukei_Date);
                    textTime.Text = dtExpend.Value.TimeOfDay.ToString();
                    cmbTenpo.Text = fgGoukei.GetData(fgGoukei.Row, c_grGoukei_Tenpo).ToString();

                    // Address and telephone are written only when present, so a null leaves the
                    // blank value from InitExpendControl.
                    if (fgGoukei.GetData(fgGoukei.Row, c_grGoukei_Address) != null) {
                        txtTenpoAddres.Text = fgGoukei.GetData(fgGoukei.Row, c_grGoukei_Address).ToString();
                    }
                    if (fgGoukei.GetData(fgGoukei.Row, c_grGoukei_Tel) != null) {
                        txtTenpoTel.Text = fgGoukei.GetData(fgGoukei.Row, c_grGoukei_Tel).ToString();
                    }
                    // 新規登録時
                    if (m_bStatus == false) {
                        cmbHimoku.Items.Clear();
                        cmbHimoku.Items.Add(fgGoukei.GetData(fgGoukei.Row, "himoku"));
                        cmbHimoku.SelectedIndex = 0;
                    } else if (m_iEditStatus == c_EditStatusEdit) {
                        cmbHimoku.Text = fgGoukei.GetData(fgGoukei.Row, "himoku").ToString();
                    }

                    if (fgGoukei.GetData(fgGoukei.Row, "utiwake") != null) {
                        cmbUtiwake.Text = fgGoukei.GetData(fgGoukei.Row, "utiwake").ToString();
                    }

                    // The total is converted through its string form to decimal and then formatted
                    // with c_HensyuType, the same format as the detail total.
                    txtGoukei.Text = Convert.ToDecimal(fgGoukei.GetData(fgGoukei.Row, c_grGoukei_Kei).ToString()).ToString(c_HensyuType);

                    chkMeisaHozon.Checked = (bool)fgGoukei.GetData(fgGoukei.Row, c_grGoukei_Mode);

                    // The detail rows are loaded by the row's ID after the header fields are set.
                    MeisaiInit((int)fgGoukei.GetData(fgGoukei.Row, c_grGoukei_ID));

                    // 支払区分
                    m_iShiharaiKubun = (byte)fgGoukei.GetData(fgGoukei.Row, c_grGoukei_shiharaiKubun);
                    // Each branch keeps the ID field of its own payment type and sets the other
                    // three to 0. Branch 1 sets all four to 0.
                    switch (m_iShiharaiKubun) {
                        case 1://現金
                            if (m_bStatus == false) {
                                // When m_bStatus is false the name is added as an item, so the
                                // text set next matches an entry in the list.
                                cmbShiharai.Items.Add(c_KubunManey);
                            }
                            cmbShiharai.Text = c_KubunManey;
                            m_iBankID = 0;
                            m_iCreditID = 0;
                            m_iEMoneyID = 0;
                            m_iPointCardID = 0;
                            labelHikiotoshiBi.Visible = false;
                            dateHikiotoshi.Visible = false;
                            break;

                        case c_ShiharaiKouza://銀行
                            m_iBankID = (int)fgGoukei.GetData(fgGoukei.Row, c_grGoukei_bankID);
                            KakeiboDataSet.M_BankRow rowBank = m_dbCtl.SelectBank(m_iBankID);
                            if (m_bStatus == false) {
                                cmbShiharai.Items.Add(rowBank.BankName);
                            }
                            cmbShiharai.Text = rowBank.BankName;

                            m_iCreditID = 0;
                            m_iEMoneyID = 0;
                            m_iPointCardID = 0;
                            labelHikiotoshiBi.Visible = false;
                            dateHikiotoshi.Visible = false;
                            break;

                        case c_ShiharaiCredit://クレジット
                            m_iHikiotoshiKubunn = (byte)fgGoukei.GetData(fgGoukei.Row, c_grGoukei_HikiotoshiKubun);
                            m_iCreditID = (int)fgGoukei.GetData(fgGoukei.Row, c_grGoukei_creditID);
                            KakeiboDataSet.M_CreditCardRow rowCc = m_dbCtl.SelectCreditCard(m_iCreditID);
                            if (m_bStatus == false) {
                                cmbShiharai.Items.Add(rowCc.CreditCardName);
                            }
                            cmbShiharai.Text = rowCc.CreditCardName;

                            m_iBankID = 0;
                            m_iEMoneyID = 0;
                            m_iPointCardID = 0;
                            // Only credit shows the withdrawal date, and it is filled from the row
                            // before it is made visible.
                            dateHikiotoshi.Value = (DateTime)fgGoukei.GetData(fgGoukei.Row, c_grGoukei_hikiotoshiBi);
                            labelHikiotoshiBi.Visible = true;
                            dateHikiotoshi.Visible = true;
                            break;

                        case c_ShiharaiEMoney://電子マネー
                            m_iEMoneyID = (int)fgGoukei.GetData(fgGoukei.Row, c_grGoukei_EMoneyID);
                            KakeiboDataSet.M_ElectronicMoneyRow rowEm = null;
                            rowEm = m_dbCtl.SelectElectronicMoney(m_iEMoneyID);

                            if (m_bStatus == false) {
                                cmbShiharai.Items.Add(rowEm.ElectronicMoneyName);
                            }
                            cmbShiharai.Text = rowEm.ElectronicMoneyName;

                            m_iBankID = 0;
                            m_iCreditID = 0;
                            m_iPointCardID = 0;
                            labelHikiotoshiBi.Visible = false;
                            dateHikiotoshi.Visible = false;
                            break;

                        case c_ShiharaiPoint://ポイントカード
                            m_iPointCardID = (int)fgGoukei.GetData(fgGoukei.Row, c_grGoukei_PointCardID);
                            KakeiboDataSet.M_PointCardRow rowPc = null;
                            rowPc = m_dbCtl.SelectPointCard(m_iPointCardID);
                            if (m_bStatus == false) {
                                cmbShiharai.Items.Add(rowPc.PointCardName);
                            }
                            cmbShiharai.Text = rowPc.PointCardName;

                            m_iBankID = 0;
                            m_iCreditID = 0;
                            m_iEMoneyID = 0;
                            labelHikiotoshiBi.Visible = false;
                            dateHikiotoshi.Visible = false;
                            break;
                    }


                    // The grid is scrolled back to the top so the first detail rows are visible
                    // after loading.
                    Point point = new Point();
                    point.X = 0;
                    point.Y = 0;
                    fgMeisai.ScrollPosition = point;
                } else {
                    fgMeisai.Row = 0;
                }
            } catch (KakeiboException ekex) {
                throw ekex;

            } catch (Exception ex) {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,//メッセージＩＤ
                    KakeiboConst.classID.CTLEXPENDITURE,//クラスＩＤ
                    32, 2);

                KakeiboException kex = new KakeiboException(ex, msg);
                throw kex;
            }
        }
        #endregion

        #region 家計簿レイアウトビットマップ設置
        /// <summary>家計簿レイアウトビットマップ設置</summary>
        private void DispBitmap(string strImageFile) {
            // Replaces the bitmap in picReceiptImage with the given file and sets the zoom so the
            // image fits the control's width.
            try {

                if (tiffReceipt != null) {
                    // The old bitmap is disposed before it is replaced.
                    tiffReceipt.Dispose();
                }
                if (strImageFile != null) {
                    // The bitmap reads from this stream for as long as it lives, so the file is
                    // loaded into memory and the stream is left open with the bitmap.
                    MemoryStream msImggFile = new MemoryStream(File.ReadAllBytes(strImageFile));
                    tiffReceipt = new Bitmap(msImggFile);
                } else {
                    tiffReceipt = null;
                }
                picReceiptImage.Image = tiffReceipt;

                // The zoom is a percentage: the control width times 100 over the image width. For
                // example, a 600 pixel control and a 2400 pixel image give 25.
                double dWidthlevel = ((System.Windows.Forms.Control)picReceiptImage).Width * 100d / tiffReceipt.Width;

                // 倍率の最小値を幅に合わせる。
                picReceiptImage.ImageZoomMin = dWidthlevel;

                // The user can zoom between fit-to-width and 500 percent, and the view opens at
                // fit-to-width.
                picReceiptImage.ImageZoomMax = 500;
               
                   
                picReceiptImage.Zoom = dWidthlevel;

            } catch (KakeiboException ekex) {
                throw ekex;

            } catch (Exception ex) {
                clsKakeiboMsg msg = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,//メッセージＩＤ
                    KakeiboConst.classID.CTLEXPENDITURE,//クラスＩＤ
                    55, 1);

                KakeiboException kex = new KakeiboException(ex, msg);

                throw kex;
            }
        }
        #endregion

        #region 編集モードコントロール設定
        /// <summary>編集モードコントロール設定</summary>
        private void EditModeCtlSet() {

            // Switches the buttons for edit mode: the three entry buttons are disabled and taken
            // out of the tab order, and only cancel stays reachable.
            btnReceiptAdd.TabStop = false;
            btnReceiptAdd.Enabled = false;

            btnReceipt.TabStop = false;
            btnReceipt.Enabled = false;

            btnManual.TabStop = false;
            btnManual.Enabled = false;

            btnCancel.Enabled = true;
            btnCancel.TabStop = true;

            // The guide label shows the text held in syuseiOnly.
            lblDispDataGude.Text = syuseiOnly;
        }
        #endregion

    }
}
