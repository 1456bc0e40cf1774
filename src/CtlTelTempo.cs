/*
 * Maintains a store list keyed by phone number. Rows are read through the parent FrmMain's
 * kakeiboDb into the bound M_Tenpo table and shown in a read-only grid, where the user adds or
 * modifies one store through the phone and name text boxes, or deletes selected rows.
 * ReloadTenpoView copies each row's fields into its Before* columns, and each row's HensyuFlg
 * (NotEdit, Insert, Update, Delete) decides which database call TelTempoRegist or
 * UpdateDataBaseTenpo makes for it. Helper methods switch the buttons between a grid mode and a
 * text-entry mode, and the parent's editing flag follows that switch. Unexpected exceptions end
 * with the main form closed, usually after logging.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
	public partial class CtlTelTempo : UserControl
	{

        /// <summary>
        /// Read-only description of one grid column: name, caption, format string, width and
        /// whether it may be resized. The properties have only getters, so all five values are
        /// fixed by the constructor.
        /// </summary>
        private class ColumnInfo
        {
            private string _Name;
            private string _Caption;
            private string _Format;
            private int _Width;
            private bool _AllowResizing;

            public string Name { get { return this._Name; } }
            public string Caption { get { return this._Caption; } }
            public string Format { get { return this._Format; } }
            public bool AllowResizing { get { return this._AllowResizing; } }
            public int Width { get { return this._Width; } }

            public ColumnInfo(string name, string caption, string format, int width, bool allowResizing)
            {
                this._Name = name;
                this._Caption = caption;
                this._Format = format;
                this._Width = width;
                this._AllowResizing = allowResizing;
            }
        }

        /// <summary>
        /// Column and data-property names used as string keys into the grid and the M_Tenpo rows.
        /// Each value equals its constant's name, so renaming a column in the designer or the data
        /// set needs the matching change here.
        /// </summary>
        private class ColumnNameTenpo
        {
            public const string TenpoTel = "TenpoTel";
            public const string TenpoMei = "TenpoMei";
            public const string TenpoKana = "TenpoKana";
            public const string TenpoMemo = "TenpoMemo";
            public const string HensyuFlg = "HensyuFlg";
            public const string BeforeTel = "BeforeTel";
            public const string BeforeMei = "BeforeMei";
            public const string BeforeKana = "BeforeKana";
            public const string BeforeMemo = "BeforeMemo";
            public const string VisibleFlg = "VisibleFlg";
        }

        /// <summary>
        /// Numeric ids passed to getMessage to tag where a message or log entry came from. Only the
        /// first member has an explicit value and each later one is one more, so
        /// CtlRegistration_Load is 2, flexGridTenpo_AfterEdit is 3 and TelTempoRegist is 55.
        /// Inserting or reordering members shifts every id after that point.
        /// </summary>
        private enum MethordNo : int
        {
            CtlRegistration = 1,
            CtlRegistration_Load,
            flexGridTenpo_AfterEdit,
            flexGridUchiwake_AfterEdit,
            flexGridHinmei_AfterEdit,
            tabKanaSelect_Selecting,
            flexGrid_BeforeDeleteRow,
            btnDelete_Click,
            btnCancel_Click,
            btnSave_Click,
            flexGrid_GridError,
            flexGrid_BeforeAddRow,
            tabMain_Selecting,
            flexGrid_AfterDataRefresh,
            rbtn_CheckedChanged,
            flexGrid_PreviewKeyDown,
            flexGrid_OwnerDrawCell,
            flexGridTenpo_BeforeEdit,
            flexGridBank_BeforeEdit,
            flexGridElectronicMoney_BeforeEdit,
            flexGridPointCard_BeforeEdit,
            flexGridTenpo_AfterSort,
            ReloadTenpoView,
            SetupColumnsTenpo,
            GetInitial,
            IsRemoveRow,
            CheckVaridationTenpo,
            UpdateDataBaseTenpo,
            ReloadUchiwakeView,
            SetupColumnsUchiwake,
            CheckVaridationUchiwake,
            UpdateDataBaseUchiwake,
            ReloadHinmeiView,
            SetupColumnsHinmei,
            SetUchiwakeComboList,
            CheckVaridationHinmei,
            UpdateDataBaseHinmei,
            ReloadBankView,
            ReloadCreditView,
            ReloadElectronicMoneyView,
            ReloadPointCardView,
            SetupColumnsCredit,
            flexGridBank_AfterEdit,
            flexGridCredit_AfterEdit,
            flexGridElectronicMoney_AfterEdit,
            flexGridPointCard_AfterEdit,
            CheckVaridationBank,
            UpdateDataBaseBank,
            CheckVaridationCredit,
            UpdateDataBaseCredit,
            CheckVaridationElectronicMoney,
            UpdateDataBaseElectronicMoney,
            CheckVaridationPointCard,
            UpdateDataBasePointCard,
            TelTempoRegist,

        }

        private bool m_DelCancel = false;
        /// <summary>
        /// FrmTelTempo_Load replaces this with the result of SelectTenpo. The grid is bound to
        /// kakeiboDataSet.M_Tenpo, which ReloadTenpoView fills separately.
        /// </summary>
        KakeiboDataSet.M_TenpoDataTable tenpoDataTable;

        /// <summary>
        /// -1 means no row. btnModify_Click takes this value from the current cell, and
        /// TelTempoRegist writes the edited values back into that row.
        /// </summary>
        int m_dgvTempoRowPos = 0;   // 修正開始前の行位置が退避される
        /// <summary>
        /// btnModify_Click sets 1. Either TextChanged handler sets 0 once both text boxes are
        /// empty, so clearing both boxes during a modify turns the next registration into a new
        /// insert.
        /// </summary>
        int m_dgvEditMode = 0;      // モードの状態が退避される 0:新規モード 1:修正モード
        /// <summary>
        /// Set in FrmTelTempo_Load from the parent form. The other methods fetch kakeiboDb from the
        /// parent each time instead of reading this field.
        /// </summary>
        ClsDbAccess m_dbCtl;

		public CtlTelTempo()
		{
			// InitializeComponent must run first so the designer controls and the kakeiboDataSet
			// binding exist before anything uses them.
			InitializeComponent();
            tenpoDataTable = new KakeiboDataSet.M_TenpoDataTable();
		}

		/// <summary>
		/// ロード時処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FrmTelTempo_Load(object sender, EventArgs e)
        {
            // The parent form must be a FrmMain, because both its kakeiboDb and its Close are used
            // here. A KakeiboException from the reload is not logged here and only closes the main
            // form; any other exception is logged first.
            try
            {
                m_dbCtl = ((FrmMain)this.ParentForm).kakeiboDb;

                // 初期化
                tenpoDataTable = m_dbCtl.SelectTenpo();
                // No row is under modification at load time, so the saved row position starts at
                // -1.
                m_dgvTempoRowPos = -1;

                // Fills the bound table and sets the modify and delete buttons from the row count
                // before the edit buttons are turned off below.
                ReloadTenpoView();

                ///修正の処理（手入力）ここから///
                SetEdtbtnDisable();    // 登録キャンセルボタンは無効でタブキーでもフォーカスさせない
                ///修正の処理（手入力）ここまで///
            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msgObj;
                String strMessage;

                // 店舗の読込みで不測の事態(システムエラー)
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.CtlRegistration_Load, 1);

                // The log text is the looked-up CtlRegistration_Load (2) message, then the
                // exception text and the stack trace, each ended with CR LF.
                strMessage = msgObj.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strMessage, msgObj.type, msgObj.category, msgObj.id, null);

                ((FrmMain)this.ParentForm).Close();


            }
        }

        ///修正の処理（手入力）ここから///

        private void SetEdtbtnDisable()
        {
            // Returns the control to grid mode: register and cancel are disabled and removed from
            // the tab order, then the grid is enabled and focused. Disabling ibtnCancel raises
            // btnCancel_EnabledChanged when the state actually changes, and that handler also
            // clears the parent's editing flag.
            ibtnRegist.TabStop = false;
            ibtnRegist.Enabled = false;
            ibtnCancel.TabStop = false;
            ibtnCancel.Enabled = false;
            dataGridTempo.Enabled = true;
            dataGridTempo.Focus();          // データグリッド有効
        }

        private void SetEdtbtnEnable()
        {
            // Switches to text-entry mode. Enabling ibtnCancel raises btnCancel_EnabledChanged,
            // which marks the parent as editing. Disabling the grid keeps its current row from
            // moving while the text boxes hold the values that TelTempoRegist writes back at
            // m_dgvTempoRowPos.
            ibtnRegist.TabStop = true;
            ibtnRegist.Enabled = true;
            ibtnCancel.TabStop = true;
            ibtnCancel.Enabled = true;
            dataGridTempo.Enabled = false;    // データグリッド無効
        }

        private void SetModDelbtnDisable()
        {
            // Modify and delete are disabled and skipped by Tab. This is used while text entry is
            // active and when the list is empty.
            ibtnModify.TabStop = false;
            ibtnModify.Enabled = false;
            ibtnDelete.TabStop = false;
            ibtnDelete.Enabled = false;
        }

        private void SetModDelbtnEnable()
        {
            // Re-enables modify and delete and puts them back in the tab order. Every caller does
            // this only when M_Tenpo has at least one row.
            ibtnModify.TabStop = true;
            ibtnModify.Enabled = true;
            ibtnDelete.TabStop = true;
            ibtnDelete.Enabled = true;
        }
        ///修正の処理（手入力）ここまで///

        private void btnCancel_EnabledChanged(object sender, EventArgs e)
        {
            // Register mirrors cancel, so setting ibtnCancel.Enabled alone switches both buttons.
            // The parent's editing flag follows the pair: it is set when they become enabled and
            // cleared when they become disabled.
            this.ibtnRegist.Enabled = this.ibtnCancel.Enabled;
            if (this.ibtnRegist.Enabled)
            {
                ((FrmMain)this.ParentForm).setEditting();
            }
            else
            {
                ((FrmMain)this.ParentForm).clearEditting();
            }
        }


        #region カナ指定用のタブページ操作

        /// <summary>
        /// タブページ描画処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabKanaSelect_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Owner-draws one tab header. The selected tab gets red text on blue and the others
            // get gray text on their own page's back color, with the caption centered both ways
            // inside e.Bounds.
            TabControl tab = (TabControl)sender;
            string txt = tab.TabPages[e.Index].Text;
            Brush txtBrush;
            Brush backBrush;

            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected)
            {
                //選択されているタブページ上
                txtBrush = Brushes.Red;
                backBrush = Brushes.Blue;
            }
            else
            {
                //それ以外のタブページ上
                txtBrush = Brushes.Gray;
                backBrush = new SolidBrush(tab.TabPages[e.Index].BackColor);
            }

            //アイテムの文字を中央に描画
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            //描画
            e.Graphics.FillRectangle(backBrush, e.Bounds);
            e.Graphics.DrawString(txt, e.Font, txtBrush, e.Bounds, sf);
        }

        #endregion カナ指定用のタブページ操作
        #region DataGrid操作

        /// <summary>
        /// セル選択時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridTempo_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Chooses the grid's IME mode from the entered column's data property: off for the
                // phone column, katakana for the kana column and on for every other column.
                switch (dataGridTempo.Columns[e.ColumnIndex].DataPropertyName)
                {
                    case "TenpoTel":
                        dataGridTempo.ImeMode = ImeMode.Off;
                        break;
                    case "TenpoKana":
                        dataGridTempo.ImeMode = ImeMode.Katakana;
                        break;
                    default:
                        dataGridTempo.ImeMode = ImeMode.On;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Logged under flexGridTenpo_BeforeEdit (18). EditingControlShowing uses the same
                // id, so the log id alone does not tell the two handlers apart.
                clsKakeiboMsg msgObj;
                String strMessage;

                // 不測の事態(システムエラー)
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.flexGridTenpo_BeforeEdit, 1);

                strMessage = msgObj.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strMessage, msgObj.type, msgObj.category, msgObj.id, null);

                ((FrmMain)this.ParentForm).Close();


            }
        }

        /// <summary>
        /// 後処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridTempo_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }


        /// <summary>
        /// セルバリデート処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridTempo_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            // Only real edits are checked. The new-row placeholder and cells the user has not
            // changed return at once, leaving the row's HensyuFlg untouched.
            if (e.RowIndex == dgv.NewRowIndex || !dgv.IsCurrentCellDirty)
            {
                return;
            }

            try
            {
                switch (dataGridTempo.Columns[e.ColumnIndex].DataPropertyName)
                {
                    case "TenpoTel":

                        // A non-empty phone must be all ASCII digits after trimming: ' 0312 '
                        // passes and '03-12' does not.
                        if (e.FormattedValue.ToString() != String.Empty)
                        {
                            if (
                                System.Text.RegularExpressions.Regex.IsMatch(
                                    e.FormattedValue.ToString().Trim(), "^[0-9]+$") == false
                            )
                            {
                                Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.KOUMOKUTELNONUMBER, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.flexGridTenpo_AfterEdit, 1);
                                dgv.Rows[e.RowIndex].ErrorText = "値が入力されていません。";
                                // CancelEdit puts back the cell's value from before this edit.
                                // e.Cancel is not set, so the user can still leave the cell.
                                dgv.CancelEdit();
                                ((FrmMain)this.ParentForm).setEditting();
                                return;
                            }

                        }
                        else
                        {
                            // An empty phone is reverted the same way as a non-numeric one, after
                            // its own message.
                            Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.KOUMOKUTELNOINPUT, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.flexGridTenpo_AfterEdit, 1);
                            dgv.Rows[e.RowIndex].ErrorText = "値が入力されていません。";
                            dgv.CancelEdit();
                            ((FrmMain)this.ParentForm).setEditting();
                            return;
                        }
                        {
                            // A phone longer than 15 characters gets a message and marks the
                            // parent as editing, but no CancelEdit is made on this path.
                            if (e.FormattedValue.ToString().Length > 15)
                            {
                                /// 電話番号は15桁以下で
                                Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TELMOJISUU, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.flexGridTenpo_AfterEdit, 2);
                                ((FrmMain)this.ParentForm).setEditting();
                                return;
                            }
                        }
                        break;

                    case "TenpoMei":
                        // Store names over 100 characters get the same message-only treatment.
                        if (e.FormattedValue.ToString().Length > 100)
                        {
                            Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TENPOMEIMOJISUU, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.flexGridTenpo_AfterEdit, 3);
                            ((FrmMain)this.ParentForm).setEditting();
                            return;
                        }
                        break;
                    default:
                        break;
                }


                // The row's HensyuFlg decides what an accepted edit means. Only a NotEdit row can
                // change its flag here; Insert, Update and Delete rows keep theirs.
                ClsDbAccess.HensyuCode cudDiv = (ClsDbAccess.HensyuCode)dataGridTempo["HensyuFlg", e.RowIndex].Value;

                switch (cudDiv)
                {
                    case ClsDbAccess.HensyuCode.NotEdit:	// カレントへ更新
                        {
                            // objNow and objBef are what the grid indexer returns for the edited
                            // column and for its Before* partner on the same row.
                            object objNow = dataGridTempo[e.ColumnIndex, e.RowIndex];
                            object objBef = null;

                            switch (dataGridTempo.Columns[e.ColumnIndex].DataPropertyName)
                            {
                                case "TenpoTel":
                                    objBef = dataGridTempo["BeforeTel", e.RowIndex];
                                    break;
                                case "TenpoMei":
                                    objBef = dataGridTempo["BeforeMei", e.RowIndex];
                                    break;
                                case "TenpoKana":
                                    objBef = dataGridTempo["BeforeKana", e.RowIndex];
                                    break;
                                case "TenpoMemo":
                                    objBef = dataGridTempo["BeforeMemo", e.RowIndex];
                                    break;
                                // For a column without a Before* partner, objBef stays null, so
                                // the Equals test below is false and the row is flagged Update.
                                default:
                                    break;
                            }

                            // When Equals returns false, the row is stored as Update (as an int).
                            // UpdateDataBaseTenpo later sends it through UpdateTenpo keyed on
                            // BeforeTel.
                            if (!objNow.Equals(objBef))		// 値が違えば行修正
                            {
                                dataGridTempo["HensyuFlg", e.RowIndex].Value = (int)ClsDbAccess.HensyuCode.Update;
                            }
                        }
                        break;

                    case ClsDbAccess.HensyuCode.Insert:		// ２登録中に修正
                        break;

                    case ClsDbAccess.HensyuCode.Update:		// ３修正中に修正はOK
                        break;

                    case ClsDbAccess.HensyuCode.Delete:		// ４削除中に修正
                        break;
                    default:								// なし
                        break;
                }
            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msgObj;
                String strMessage;

                // 不測の事態(システムエラー)
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.flexGridTenpo_AfterEdit, 5);

                // Adds the cell position to the log text, e.g. '(2,1)' for row 2, column 1.
                strMessage = msgObj.message + "(" + Convert.ToString(e.RowIndex) + "," + Convert.ToString(e.ColumnIndex) + ")\r\n" + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strMessage, msgObj.type, msgObj.category, msgObj.id, null);

                ((FrmMain)this.ParentForm).Close();
            }
        }




        /// <summary>
        /// 行削除ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Flags rows rather than deleting them: nothing is written to the database here. Rows
            // are removed or hidden in the grid and the parent is marked as editing, and
            // btnSave_Click later sends the Delete flags through UpdateDataBaseTenpo.
            try
            {
                ClsDbAccess dbCtl = ((FrmMain)this.ParentForm).kakeiboDb;

                // Three guards: no selected rows, no current cell (Y is -1), or the current row is
                // the new-row placeholder. Each one returns without asking the user.
                if (this.dataGridTempo.Rows.GetRowCount(DataGridViewElementStates.Selected) <= 0)
                {
                    return;
                }
                if (this.dataGridTempo.CurrentCellAddress.Y == -1)
                {
                    return;
                }
                if (dataGridTempo.CurrentRow.IsNewRow)
                {
                    return;
                }

                //削除確認
                clsKakeiboMsg msgObj;
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TENPOSAKUJO, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.btnDelete_Click, 1);

                // Any answer other than Yes leaves the grid unchanged.
                if (msgObj.selectedButton != DialogResult.Yes)
                {
                    return;
                }

                //ベースで直接削除
                foreach (DataGridViewRow dr in this.dataGridTempo.SelectedRows)
                {
                    // IsRemoveRow flags stored rows as Delete, hides them and returns false. Only
                    // rows it returns true for, such as ones flagged Insert, are removed from the
                    // grid.
                    if (IsRemoveRow(dr.Index, dataGridTempo) && !dr.IsNewRow)
                    {
                        dataGridTempo.Rows.Remove(dr);
                    }
                }

                ((FrmMain)this.ParentForm).setEditting();

                //フォーカス設定
                dataGridTempo.Select();

            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception)
            {
                // This catch does not log. It looks up the system-error message (btnDelete_Click,
                // detail 8) and closes the main form.
                clsKakeiboMsg msgObj;

                // 不測の事態(システムエラー)
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.btnDelete_Click, 8);

                ((FrmMain)this.ParentForm).Close();
            }
        }



        /// <summary>
        /// キャンセルボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Discards grid edits. If the parent has no edit pending, it returns silently.
            // Otherwise, after a Yes, the table is reloaded from the database, which also clears
            // the editing flag.
            try
            {
                //変更されていなければすぐ終わり
                if (!((FrmMain)this.ParentForm).editting)
                {
                    return;
                }

                //キャンセルメッセージ
                clsKakeiboMsg msgObj;
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TENPOMUKOU, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.btnCancel_Click, 1);

                if (msgObj.selectedButton != DialogResult.Yes) { return; }

                ReloadTenpoView();
            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msgObj;
                String strMessage;

                // 不測の事態(システムエラー)
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.btnCancel_Click, 4);

                strMessage = msgObj.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strMessage, msgObj.type, msgObj.category, msgObj.id, null);

                ((FrmMain)this.ParentForm).Close();
            }
        }


        /// <summary>
        /// 登録ボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validation, confirmation and the write run in that order, and any of them can stop
            // the save with the grid left as edited.
            try
            {
                //妥当性チェック
                if (!CheckVaridationTenpo()) { return; }

                //登録確認
                clsKakeiboMsg msgObj;
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TENPOSETTEI, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.btnSave_Click, 1);

                if (msgObj.selectedButton != DialogResult.Yes)
                {
                    return;
                }

                //登録更新
                // A declined overwrite keeps the list as edited, so nothing unsaved is lost.
                if (!UpdateDataBaseTenpo()) { return; }

                //元の情報に戻る
                ((FrmMain)this.ParentForm).clearEditting();
                // Replaces the table with freshly read rows and refreshes their Before* copies, so
                // later edits are compared with what was just written.
                ReloadTenpoView();

            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msgObj;
                String strMessage;

                // 不測の事態(システムエラー)
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.btnSave_Click, 4);

                strMessage = msgObj.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strMessage, msgObj.type, msgObj.category, msgObj.id, null);

                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// セル編集開始時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridTempo_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
        }

        /// <summary>
        /// ソート実行後処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridTempo_Sorted(object sender, EventArgs e)
        {
            // Visibility is reapplied row by row after each sort. Delete-flagged rows are hidden,
            // every other row is shown, and the new-row placeholder is skipped.
            try
            {
                for (int i = 0; i < dataGridTempo.Rows.Count; i++)
                {
                    //新規行を飛ばす
                    if (!dataGridTempo.Rows[i].IsNewRow)
                    {
                        //削除行は隠す
                        if ((ClsDbAccess.HensyuCode)(dataGridTempo["HensyuFlg", i].Value) ==
                            ClsDbAccess.HensyuCode.Delete)
                        {
                            //データバインディング停止
                            bindingSourceTelTempo.SuspendBinding();
                            // Binding is suspended around each Visible change because a bound row
                            // at the binding source's current position cannot be made invisible.
                            dataGridTempo.Rows[i].Visible = false;
                            //データバインディング再開
                            bindingSourceTelTempo.ResumeBinding();
                        }
                        else
                        {
                            //データバインディング停止
                            bindingSourceTelTempo.SuspendBinding();
                            dataGridTempo.Rows[i].Visible = true;
                            //データバインディング再開
                            bindingSourceTelTempo.ResumeBinding();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msgObj;
                String strMessage;

                // 不測の事態(システムエラー)
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.flexGridTenpo_AfterSort, 1);

                strMessage = msgObj.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strMessage, msgObj.type, msgObj.category, msgObj.id, null);

                ((FrmMain)this.ParentForm).Close();
            }
        }
        #endregion DataGrid操作
        #region データベースアクセス

        /// <summary>
        /// 店舗検索データ読み込み処理
        /// </summary>
        private void ReloadTenpoView()
        {
            try
            {

                // Clears the bound table first, so rows removed from the database disappear and
                // unsaved grid edits are dropped.
                kakeiboDataSet.M_Tenpo.Clear();

                ClsDbAccess dbCtl = ((FrmMain)this.ParentForm).kakeiboDb;

                String strWhere;
                strWhere = String.Empty;

                // An empty filter string is passed to SelectTenpoByKashiramoji. Each returned row
                // gets its current phone, name, kana and memo copied into the Before* fields, and
                // then ImportRow copies it into the bound table. UpdateTenpo and DeleteTenpo later
                // receive BeforeTel to find the stored row.
                foreach (KakeiboDataSet.M_TenpoRow row in dbCtl.SelectTenpoByKashiramoji(strWhere))
                {
                    row.BeforeTel = row.TenpoTel;
                    row.BeforeMei = row.TenpoMei;
                    row.BeforeKana = row.TenpoKana;
                    row.BeforeMemo = row.TenpoMemo;

                    this.kakeiboDataSet.M_Tenpo.ImportRow(row);
                }

                ///修正の処理（手入力）ここから///
                if (this.kakeiboDataSet.M_Tenpo.Count > 0)
                {
                    // With rows present, modify and delete become available. With none, the saved
                    // row position goes back to -1 and both buttons are disabled.
                    SetModDelbtnEnable();    // 店舗一覧により修正と削除ボタンは有効にする  
                }
                else
                {
                    m_dgvTempoRowPos = -1;
                    SetModDelbtnDisable();    // 店舗一覧により修正と削除ボタンは無効にする  
                }

                if (this.dataGridTempo.RowCount > 0)
                {
                    // The current cell moves to the first column of the last row, e.g. row 4 of a
                    // 5-row grid.
                    this.dataGridTempo.CurrentCell = dataGridTempo[0, this.dataGridTempo.RowCount - 1];

                }
                dataGridTempo.Select();

                ///修正の処理（手入力）ここまで///
                ((FrmMain)this.ParentForm).clearEditting();
            }
            catch (KakeiboException k)
            {
                // A KakeiboException passes straight to the caller. Any other exception is wrapped
                // in one that carries the ReloadTenpoView (23) system-error message plus the
                // exception text and stack trace.
                throw k;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msgObj;
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.ReloadTenpoView, 1);

                clsKakeiboMsg exObj;
                exObj = msgObj;
                exObj.message += ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                throw new KakeiboException(ex, msgObj);
            }
        }

        /// <summary>
        /// 行削除処理
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <param name="dgv"></param>
        private bool IsRemoveRow(int rowIndex, DataGridView dgv)
        {
            // Returns true only when the caller should remove the row from the grid outright. The
            // new-row placeholder and rows already flagged Delete give false with no change.
            bool returnValue = false;

            try
            {
                if (dgv.Rows[rowIndex].IsNewRow)
                {
                    return returnValue;
                }
                //カレントデータ＆新規作成追加データは普通に削除
                switch ((ClsDbAccess.HensyuCode)dgv["HensyuFlg", rowIndex].Value)
                {
                    // Rows flagged NotEdit or Update are flagged Delete, marked invisible through
                    // VisibleFlg and hidden. They stay in the table so the next save can delete
                    // them by BeforeTel.
                    case ClsDbAccess.HensyuCode.NotEdit:
                    case ClsDbAccess.HensyuCode.Update:
                        dgv["HensyuFlg", rowIndex].Value = (int)ClsDbAccess.HensyuCode.Delete;

                        dgv["VisibleFlg", rowIndex].Value = false;

                        //データバインディング停止
                        bindingSourceTelTempo.SuspendBinding();
                        dgv.Rows[rowIndex].Visible = false;
                        //データバインディング再開
                        bindingSourceTelTempo.ResumeBinding();
                        break;

                    case ClsDbAccess.HensyuCode.Delete:
                        break;

                    // Any other flag, Insert included, returns true.
                    default:
                        returnValue = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msgObj;
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.IsRemoveRow, 1);

                clsKakeiboMsg exObj;
                exObj = msgObj;
                // The log text includes the row index, e.g. '(3)'.
                exObj.message += "(" + Convert.ToString(rowIndex) + ")\r\n" + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                throw new KakeiboException(ex, msgObj);
            }
            return returnValue;
        }




        /// <summary>
        /// キー入力前処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridTempo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// セル編集開始時の処理
        /// （ＩＭＥ切り替え処理）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridTempo_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Only text-box editors are handled. The KeyPress handler is detached from the
                // editing control, and the IME mode follows the same column rules as
                // dataGridTempo_CellEnter.
                if (e.Control is DataGridViewTextBoxEditingControl)
                {
                    DataGridView dgv = (DataGridView)sender;
                    DataGridViewTextBoxEditingControl tb = (DataGridViewTextBoxEditingControl)e.Control;

                    //KeyPressの登録解除
                    tb.KeyPress -= new KeyPressEventHandler(dataGridTempo_KeyPress);

                    //列の状態によって、IMEの入力モードを制限する
                    switch (dgv.CurrentCell.OwningColumn.DataPropertyName)
                    {
                        case "TenpoTel":
                            dataGridTempo.ImeMode = ImeMode.Off;
                            break;
                        case "TenpoKana":
                            dataGridTempo.ImeMode = ImeMode.Katakana;
                            break;
                        default:
                            dataGridTempo.ImeMode = ImeMode.On;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msgObj;
                String strMessage;

                // 不測の事態(システムエラー)
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.flexGridTenpo_BeforeEdit, 1);

                strMessage = msgObj.message + ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strMessage, msgObj.type, msgObj.category, msgObj.id, null);

                ((FrmMain)this.ParentForm).Close();


            }
        }

        /// <summary>
        /// カラムヘッダークリック時の動作設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridTempo_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //クリックされた列（DataGridViewColumn）を取得する
            DataGridViewColumn clm = dataGridTempo.Columns[e.ColumnIndex];

            //自動ソートのとき処理を終了
            if (clm.SortMode == DataGridViewColumnSortMode.Automatic)
            {
                // Columns in Automatic sort mode are already sorted by the grid on a header click.
                // Other columns are sorted here, with the direction flipped.
                return;
            }

            //ソートする
            SortRows(clm, true);

        }

        /// <summary>
        /// 行が追加された直後に発生させるイベントを処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridTempo_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // After rows are added, the current sort column is reapplied in its existing
            // direction. With no sorted column, SortRows does nothing.
            SortRows(dataGridTempo.SortedColumn, false);
        }

        /// <summary>
        /// セルの値が変更後に発生するイベントを処理
        /// 行が入れ替わるなどの影響からこちらでも利用する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridTempo_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //セルの値が変更された列でソートされているとき、
            //ソートを実行し直す
            if (dataGridTempo.SortedColumn != null &&
                e.ColumnIndex == dataGridTempo.SortedColumn.Index)
            {
                // An edit in the sorted column re-sorts in the same direction so the changed row
                // moves to its place. Edits in other columns don't re-sort.
                SortRows(dataGridTempo.SortedColumn, false);
            }
        }

        #endregion データベースアクセス
        #region 妥当性チェック
        /// <summary>
        /// 妥当性チェック
        /// </summary>
        /// <returns></returns>
        private bool CheckVaridationTenpo()
        {
            // Checks Insert and Update rows for a phone and a name; NotEdit and Delete rows are
            // skipped. The loop ends one row before RowCount, so a 4-row grid checks rows 0 to 2.
            // On the first failure it moves the current cell to that row's phone cell, shows the
            // message and returns false.
            bool returnValue = false;

            try
            {
                //未入力チェック
                for (int iloop = 0; iloop < dataGridTempo.RowCount - 1; iloop++)
                {
                    switch ((ClsDbAccess.HensyuCode)dataGridTempo["HensyuFlg", iloop].Value)
                    {
                        case ClsDbAccess.HensyuCode.NotEdit:
                            break;

                        case ClsDbAccess.HensyuCode.Delete:
                            break;

                        case ClsDbAccess.HensyuCode.Insert:
                        case ClsDbAccess.HensyuCode.Update:

                            // A phone cell counts as missing when it is DBNull or an empty string.
                            // The name test below uses the same rule.
                            if (dataGridTempo["TenpoTel", iloop] == null ||
                                dataGridTempo["TenpoTel", iloop].Value == (object)System.DBNull.Value ||
                                (String)dataGridTempo["TenpoTel", iloop].Value == string.Empty)
                            {
                                dataGridTempo.CurrentCell = dataGridTempo[dataGridTempo.Columns["TenpoTel"].Index, iloop];
                                Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.KOUMOKUTELNOINPUT, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.CheckVaridationTenpo, 1);
                                return returnValue;
                            }

                            if (dataGridTempo["TenpoMei", iloop] == null ||
                                dataGridTempo["TenpoMei", iloop].Value == (object)System.DBNull.Value ||
                                (String)dataGridTempo["TenpoMei", iloop].Value == string.Empty)
                            {
                                dataGridTempo.CurrentCell = dataGridTempo[dataGridTempo.Columns["TenpoTel"].Index, iloop];
                                Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.KOUMOKUTENMEIINPUT, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.CheckVaridationTenpo, 2);
                                return returnValue;
                            }

                            break;
                    }
                }

                returnValue = true;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msgObj;
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.CheckVaridationTenpo, 3);

                clsKakeiboMsg exObj;
                exObj = msgObj;
                exObj.message += ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                // Unexpected errors are rethrown as a KakeiboException with the
                // CheckVaridationTenpo (27) message, which btnSave_Click turns into closing the
                // main form.
                throw new KakeiboException(ex, msgObj);
            }
            return returnValue;
        }
        #endregion 妥当性チェック

        #region　データベース操作
        /// <summary>
        /// 店舗の情報更新処理
        /// </summary>
        /// <returns>false when an overwrite was declined</returns>
        private bool UpdateDataBaseTenpo()
        {
            try
            {
                // Writes from a copy of the bound table, so the grid's rows and flags are not
                // changed during the write.
                KakeiboDataSet.M_TenpoDataTable backupDataTable = (KakeiboDataSet.M_TenpoDataTable)this.kakeiboDataSet.M_Tenpo.Copy();

                ClsDbAccess dbCtl = ((FrmMain)this.ParentForm).kakeiboDb;

                foreach (System.Data.DataRow row in backupDataTable.Rows)
                {
                    bool returnValue = false;
                    // Update rows are sent with BeforeTel, the phone as last loaded. Insert rows
                    // are inserted, Delete rows are deleted by BeforeTel, and NotEdit rows are
                    // skipped.
                    switch ((ClsDbAccess.HensyuCode)row["HensyuFlg"])
                    {
                        case ClsDbAccess.HensyuCode.Update:
                            returnValue = dbCtl.UpdateTenpo(((KakeiboDataSet.M_TenpoRow)row).BeforeTel, (KakeiboDataSet.M_TenpoRow)row);
                            // A false result is handled as a clash with another stored row that
                            // has the new phone. That row's name, kana and phone are shown, and on
                            // Yes it is deleted and the update is sent again.
                            if (!returnValue)
                            {
                                KakeiboDataSet.M_TenpoRow dRow = ((FrmMain)this.ParentForm).kakeiboDb.SelectTenpoByTel(((KakeiboDataSet.M_TenpoRow)row).TenpoTel);
                                string[] msgStr = {String.Format("\r\n店舗名\t[{0}]", dRow.TenpoMei),
                                                   String.Format("カナ\t[{0}]", dRow.TenpoKana),
                                                   String.Format("電話番号\t[{0}]", dRow.TenpoTel) };

                                clsKakeiboMsg msgObj;
                                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TENPOCHOFUKU, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.UpdateDataBaseTenpo, 1, msgStr);

                                // Declining returns false right away. Rows handled earlier in the
                                // loop are already written and are not rolled back here.
                                if (msgObj.selectedButton != DialogResult.Yes) { return false; }

                                //上書きして更新する
                                returnValue = ((FrmMain)this.ParentForm).kakeiboDb.DeleteTenpo(dRow.TenpoTel);

                                returnValue = ((FrmMain)this.ParentForm).kakeiboDb.UpdateTenpo(((KakeiboDataSet.M_TenpoRow)row).BeforeTel, (KakeiboDataSet.M_TenpoRow)row);
                            }
                            break;

                        case ClsDbAccess.HensyuCode.Insert:
                            returnValue = dbCtl.InsertTenpo((KakeiboDataSet.M_TenpoRow)row);
                            // Inserts use the same clash handling: the stored row is shown, and on
                            // Yes it is deleted and the insert is sent again.
                            if (!returnValue)
                            {
                                KakeiboDataSet.M_TenpoRow dRow = ((FrmMain)this.ParentForm).kakeiboDb.SelectTenpoByTel(((KakeiboDataSet.M_TenpoRow)row).TenpoTel);
                                string[] msgStr = {String.Format("\r\n店舗名\t[{0}]", dRow.TenpoMei),
                                                   String.Format("カナ\t[{0}]", dRow.TenpoKana),
                                                   String.Format("電話番号\t[{0}]", dRow.TenpoTel) };

                                clsKakeiboMsg msgObj;
                                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TENPOCHOFUKU, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.UpdateDataBaseTenpo, 2, msgStr);

                                if (msgObj.selectedButton != DialogResult.Yes) { return false; }

                                //上書きして更新する
                                returnValue = ((FrmMain)this.ParentForm).kakeiboDb.DeleteTenpo(dRow.TenpoTel);

                                returnValue = ((FrmMain)this.ParentForm).kakeiboDb.InsertTenpo((KakeiboDataSet.M_TenpoRow)row);
                            }
                            break;

                        case ClsDbAccess.HensyuCode.Delete:
                            returnValue = dbCtl.DeleteTenpo(((KakeiboDataSet.M_TenpoRow)row).BeforeTel);
                            break;

                        case ClsDbAccess.HensyuCode.NotEdit:
                            break;
                    }
                }
                // True once every row of the copy has been visited.
                return true;
            }
            catch (KakeiboException k)
            {
                throw k;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msgObj;
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.UpdateDataBaseTenpo, 3);

                clsKakeiboMsg exObj;
                exObj = msgObj;
                exObj.message += ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                throw new KakeiboException(ex, msgObj);
            }
        }
        #endregion　データベース操作

        /// <summary>
        /// エラーイベント発生時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridTempo_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            try
            {
                // Every grid DataError is reported with the duplicate-phone message, whatever its
                // cause. Handling the event keeps the grid's own error dialog from appearing.
                Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TENPOTELCHOFUKU, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.flexGrid_GridError, 1);
            }
            catch (Exception)
            {
                clsKakeiboMsg msgObj;

                // 不測の事態(システムエラー)
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.flexGrid_GridError, 4);

                ((FrmMain)this.ParentForm).Close();
            }
        }

        #region ソート処理

        /// <summary>
        /// 指定した列でソートを実行する
        /// </summary>
        /// <param name="sortColumn">ソートに使用する列</param>
        private void SortRows(DataGridViewColumn sortColumn, bool orderToggle)
        {
            //ソートに使用する列がnullのとき処理を中止
            if (sortColumn == null)
            {
                // There is nothing to sort when no column is given, as when RowsAdded fires on an
                // unsorted grid.
                return;
            }

            //ソートモードがProgrammaticのとき、アイコンの処理
            if (sortColumn.SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                //現在ソートされている列のアイコンをSortOrder.Noneへ設定
                if (dataGridTempo.SortedColumn != null &&
                   !dataGridTempo.SortedColumn.Equals(sortColumn))
                {
                    // For Programmatic columns the grid does not manage the sort arrows, so the
                    // arrow on the previous sorted column is cleared by hand.
                    dataGridTempo.SortedColumn.HeaderCell.SortGlyphDirection =
                        SortOrder.None;
                }
            }

            //ソート方向を現在の方向から決定する
            System.ComponentModel.ListSortDirection direction;
            if (orderToggle)
            {
                // With toggling, a Descending grid becomes Ascending and any other state becomes
                // Descending, so the first header click on an unsorted grid sorts descending.
                direction = dataGridTempo.SortOrder == SortOrder.Descending ?
                        ListSortDirection.Ascending :
                        ListSortDirection.Descending;
            }
            else
            {
                // Without toggling, Descending is kept and any other state sorts Ascending.
                direction = dataGridTempo.SortOrder == SortOrder.Descending ?
                    ListSortDirection.Descending :
                    ListSortDirection.Ascending;
            }

            //アイコンに表示する値
            SortOrder glyph = direction == ListSortDirection.Ascending ?
                SortOrder.Ascending : SortOrder.Descending;

            //ソートを実行する
            dataGridTempo.Sort(sortColumn, direction);

            //最後にアイコン処理
            if (sortColumn.SortMode == DataGridViewColumnSortMode.Programmatic)
            {
                // The arrow is set after Sort, matching the direction just used.
                sortColumn.HeaderCell.SortGlyphDirection = glyph;
            }
        }
        #endregion ソート処理

        /// <summary>
        /// Subscribed in the designer. Deleting this empty handler also requires removing its
        /// subscription from InitializeComponent, and the same holds for the empty handlers below.
        /// </summary>
        private void dataGridTempo_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
        }

        private void dataGridTempo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void dataGridTempo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        #region ダブルクリック処理

        private void dataGridTempo_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header double-clicks (row -1) are ignored. A double-click on a row starts a modify
            // the same way as pressing ibtnModify.
            if (e.RowIndex < 0) return;

            ibtnModify.PerformClick();
        }
        #endregion ダブルクリック処理

        #region 電話修正
        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 修正ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // Modify mode is set before the row check, so with no current row the method returns
            // with m_dgvEditMode already 1.
            m_dgvEditMode = 1;  // 修正モード

            m_dgvTempoRowPos = this.dataGridTempo.CurrentCellAddress.Y;
            if (m_dgvTempoRowPos < 0)
                return;

            // The row's text is built here, but the return value is not kept.
            ReadCurrentGridLine(dataGridTempo);  // dataGridViewの修正を開始する行の中身を退避

            // 画面の各テキストボックスに値設定（カレントから退避）
            txtEditTel.Text = this.dataGridTempo["TenpoTel", m_dgvTempoRowPos].Value.ToString();
            // When the text changes, filling the boxes raises their TextChanged handlers, which
            // already switch to text-entry mode. The explicit calls below set the same button
            // states.
            txtEditTempo.Text = this.dataGridTempo["TenpoMei", m_dgvTempoRowPos].Value.ToString();

            SetModDelbtnDisable();    // 修正と削除ボタンは無効にする  
            SetEdtbtnEnable();        // 登録キャンセルボタンは有効にする  

            ((FrmMain)this.ParentForm).setEditting();
        }

        // dataGridViewの現在の行の中身を返す  
        public String ReadCurrentGridLine(DataGridView dgv)
        {
            // Joins every column value of the current row with tabs, e.g. nine columns give eight
            // tabs. Any exception, such as a null cell Value, is swallowed, and the text built
            // before it is returned, possibly empty.
            String lineData = "";

            try
            {
                for (int col = 0; col < dgv.ColumnCount - 1; col++)
                {
                    lineData = lineData + dgv[col, dgv.CurrentCell.RowIndex].Value.ToString() + "\t";
                }
                lineData += dgv[dgv.ColumnCount - 1, dgv.CurrentCell.RowIndex].Value.ToString();
            }
            catch
            {
            }

            return lineData;
        }


        private void txtEditTel_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter without Alt or Ctrl moves focus like Tab, and Shift+Enter moves it like
            // Shift+Tab. The key press is suppressed so no Enter character reaches the box.
            if (e.KeyCode == Keys.Return && !e.Alt && !e.Control)
            {
                ProcessTabKey(!e.Shift);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        // 入力可能一覧
        // (a)数字
        // (b)制御キー(BS・CRキーなど)
        // 不可一覧は、入力不可
        // (1)左記以外と２バイト文字
        private void txtEditTel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only ASCII digits and control characters such as Backspace get through. Everything
            // else is dropped, full-width characters included.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') ||  // (a)数字
                Char.IsControl(e.KeyChar))                 // (b)制御キー(BS・CRキーなど)
            {
                e.Handled = false;
                // Once the text is longer than 15 characters, any allowed key other than Backspace
                // (code 8) is blocked too.
                if ((txtEditTel.TextLength > 15) && (e.KeyChar != 8)) // 削除キーも対象外 
                {
                    e.Handled = true;
                    return;
                }
            }
            else
            {
                e.Handled = true;                                      // (1)左記以外と２バイト文字
            }
            return;
        }


        /// <summary>
        /// Same Enter-to-Tab handling as the phone box.
        /// </summary>
        private void txtEditTempo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !e.Alt && !e.Control)
            {
                ProcessTabKey(!e.Shift);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void btnRegist_Click(object sender, EventArgs e)
        {
            // TelTempoRegist does the whole validate-and-write. When it returns false it has
            // already shown its message, and the entry stays for correction except where that
            // method cleared a box.
            if (TelTempoRegist())
            {
                // Clearing both boxes raises TextChanged, which returns to new mode (0) and clears
                // the parent's editing flag. The button calls after this repeat that state.
                txtEditTel.Clear();
                txtEditTempo.Clear();
                ///修正の処理（手入力）ここから///
                SetEdtbtnDisable();    // 登録キャンセルボタンは無効でタブキーでもフォーカスさせない
                                       // データグリッド有効
                if (this.kakeiboDataSet.M_Tenpo.Count > 0)
                {
                    SetModDelbtnEnable();    // 店舗一覧により修正と削除ボタンは有効にする  
                }
                dataGridTempo.Focus();
                ///修正の処理（手入力）ここまで///
                ReloadTenpoView();  // dataGridView更新
            }
        }

        private void btnEdtCancel_Click(object sender, EventArgs e)
        {
            // Drops the text-box entry without touching the grid or the database. btnModify_Click
            // only read the grid, so no reload is needed.
            txtEditTel.Clear();
            txtEditTempo.Clear();
            ///修正の処理（手入力）ここから///
            SetEdtbtnDisable();    // 登録キャンセルボタンは無効でタブキーでもフォーカスさせない
                                   // データグリッド有効
            if (this.kakeiboDataSet.M_Tenpo.Count > 0)
            {
                SetModDelbtnEnable();    // 店舗一覧により修正と削除ボタンは有効にする  
            }
            dataGridTempo.Focus();
            ///修正の処理（手入力）ここまで///
        }

        private void txtEditTel_TextChanged(object sender, EventArgs e)
        {
            // When both boxes are empty there is no entry: the control returns to grid mode and
            // new mode (0), and the editing flag is cleared. Any text switches to text-entry mode
            // and sets the editing flag.
            if (txtEditTel.TextLength == 0 && txtEditTempo.TextLength == 0)
            {
                ///修正の処理（手入力）ここから///
                SetEdtbtnDisable();    // 登録キャンセルボタンは無効でタブキーでもフォーカスさせない
                                       // データグリッド有効
                if (this.kakeiboDataSet.M_Tenpo.Count > 0)
                {
                    SetModDelbtnEnable();    // 店舗一覧により修正と削除ボタンは有効にする  
                }
                ///修正の処理（手入力）ここまで///
                m_dgvEditMode = 0;  // 新規モード
                ((FrmMain)this.ParentForm).clearEditting();
            }
            else
            {
                ///修正の処理（手入力）ここから///
                SetEdtbtnEnable();        // 登録キャンセルボタンは有効にする  
                SetModDelbtnDisable();    // 修正と削除ボタンは無効にする  
                ///修正の処理（手入力）ここまで///
                ((FrmMain)this.ParentForm).setEditting();
            }
        }

        /// <summary>
        /// Same rules as the phone box, so either box can start or end an entry.
        /// </summary>
        private void txtEditTempo_TextChanged(object sender, EventArgs e)
        {
            if (txtEditTel.TextLength == 0 && txtEditTempo.TextLength == 0)
            {
                ///修正の処理（手入力）ここから///
                SetEdtbtnDisable();    // 登録キャンセルボタンは無効でタブキーでもフォーカスさせない
                                       // データグリッド有効
                if (this.kakeiboDataSet.M_Tenpo.Count > 0)
                {
                    SetModDelbtnEnable();    // 店舗一覧により修正と削除ボタンは有効にする  
                }
                ///修正の処理（手入力）ここまで///
                m_dgvEditMode = 0;  // 新規モード
                ((FrmMain)this.ParentForm).clearEditting();
            }
            else
            {
                ///修正の処理（手入力）ここから///
                SetEdtbtnEnable();        // 登録キャンセルボタンは有効にする  
                SetModDelbtnDisable();    // 修正と削除ボタンは無効にする  
                ///修正の処理（手入力）ここまで///
                ((FrmMain)this.ParentForm).setEditting();
            }
        }

        //メソッド

        /// <summary>
        /// 電話・店舗登録
        /// </summary>
        private bool TelTempoRegist()
        {
            //他の処理の前に、まず妥当性チェックをする

            string strTel;

            try
            {
                // Checks run in order: phone entered, phone all digits after trimming, phone at
                // most 15 characters, name at most 100 characters. The first failure shows its
                // message and returns false. The name may be empty.
                if (txtEditTel.TextLength > 0)
                {
                    strTel = txtEditTel.Text;
                    if (

                        System.Text.RegularExpressions.Regex.IsMatch(
                        strTel.Trim(), "^[0-9]+$") == false
                        )
                    {
                        Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.KOUMOKUTELNONUMBER, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.TelTempoRegist, 1);
                        // A non-numeric phone such as '03-1234' is cleared along with the message.
                        txtEditTel.Clear();
                        ((FrmMain)this.ParentForm).setEditting();
                        return false;
                    }
                }
                else
                {
                    // An empty phone only shows the message; nothing is cleared and the editing
                    // flag is left as it is.
                    Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.KOUMOKUTELNOINPUT, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.TelTempoRegist, 1);
                    return false;
                }

                {
                    if (txtEditTel.TextLength > 15)
                    {
                        txtEditTel.Clear();
                        Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TELMOJISUU, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.TelTempoRegist, 2);
                        ((FrmMain)this.ParentForm).setEditting();
                        return false;
                    }
                }

                if (txtEditTempo.TextLength > 100)
                {
                    txtEditTempo.Clear();
                    Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TENPOMEIMOJISUU, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.TelTempoRegist, 3);
                    ((FrmMain)this.ParentForm).setEditting();
                    return false;
                }

                //修正の場合
                //編集データに回答を挿入
                if (m_dgvEditMode == 1)
                {
                    // In modify mode, the grid disabled during text entry is enabled again before
                    // its row is written.
                    dataGridTempo.Enabled = true;

                    //制約違反対策
                    try
                    {
                        // Writing the cells pushes the new values into the bound table, and the
                        // commit ends the edit. A ConstraintException at either point is reported as a
                        // duplicate phone number, and focus goes back to the phone box with its text
                        // selected.
                        dataGridTempo.Rows[m_dgvTempoRowPos].Cells["TenpoTel"].Value = this.txtEditTel.Text;
                        dataGridTempo.Rows[m_dgvTempoRowPos].Cells["TenpoMei"].Value = this.txtEditTempo.Text;
                        dataGridTempo.Rows[m_dgvTempoRowPos].Cells["HensyuFlg"].Value = ClsDbAccess.HensyuCode.Update;
                        bindingSourceTelTempo.EndEdit();
                    }
                    catch (ConstraintException)
                    {
                        //一意制約違反
                        Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TENPOTELCHOFUKU, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.TelTempoRegist, 1);
                        ((FrmMain)this.ParentForm).setEditting();
                        txtEditTel.Focus();
                        txtEditTel.SelectAll();
                        return false;
                    }
                }
                //テーブル直接操作するように変更

                //ベースをコピー
                KakeiboDataSet.M_TenpoDataTable dTable = (KakeiboDataSet.M_TenpoDataTable)this.kakeiboDataSet.M_Tenpo.Copy();

                //新規の場合
                if (m_dgvEditMode == 0)
                {
                    //ベースを複製にして新規登録追加
                    try
                    {
                        // A new store is added only to the copy, with the phone and name, empty
                        // strings for the other text fields, and the Insert flag. The bound table
                        // gets it when ReloadTenpoView runs after success. A unique-constraint
                        // violation in the copy raises ConstraintException, which is reported as a
                        // duplicate phone.
                        dTable.AddM_TenpoRow(
                                          this.txtEditTel.Text
                                        , this.txtEditTempo.Text
                                        , ""
                                        , ""
                                        , (int)ClsDbAccess.HensyuCode.Insert
                                        , ""
                                        , ""
                                        , ""
                                        , ""
                                        );
                    }
                    catch (ConstraintException)
                    {
                        //一意制約違反
                        Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TENPOTELCHOFUKU, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.TelTempoRegist, 1);
                        ((FrmMain)this.ParentForm).setEditting();
                        txtEditTel.Focus();
                        txtEditTel.SelectAll();
                        return false;
                    }
                }


                // Every row of the copy is written, not only the new or edited one, so Delete and
                // Update flags left by earlier grid actions are sent here as well.
                ClsDbAccess dbCtl = ((FrmMain)this.ParentForm).kakeiboDb;

                foreach (System.Data.DataRow row in dTable.Rows)
                {
                    // Rows in Deleted state are skipped because their field values can no longer
                    // be read.
                    if (row.RowState == DataRowState.Deleted) { continue; }
                    bool returnValue = false;


                    switch ((ClsDbAccess.HensyuCode)row["HensyuFlg"])
                    {
                        case ClsDbAccess.HensyuCode.NotEdit:
                            break;

                        case ClsDbAccess.HensyuCode.Update:
                            // Clash handling matches UpdateDataBaseTenpo, except that the
                            // confirmation shows only the stored name and phone.
                            returnValue = dbCtl.UpdateTenpo(((KakeiboDataSet.M_TenpoRow)row).BeforeTel, (KakeiboDataSet.M_TenpoRow)row);
                            if (!returnValue)
                            {
                                KakeiboDataSet.M_TenpoRow dRow = ((FrmMain)this.ParentForm).kakeiboDb.SelectTenpoByTel(((KakeiboDataSet.M_TenpoRow)row).TenpoTel);
                                string[] msgStr = {String.Format("\r\n店舗名\t[{0}]", dRow.TenpoMei),
                                                   String.Format("電話番号\t[{0}]", dRow.TenpoTel) };

                                clsKakeiboMsg msgObj;
                                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TENPOCHOFUKU,
                                    KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.UpdateDataBaseTenpo, 1, msgStr);

                                if (msgObj.selectedButton != DialogResult.Yes) { return false; }

                                //上書きして更新する
                                returnValue = ((FrmMain)this.ParentForm).kakeiboDb.DeleteTenpo(dRow.TenpoTel);

                                returnValue = ((FrmMain)this.ParentForm).kakeiboDb.UpdateTenpo(((KakeiboDataSet.M_TenpoRow)row).BeforeTel, (KakeiboDataSet.M_TenpoRow)row);
                            }

                            break;

                        case ClsDbAccess.HensyuCode.Insert:
                            returnValue = dbCtl.InsertTenpo((KakeiboDataSet.M_TenpoRow)row);
                            if (!returnValue)
                            {
                                KakeiboDataSet.M_TenpoRow dRow = ((FrmMain)this.ParentForm).kakeiboDb.SelectTenpoByTel(((KakeiboDataSet.M_TenpoRow)row).TenpoTel);

                                string[] msgStr = {String.Format("\r\n店舗名\t[{0}]", dRow.TenpoMei),
                                                    String.Format("電話番号\t[{0}]", dRow.TenpoTel) };

                                clsKakeiboMsg msgObj;
                                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TENPOCHOFUKU,
                                    KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.UpdateDataBaseTenpo, 2, msgStr);

                                if (msgObj.selectedButton != DialogResult.Yes) { return false; }

                                //上書きして更新する
                                returnValue = ((FrmMain)this.ParentForm).kakeiboDb.DeleteTenpo(dRow.TenpoTel);

                                returnValue = ((FrmMain)this.ParentForm).kakeiboDb.InsertTenpo((KakeiboDataSet.M_TenpoRow)row);
                            }
                            break;

                        case ClsDbAccess.HensyuCode.Delete:
                            // Deleted by BeforeTel, the phone as last loaded.
                            dbCtl.DeleteTenpo(((KakeiboDataSet.M_TenpoRow)row).BeforeTel);
                            break;
                    }
                }

                // True after all rows are visited. The caller then clears the boxes and reloads.
                return true;
            }
            catch (KakeiboException k)
            {
                throw k;
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msgObj;
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.TelTempoRegist, 3);

                clsKakeiboMsg exObj;
                exObj = msgObj;
                exObj.message += ex.Message + "\r\n" + ex.StackTrace + "\r\n";
                throw new KakeiboException(ex, msgObj);
            }
        }

        /// <summary>
        /// 削除ボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click_1(object sender, EventArgs e)
        {
            // Unlike btnDelete_Click, this deletes at once. After the same three guards and a Yes,
            // each selected row is deleted in the database by its current TenpoTel value and
            // removed from the grid, then the table is reloaded.
            try
            {
                ClsDbAccess dbCtl = ((FrmMain)this.ParentForm).kakeiboDb;

                if (this.dataGridTempo.Rows.GetRowCount(DataGridViewElementStates.Selected) <= 0)
                {
                    return;
                }
                if (this.dataGridTempo.CurrentCellAddress.Y == -1)
                {
                    return;
                }
                if (dataGridTempo.CurrentRow.IsNewRow)
                {
                    return;
                }

                //削除確認
                clsKakeiboMsg msgObj;
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.TENPOSAKUJO, KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.btnDelete_Click, 1);

                if (msgObj.selectedButton != DialogResult.Yes)
                {
                    return;
                }

                //ベースで直接削除
                foreach (DataGridViewRow dr in this.dataGridTempo.SelectedRows)
                {
                    if (!dr.IsNewRow)
                    {
                        //DBの操作をやる
                        dbCtl.DeleteTenpo(dr.Cells["TenpoTel"].Value.ToString());
                        dataGridTempo.Rows.Remove(dr);
                    }
                }

                // Update repaints the grid's invalidated area before ReloadTenpoView rebuilds the
                // table.
                dataGridTempo.Update();
                ReloadTenpoView();

            }
            catch (KakeiboException)
            {
                ((FrmMain)this.ParentForm).Close();
            }
            catch (Exception)
            {
                // As in btnDelete_Click, this catch closes the main form without logging.
                clsKakeiboMsg msgObj;

                // 不測の事態(システムエラー)
                msgObj = Program.kakeiboMessages.getMessage(this, KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLREGISTRATION, (int)MethordNo.btnDelete_Click, 8);

                ((FrmMain)this.ParentForm).Close();
            }
        }
        #endregion 電話修正
    }
}
