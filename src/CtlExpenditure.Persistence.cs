/*
 * Saves the receipt expenditure being edited in the header grid fgGoukei and the detail grid
 * fgMeisai into the typed dataset m_sisyutu, writes it through m_dbCtl, and then updates the item
 * name, breakdown, category and store masters. After the write it reloads those master tables and
 * resets the grids' edit flags. SetDataDel deletes an expenditure inside a transaction and puts
 * its amount back on the bank, card, e-money or point balance it was paid from. HinmeiMastAdd
 * records which category and breakdown an item name belongs to. ReceiptRead builds the argument
 * line for the external OCR program and runs it on a worker thread. Most methods pass
 * KakeiboException through unchanged and wrap any other exception in a KakeiboException with a
 * message looked up from Program.kakeiboMessages.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Diagnostics;
using System.Threading;
using System.Drawing.Imaging;
namespace jp.co.alritor.ocr.ykakeibo
{
    public partial class CtlExpenditure : UserControl
    {
        #region "メソッド"

        #region "private"

        /// <summary>
        /// データセットに支出情報を設定
        /// </summary>
        private void SetDataSet()
        {
            // Holds the header row for the whole method; the detail loop reads its provisional ID
            // to link each new detail row, so the header block must run before the detail loop.
            KakeiboDataSet.T_SisyutsuRow sisyutuRow = null;
            KakeiboDataSet.T_SisyutsuSyousaiRow sisyutuMeisaiRow = null;


            string strKubun;
            int index;
            int id;

            try
            {
                index = 0;
                id = 0;

                // 項目名でソート
                DataView dvHimoku = new DataView(m_himoku);

                // Sorting by HimokuMei makes dvHimoku.Find search on the category name, which is
                // the text the grid's himoku cell shows.
                dvHimoku.Sort = "HimokuMei ASC";

                // 合計情報を取得
                        // 編集フラグ判定
                        if (m_iEditStatus == KakeiboConst.edit.NEW ||           // 画像から作成
                            m_iEditStatus == KakeiboConst.edit.NEWWITH)         // 手入力
                        {
                            // 支出IDを取得
                            sisyutuRow = m_sisyutu.T_Sisyutsu.NewT_SisyutsuRow();
                            // A new row is flagged ADD for UpdateSisyutsu.
                            sisyutuRow.HensyuFlg = KakeiboConst.addUpdFlg.ADD;

                            // Writing the new row's provisional ID into the grid's ID cell lets
                            // the lookups after the database write find this same row with
                            // FindBySisyutsuZanteiID.
                            fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_ID, sisyutuRow.SisyutsuZanteiID);
                        }
                        else
                        {
                            // In edit mode the grid's ID cell must already hold a key present in
                            // T_Sisyutsu. FindBy returns null otherwise, and setting HensyuFlg
                            // then throws, which the outer catch turns into a system error.
                            sisyutuRow = m_sisyutu.T_Sisyutsu.FindBySisyutsuZanteiID((int)fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_ID));
                            sisyutuRow.HensyuFlg = KakeiboConst.addUpdFlg.UPD;
                        }

                        // The casts in this block expect the grid cells to hold boxed values of
                        // exactly these types; any other type throws InvalidCastException.
                        sisyutuRow.SisyutsuBi = (DateTime)fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Date);
                        // The store name is read without a null test, unlike address and phone, so
                        // this cell must hold a value. Names longer than 100 characters keep only
                        // their first 100, e.g. a 130-character name is cut to 100.
                        if (fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Tenpo).ToString().Length > 100)
                        {
                            sisyutuRow.SisyutsuTenpoMei = fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Tenpo).ToString().Substring(0, 100);
                        }
                        else
                        {
                            sisyutuRow.SisyutsuTenpoMei = fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Tenpo).ToString();
                        }
                        // カンマが割り振りに影響するので、置き換え
                        sisyutuRow.SisyutsuTenpoMei = sisyutuRow.SisyutsuTenpoMei.Replace(",", "，");

                        // Address and phone are assigned only when their cells are non-null;
                        // otherwise the row keeps its earlier value, or the column default for a
                        // new row.
                        if (fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Address) != null)
                        {
                            if (fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Address).ToString().Length > 100)
                            {
                                sisyutuRow.SisyutsuTenpoAddress = fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Address).ToString().Substring(0, 100);
                            }
                            else
                            {
                                sisyutuRow.SisyutsuTenpoAddress = fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Address).ToString();
                            }
                        }
                        if (fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Tel) != null)
                        {
                            // The phone number is cut to c_TenpoTelSize characters by the same
                            // rule as the store name.
                            if (fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Tel).ToString().Length > c_TenpoTelSize)
                            {
                                sisyutuRow.SisyutsuTenpoTel = fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Tel).ToString().Substring(0, c_TenpoTelSize);
                            }
                            else
                            {
                                sisyutuRow.SisyutsuTenpoTel = fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Tel).ToString();
                            }
                        }
                        // 項目コード
                        index = dvHimoku.Find(fgGoukei.GetData(m_grGoukeiRowPos, "himoku").ToString());
                        // Find returns -1 when no category has this name. SisyutsuHimokuCode is
                        // then left unchanged rather than cleared.
                        if (0 <= index)
                        {
                            sisyutuRow.SisyutsuHimokuCode = ((KakeiboDataSet.M_HimokuRow)dvHimoku[index].Row).HimokuCode;
                        }

                        // 割り振り名
                        if (fgGoukei.GetData(m_grGoukeiRowPos, "utiwake") != null)
                        {
                            // The breakdown name is limited to 40 characters. The comma
                            // replacement runs after the cut and swaps one character for one, so
                            // the stored length never exceeds 40.
                            if (fgGoukei.GetData(m_grGoukeiRowPos, "utiwake").ToString().Length > 40)
                            {
                                sisyutuRow.SisyutsuUchiwakeMei = fgGoukei.GetData(m_grGoukeiRowPos, "utiwake").ToString().Substring(0, 40);
                            }
                            else
                            {
                                sisyutuRow.SisyutsuUchiwakeMei = fgGoukei.GetData(m_grGoukeiRowPos, "utiwake").ToString();
                            }
                            // カンマが割り振りに影響するので、置き換え
                            sisyutuRow.SisyutsuUchiwakeMei = sisyutuRow.SisyutsuUchiwakeMei.Replace(",", "，");
                        }

                        // 区分
                        strKubun = fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Kubun).ToString();
                        // The grid shows the kind as display text, which is mapped back to its
                        // constant here. Any other text raises a system error before anything is
                        // written to the database.
                        if (strKubun == c_KubunReceipt)
                        {
                            sisyutuRow.SisyutsuKubun = KakeiboConst.kubun.RECEIPT; ;
                        }
                        else if (strKubun == c_KubunManual)
                        {
                            sisyutuRow.SisyutsuKubun = KakeiboConst.kubun.MANUAL; ;
                        }
                        else if (strKubun == c_KubunTeiki)
                        {
                            sisyutuRow.SisyutsuKubun = KakeiboConst.kubun.TEIKI; ;
                        }
                        else
                        {
                            clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                    KakeiboConst.messageID.SYSTEMERROR
                                    , KakeiboConst.classID.CTLEXPENDITURE
                                    , 38, 1);

                            KakeiboException retException = new KakeiboException(new Exception(kakeiboMsg.message), kakeiboMsg);
                            throw retException;
                        }

                        // 合計金額
                        sisyutuRow.SisyutsuGokei = Convert.ToDecimal(fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Kei).ToString());

                        // 読込明細ファイル名
                        if (m_iEditStatus == KakeiboConst.edit.NEW)
                        {
                            // The stored file name is the grid's image value followed by a literal
                            // {0} placeholder and the extension. The image name held by the row
                            // after the write is later used as the destination of the TIF copy.
                            sisyutuRow.SisyutsuReceiptCSVFileMei = fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Img) + "{0}.csv";
                        }

                        // 読込画像ファイル名
                        if (m_iEditStatus == KakeiboConst.edit.NEW)
                        {
                            sisyutuRow.SisyutsuReceiptIMGFileMei = fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Img) + "{0}.tif";
                        }

                        // 保存モード
                        sisyutuRow.SisyutsuSaveKubun = (bool)fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_Mode);

                        // 登録日
                        sisyutuRow.SisyutsuTonyubi = m_Tounyubi;

                        // 支払区分
                        sisyutuRow.SisyutsuShiharaiKubun = (byte)fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_shiharaiKubun);

                        // 銀行ID
                        sisyutuRow.SisyutsuBankID = (int)fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_bankID);

                        // クレジットカードID
                        sisyutuRow.SisyutsuCreditID = (int)fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_creditID);

                        // 支払日
                        sisyutuRow.SisyutsuShiharaiBi = (DateTime)fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_hikiotoshiBi);

                        // 引落し区分
                        sisyutuRow.SisyutsuHikiotoshiKubun = (byte)fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_HikiotoshiKubun);

                        // 電子マネーID
                        sisyutuRow.SisyutsuEMoneyID = (int)fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_EMoneyID);

                        // ポイントカードID
                        sisyutuRow.SisyutsuPointCardID = (int)fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_PointCardID);

                        // データセットへ行を追加
                        if (m_iEditStatus == KakeiboConst.edit.NEW || m_iEditStatus == KakeiboConst.edit.NEWWITH)
                        {
                            // Only new rows are added to the table; rows being edited were found
                            // in it and changed in place.
                            m_sisyutu.T_Sisyutsu.AddT_SisyutsuRow(sisyutuRow);
                        }
                // 明細情報を取得
                for (int i = 0; i < fgMeisai.Rows.Count - 1; i++)
                {
                    // 編集フラグ判定
                    if (fgMeisai.GetData(i + 1, c_grMeisai_Flg) != null
                        && (int)fgMeisai.GetData(i + 1, c_grMeisai_Flg) != KakeiboConst.addUpdFlg.COMMON)
                    {
                        // 編集フラグ判定
                        if ((int)fgMeisai.GetData(i + 1, c_grMeisai_Flg) == KakeiboConst.addUpdFlg.ADD)
                        {
                            // 支出明細IDを取得
                            sisyutuMeisaiRow = m_sisyutu.T_SisyutsuSyousai.NewT_SisyutsuSyousaiRow();
                            // The loop reads grid row i + 1 because row 0 of fgMeisai is its fixed
                            // header. Rows whose flag is null or COMMON are unchanged and skipped.
                            // A new detail row is linked to the header through the header's
                            // provisional ID.
                            sisyutuMeisaiRow.SisyutsuZanteiID = sisyutuRow.SisyutsuZanteiID;

                            // Storing the detail's provisional ID in the grid lets the flag-reset
                            // loop after the database write find this row again.
                            fgMeisai.SetData(i + 1, c_grMeisai_Id, sisyutuMeisaiRow.SisyutsuSyosaiZanteiID);
                        }
                        else
                        {
                            // UPD and DEL rows must already exist in T_SisyutsuSyousai under the
                            // provisional ID held in the grid.
                            sisyutuMeisaiRow = m_sisyutu.T_SisyutsuSyousai.FindBySisyutsuSyosaiZanteiID((int)fgMeisai.GetData(i + 1, c_grMeisai_Id));
                        }

                        // The grid's flag is copied as is. For a DEL row the field copy below is
                        // skipped, but the registration date is still set.
                        sisyutuMeisaiRow.HensyuFlg = (int)fgMeisai.GetData(i + 1, c_grMeisai_Flg);

                        if (sisyutuMeisaiRow.HensyuFlg != KakeiboConst.addUpdFlg.DEL)
                        {
                            sisyutuMeisaiRow.SisyutsuSyosaiHinmei = fgMeisai.GetData(i + 1, c_grMeisai_Hinmei).ToString();
                            // カンマが割り振りに影響するので置き換え
                            sisyutuMeisaiRow.SisyutsuSyosaiHinmei = sisyutuMeisaiRow.SisyutsuSyosaiHinmei.Replace(",", "，");

                            // Price and category code are cast straight from the cells, so both
                            // must hold boxed ints.
                            sisyutuMeisaiRow.SisyutsuSyosaiKakaku = (int)fgMeisai.GetData(i + 1, c_grMeisai_Kakaku);
                            sisyutuMeisaiRow.SisyutsuSyosaiHimokuCode = (int)fgMeisai.GetData(i + 1, "himoku");

                            // 割り振り名
                            if (fgMeisai.GetData(i + 1, "utiwake") != null)
                            {
                                if (fgMeisai.GetData(i + 1, "utiwake").ToString().Length > 40)
                                {
                                    sisyutuMeisaiRow.SisyutsuSyosaiUchiwakeMei = fgMeisai.GetData(i + 1, "utiwake").ToString().Substring(0, 40);
                                }
                                else
                                {
                                    sisyutuMeisaiRow.SisyutsuSyosaiUchiwakeMei = fgMeisai.GetData(i + 1, "utiwake").ToString();
                                }
                                // カンマが割り振りに影響するので、置き換え
                                sisyutuMeisaiRow.SisyutsuSyosaiUchiwakeMei = sisyutuMeisaiRow.SisyutsuSyosaiUchiwakeMei.Replace(",", "，");
                            }

                            // The memo is copied only when its cell is non-null.
                            if (fgMeisai.GetData(i + 1, c_grMeisai_Memo) != null)
                            {
                                sisyutuMeisaiRow.SisyutsuSyosaiMemo = fgMeisai.GetData(i + 1, c_grMeisai_Memo).ToString();
                            }

                            // 数量
                            sisyutuMeisaiRow.SisyutsuSyosaiHinsu = 0;

                            // 単価
                            sisyutuMeisaiRow.SisyutsuSyosaiTanka = 0;
                        }

                        // 登録日
                        sisyutuMeisaiRow.SisyutsuSyosaiTonyubi = m_Tounyubi;

                        // データセットへ行を追加
                        if (sisyutuMeisaiRow.HensyuFlg == KakeiboConst.addUpdFlg.ADD)
                        {
                            // Only ADD rows are appended; UPD and DEL rows are already in the
                            // table.
                            m_sisyutu.T_SisyutsuSyousai.AddT_SisyutsuSyousaiRow(sisyutuMeisaiRow);
                        }

                    }
                }

                // DB登録
                try
                {
                    // 支出データセットを登録する
                    m_dbCtl.UpdateSisyutsu(ref m_sisyutu, new bool[1] { false });
                }
                catch (KakeiboException kEx)
                {
                    // A KakeiboException from UpdateSisyutsu passes through unchanged. Any other
                    // exception from the write is reported as a database access error.
                    throw kEx;
                }
                catch (Exception ex)
                {
                    //エラー情報取得
                    clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                            KakeiboConst.messageID.DBACCESSERROR
                            , KakeiboConst.classID.CTLEXPENDITURE
                            , 38, 2);

                    //エラー情報送出
                    KakeiboException retException = new KakeiboException(ex, kakeiboMsg);
                    throw retException;
                }

                // 品名マスタを登録
                for (int i = 0; i < fgMeisai.Rows.Count - 1; i++)
                {
                    // This second pass runs only after the expenditure write has succeeded. It
                    // sees the same flags, because the grid flags are reset only in the last pass.
                    if (fgMeisai.GetData(i + 1, c_grMeisai_Flg) != null
                        && (int)fgMeisai.GetData(i + 1, c_grMeisai_Flg) != KakeiboConst.addUpdFlg.COMMON)
                    {
                        // A category cell holding 0, or a missing or empty breakdown, skips every
                        // master update for that row.
                        if (fgMeisai.GetData(i + 1, "himoku") != null
                  && fgMeisai.GetData(i + 1, "himoku").ToString() != "0"
                  && fgMeisai.GetData(i + 1, "utiwake") != null
                  && fgMeisai.GetData(i + 1, "utiwake").ToString() != "")
                        {
                                // Registers the item name, then increments the use counts of the
                                // breakdown and the category once for each changed row.
                                HinmeiMastAdd(fgMeisai.GetData(i + 1, c_grMeisai_Hinmei).ToString(), (int)fgMeisai.GetData(i + 1, "himoku"), fgMeisai.GetData(i + 1, "utiwake").ToString());

                                // 割り振り回数更新
                                m_dbCtl.CountUchiwake((int)fgMeisai.GetData(i + 1, "himoku"), fgMeisai.GetData(i + 1, "utiwake").ToString());

                                // 項目名回数更新
                                m_dbCtl.CountHimoku((int)fgMeisai.GetData(i + 1, "himoku"));
                        }
                    }
                }

                // 店舗マスタを更新
                if (txtTenpoTel.Text.Length != 0)
                {
                    // The store master is keyed by phone number, so it is touched only when a
                    // phone number was entered.
                    int iCnt = 0;

                    DataView dvw = new DataView(m_tenpo);
                    dvw.Sort = "TenpoTel ASC";

                    // 特殊文字を除外
                    // ｆロッグ警告対応 McDonald's(')等が入ってくると落ちてしまうので除外しておく
                    txtTenpoTel.Text = txtTenpoTel.Text.Replace("'", "");

                    // With quotes removed beforehand, a phone such as 03'1234 becomes 031234 and
                    // is placed between the quotes of the filter literal.
                    dvw.RowFilter = "TenpoTel='" + txtTenpoTel.Text + "'";

                    iCnt = dvw.Count;
                    KakeiboDataSet.M_TenpoRow m_tenpoRow = null;
                    // No match inserts a new store under the entered phone. Exactly one match
                    // updates it with the combo box name while keeping its kana, memo and phone.
                    // Two or more matches change nothing, but m_tenpo is still reloaded
                    // afterwards.
                    switch (iCnt)
                    {
                        case 0:
                            // 店舗テーブル情報を取得(新規)
                            m_tenpoRow = m_tenpo.NewM_TenpoRow();
                            m_tenpoRow.TenpoKana = string.Empty;
                            m_tenpoRow.TenpoMei = cmbTenpo.Text;
                            m_tenpoRow.TenpoMemo = string.Empty;
                            m_tenpoRow.TenpoTel = txtTenpoTel.Text;
                            // 店舗テーブル登録
                            m_dbCtl.InsertTenpo(m_tenpoRow);
                            break;
                        case 1:
                            // 店舗テーブル情報を取得(変更)
                            m_tenpoRow = m_tenpo.NewM_TenpoRow();
                            m_tenpoRow.TenpoKana = ((KakeiboDataSet.M_TenpoRow)dvw[0].Row).TenpoKana;
                            m_tenpoRow.TenpoMei = cmbTenpo.Text;
                            m_tenpoRow.TenpoMemo = ((KakeiboDataSet.M_TenpoRow)dvw[0].Row).TenpoMemo;
                            m_tenpoRow.TenpoTel = ((KakeiboDataSet.M_TenpoRow)dvw[0].Row).TenpoTel;
                            // 店舗テーブル更新
                            m_dbCtl.UpdateTenpo(txtTenpoTel.Text, m_tenpoRow);
                            break;
                    }
                    // 店舗テーブルの情報を取得しなおす
                    m_tenpo = m_dbCtl.SelectTenpo();
                }

                // マスタからデータセットを作り替え
                m_hinmei = m_dbCtl.SelectHinmei();
                // The master tables are reloaded so that later lookups, including the next call's
                // category and item name searches, see the rows just written.
                m_uchiwake = m_dbCtl.SelectUchiwake();
                m_himoku = m_dbCtl.SelectHimoku();

                // 編集状態フラグ更新(支出グリッド)
                // 支出IDを切り替え
                id = (int)fgGoukei.GetData(m_grGoukeiRowPos, c_grGoukei_ID);
                // データベースへ反映した支出データの編集状態フラグを更新する
                m_sisyutu.T_Sisyutsu.FindBySisyutsuZanteiID(id).HensyuFlg = KakeiboConst.addUpdFlg.COMMON;
                // The header row is found again by its provisional ID. For a new expenditure, both
                // the grid's DbID and ID cells then receive the SisyutsuID the row holds after the
                // write.
                if (m_iEditStatus == KakeiboConst.edit.NEW || m_iEditStatus == KakeiboConst.edit.NEWWITH)
                {
                    fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_DbID, m_sisyutu.T_Sisyutsu.FindBySisyutsuZanteiID(id).SisyutsuID);              // 支出ID
                    fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_ID, m_sisyutu.T_Sisyutsu.FindBySisyutsuZanteiID(id).SisyutsuID);                 // 支出ID

                    // 画像時
                    if (m_iEditStatus == KakeiboConst.edit.NEW)
                    {
                        // For an image-based entry, the working TIF is copied to the receipt image
                        // folder under the stored image name and the working file is deleted, a
                        // move that overwrites any existing file of that name.
                        string strInFilepath = null;
                        string strOutFilepath = null;
                        string strOutFile = null;

                        // 支出一時ＩＤ検索条件（画像登録時のみ使用する場合）
                        strInFilepath = ((FrmMain)this.ParentForm).receiptImgFolder + "\\";                                                             // 入力元ディレクトリＰＡＴＨ
                        // strOutFile names the working TIF, which is the copy source;
                        // strOutFilepath becomes the destination in the receipt image folder.
                        strOutFile = m_filename_wk + c_TIF;                                                                                             // 入力元TIFイメージ
                        strOutFilepath = m_sisyutu.T_Sisyutsu.FindBySisyutsuZanteiID(id).SisyutsuReceiptIMGFileMei;                                     // レシートイメージファイルの名称                   
                        strOutFilepath = strInFilepath + strOutFilepath;

                        //TIFイメージファイルを名称を変更する
                        File.Copy(strOutFile, strOutFilepath, true);
                        File.Delete(strOutFile);

                        // The grid's image cell now holds the stored image file name rather than
                        // the working name, and DispBitmap shows the moved file.
                        fgGoukei.SetData(m_grGoukeiRowPos, c_grGoukei_Img
                            , m_sisyutu.T_Sisyutsu.FindBySisyutsuZanteiID(id).SisyutsuReceiptIMGFileMei); // レシートイメージファイルのIDのみ

                        // 画像表示
                        // 画像を表示する
                        DispBitmap(strOutFilepath);
                    }
                }

                // 明細情報を取得
                for (int i = 0; i < fgMeisai.Rows.Count - 1; i++)
                {
                    // In this last pass, each changed detail row's dataset flag is reset to
                    // COMMON, matching the row that was just written.
                    if (fgMeisai.GetData(i + 1, c_grMeisai_Flg) != null
                        && (int)fgMeisai.GetData(i + 1, c_grMeisai_Flg) != KakeiboConst.addUpdFlg.COMMON)
                    {
                        // 編集状態フラグ更新(支出明細グリッド)
                         id = (int)fgMeisai.GetData(i + 1, c_grMeisai_Id);
                        // データベースへ反映した支出データの編集状態フラグを更新する
                        m_sisyutu.T_SisyutsuSyousai.FindBySisyutsuSyosaiZanteiID(id).HensyuFlg = KakeiboConst.addUpdFlg.COMMON;

                                // After the write, an added row's SisyutsuSyosaiID is copied into
                                // the grid's DbId column.
                                if ((int)fgMeisai.GetData(i + 1, c_grMeisai_Flg) == KakeiboConst.addUpdFlg.ADD)
                                {
                                    fgMeisai.SetData(i + 1, c_grMeisai_DbId, (m_sisyutu.T_SisyutsuSyousai.FindBySisyutsuSyosaiZanteiID(id).SisyutsuSyosaiID));
                                }
                                if ((int)fgMeisai.GetData(i + 1, c_grMeisai_Flg) == KakeiboConst.addUpdFlg.DEL)
                                {
                                    // 削除状態のときは、id(SisyutsuSyosaiZanteiID)を0にする。
                                    // 再登録時にデータベース追加するため。
                                    fgMeisai.SetData(i + 1, c_grMeisai_Id, (0));
                                }

                                // The grid flag is reset last, because the checks earlier in this
                                // iteration still read its old value.
                                fgMeisai.SetData(i + 1, c_grMeisai_Flg, KakeiboConst.addUpdFlg.COMMON);
                    }
                }

                // 支出情報グリッドの情報が変わっているかもしれないので
                // 支出情報を取得しなおす
                if (m_iSisyutsuID == 0)
                {
                    // When m_iSisyutsuID is 0, the whole dataset is disposed and replaced with
                    // this week's expenditures loaded from the database.
                    m_sisyutu.Dispose();
                    m_sisyutu = m_dbCtl.SelectSisyutsuThisWeek();
                }
            }
            catch (KakeiboException kEx)
            {
                // KakeiboExceptions raised above pass through; any other failure in the method
                // becomes a system error.
                throw kEx;
            }
            catch (Exception ex)
            {
                //エラー情報取得
                clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                        KakeiboConst.messageID.SYSTEMERROR
                        , KakeiboConst.classID.CTLEXPENDITURE
                        , 38, 3);

                //エラー情報送出
                KakeiboException retException = new KakeiboException(ex, kakeiboMsg);
                throw retException;
            }
        }

        /// <summary>
        /// データベースの支出情報の削除
        /// </summary>
        private void SetDataDel(int iRow)
        {
            // bCommit is set only after CommitUL, so the finally block rolls back on every path
            // that did not commit.
            bool bCommit = false;
            try
            {
                try
                {
                    // iRow is a row of fgGoukei; its ID cell gives the provisional key of the
                    // expenditure to delete.
                    KakeiboDataSet.T_SisyutsuRow sisyutuRow =
                    m_sisyutu.T_Sisyutsu.FindBySisyutsuZanteiID((int)fgGoukei.GetData(iRow, c_grGoukei_ID));

                    if (sisyutuRow != null)
                    {
                        // トランザクション開始
                        m_dbCtl.BeginTransactionUL();

                        // Deleting an expenditure returns its total to the source it was paid
                        // from. A payment kind matching no case changes no balance.
                        switch (sisyutuRow.SisyutsuShiharaiKubun)
                        {

                            case KakeiboConst.shiharaiKubun.BK: ;
                            {
                                // 銀行処理
                                KakeiboDataSet.M_BankRow bankRow = m_dbCtl.SelectBank(sisyutuRow.SisyutsuBankID);
                                // E.g. a 1,500 bank payment with BankAmount 10,000 leaves 11,500
                                // after the deletion.
                                bankRow.BankAmount += sisyutuRow.SisyutsuGokei;
                                m_dbCtl.UpdateBank(sisyutuRow.SisyutsuBankID, bankRow);
                                break;
                            }
                            case KakeiboConst.shiharaiKubun.CR:
                            {
                                // 口座引落しの場合のみ
                                if (sisyutuRow.SisyutsuHikiotoshiKubun != 0)
                                {
                                    // クレジットカード処理
                                    KakeiboDataSet.M_CreditCardRow creditCardRow = m_dbCtl.SelectCreditCard(sisyutuRow.SisyutsuCreditID);
                                    // For a card payment, the amount goes back to the bank the
                                    // card debits, found through CreditHikiotoshiBank. When
                                    // SisyutsuHikiotoshiKubun is 0, nothing is refunded.
                                    int iBankID = creditCardRow.CreditHikiotoshiBank;
                                    KakeiboDataSet.M_BankRow bankRowCr = m_dbCtl.SelectBank(iBankID);
                                    bankRowCr.BankAmount += sisyutuRow.SisyutsuGokei;
                                    m_dbCtl.UpdateBank(iBankID, bankRowCr);
                                }
                                break;
                            }
                            case KakeiboConst.shiharaiKubun.EM:
                            {
                                // 電子マネー処理
                                KakeiboDataSet.M_ElectronicMoneyRow electronicMoneyRow = m_dbCtl.SelectElectronicMoney(sisyutuRow.SisyutsuEMoneyID);
                                // The e-money balance gets the total back by the same rule as a
                                // bank.
                                electronicMoneyRow.ElectronicMoneyAmount += sisyutuRow.SisyutsuGokei;
                                m_dbCtl.UpdateElectronicMoney(sisyutuRow.SisyutsuEMoneyID, electronicMoneyRow);
                                break;
                            }
                            case KakeiboConst.shiharaiKubun.PT:
                            {
                                // ポイントカード処理
                                KakeiboDataSet.M_PointCardRow pointCardRow = m_dbCtl.SelectPointCard(sisyutuRow.SisyutsuPointCardID);
                                // Likewise, the point card's point amount gets the total back.
                                pointCardRow.PointCardPointKingaku += sisyutuRow.SisyutsuGokei;
                                m_dbCtl.UpdatePointCard(sisyutuRow.SisyutsuPointCardID, pointCardRow);
                                break;
                            }
                            case KakeiboConst.shiharaiKubun.CASH:
                            {
                                break;
                            }
                        }

                        // 支出データを削除
                        sisyutuRow.HensyuFlg = KakeiboConst.addUpdFlg.DEL;
                        // The row is flagged DEL with the deletion date, and UpdateSisyutsu is
                        // called between BeginTransactionUL and CommitUL, together with the
                        // balance updates above.
                        sisyutuRow.SisyutsuSakujobi = m_Tounyubi;
                        m_dbCtl.UpdateSisyutsu(ref m_sisyutu, new bool[] { false });

                        // コミット
                        m_dbCtl.CommitUL();
                        // Set only after CommitUL returns, so a throw from the commit itself still
                        // leads to a rollback.
                        bCommit = true;
                    }
                    else
                    {
                        //エラー情報のセット
                        clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                                KakeiboConst.messageID.SYSTEMERROR
                                , KakeiboConst.classID.CTLEXPENDITURE
                                , 39, 1);

                        //エラー情報送出
                        KakeiboException retException = new KakeiboException(new Exception(kakeiboMsg.message), kakeiboMsg);
                        // A grid row whose ID has no matching dataset row is reported as a system
                        // error.
                        throw retException;
                    }
                }
                catch (KakeiboException kEx)
                {
                    throw kEx;
                }
                catch (Exception ex)
                {
                    //エラー情報取得
                    clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                            KakeiboConst.messageID.DBACCESSERROR
                            , KakeiboConst.classID.CTLEXPENDITURE
                            , 39, 2);

                    //エラー情報送出
                    KakeiboException retException = new KakeiboException(ex, kakeiboMsg);
                    throw retException;
                }
            }
            finally
            {
                // コミットされていないときはロールバックする
                if (!bCommit)
                {
                    // Runs whether the failure came from a balance update, the expenditure update
                    // or the commit.
                    m_dbCtl.RollbackUL();
                }
            }
        }

        /// <summary>
        /// 品名・項目の新規登録処理
        /// </summary>
        private void HinmeiMastAdd(string strHinmei, int iHimoku, string strUtiwake)
        {
            try
            {
                // 対象外品名テーブルを参照し、対象外の品名は品名マスタに追加しない。
                DataView dvTaishogaiRead = m_Taishogai.DefaultView;
                // The sort is set on m_Taishogai's DefaultView, so it stays in effect for other
                // code that reads that view. A trimmed name found there is never added to the item
                // name master.
                dvTaishogaiRead.Sort = "TaishogaiHinmei";

                if (dvTaishogaiRead.Find(strHinmei.Trim()) != -1)
                {
                    return;
                }

                // 品名マスタ文字列作成
                KakeiboDataSet.M_HinmeiRow hinmeiRow = null;

                DataView dvHinmei = new DataView(m_hinmei);
                DataView dvUchiwake = new DataView(m_uchiwake);

                int iCnt = 0;
                bool bExec = false;
                string str1 = string.Empty;
                string str2 = string.Empty;

                // 値調整
                if (strHinmei.Length > c_MastHinmeiSize)
                {
                    // The name is cut to c_MastHinmeiSize and then trimmed, so trailing spaces
                    // left by the cut are dropped and the result never exceeds the limit.
                    str1 = strHinmei.Substring(0, c_MastHinmeiSize);
                }
                else
                {
                    str1 = strHinmei;
                }
                str1 = str1.Trim();

                // The breakdown is cut to 40 characters, as in SetDataSet, but it is not trimmed.
                if (strUtiwake.Length > 40)
                {
                    str2 = strUtiwake.Substring(0, 40);
                }
                else
                {
                    str2 = strUtiwake;
                }

                dvHinmei.Sort = "HinmeiHinmei ASC";
                dvHinmei.Find(str1);

                // The filter and sort are applied to m_uchiwake's DefaultView and stay on it after
                // this method returns.
                dvUchiwake = m_uchiwake.DefaultView;
                // E.g. iHimoku 12 gives the filter UchiwakeHimokuCode=12, so Find only matches
                // breakdowns under that category.
                dvUchiwake.RowFilter = "UchiwakeHimokuCode=" + Convert.ToString(iHimoku);
                dvUchiwake.Sort = "UchiwakeMei ASC";
                // Find returns -1 when the breakdown does not exist under the category, and then
                // nothing is registered.
                iCnt = dvUchiwake.Find(str2);

                // 割り振りが検索されたんので登録
                if (iCnt != -1)
                {
                    // 登録用の品名情報にセット
                    hinmeiRow = m_hinmei.NewM_HinmeiRow();
                    hinmeiRow.HinmeiHinmei = str1;
                    hinmeiRow.HinmeiHimokuCode = iHimoku;
                    hinmeiRow.HinmeiUchiwakeMei = str2;

                    // When InsertHinmei returns false, the row already stored under this name is
                    // fetched and deleted, and the insert is repeated, so the name ends up mapped
                    // to the new category and breakdown.
                    bExec = m_dbCtl.InsertHinmei(hinmeiRow);

                    if (!bExec)
                    {
                        KakeiboDataSet.M_HinmeiRow hinmeiRwGet
                            = m_dbCtl.SelectHinmeiByHinmei(str1);
                        m_dbCtl.DeleteHinmei(hinmeiRwGet);
                        m_dbCtl.InsertHinmei(hinmeiRow);

                    }
                }


            }
            catch (KakeiboException kEx)
            {
                throw kEx;
            }
            catch (Exception ex)
            {
                //エラー情報取得
                clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                        KakeiboConst.messageID.DBACCESSERROR
                        , KakeiboConst.classID.CTLEXPENDITURE
                        , 40, 1);

                //エラー情報送出
                KakeiboException retException = new KakeiboException(ex, kakeiboMsg);
                throw retException;
            }
        }


        /// <summary>
        /// レシート読取処理
        /// </summary>
        private void ReceiptRead()
        {
            // These values are declared outside the try so the catch block can log the command and
            // arguments.
            string strFilename = string.Empty;
            string strFilepath = string.Empty;
            string readExeFilepath = string.Empty;
            string strArg = string.Empty;

            try
            {
                // 外部プロセスの情報を取得
                m_myProcess = new Process();

                // OCR作成フォルダＰＡＴＨの設定
                // 連続読み込みの場合を考慮し、現在時刻（時、分、秒）も付属する

                strFilename = m_filename + System.DateTime.Now.ToString("hhmmss");
                // The path gets only its opening quote here; the closing quote is added after each
                // extension in the argument string. E.g. folder F and name N give "F\N.tif" and
                // "F\N.csv".
                strFilepath = "\"" + ((FrmMain)this.ParentForm).receiptImgFolder + "\\" + strFilename;

                // The ParentForm casts assume the control is hosted on FrmMain.
                readExeFilepath = ((FrmMain)this.ParentForm).fullPathOCR;

                // レシート読取exeのファイル名とパスをセットする
                m_myProcess.StartInfo.FileName = readExeFilepath;
                m_myProcess.StartInfo.CreateNoWindow = false;

                // 引数をセットする。
                if (ctrlKeyDown)
                {
                    // With ctrlKeyDown, the OCR program reads an existing TIF file and writes the
                    // CSV. The flag is cleared so the next read uses image input again.
                    strArg = "/fileinput " + strFilepath + ".tif\" " + strFilepath + ".csv\" ";
                    // レシート画像ファイル
                    ctrlKeyDown = false;
                }
                else
                {
                    // ファイル出力コントロールの制御ファイル作成
                    makeReadFileName();
                    // makeReadFileName must run first, because it supplies the control file name
                    // passed after /imageinput.
                    strArg = "/imageinput \"" + m_ScanSnapReadFile + "\" " + strFilepath + ".tif\" " + strFilepath + ".csv\" ";
                }

                // The argument line must be fully built before the process is handed to the worker
                // thread.
                m_myProcess.StartInfo.Arguments = strArg;

                //「Read_Final」起動
                m_strOCRFile = strFilename;// 「Read_Final」起動前にＯＣＲ制御ファイル名称を退避しておく（「Read_Final」終了後に参照するため）。

                // myThread receives this control and the process, and runs on a separate thread so
                // the UI keeps responding. The method returns right after Start, and the wait
                // cursor set here is not reset on this path.
                CtlExpenditure.myThread tTemp = new CtlExpenditure.myThread(this, m_myProcess);
                Thread t = new Thread(new ThreadStart(tTemp.Run));

                this.Cursor = Cursors.WaitCursor;
                t.Start();
            }
            catch (KakeiboException kEx)
            {
                // The cursor is restored on every failure path.
                this.Cursor = Cursors.Default;
                throw kEx;
            }
            catch (Exception ex)
            {
                // On a failure other than KakeiboException, the process object is closed and
                // cleared before the error is logged.
                this.Cursor = Cursors.Default;
                m_myProcess.Close();
                m_myProcess = null;

                //エラー情報取得
                clsKakeiboMsg kakeiboMsg = Program.kakeiboMessages.getMessage(
                        KakeiboConst.messageID.SYSTEMERROR
                        , KakeiboConst.classID.CTLEXPENDITURE
                        , 43, 1);

                // The log entry records the command path, the argument line and the exception's
                // message and stack trace, so a failed launch can be repeated by hand.
                string strLogMsg = kakeiboMsg.message + "\r\n Command: " + readExeFilepath + "\r\n Param: " + strArg + c_CRLF + ex.Message + c_CRLF + ex.StackTrace + c_CRLF;

                // エラーログ出力
                KakeiboLog.WriteLog(strLogMsg, kakeiboMsg.type, kakeiboMsg.category, kakeiboMsg.id);

                //エラー情報送出
                KakeiboException retException = new KakeiboException(ex, kakeiboMsg);
                throw retException;
            }
        }

        #endregion

        #region Public

        /// <summary>
        /// 最新の読込み処理
        /// </summary>
        public void ReceiptReadAutoCut1St()
        {
            // Edit buttons and the toolbar actions are disabled before the read starts. The
            // overload is called with false, with auto-cut true only when KihonSetteiAutoCut
            // equals VALID, and with the configured scan interval.
            SetCtlbtnDisable();                                       // 編集操作系制御ボタン制御処理（New無効化）
            ((FrmMain)this.ParentForm).enableActionForExec(false);       // ツールバーのアクションコントロールを制御（New無効化）
            ((FrmMain)this.ParentForm).enableActionForEnd(false);        // ツールバーのアクションコントロールを制御（New有効化）

            // 連続読取での読込実施
            ReceiptReadAutoCut1St(false, (KakeiboConst.isValid.VALID == kihonSetteiRow.KihonSetteiAutoCut ? true : false),
                kihonSetteiRow.KihonSetteiScanInterval);

        }
        #endregion


        #endregion
    }
}
