/*
 * Edits two kinds of expense in a two-tab control: recurring expenses in flexGrid (bound to
 * M_TeikiSisyutsu) and scheduled expenses in flexGridYotei (bound to T_SisyutsuYotei), both in
 * kakeiboDataSet and read and written through the parent FrmMain's kakeiboDb. A reload clears the
 * bound table and imports database rows with the payment kind folded into one ID*10+kind code. It
 * then rebuilds the column DataMaps and per-cell combo lists and copies every visible cell into
 * UserData as a snapshot. An edit compares a cell with its snapshot to move the row's HensyuFlg
 * from NotEdit to Update, and deleting an existing row hides it and flags it Delete. Saving
 * validates, confirms, decodes the codes in a copy of the bound table, hands that copy to the
 * database layer and reloads. Edits set the parent form's editing flag and reloads clear it;
 * Cancel and tab switching check it, and most event handlers close the parent form on error,
 * logging first unless the error is already a KakeiboException.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;

namespace jp.co.alritor.ocr.ykakeibo
{
	/// <summary>
	/// CtlTeikiSyukkin の概要の説明です。
	/// </summary>
	public class CtlTeikiSyukkin : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Container created in InitializeComponent that owns toolTip1; Dispose releases it when
		/// disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Method numbers passed to getMessage so each message and log entry names the method it
		/// came from; values start at 1 and rise by one in declaration order, so inserting a member
		/// anywhere but the end renumbers every later method.
		/// </summary>
		private enum MethordNo
		{
			/// <summary>
			/// Value 1; each member below is one greater than the one before it, e.g.
			/// CtlTeikiSyukkin_Load is 2 and flexGrid_AfterEdit is 3.
			/// </summary>
			CtlTeikiSyukkin = 1,
			CtlTeikiSyukkin_Load,
			flexGrid_AfterEdit,
			flexGrid_BeforeDeleteRow,
			btnDelete_Click,
			btnCancel_Click,
			btnSave_Click,
			ReloadDataTree,
			SetupColumns,
			SetUchiwakeComboList,
			SetTenpoComboList,
			IsRemoveRow,
			CheckVaridation,
			UpdateDataBase,
			/// <summary>
			/// flexGrid_PreviewKeyDown reports its own errors under this number, while its
			/// Delete-key confirmation reuses the btnDelete_Click number.
			/// </summary>
			flexGrid_PreviewKeyDown,
			CellCopy,
			CellPaste,
			flexGridYotei_AfterEdit,
			flexGridYotei_BeforeDeleteRow,
			flexGridYotei_SetupEditor,
			btnDeleteYotei_Click,
			btnCancelYotei_Click,
			btnSaveYotei_Click,
			ReloadDataTreeYotei,
			SetupColumnsYotei,
			SetUchiwakeComboListYotei,
			SetTenpoComboListYotei,
			IsRemoveRowYotei,
			CheckVaridationYotei,
			UpdateDataBaseYotei,
			/// <summary>
			/// As with flexGrid_PreviewKeyDown, the Delete-key confirmation in the scheduled grid's
			/// handler reuses the btnDeleteYotei_Click number instead of this one.
			/// </summary>
			flexGridYotei_PreviewKeyDown,
			CellCopyYotei,
			CellPasteYotei,
			/// <summary>
			/// Last member; appending new numbers after it leaves every earlier number unchanged.
			/// </summary>
			tabMain_Selecting
		};

		/// <summary>
		/// Column names of the recurring-expense grid; the Cols[...] and row[...] lookups for that
		/// grid go through these strings, so they have to match the grid's column names and the
		/// bound M_TeikiSisyutsu columns.
		/// </summary>
		private class ColumnName
		{
			/// <summary>
			/// Key of the bound row; UpdateDataBase finds the row in its table copy by this value,
			/// and flexGrid_AfterEdit leaves the row state alone when this column is edited.
			/// </summary>
			public const string TeikisisyutsuID = "TeikisisyutsuID";
			/// <summary>
			/// Category key; 0 is the blank DataMap entry and is rejected by CheckVaridation, and
			/// changing it clears and rebuilds the row's subcategory list.
			/// </summary>
			public const string HimokuCode = "TeikisisyutsuHimokuCode";
			/// <summary>
			/// Subcategory name; its combo list is filtered by the same row's HimokuCode.
			/// </summary>
			public const string UchiwakeMei = "TeikisisyutsuUchiwakeMei";
			/// <summary>
			/// Column that receives the store-name list from SetTenpoComboList, both at setup and
			/// when a row is added.
			/// </summary>
			public const string Hinmei = "TeikisisyutsuHinmei";
			/// <summary>
			/// Amount, unboxed as decimal; negative values are cleared in flexGrid_AfterEdit, while
			/// zero passes every check.
			/// </summary>
			public const string Kingaku = "TeikisisyutsuKingaku";
			/// <summary>
			/// Day of month, keyed 1 to 31 in the DataMap, with 0 meaning blank.
			/// </summary>
			public const string Shiharaibi = "TeikisisyutsuShiharaibi";
			/// <summary>
			/// Payment-month kind, unboxed as byte both in CheckVaridation and in CellCopy.
			/// </summary>
			public const string ShiharaiTsukiKubun = "TeikisisyutsuShiharaiTsukiKubun";
			/// <summary>
			/// Per-row edit state cast to ClsDbAccess.HensyuCode; validation, deletion and saving
			/// all branch on it.
			/// </summary>
			public const string HensyuFlg = "HensyuFlg";

			/// <summary>
			/// Holds the combined code ID*10+kind while in the grid, not the raw database kind;
			/// ReloadDataTree builds it and UpdateDataBase splits it again.
			/// </summary>
			public const string ShiharaiKubun = "TeikisisyutsuShiharaiKubun";
		}

		/// <summary>
		/// Column names of the scheduled-expense grid, used the same way as ColumnName but against
		/// T_SisyutsuYotei.
		/// </summary>
		private class ColumnNameYotei
		{
			public const string SisyutsuYoteiID = "SisyutsuYoteiID";
			public const string HimokuCode = "SisyutsuYoteiHimokuCode";
			public const string UchiwakeMei = "SisyutsuYoteiUchiwakeMei";
			/// <summary>
			/// Store name; receives the list from SetTenpoComboListYotei.
			/// </summary>
			public const string TenpoMei = "SisyutsuYoteiTenpoMei";
			public const string Kingaku = "SisyutsuYoteiKingaku";
			/// <summary>
			/// Payment date held as DateTime; flexGridYotei_AfterEdit keeps only dates later than
			/// today.
			/// </summary>
			public const string Shiharaibi = "SisyutsuYoteiShiharaibi";
			/// <summary>
			/// Combined ID*10+kind code, the same scheme as in the recurring grid.
			/// </summary>
			public const string ShiharaiKubun = "SisyutsuYoteiShiharaiKubun";
			/// <summary>
			/// With CreditID, EMoneyID and PointCardID this ID is zeroed on save and refilled from
			/// the combined code.
			/// </summary>
			public const string BankID = "SisyutsuYoteiBankID";
			public const string CreditID = "SisyutsuYoteiCreditID";
			public const string EMoneyID = "SisyutsuYoteiEMoneyID";
			public const string PointCardID = "SisyutsuYoteiPointCardID";
			/// <summary>
			/// Posted flag unboxed as byte; 1 makes the row read-only after a reload, and added
			/// rows start at 0.
			/// </summary>
			public const string KeijyoKubun = "SisyutsuYoteiKeijyoKubun";
			/// <summary>
			/// Display text derived from KeijyoKubun: 未 for 0 and 済 for 1.
			/// </summary>
			public const string KeijyoKubunDisp = "SisyutsuYoteiKeijyoKubunDisp";

			/// <summary>
			/// Same edit-state column as in the recurring grid, cast to ClsDbAccess.HensyuCode.
			/// </summary>
			public const string HensyuFlg = "HensyuFlg";
		}

		/// <summary>
		/// Keys of the blank first entry in each DataMap; CheckVaridation treats these 0 values as
		/// not entered.
		/// </summary>
		private class ColumnDefaultValue
		{
			public const int HimokuCode = 0;
			public const int Shiharaibi = 0;
			/// <summary>
			/// Declared as byte, matching the byte unboxing applied to this column's values in
			/// CheckVaridation and CellCopy.
			/// </summary>
			public const byte ShiharaiTsukiKubun = 0;
			public const int ShiharaiKubun = 0;
		}
		/// <summary>
		/// Tab captions compared with TabPage.Text in tabMain_Selecting; they equal the Text given
		/// to tabPage1 and tabPage2 in InitializeComponent, and a caption that matched neither
		/// would skip the reload.
		/// </summary>
		private class TabName
		{
			public const string PageTeiki = "定期出金入力";
			public const string PageYotei = "支出予定入力";
		}

		/// <summary>
		/// Category key kept by the last copy from a category column, -1 when the last copy came
		/// from another column; both grids' copy and paste use this one field.
		/// </summary>
		private int m_HimokuCode = -1;
		/// <summary>
		/// Day value kept by CellCopy, -1 meaning none; only the recurring grid reads it.
		/// </summary>
		private int m_Shiharaibi = -1;
		/// <summary>
		/// Payment-month value kept by CellCopy as a byte widened to int, -1 meaning none.
		/// </summary>
		private int m_ShiharaiTsukiKubun = -1;
		/// <summary>
		/// Combined payment code kept by either copy method, -1 meaning none.
		/// </summary>
		private int m_ShiharaiKubun = -1;
		/// <summary>
		/// Scheduled payment date kept as text by CellCopyYotei, null meaning none.
		/// </summary>
		private string m_Shiharaihizuke;
		/// <summary>
		/// Set by each PreviewKeyDown handler when Delete is pressed and read by the
		/// BeforeDeleteRow handler of the same grid, which cancels the grid's own deletion while it
		/// is true.
		/// </summary>
		private bool m_DelCancel;
		/// <summary>
		/// Subcategory master, replaced on each column setup by SelectUchiwake; both grids filter
		/// its DefaultView.
		/// </summary>
		private KakeiboDataSet.M_UchiwakeDataTable uchiwakeDataTable;
		/// <summary>
		/// Store master, replaced on each column setup by SelectTenpo and listed without a filter.
		/// </summary>
		private KakeiboDataSet.M_TenpoDataTable tenpoDataTable;


		#region Windows フォーム デザイナの定義

		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private KakeiboDataSet kakeiboDataSet;

		private System.Windows.Forms.ToolTip toolTip1;
		/// <summary>
		/// Its Selecting event asks about pending edits and reloads whichever page is about to be
		/// shown.
		/// </summary>
		private System.Windows.Forms.TabControl tabMain;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label lblComment1;
		/// <summary>
		/// Click runs CheckVaridation, a confirmation, UpdateDataBase and ReloadDataTree in that
		/// order.
		/// </summary>
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnDelete;
		/// <summary>
		/// Bound to kakeiboDataSet.M_TeikiSisyutsu with AllowAddNew, so its last row is the empty
		/// add-new row that several methods below skip or mark.
		/// </summary>
		private C1.Win.C1FlexGrid.C1FlexGrid flexGrid;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnSaveYotei;
		private System.Windows.Forms.Button btnCancelYotei;
		private System.Windows.Forms.Button btnDeleteYotei;
		/// <summary>
		/// Bound to kakeiboDataSet.T_SisyutsuYotei, also with an add-new row at the bottom.
		/// </summary>
		private C1.Win.C1FlexGrid.C1FlexGrid flexGridYotei;
		private System.Windows.Forms.Label lblComment2;

		#endregion

		/// <summary>
		/// CtlTeikiSyukkinクラスのインスタンスを初期化します。
		/// </summary>
		public CtlTeikiSyukkin()
		{
			// この呼び出しは、Windows フォーム デザイナで必要です。
			InitializeComponent();

			// Empty placeholder so the field is not null before SetupColumns assigns the table
			// read from the database.
			uchiwakeDataTable = new KakeiboDataSet.M_UchiwakeDataTable();

			// Same placeholder for the store master.
			tenpoDataTable = new KakeiboDataSet.M_TenpoDataTable();

			// flexGridのオーナー描画を有効にする
			this.flexGrid.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;

			// flexGridYoteiのオーナー描画を有効にする
			this.flexGridYotei.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.OwnerDraw;
		}

		#region プロパティ

		#endregion

		#region イベントハンドラ


		#region  定期出金入力

		/// <summary>
		/// コントロールがロードされる前に発生します。
		/// </summary>
		private void CtlTeikiSyukkin_Load(object sender, System.EventArgs e)
		{
			
			// Only the recurring tab is loaded here; the scheduled tab loads when
			// tabMain_Selecting switches to it.
			try 
			{
				// Failures come out of ReloadDataTree as KakeiboException and close the parent
				// form without logging here.
				ReloadDataTree();
					
			}
			catch( KakeiboException ) 
			{
				( (FrmMain)this.ParentForm ).Close();
			}
			catch(System.Exception exc) 
			{

				//SystemException
				// エラー発生 \r\n
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.CtlTeikiSyukkin_Load,
					1
					);
				// Log text is the message from getMessage followed by the exception message and
				// stack trace, each ended by CRLF.
				string strLogMsg =  myMsg.message +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				// The entry is logged first, and only then is the parent form closed.
				KakeiboLog.WriteLog(strLogMsg,myMsg.type,myMsg.category,myMsg.id,null);

				( (FrmMain)this.ParentForm ).Close();
			}

		}

		#region  flexGridイベントハンドラ

		/// <summary>
		/// Runs after a cell edit and also from flexGrid_PreviewKeyDown after a paste; it first
		/// applies per-column rules, then updates the row's edit state.
		/// </summary>
		private void flexGrid_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			try 
			{
				// Column-specific handling comes first, so a rejected amount returns before the
				// edit state is touched.
				switch(flexGrid.Cols[e.Col].Name)
				{
					// A new category invalidates the subcategory, so the subcategory cell is
					// cleared and its list rebuilt for the new key.
					case ColumnName.HimokuCode:
						//科目コードをセットした場合
						flexGrid.Rows[e.Row][ColumnName.UchiwakeMei] = null;

						C1.Win.C1FlexGrid.CellRange himokuCell = this.flexGrid.GetCellRange(e.Row,e.Col);
						// Cell ranges for this row's category and subcategory cells, handed to
						// SetUchiwakeComboList.
						C1.Win.C1FlexGrid.CellRange uchiwakeCell = this.flexGrid.GetCellRange
							(e.Row,this.flexGrid.Cols[ColumnName.UchiwakeMei].Index);

						

						// Rebuilds only this row's list; other rows keep their own per-cell lists.
						SetUchiwakeComboList(himokuCell,uchiwakeCell);
						
						break;
					// Amounts below zero are rejected: for -500 the message is shown, the cell is
					// emptied and the method returns.
					case ColumnName.Kingaku:
						//金額
						if( flexGrid.Rows[e.Row][e.Col] != null )
						{
							if ( flexGrid.Rows[e.Row][e.Col] != System.DBNull.Value )
							{
								// The unboxing cast expects the cell to hold a decimal.
								if ( (decimal)flexGrid.Rows[e.Row][e.Col] < 0 )
								{
									// The returned message object is discarded; the call is made
									// only for its message.
									Program.kakeiboMessages.getMessage
										(
										KakeiboConst.messageID.KOUMOKUKINGAKUMINUS,
										KakeiboConst.classID.CTLREGULAREXPENSE,
										(int)MethordNo.flexGrid_AfterEdit,
										1
										);

									// Emptying the cell leaves the amount missing, so
									// CheckVaridation stops on it at save time.
									flexGrid.SetData(e.Row,e.Col,null);
									((FrmMain)this.ParentForm).setEditting();
									// Returns before the HensyuFlg step, so the rejected edit does
									// not mark the row as updated.
									return;
								}
							}
						}

						break;
					default:
						break;

				}

				// The add-new row has no bound data yet, so edit-state tracking and setEditting
				// are skipped for it.
				if( flexGrid.Rows[e.Row].IsNew )return;

				switch( flexGrid.Cols[e.Col].Name )
				{
					// Edits to the ID column leave the row's state as it is.
					case ColumnName.TeikisisyutsuID:
						return;
					default:
						break;
				}

				C1.Win.C1FlexGrid.CellRange range = this.flexGrid.GetCellRange(e.Row,e.Col);

				// Only a NotEdit row changes state here; Insert, Update and Delete rows keep their
				// flag.
				switch( (ClsDbAccess.HensyuCode)flexGrid[e.Row,ColumnName.HensyuFlg] )
				{
					case ClsDbAccess.HensyuCode.NotEdit:
					{			
						// Data is the current value and UserData the snapshot taken by
						// SetupColumns at load time.
						object o1 = range.Data;
						object o2 = range.UserData;
						// Example: a loaded amount of 3000 edited to 3500 differs from its
						// snapshot and the row becomes Update; editing it back to 3000 later
						// leaves it Update, because Update rows are not compared again.
						if( !o1.Equals(o2) )
						{
							flexGrid[e.Row,ColumnName.HensyuFlg] = 
								ClsDbAccess.HensyuCode.Update;
						}
						break;
					}
					case ClsDbAccess.HensyuCode.Insert:
						break;
					case ClsDbAccess.HensyuCode.Update:
						break;
					case ClsDbAccess.HensyuCode.Delete:
						break;

				}
				//編集中を設定
				((FrmMain)this.ParentForm).setEditting();
			}
			catch( KakeiboException ) 
			{
				( (FrmMain)this.ParentForm ).Close();
			}
			catch(System.Exception exc) 
			{
				//SystemException
				// エラー発生 \r\n
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.flexGrid_AfterEdit,
					2
					);
				// The failing edit's row and column are added to the log text.
				string strLogMsg =  myMsg.message + "(" + System.Convert.ToString(e.Row) + "," + System.Convert.ToString(e.Col) + ")\r\n" +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				KakeiboLog.WriteLog(strLogMsg,myMsg.type,myMsg.category,myMsg.id,null);

				( (FrmMain)this.ParentForm ).Close();
			}
		}


		/// <summary>
		/// Fired when the grid deletes rows itself; existing rows are not removed here but flagged
		/// and hidden by IsRemoveRow, after which the event is cancelled.
		/// </summary>
		private void flexGrid_BeforeDeleteRow(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			try
			{
				//Deleteキーのキャンセルフラグが立っている場合
				if( m_DelCancel )
				{
					//Deleteキー押下によるキャンセルを行う
					e.Cancel = true;
					// The Delete key was declined or pressed on the add-new row, so nothing is
					// changed.
					return;
				}

				//行の削除有無
				if(!IsRemoveRow(e.Row))
				{
					//行の削除を行わない
					e.Cancel=true;
				}

				//編集中を設定
				((FrmMain)this.ParentForm).setEditting();

				// Moves the cursor down past rows already flagged Delete, stopping at the first
				// row that is new or not deleted; the add-new row at the bottom ends the walk.
				int checkRow = flexGrid.Selection.r1;
				while(flexGrid.Rows[checkRow].IsNew==false && (ClsDbAccess.HensyuCode)flexGrid[checkRow,ColumnName.HensyuFlg] == ClsDbAccess.HensyuCode.Delete)
				{
					checkRow++;
				}

				// Column 2 is the cursor column used here and in the other reselects of this
				// control.
				flexGrid.Select(checkRow,2);
			}
			catch( KakeiboException ) 
			{
				( (FrmMain)this.ParentForm ).Close();
			}
			catch( System.Exception exc )
			{
				//SystemException
				//エラー発生 0x00000000
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				//   行：
				//   列：
				//   ＯＳメッセージ
				//   ○○○済み
				//   スタックトレース
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.flexGrid_BeforeDeleteRow,
					1
					);
				string strLogMsg =  myMsg.message + "(" + System.Convert.ToString(e.Row) + "," + System.Convert.ToString(e.Col) + ")\r\n" +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				KakeiboLog.WriteLog(strLogMsg,myMsg.type,myMsg.category,myMsg.id,null);

				( (FrmMain)this.ParentForm ).Close();
			}
		}

		#endregion

		#region  ボタンイベントハンドラ

		/// <summary>
		/// Deletes the selected rows after a confirmation, with the same per-row rules as the
		/// Delete key.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			try 
			{
				//対象が見出し行の場合
				if ( this.flexGrid.Selection.r1 < this.flexGrid.Rows.Fixed ) return;

				//対象が新規行の場合
				if( this.flexGrid.Rows[ this.flexGrid.Selection.r1 ].IsNew ) return;

				//確認メッセージ
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.TEIKIDEL,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.btnDelete_Click,
					1
					);
				//「はい」の場合
				if( myMsg.selectedButton != DialogResult.Yes ) return;

				// Selection bounds as row indexes.
				int r1 = flexGrid.Selection.r1;
				int r2 = flexGrid.Selection.r2;
				// Walks from r2 down to r1 so a RemoveItem never shifts indexes still to be
				// visited; e.g. for rows 3 to 5, removing row 5 leaves rows 3 and 4 in place.
				for( int i = r2; i >= r1; i-- )
				{	
					// True only for rows that are not new, NotEdit, Update or Delete; existing
					// rows are flagged and hidden inside IsRemoveRow instead.
					if(IsRemoveRow(i))
					{
						//行の削除を行う
						flexGrid.RemoveItem(i);
					}
				}

				//編集中を設定
				((FrmMain)this.ParentForm).setEditting();

				// The selection is read again because removals may have changed it; -1 is replaced
				// by the first data row.
				int checkRow = flexGrid.Selection.r1;
				if(checkRow == -1)checkRow = flexGrid.Rows.Fixed;
				while(flexGrid.Rows[checkRow].IsNew==false && (ClsDbAccess.HensyuCode)flexGrid[checkRow,ColumnName.HensyuFlg] == ClsDbAccess.HensyuCode.Delete)
				{
					checkRow++;
				}

				flexGrid.Select(checkRow,2);
				// Focus goes back from the button to the grid.
				flexGrid.Focus();
			}
			catch( KakeiboException ) 
			{
				( (FrmMain)this.ParentForm ).Close();
			}
			catch( System.Exception exc ) 
			{
				//SystemException
				// エラー発生 \r\n
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.btnDelete_Click,
					1
					);
				string strLogMsg =  myMsg.message +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				KakeiboLog.WriteLog(strLogMsg,myMsg.type,myMsg.category,myMsg.id,null);

				( (FrmMain)this.ParentForm ).Close();
			}
		}

		/// <summary>
		/// Discards unsaved edits by reloading from the database, but only when the parent form
		/// reports editing and the user confirms.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			try 
			{
				//編集中でない場合
				if( !((FrmMain)this.ParentForm).editting )return;

				//確認メッセージ
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.TEIKIMUKO,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.btnCancel_Click,
					2
					);
				//「はい」の場合
				if( myMsg.selectedButton != DialogResult.Yes ) return;

				// Reloading also rebuilds snapshots and flags, so every row returns to its loaded
				// state.
				this.ReloadDataTree();

				//編集中解除
				((FrmMain)this.ParentForm).clearEditting();
			}
			catch( KakeiboException ) 
			{
				( (FrmMain)this.ParentForm ).Close();
			}
			catch( System.Exception exc )
			{
				//SystemException
				// エラー発生 \r\n
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.btnCancel_Click,
					1
					);
				string strLogMsg =  myMsg.message +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				KakeiboLog.WriteLog(strLogMsg,myMsg.type,myMsg.category,myMsg.id,null);

				( (FrmMain)this.ParentForm ).Close();
			}
		}

		/// <summary>
		/// Save sequence: validation, confirmation, database update, reload, then clearing the
		/// editing flag.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			try 
			{
				//必須入力チェック
				if(!CheckVaridation())return;

				//確認メッセージ
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.TEIKISETTEI,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.btnSave_Click,
					2
					);
				//「はい」の場合
				if( myMsg.selectedButton != DialogResult.Yes ) return;
				
				// Has to run before the reload, because it reads each row's HensyuFlg from the
				// grid and the reload replaces those rows.
				UpdateDataBase(flexGrid.Rows);

				// Replaces the grid with what the database now returns and takes fresh snapshots.
				this.ReloadDataTree();

				//編集中解除
				((FrmMain)this.ParentForm).clearEditting();
			}
			catch( KakeiboException ) 
			{
				( (FrmMain)this.ParentForm ).Close();
			}
			catch(System.Exception exc) 
			{
				//SystemException
				// エラー発生 \r\n
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.btnSave_Click,
					1
					);
				string strLogMsg =  myMsg.message +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				KakeiboLog.WriteLog(strLogMsg,myMsg.type,myMsg.category,myMsg.id,null);

				( (FrmMain)this.ParentForm ).Close();
			}
		}

		#endregion

		#region  privateメソッド

		/// <summary>
		/// Refills the recurring grid from the database and prepares its columns; failures leave as
		/// KakeiboException for the calling handler.
		/// </summary>
		private void ReloadDataTree()
		{
			try 
			{
				// Cleared first so the imported rows replace the previous contents instead of
				// adding to them.
				kakeiboDataSet.M_TeikiSisyutsu.Clear();
				// Database access belongs to the parent FrmMain, so the control has to be hosted
				// on that form.
				ClsDbAccess db = ((FrmMain)this.ParentForm).kakeiboDb;

				KakeiboDataSet.M_TeikiSisyutsuDataTable sisyutsuDataTable = db.SelectTeikiSisyutsu();
				foreach( KakeiboDataSet.M_TeikiSisyutsuRow dr in sisyutsuDataTable )
				{
					// Folds the payment kind and its account ID into one code matching the
					// SetupColumns DataMap keys, ID*10+kind; e.g. bank ID 3 with kind 2 becomes
					// 32. Rows of other kinds, such as cash, keep their value.
					if(dr.TeikisisyutsuShiharaiKubun == (int)ClsDbAccess.ShiharaiKubun.Bank)
					{
						dr.TeikisisyutsuShiharaiKubun = dr.TeikisisyutsuBankID * 10 + dr.TeikisisyutsuShiharaiKubun;
					}
					else if(dr.TeikisisyutsuShiharaiKubun == (int)ClsDbAccess.ShiharaiKubun.CreditCard)
					{
						dr.TeikisisyutsuShiharaiKubun = dr.TeikisisyutsuCreditID * 10 + dr.TeikisisyutsuShiharaiKubun;
					}
					else if(dr.TeikisisyutsuShiharaiKubun == (int)ClsDbAccess.ShiharaiKubun.ElectronicMoney)
					{
						dr.TeikisisyutsuShiharaiKubun = dr.TeikisisyutsuEMoneyID * 10 + dr.TeikisisyutsuShiharaiKubun;
					}
					else if(dr.TeikisisyutsuShiharaiKubun == (int)ClsDbAccess.ShiharaiKubun.PointCard)
					{
						dr.TeikisisyutsuShiharaiKubun = dr.TeikisisyutsuPointCardID * 10 + dr.TeikisisyutsuShiharaiKubun;
					}

					// Copies the adjusted row into the bound table, so the grid shows the combined
					// code.
					kakeiboDataSet.M_TeikiSisyutsu.ImportRow(dr);
				}
			
				//列セットアップ処理
				this.SetupColumns();


				//行選択処理
				this.flexGrid.Select(flexGrid.Rows.Count - 1, 2);
				// Gives the grid keyboard focus; the call just above placed the cursor on the last
				// row, the add-new row.
				this.flexGrid.Select();

				//編集中解除
				((FrmMain)this.ParentForm).clearEditting();
			}
			catch(KakeiboException exc) 
			{
				// Already carries its message, so it is passed up unchanged.
				throw exc;
			}
			catch(System.Exception exc) 
			{
				//DBError　エラー発生　SELECT処理
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.ReloadDataTree,
					1
					);
				myMsg.message = myMsg.message +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				// Other failures are wrapped with the SYSTEMERROR message plus exception details,
				// so callers only need to catch KakeiboException.
				throw new KakeiboException(exc,myMsg);
			}
		}

		/// <summary>
		/// Loads master tables, builds each mapped column's key-to-name DataMap, snapshots cell
		/// values for change detection and gives each row its combo lists; it relies on the bound
		/// table already being filled.
		/// </summary>
		private void SetupColumns()
		{
			try 
			{
				KakeiboDataSet.M_HimokuDataTable dtHimoku = new KakeiboDataSet.M_HimokuDataTable();
				KakeiboDataSet.M_ShiharaiTsukiKubunDataTable dtShiharaiTsukiKubun = new KakeiboDataSet.M_ShiharaiTsukiKubunDataTable();
				KakeiboDataSet.M_BankDataTable dtBank = new KakeiboDataSet.M_BankDataTable();
				KakeiboDataSet.M_CreditCardDataTable dtCreditCard = new KakeiboDataSet.M_CreditCardDataTable();
				KakeiboDataSet.M_ElectronicMoneyDataTable dtElectronicMoney = new KakeiboDataSet.M_ElectronicMoneyDataTable();
				KakeiboDataSet.M_PointCardDataTable dtPointCard = new KakeiboDataSet.M_PointCardDataTable();

				ClsDbAccess db = ((FrmMain)this.ParentForm).kakeiboDb;

				// Only categories of the expense side (SyuShiKubun.Sisyutsu) are offered.
				dtHimoku = db.SelectHimoku(ClsDbAccess.SyuShiKubun.Sisyutsu);
				// Both master tables are reloaded here and are also used by the scheduled tab's
				// list builders.
				this.uchiwakeDataTable = db.SelectUchiwake();
				this.tenpoDataTable = db.SelectTenpo();
				dtShiharaiTsukiKubun = db.SelectShiharaiTsukiKubun();
				dtBank = db.SelectBank();
				dtCreditCard = db.SelectCreditCard();
				dtElectronicMoney = db.SelectElectronicMoney();
				dtPointCard = db.SelectPointCard();

				// A fresh ListDictionary is made for each column; only the four cases below assign
				// it as a DataMap.
				foreach( C1.Win.C1FlexGrid.Column gc in flexGrid.Cols )
				{
					ListDictionary list = new ListDictionary();

					switch( gc.Name )
					{
						case ColumnName.HimokuCode:
							//科目リストを作成
							list.Add(ColumnDefaultValue.HimokuCode,"");
							// After the blank key-0 entry comes one entry per expense category.
							foreach( KakeiboDataSet.M_HimokuRow hr in dtHimoku )
							{
								// ListDictionary.Add throws on a duplicate key, so a repeated
								// category code would fail the setup.
								list.Add(hr.HimokuCode,hr.HimokuMei);
							}

							gc.DataMap = list;

							break;

						case ColumnName.Shiharaibi:
							//支払日リストを作成
							list.Add(ColumnDefaultValue.Shiharaibi,"");
							// Days 1 to 31 are offered for every row and shown with 日, e.g. key 15
							// displays as 15日.
							for( int i=1 ; i<=31 ; i++ )
							{
								list.Add(i,i.ToString() + "日");
							}

							gc.DataMap = list;


							break;

						case ColumnName.ShiharaiTsukiKubun:
							//支払月区分リストを作成
							//規定値を作成
							list.Add(ColumnDefaultValue.ShiharaiTsukiKubun,"");
							// Codes and names come from the payment-month master.
							foreach( KakeiboDataSet.M_ShiharaiTsukiKubunRow tr in dtShiharaiTsukiKubun )
							{
								list.Add(tr.ShiharaiTsukiKubunCode,tr.ShiharaiTsukiKubunMei);
							}

							gc.DataMap = list;

							break;

						case ColumnName.ShiharaiKubun:
						//支払区分リストを作成
							list.Add(ColumnDefaultValue.ShiharaiKubun,"");
							// Key 1 is cash; it has no account ID and is left as 1 when saving.
							list.Add(1,"現金");

							foreach( KakeiboDataSet.M_BankRow br in dtBank )
							{
								// Accounts are keyed ID*10 plus a fixed last digit per kind: 2
								// bank, 3 credit card, 4 electronic money, 5 point card; bank ID 4
								// gives 42 and credit card ID 4 gives 43, so equal IDs of
								// different kinds do not collide.
								list.Add(br.BankID*10+2,br.BankName);
							}
							foreach( KakeiboDataSet.M_CreditCardRow cr in dtCreditCard )
							{
								list.Add(cr.CreditID*10+3,cr.CreditCardName);
							}
							foreach( KakeiboDataSet.M_ElectronicMoneyRow er in dtElectronicMoney )
							{
								list.Add(er.ElectronicMoneyID*10+4,er.ElectronicMoneyName);
							}
							foreach( KakeiboDataSet.M_PointCardRow pr in dtPointCard )
							{
								list.Add(pr.PointCardID*10+5,pr.PointCardName);
							}

							gc.DataMap = list;

							break;

						default:
							break;

					}


				}


				//すべての行についてリストを設定する
				for( int col=flexGrid.Cols.Fixed;col<flexGrid.Cols.Count;col++)
				{
					C1.Win.C1FlexGrid.Column c1Col = this.flexGrid.Cols[col];

					// Hidden columns get no snapshot and no combo list.
					if(c1Col.Visible==false)continue;

					//ユーザーデータを初期化する
					for( int row=flexGrid.Rows.Fixed;row<flexGrid.Rows.Count;row++ )
					{
						C1.Win.C1FlexGrid.CellRange range = this.flexGrid.GetCellRange(row,col);

						// UserData keeps the loaded value; flexGrid_AfterEdit compares against it
						// to detect a change.
						range.UserData = range.Data;
					}

					switch (c1Col.Name)
					{
						//内訳名リストを設定する
						case ColumnName.UchiwakeMei:

							// Each row needs its own subcategory list because the filter depends
							// on that row's category.
							for( int row=flexGrid.Rows.Fixed;row<flexGrid.Rows.Count;row++ )
							{
								C1.Win.C1FlexGrid.CellRange himokuCell = this.flexGrid.GetCellRange
									(row,this.flexGrid.Cols[ColumnName.HimokuCode].Index);

								C1.Win.C1FlexGrid.CellRange uchiwakeCell = this.flexGrid.GetCellRange
									(row,c1Col.Index);

								SetUchiwakeComboList(himokuCell,uchiwakeCell);


							}
							break;
							//店舗名リストを設定する
						case ColumnName.Hinmei:

							// The store list is the same for every row but is set cell by cell, as
							// flexGrid_AfterAddRow does for rows added later.
							for( int row=flexGrid.Rows.Fixed;row<flexGrid.Rows.Count;row++ )
							{
								C1.Win.C1FlexGrid.CellRange tenpoCell = this.flexGrid.GetCellRange
									(row,c1Col.Index);

								SetTenpoComboList(tenpoCell);
							}


							break;

						default:

							break;
					}
				}

				return;
			}
			catch(KakeiboException exc) 
			{
				throw exc;
			}
			catch(System.Exception exc) 
			{
				//DBError　エラー発生　SELECT処理
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.SetupColumns,
					1
					);
				myMsg.message = myMsg.message +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				throw new KakeiboException(exc,myMsg);
			}
		}

		/// <summary>
		/// 内訳のコンボリストを設定する
		/// </summary>
		/// <param name="himokuCell">科目セル</param>
		/// <param name="uchiwakeCell">内訳セル</param>
		private void SetUchiwakeComboList(C1.Win.C1FlexGrid.CellRange himokuCell,C1.Win.C1FlexGrid.CellRange uchiwakeCell)
		{
			try
			{
				// Starts from a view over an empty table, so a missing or 0 category yields an
				// empty list.
				DataView view = new DataView(new KakeiboDataSet.M_UchiwakeDataTable());
				// Null and DBNull count as no category, as does 0 in the next test.
				if(himokuCell.Data != null && himokuCell.Data != System.DBNull.Value )
				{
					if((int)himokuCell.Data != 0)
					{
						// The master's DefaultView is re-sorted and re-filtered on each call, and
						// the list is built from it straight away.
						view = this.uchiwakeDataTable.DefaultView;
						view.Sort = "UchiwakeMei ASC";
						// Example: category 12 gives the filter UchiwakeHimokuCode=12.
						view.RowFilter = "UchiwakeHimokuCode=" + System.Convert.ToString((int)himokuCell.Data);
					}
				}

				// Each name is prefixed with a pipe, so names A and B give |A|B, and no match
				// leaves an empty string.
				string list = string.Empty;
				foreach( DataRowView vr in view )
				{
					list += "|" + ((KakeiboDataSet.M_UchiwakeRow)vr.Row).UchiwakeMei;
				}

				// StyleNew gives the cell its own style, so the list applies to this cell only.
				uchiwakeCell.StyleNew.ComboList = list;
			}
			catch(System.Exception exc) 
			{
				//DBError　エラー発生　SELECT処理
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.SetUchiwakeComboList,
					1
					);
				myMsg.message = myMsg.message +
					"(" + System.Convert.ToString(himokuCell.r1) + "," + System.Convert.ToString(himokuCell.c1) + ")" +
					"(" + System.Convert.ToString(uchiwakeCell.r1) + "," + System.Convert.ToString(uchiwakeCell.c1) + ")\r\n" +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				throw new KakeiboException(exc,myMsg);
			}
		}

		/// <summary>
		/// 店舗名のコンボリストを設定する
		/// </summary>
		/// <param name="tenpoCell">セル</param>
		private void SetTenpoComboList(C1.Win.C1FlexGrid.CellRange tenpoCell)
		{
			try
			{
				// The view over a new empty table is replaced at once by the master's DefaultView,
				// so the full store list is used.
				DataView view = new DataView(new KakeiboDataSet.M_TenpoDataTable());
				view = this.tenpoDataTable.DefaultView;
				// Sorted by name with no filter, so every row gets the same |name list.
				view.Sort = "TenpoMei ASC";
				string list = string.Empty;
				foreach( DataRowView vr in view )
				{
					list += "|" + ((KakeiboDataSet.M_TenpoRow)vr.Row).TenpoMei;
				}

				tenpoCell.StyleNew.ComboList = list;
			}
			catch(System.Exception exc) 
			{
				//DBError　エラー発生　SELECT処理
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.SetTenpoComboList,
					1
					);
				myMsg.message = myMsg.message +
					"(" + System.Convert.ToString(tenpoCell.r1) + "," + System.Convert.ToString(tenpoCell.c1) + ")\r\n" +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				throw new KakeiboException(exc,myMsg);
			}
		}

		/// <summary>
		/// 現在の行が削除データ行か追加空白行かを判定し、削除データ行の場合だけ表示行を削除する
		/// </summary>
		/// <param name="rowIndex">現在の行Index</param>
		private bool IsRemoveRow(int rowIndex)
		{
			// Defaults to false, meaning the caller keeps the grid row.
			bool isRow = false;

			try
			{

				//現在行が追加行の場合
				if(this.flexGrid.Rows[rowIndex].IsNew)
				{
					// The add-new row is not removed.
					return isRow;
				}

				// NotEdit and Update rows already exist in the database, so they are flagged
				// Delete and hidden instead of removed, and UpdateDataBase acts on the flag later.
				switch( (ClsDbAccess.HensyuCode)this.flexGrid[rowIndex,ColumnName.HensyuFlg] )
				{
					//既存データ編集行の場合
					case ClsDbAccess.HensyuCode.NotEdit:
						//更新データ行の場合
					case ClsDbAccess.HensyuCode.Update:
						//削除フラグを削除にしておく
						this.flexGrid[rowIndex,ColumnName.HensyuFlg] = ClsDbAccess.HensyuCode.Delete;
						//行を非表示
						this.flexGrid.Rows[rowIndex].Visible=false;				
						break;

						//削除データ行の場合
					case ClsDbAccess.HensyuCode.Delete:
						// A row already flagged Delete stays as it is.
						break;

					default:
						// Any other state, such as Insert, has no saved data behind it, so the
						// caller may remove the grid row.
						isRow = true;
						break;

				}
			}
			catch( System.Exception exc )
			{
				//SystemException
				//エラー発生 0x00000000
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				//   行：
				//   ＯＳメッセージ
				//   ○○○済み
				//   スタックトレース
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.IsRemoveRow,
					1
					);
				myMsg.message = myMsg.message + "(" + System.Convert.ToString(rowIndex) + ")\r\n" +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				throw new KakeiboException(exc,myMsg);
			}

			return isRow;
		}

		/// <summary>
		/// 必須入力チェック
		/// </summary>
		/// <returns>結果</returns>
		private bool CheckVaridation()
		{
			// Starts false; only reaching the end of the loop sets it true.
			bool check = false;

			try
			{
				// Stops one short of Rows.Count so the add-new row at the bottom is not checked.
				for(int i=this.flexGrid.Rows.Fixed; i<(this.flexGrid.Rows.Count-1); i++)
				{
					// NotEdit and Delete rows are skipped; only Insert and Update rows have to be
					// complete.
					switch((ClsDbAccess.HensyuCode)this.flexGrid[i,ColumnName.HensyuFlg])
					{
						case ClsDbAccess.HensyuCode.NotEdit:
							break;

						case ClsDbAccess.HensyuCode.Delete:
							break;

						case ClsDbAccess.HensyuCode.Insert:
						case ClsDbAccess.HensyuCode.Update:
							// Fields are checked in the order category, amount, day, payment
							// month, payment kind; the first missing one is selected, reported and
							// ends the check with false.
							if( this.flexGrid[i,ColumnName.HimokuCode] == null || 
								this.flexGrid[i,ColumnName.HimokuCode] == System.DBNull.Value || 
								(int)this.flexGrid[i,ColumnName.HimokuCode] == 0 )
							{
								// Puts the cursor on the offending cell so the user can correct it
								// there.
								this.flexGrid.Select(i, flexGrid.Cols[ColumnName.HimokuCode].Index);

								clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
									(
									KakeiboConst.messageID.KOUMOKUHIMOKUINPUT,
									KakeiboConst.classID.CTLREGULAREXPENSE,
									(int)MethordNo.CheckVaridation,
									2
									);

								return check;
							}
							else if( this.flexGrid[i,ColumnName.Kingaku] == null || 
									this.flexGrid[i,ColumnName.Kingaku] == System.DBNull.Value)
							{
								// Amount only needs a value; 0 is accepted.
								this.flexGrid.Select(i, flexGrid.Cols[ColumnName.Kingaku].Index);
			
								clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
									(
									KakeiboConst.messageID.KOUMOKSHIHARAIKINGAKUINPUT,
									KakeiboConst.classID.CTLREGULAREXPENSE,
									(int)MethordNo.CheckVaridation,
									3
									);

								return check;
							}
							else if( this.flexGrid[i,ColumnName.Shiharaibi] == null || 
									this.flexGrid[i,ColumnName.Shiharaibi] == System.DBNull.Value ||
									(int)this.flexGrid[i,ColumnName.Shiharaibi] == 0 )
							{
								this.flexGrid.Select(i, flexGrid.Cols[ColumnName.Shiharaibi].Index);
			
								clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
									(
									KakeiboConst.messageID.KOUMOKSHIHARAIBIINPUT,
									KakeiboConst.classID.CTLREGULAREXPENSE,
									(int)MethordNo.CheckVaridation,
									4
									);

								return check;
							}
							else if( this.flexGrid[i,ColumnName.ShiharaiTsukiKubun] == null || 
									this.flexGrid[i,ColumnName.ShiharaiTsukiKubun] == System.DBNull.Value ||
									(byte)this.flexGrid[i,ColumnName.ShiharaiTsukiKubun] == 0 )
							{
								// The payment-month value is unboxed as byte, so the column has to
								// hold bytes.
								this.flexGrid.Select(i, flexGrid.Cols[ColumnName.ShiharaiTsukiKubun].Index);
			
								clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
									(
									KakeiboConst.messageID.KOUMOKSHIHARAITUKIINPUT,
									KakeiboConst.classID.CTLREGULAREXPENSE,
									(int)MethordNo.CheckVaridation,
									5
									);

								return check;
							}
							else if( this.flexGrid[i,ColumnName.ShiharaiKubun] == null || 
									this.flexGrid[i,ColumnName.ShiharaiKubun] == System.DBNull.Value ||
									(int)this.flexGrid[i,ColumnName.ShiharaiKubun] == 0 )
							{
								this.flexGrid.Select(i, flexGrid.Cols[ColumnName.ShiharaiKubun].Index);
			
								clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
									(
									KakeiboConst.messageID.SHIHARAIKUBUNINPUT,
									KakeiboConst.classID.CTLREGULAREXPENSE,
									(int)MethordNo.CheckVaridation,
									6
									);

								return check;
							}
							break;

					}
				}

				// Reached only when no Insert or Update row has a gap.
				check = true;
			}
			catch( System.Exception exc )
			{
				//SystemException
				//エラー発生 0x00000000
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				//   行：
				//   ＯＳメッセージ
				//   ○○○済み
				//   スタックトレース
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.CheckVaridation,
					1
					);
				myMsg.message = myMsg.message +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				throw new KakeiboException(exc,myMsg);
			}

			return check;
		}

		/// <summary>
		/// データベースを更新する
		/// </summary>
		/// <param name="rows">更新対象行</param>
		private void UpdateDataBase(C1.Win.C1FlexGrid.RowCollection rows)
		{
			try 
			{
				// Works on a copy of the bound table, so splitting the combined codes does not
				// change what the grid shows.
				KakeiboDataSet.M_TeikiSisyutsuDataTable tempTeikiSisyutsu = (KakeiboDataSet.M_TeikiSisyutsuDataTable)kakeiboDataSet.M_TeikiSisyutsu.Copy();

				foreach( C1.Win.C1FlexGrid.Row row in rows )
				{
					// Rows without a data row, such as fixed rows and the add-new row, have
					// DataIndex below 0 and are skipped.
					if(row.DataIndex < 0)continue;
					// Acts on the flag left by editing and deletion; NotEdit rows stay as copied.
					switch((ClsDbAccess.HensyuCode)row[ColumnName.HensyuFlg])
					{
						case ClsDbAccess.HensyuCode.NotEdit:
							break;

						case ClsDbAccess.HensyuCode.Insert:
						{
							// The copy is searched by ID, so the grid's ID column has to hold the
							// bound row's key.
							KakeiboDataSet.M_TeikiSisyutsuRow dr = tempTeikiSisyutsu.FindByTeikisisyutsuID((int)row[ColumnName.TeikisisyutsuID]);
							// A new entry starts on today's date.
							dr.TeikisisyutsuFrom = DateTime.Today;
							// All four account IDs are zeroed first, so only the one named by the
							// code ends up set.
							dr.TeikisisyutsuBankID = 0;
							dr.TeikisisyutsuCreditID = 0;
							dr.TeikisisyutsuEMoneyID = 0;
							dr.TeikisisyutsuPointCardID = 0;
							// Cash (1) needs no splitting.
							if(dr.TeikisisyutsuShiharaiKubun != 1)
							{
								// Splits the combined code: for 32, 32 % 10 = 2 selects the bank,
								// 32 / 10 = 3 becomes BankID, and the kind becomes 2.
								int code = dr.TeikisisyutsuShiharaiKubun % 10;
								if(code == 2)
								{
									dr.TeikisisyutsuBankID = dr.TeikisisyutsuShiharaiKubun/10;
									dr.TeikisisyutsuShiharaiKubun = code;
								}
								else if(code == 3)
								{
									dr.TeikisisyutsuCreditID = dr.TeikisisyutsuShiharaiKubun/10;
									dr.TeikisisyutsuShiharaiKubun = code;
								}
								else if(code == 4)
								{
									dr.TeikisisyutsuEMoneyID = dr.TeikisisyutsuShiharaiKubun/10;
									dr.TeikisisyutsuShiharaiKubun = code;
								}
								else if(code == 5)
								{
									dr.TeikisisyutsuPointCardID = dr.TeikisisyutsuShiharaiKubun/10;
									dr.TeikisisyutsuShiharaiKubun = code;
								}
							}
							break;
						}
						case ClsDbAccess.HensyuCode.Update:
						{
							// Update splits the code the same way but keeps the existing start
							// date.
							KakeiboDataSet.M_TeikiSisyutsuRow dr = tempTeikiSisyutsu.FindByTeikisisyutsuID((int)row[ColumnName.TeikisisyutsuID]);

							dr.TeikisisyutsuBankID = 0;
							dr.TeikisisyutsuCreditID = 0;
							dr.TeikisisyutsuEMoneyID = 0;
							dr.TeikisisyutsuPointCardID = 0;
							if(dr.TeikisisyutsuShiharaiKubun != 1)
							{
								int code = dr.TeikisisyutsuShiharaiKubun % 10;
								if(code == 2)
								{
									dr.TeikisisyutsuBankID = dr.TeikisisyutsuShiharaiKubun/10;
									dr.TeikisisyutsuShiharaiKubun = code;
								}
								else if(code == 3)
								{
									dr.TeikisisyutsuCreditID = dr.TeikisisyutsuShiharaiKubun/10;
									dr.TeikisisyutsuShiharaiKubun = code;
								}
								else if(code == 4)
								{
									dr.TeikisisyutsuEMoneyID = dr.TeikisisyutsuShiharaiKubun/10;
									dr.TeikisisyutsuShiharaiKubun = code;
								}
								else if(code == 5)
								{
									dr.TeikisisyutsuPointCardID = dr.TeikisisyutsuShiharaiKubun/10;
									dr.TeikisisyutsuShiharaiKubun = code;
								}
							}
							break;
						}
						case ClsDbAccess.HensyuCode.Delete:
						{
							KakeiboDataSet.M_TeikiSisyutsuRow dr = tempTeikiSisyutsu.FindByTeikisisyutsuID((int)row[ColumnName.TeikisisyutsuID]);
							// A deleted entry stays in the copy and gets today as its end date.
							dr.TeikisisyutsuTo = DateTime.Today;
							break;
						}
					}
				}

				ClsDbAccess db = ((FrmMain)this.ParentForm).kakeiboDb;

				// The whole copy, unchanged rows included, goes to the database layer.
				db.UpdateTeikiSisyutsu(tempTeikiSisyutsu);

			}
			catch(KakeiboException exc) 
			{
				throw exc;
			}
			catch(System.Exception exc) 
			{
				//DBError　エラー発生　INSERT処理
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.UpdateDataBase,
					1
					);
				myMsg.message = myMsg.message +
					"(RowCount:" + System.Convert.ToString(rows.Count) + ")\r\n" +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				throw new KakeiboException(exc,myMsg);
			}
		}

		#endregion

		/// <summary>
		/// Gives a newly added row its store list, because SetupColumns only covered rows present
		/// at load.
		/// </summary>
		private void flexGrid_AfterAddRow(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			C1.Win.C1FlexGrid.CellRange tenpoCell = this.flexGrid.GetCellRange
				(e.Row,this.flexGrid.Cols[ColumnName.Hinmei].Index);

			// A cell that already has a list is left alone.
			if(tenpoCell.StyleNew.ComboList == "")
			{
				SetTenpoComboList(tenpoCell);
			}
		}

		/// <summary>
		/// PreviewKeyDown comes before the grid handles the key, so the Delete decision is in
		/// m_DelCancel before BeforeDeleteRow fires.
		/// </summary>
		private void flexGrid_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			try 
			{
				if(e.KeyCode == Keys.Delete)
				{
					// Reset on every Delete press so an earlier refusal does not carry over.
					m_DelCancel = false;
					// Delete on the add-new row is cancelled without asking.
					if(flexGrid.Rows[flexGrid.Selection.r1].IsNew)
					{
						m_DelCancel = true;
					}
					else
					{
						// Asks with the same confirmation and method number as btnDelete_Click;
						// any answer but Yes cancels.
						clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
							(
							KakeiboConst.messageID.TEIKIDEL,
							KakeiboConst.classID.CTLREGULAREXPENSE,
							(int)MethordNo.btnDelete_Click,
							1
							);
						//「はい」の場合
						if( myMsg.selectedButton != DialogResult.Yes ) 
						{
							m_DelCancel = true;
						}
					}
					// Delete is fully handled here; the copy and paste checks do not run.
					return;
				}

				// Copy and paste are ignored while the cursor is in column 1.
				if( ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Col == 1 )return;

				if(e.Control && e.KeyCode == Keys.V)
				{
					//セルの貼り付け
					if(CellPaste())
					{
						//マニュアル入力と同じようにエディット後のイベントを走らせる
						C1.Win.C1FlexGrid.RowColEventArgs ce = new C1.Win.C1FlexGrid.RowColEventArgs(
							((C1.Win.C1FlexGrid.C1FlexGrid)sender).Row,((C1.Win.C1FlexGrid.C1FlexGrid)sender).Col);
						// Calling AfterEdit directly applies the same amount check and edit-state
						// update as a typed entry.
						flexGrid_AfterEdit(sender,ce);
					}
				}

				// Ctrl+C only copies and does not change row state.
				if(e.Control && e.KeyCode == Keys.C)
				{
					//セルのコピー
					CellCopy();
				}

			}
			catch( KakeiboException ) 
			{
				( (FrmMain)this.ParentForm ).Close();
			}
			catch( System.Exception exc )
			{
				//SystemException
				//エラー発生 0x00000000
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				//   行：
				//   ＯＳメッセージ
				//   ○○○済み
				//   スタックトレース
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.flexGrid_PreviewKeyDown,
					1
					);
				string strLogMsg =  myMsg.message +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				KakeiboLog.WriteLog(strLogMsg,myMsg.type,myMsg.category,myMsg.id,null);

				( (FrmMain)this.ParentForm ).Close();
			}
		}

		#endregion
		/// <summary>
		/// Copies the current cell's display text to the clipboard and, for mapped columns, also
		/// keeps the underlying key, since the text shown is the name rather than the stored value.
		/// </summary>
		private void CellCopy()
		{
			try
			{
				// Null or empty display text clears the clipboard instead.
				if(flexGrid.CursorCell.DataDisplay != null)
				{
					if(flexGrid.CursorCell.DataDisplay != string.Empty)
					{
						// All four holders are reset, so only the column just copied has a value
						// to paste; e.g. copying a category after a day leaves m_Shiharaibi at -1.
						m_HimokuCode = -1;
						m_Shiharaibi = -1;
						m_ShiharaiTsukiKubun = -1;
						m_ShiharaiKubun = -1;

						// Index of the current column, compared below with each mapped column's
						// index.
						int colIndex = flexGrid.Cols[flexGrid.Col].Index;
						if(colIndex == flexGrid.Cols.IndexOf(ColumnName.HimokuCode))
						{
							// Unboxed as int, the type category values are held in.
							m_HimokuCode = (int)flexGrid.GetData(flexGrid.Row,flexGrid.Col);
						}
						else if(colIndex == flexGrid.Cols.IndexOf(ColumnName.Shiharaibi))
						{
							m_Shiharaibi = (int)flexGrid.GetData(flexGrid.Row,flexGrid.Col);
						}
						else if(colIndex == flexGrid.Cols.IndexOf(ColumnName.ShiharaiTsukiKubun))
						{
							// Unboxed as byte and widened into the int field.
							m_ShiharaiTsukiKubun = (byte)flexGrid.GetData(flexGrid.Row,flexGrid.Col);
						}
						else if(colIndex == flexGrid.Cols.IndexOf(ColumnName.ShiharaiKubun))
						{
							m_ShiharaiKubun = (int)flexGrid.GetData(flexGrid.Row,flexGrid.Col);
						}

						//クリップボードに貼り付ける
						Clipboard.SetText (flexGrid.CursorCell.DataDisplay);
						return;
					}
				}
				//何もコピーしない場合、クリップボードを空にする
				Clipboard.Clear();
			}
			catch( KakeiboException e ) 
			{
				throw e;
			}
			catch( System.Exception e )
			{
				//SystemException
				// エラー発生！
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xx\r\nxx\r\nxx
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.CellCopy,
					1
					);
				KakeiboException appExp = new KakeiboException(e,myMsg);

				throw appExp;
			}
		}

		/// <summary>
		/// Pastes into the current cell and returns true when something was set, so the caller runs
		/// flexGrid_AfterEdit only then.
		/// </summary>
		private bool CellPaste()
		{
			try
			{
				//クリップボードが空の場合
				if(Clipboard.GetText().Length == 0)
				{
					// False when the clipboard holds no text.
					return false;
				}

				//行が追加データ行
				if(flexGrid.Rows[flexGrid.Row].IsNew && flexGrid.Col != 1 )
				{
					//行の追加を行ってrowをシフトさせる
					flexGrid.Rows.Add();
					// After Rows.Add, if the cursor is still on the add-new row it moves up one,
					// so the paste lands on the row above it.
					if(flexGrid.Rows[flexGrid.Row].IsNew)
					{
						flexGrid.Row -= 1;
					}

					//AfertAddRowを手動で呼び出して行ごとに異なるマップを使用する処理を実行
					object o = new object();
					// AfterAddRow is called directly so that row gets its store list, as it would
					// when the user adds a row.
					C1.Win.C1FlexGrid.RowColEventArgs ce = new C1.Win.C1FlexGrid.RowColEventArgs(
						flexGrid.Row,flexGrid.Col);
					this.flexGrid_AfterAddRow(o,ce);
				}

				//貼り付け列のインデックスを取得
				int colIndex = flexGrid.Cols[flexGrid.Col].Index;

				//強制貼付は科目
				if(colIndex == flexGrid.Cols.IndexOf(ColumnName.HimokuCode))
				{
					// A mapped column takes only a key kept by CellCopy; with -1 nothing is pasted
					// and the method returns false, even when the clipboard holds text.
					if(m_HimokuCode != -1)
					{
						flexGrid.SetData(flexGrid.Row,flexGrid.Col,m_HimokuCode);
						return true;
					}
				}
				//強制貼付は支払日
				else if(colIndex == flexGrid.Cols.IndexOf(ColumnName.Shiharaibi))
				{
					if(m_Shiharaibi != -1)
					{
						flexGrid.SetData(flexGrid.Row,flexGrid.Col,m_Shiharaibi);
						return true;
					}
				}
				//強制貼付は支払月区分
				else if(colIndex == flexGrid.Cols.IndexOf(ColumnName.ShiharaiTsukiKubun))
				{
					if(m_ShiharaiTsukiKubun != -1)
					{
						flexGrid.SetData(flexGrid.Row,flexGrid.Col,m_ShiharaiTsukiKubun);
						return true;
					}
				}
				//強制貼付は支出支払区分
				else if(colIndex == flexGrid.Cols.IndexOf(ColumnName.ShiharaiKubun))
				{
					if(m_ShiharaiKubun != -1)
					{
						flexGrid.SetData(flexGrid.Row,flexGrid.Col,m_ShiharaiKubun);
						return true;
					}
				}
				else
				{
					// Any other column takes the clipboard text as it is.
					flexGrid.SetData(flexGrid.Row,flexGrid.Col,Clipboard.GetText ());
					return true;
				}
				// Reached only for a mapped column with no kept key.
				return false;
			}
			catch( KakeiboException e ) 
			{
				throw e;
			}
			catch( System.Exception e )
			{
				//SystemException
				// エラー発生！
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xx\r\nxx\r\nxx
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLINCOME,
					(int)MethordNo.CellPaste,
					1
					);
				KakeiboException appExp = new KakeiboException(e,myMsg);

				throw appExp;
			}
		}

		/// <summary>
		/// Marks the add-new row: the parent form's gridAddMark image is drawn centred in the last
		/// fixed column of the last row.
		/// </summary>
		private void flexGrid_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
		{
			if( e.Row == this.flexGrid.Rows.Count - 1 && 
				e.Col == this.flexGrid.Cols.Fixed - 1 )
			{
				e.Style.ImageAlign = C1.Win.C1FlexGrid.ImageAlignEnum.CenterCenter;
				e.Style.Render(e.Graphics,e.Bounds, ((FrmMain)this.ParentForm).gridAddMark);
				// Handled stops the grid from drawing its default cell content over the image.
				e.Handled = true;
			}
		}

		/// <summary>
		/// Switches the IME on for text columns and off for all others before the editor opens.
		/// </summary>
		private void flexGrid_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			if(this.flexGrid.Cols[e.Col].DataType == typeof(string))
			{
				this.flexGrid.ImeMode = ImeMode.On;
			}
			else
			{
				this.flexGrid.ImeMode = ImeMode.Off;
			}
		}

		/// <summary>
		/// Same flow as flexGrid_AfterEdit for the scheduled grid, with an extra rule for the
		/// payment date.
		/// </summary>
		private void flexGridYotei_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			try 
			{
				switch(flexGridYotei.Cols[e.Col].Name)
				{
					case ColumnNameYotei.HimokuCode:
						//科目コードをセットした場合
						flexGridYotei.Rows[e.Row][ColumnNameYotei.UchiwakeMei] = null;

						C1.Win.C1FlexGrid.CellRange himokuCell = this.flexGridYotei.GetCellRange(e.Row,e.Col);
						C1.Win.C1FlexGrid.CellRange uchiwakeCell = this.flexGridYotei.GetCellRange
							(e.Row,this.flexGridYotei.Cols[ColumnNameYotei.UchiwakeMei].Index);

						SetUchiwakeComboListYotei(himokuCell,uchiwakeCell);
						
						break;
					case ColumnNameYotei.Kingaku:
						//金額
						if( flexGridYotei.Rows[e.Row][e.Col] != null )
						{
							if ( flexGridYotei.Rows[e.Row][e.Col] != System.DBNull.Value )
							{
								if ( (decimal)flexGridYotei.Rows[e.Row][e.Col] < 0 )
								{
									Program.kakeiboMessages.getMessage
										(
										KakeiboConst.messageID.KOUMOKUKINGAKUMINUS,
										KakeiboConst.classID.CTLREGULAREXPENSE,
										(int)MethordNo.flexGridYotei_AfterEdit,
										1
										);

									flexGridYotei.SetData(e.Row,e.Col,null);
									((FrmMain)this.ParentForm).setEditting();
									return;
								}
							}
						}

						break;
					// The payment date has to be later than today: today or any earlier date is
					// shown a message and cleared, while tomorrow is kept.
					case ColumnNameYotei.Shiharaibi:
						//支払日
						if( flexGridYotei.Rows[e.Row][e.Col] != null )
						{
							if ( flexGridYotei.Rows[e.Row][e.Col] != System.DBNull.Value )
							{
								if ( (System.DateTime)flexGridYotei.Rows[e.Row][e.Col] <= System.DateTime.Now.Date )
								{
									Program.kakeiboMessages.getMessage
										(
										KakeiboConst.messageID.KOUMOSHIHARAIBIKAKO,
										KakeiboConst.classID.CTLREGULAREXPENSE,
										(int)MethordNo.flexGridYotei_AfterEdit,
										2
										);

									flexGridYotei.SetData(e.Row,e.Col,null);
									((FrmMain)this.ParentForm).setEditting();
									return;
								}
							}
						}

						break;
					default:
						break;
				}

				// As in the recurring grid, the add-new row is not tracked.
				if( flexGridYotei.Rows[e.Row].IsNew )return;

				switch( flexGridYotei.Cols[e.Col].Name )
				{
					case ColumnNameYotei.SisyutsuYoteiID:
						return;
					default:
						break;
				}

				C1.Win.C1FlexGrid.CellRange range = this.flexGridYotei.GetCellRange(e.Row,e.Col);

				switch( (ClsDbAccess.HensyuCode)flexGridYotei[e.Row,ColumnNameYotei.HensyuFlg] )
				{
					case ClsDbAccess.HensyuCode.NotEdit:
					{			
						object o1 = range.Data;
						object o2 = range.UserData;
						// A change against the SetupColumnsYotei snapshot moves a NotEdit row to
						// Update.
						if( !o1.Equals(o2) )
						{
							flexGridYotei[e.Row,ColumnNameYotei.HensyuFlg] = 
								ClsDbAccess.HensyuCode.Update;
						}
						break;
					}
					case ClsDbAccess.HensyuCode.Insert:
						break;
					case ClsDbAccess.HensyuCode.Update:
						break;
					case ClsDbAccess.HensyuCode.Delete:
						break;

				}
				//編集中を設定
				((FrmMain)this.ParentForm).setEditting();
			}
			catch( KakeiboException ) 
			{
				( (FrmMain)this.ParentForm ).Close();
			}
			catch(System.Exception exc) 
			{
				//SystemException
				// エラー発生 \r\n
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.flexGridYotei_AfterEdit,
					2
					);
				string strLogMsg =  myMsg.message + "(" + System.Convert.ToString(e.Row) + "," + System.Convert.ToString(e.Col) + ")\r\n" +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				KakeiboLog.WriteLog(strLogMsg,myMsg.type,myMsg.category,myMsg.id,null);

				( (FrmMain)this.ParentForm ).Close();
			}
		}

		/// <summary>
		/// Same cancel-and-flag deletion as flexGrid_BeforeDeleteRow, using IsRemoveRowYotei.
		/// </summary>
		private void flexGridYotei_BeforeDeleteRow(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			try
			{
				//Deleteキーのキャンセルフラグが立っている場合
				if( m_DelCancel )
				{
					//Deleteキー押下によるキャンセルを行う
					e.Cancel = true;
					return;
				}

				//行の削除有無
				if(!IsRemoveRowYotei(e.Row))
				{
					//行の削除を行わない
					e.Cancel=true;
				}

				//編集中を設定
				((FrmMain)this.ParentForm).setEditting();

				// Skips rows already flagged Delete to find the next visible or new row for the
				// cursor.
				int checkRow = flexGridYotei.Selection.r1;
				while(flexGridYotei.Rows[checkRow].IsNew==false && (ClsDbAccess.HensyuCode)flexGridYotei[checkRow,ColumnNameYotei.HensyuFlg] == ClsDbAccess.HensyuCode.Delete)
				{
					checkRow++;
				}

				flexGridYotei.Select(checkRow,2);
			}
			catch( KakeiboException ) 
			{
				( (FrmMain)this.ParentForm ).Close();
			}
			catch( System.Exception exc )
			{
				//SystemException
				//エラー発生 0x00000000
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				//   行：
				//   列：
				//   ＯＳメッセージ
				//   ○○○済み
				//   スタックトレース
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.flexGridYotei_BeforeDeleteRow,
					1
					);
				string strLogMsg =  myMsg.message + "(" + System.Convert.ToString(e.Row) + "," + System.Convert.ToString(e.Col) + ")\r\n" +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				KakeiboLog.WriteLog(strLogMsg,myMsg.type,myMsg.category,myMsg.id,null);

				( (FrmMain)this.ParentForm ).Close();
			}
		}

		/// <summary>
		/// Prepares the editor before editing starts; an empty date cell opens on tomorrow, the
		/// earliest date flexGridYotei_AfterEdit keeps.
		/// </summary>
		private void flexGridYotei_SetupEditor(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			try 
			{
				if( this.flexGridYotei.Cols[e.Col].Name == ColumnNameYotei.Shiharaibi )
				{
					// The cast expects this column's editor to be a DateTimePicker; another editor
					// type ends in the catch below.
					DateTimePicker dtp = (DateTimePicker)this.flexGridYotei.Editor;
					if( flexGridYotei[e.Row,e.Col] == null || flexGridYotei[e.Row,e.Col] == System.DBNull.Value)
					{
						// Today's date plus a one-day TimeSpan.
						dtp.Value = System.DateTime.Now.Date.Add(new System.TimeSpan(1,0,0,0));
					}
				}
			}
			catch(System.Exception exc) 
			{
				//SystemException
				// エラー発生 \r\n
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLINCOME,
					(int)MethordNo.flexGridYotei_SetupEditor,
					1
					);
				string strLogMsg =  myMsg.message +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				KakeiboLog.WriteLog(strLogMsg,myMsg.type,myMsg.category,myMsg.id,null);

				( (FrmMain)this.ParentForm ).Close();
			}
		}

		#endregion

		#region  ボタンイベントハンドラ

		/// <summary>
		/// Same deletion flow as btnDelete_Click with the YOTEIDEL confirmation;
		/// UpdateDataBaseYotei leaves the flagged rows unchanged in its copy.
		/// </summary>
		private void btnDeleteYotei_Click(object sender, System.EventArgs e)
		{
			try 
			{
				//対象が見出し行の場合
				if ( this.flexGridYotei.Selection.r1 < this.flexGridYotei.Rows.Fixed ) return;

				//対象が新規行の場合
				if( this.flexGridYotei.Rows[ this.flexGridYotei.Selection.r1 ].IsNew ) return;

				//確認メッセージ
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.YOTEIDEL,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.btnDeleteYotei_Click,
					1
					);
				//「はい」の場合
				if( myMsg.selectedButton != DialogResult.Yes ) return;

				int r1 = flexGridYotei.Selection.r1;
				int r2 = flexGridYotei.Selection.r2;
				// Descending loop for the same reason as in btnDelete_Click.
				for( int i = r2; i >= r1; i-- )
				{	
					if(IsRemoveRowYotei(i))
					{
						//行の削除を行う
						flexGridYotei.RemoveItem(i);
					}
				}

				//編集中を設定
				((FrmMain)this.ParentForm).setEditting();

				// Reread after removals, with -1 replaced by the first data row.
				int checkRow = flexGridYotei.Selection.r1;
				if(checkRow == -1)checkRow = flexGridYotei.Rows.Fixed;
				while(flexGridYotei.Rows[checkRow].IsNew==false && (ClsDbAccess.HensyuCode)flexGridYotei[checkRow,ColumnNameYotei.HensyuFlg] == ClsDbAccess.HensyuCode.Delete)
				{
					checkRow++;
				}

				flexGridYotei.Select(checkRow,2);
				flexGridYotei.Focus();
			}
			catch( KakeiboException ) 
			{
				( (FrmMain)this.ParentForm ).Close();
			}
			catch( System.Exception exc ) 
			{
				//SystemException
				// エラー発生 \r\n
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.btnDeleteYotei_Click,
					1
					);
				string strLogMsg =  myMsg.message +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				KakeiboLog.WriteLog(strLogMsg,myMsg.type,myMsg.category,myMsg.id,null);

				( (FrmMain)this.ParentForm ).Close();
			}
		}

		/// <summary>
		/// Discards scheduled-grid edits by reloading, after the YOTEIMUKO confirmation and only
		/// while editing.
		/// </summary>
		private void btnCancelYotei_Click(object sender, System.EventArgs e)
		{
			try 
			{
				//編集中でない場合
				if( !((FrmMain)this.ParentForm).editting )return;

				//確認メッセージ
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.YOTEIMUKO,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.btnCancelYotei_Click,
					2
					);
				//「はい」の場合
				if( myMsg.selectedButton != DialogResult.Yes ) return;

				this.ReloadDataTreeYotei();

				//編集中解除
				((FrmMain)this.ParentForm).clearEditting();
			}
			catch( KakeiboException ) 
			{
				( (FrmMain)this.ParentForm ).Close();
			}
			catch( System.Exception exc )
			{
				//SystemException
				// エラー発生 \r\n
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.btnCancelYotei_Click,
					1
					);
				string strLogMsg =  myMsg.message +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				KakeiboLog.WriteLog(strLogMsg,myMsg.type,myMsg.category,myMsg.id,null);

				( (FrmMain)this.ParentForm ).Close();
			}
		}

		/// <summary>
		/// Same save order as the recurring tab: CheckVaridationYotei, confirmation,
		/// UpdateDataBaseYotei, ReloadDataTreeYotei.
		/// </summary>
		private void btnSaveYotei_Click(object sender, System.EventArgs e)
		{
			try 
			{
				//必須入力チェック
				if(!CheckVaridationYotei())return;

				//確認メッセージ
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.YOTEISETTEI,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.btnSaveYotei_Click,
					2
					);
				//「はい」の場合
				if( myMsg.selectedButton != DialogResult.Yes ) return;
				
				// Reads the flags before the reload replaces the rows.
				UpdateDataBaseYotei(flexGridYotei.Rows);

				this.ReloadDataTreeYotei();

				//編集中解除
				((FrmMain)this.ParentForm).clearEditting();
			}
			catch( KakeiboException ) 
			{
				( (FrmMain)this.ParentForm ).Close();
			}
			catch(System.Exception exc) 
			{
				//SystemException
				// エラー発生 \r\n
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.btnSaveYotei_Click,
					1
					);
				string strLogMsg =  myMsg.message +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				KakeiboLog.WriteLog(strLogMsg,myMsg.type,myMsg.category,myMsg.id,null);

				( (FrmMain)this.ParentForm ).Close();
			}
		}

		#endregion

		#region  privateメソッド

		/// <summary>
		/// When the cursor enters a read-only row, as posted rows are after ReloadDataTreeYotei,
		/// the selection is set again across all columns of the selected rows.
		/// </summary>
		private void flexGridYotei_RowColChange(object sender, System.EventArgs e)
		{
			// Row is -1 when there is no current row, hence the guard before indexing.
			if(this.flexGridYotei.Row >= 0 && this.flexGridYotei.Rows[this.flexGridYotei.Row].AllowEditing == false)
			{
				// Passes r2 and the last column as the cursor and r1 and column 0 as the other
				// corner, with show false so the grid does not scroll.
				this.flexGridYotei.Select(this.flexGridYotei.Selection.r2, this.flexGridYotei.Cols.Count - 1, this.flexGridYotei.Selection.r1, 0, false);
			}
		}

		/// <summary>
		/// Same reload as ReloadDataTree for the scheduled table, plus the posted-state text and
		/// read-only rows.
		/// </summary>
		private void ReloadDataTreeYotei()
		{
			try 
			{
				kakeiboDataSet.T_SisyutsuYotei.Clear();
				ClsDbAccess db = ((FrmMain)this.ParentForm).kakeiboDb;

				KakeiboDataSet.T_SisyutsuYoteiDataTable yoteiDataTable = db.SelectSisyutsuYotei();
				foreach( KakeiboDataSet.T_SisyutsuYoteiRow dr in yoteiDataTable )
				{
					// Same ID*10+kind folding as the recurring tab.
					if(dr.SisyutsuYoteiShiharaiKubun == (int)ClsDbAccess.ShiharaiKubun.Bank)
					{
						dr.SisyutsuYoteiShiharaiKubun = dr.SisyutsuYoteiBankID * 10 + dr.SisyutsuYoteiShiharaiKubun;
					}
					else if(dr.SisyutsuYoteiShiharaiKubun == (int)ClsDbAccess.ShiharaiKubun.CreditCard)
					{
						dr.SisyutsuYoteiShiharaiKubun = dr.SisyutsuYoteiCreditID * 10 + dr.SisyutsuYoteiShiharaiKubun;
					}
					else if(dr.SisyutsuYoteiShiharaiKubun == (int)ClsDbAccess.ShiharaiKubun.ElectronicMoney)
					{
						dr.SisyutsuYoteiShiharaiKubun = dr.SisyutsuYoteiEMoneyID * 10 + dr.SisyutsuYoteiShiharaiKubun;
					}
					else if(dr.SisyutsuYoteiShiharaiKubun == (int)ClsDbAccess.ShiharaiKubun.PointCard)
					{
						dr.SisyutsuYoteiShiharaiKubun = dr.SisyutsuYoteiPointCardID * 10 + dr.SisyutsuYoteiShiharaiKubun;
					}
					// KeijyoKubunDisp is set only for 0 and 1; other values leave it unchanged.
					if(dr.SisyutsuYoteiKeijyoKubun == 0)
					{
						dr.SisyutsuYoteiKeijyoKubunDisp = "未";
					}
					else if(dr.SisyutsuYoteiKeijyoKubun == 1)
					{
						dr.SisyutsuYoteiKeijyoKubunDisp = "済";
					}

					kakeiboDataSet.T_SisyutsuYotei.ImportRow(dr);
				}
			
				//列セットアップ処理
				this.SetupColumnsYotei();

				// After import and setup, a KeijyoKubun of 1 makes the whole grid row read-only,
				// which flexGridYotei_RowColChange then reacts to.
				for( int i=this.flexGridYotei.Rows.Fixed;i<this.flexGridYotei.Rows.Count;i++)
				{
					if(	this.flexGridYotei[i,ColumnNameYotei.KeijyoKubun] != null && 
						this.flexGridYotei[i,ColumnNameYotei.KeijyoKubun] != System.DBNull.Value &&
						(byte)this.flexGridYotei[i,ColumnNameYotei.KeijyoKubun]==1)
					{
						this.flexGridYotei.Rows[i].AllowEditing = false;
					}
				}

				//行選択処理
				this.flexGridYotei.Select(flexGridYotei.Rows.Count - 1, 2);
				this.flexGridYotei.Select();

				//編集中解除
				((FrmMain)this.ParentForm).clearEditting();
			}
			catch(KakeiboException exc) 
			{
				throw exc;
			}
			catch(System.Exception exc) 
			{
				//DBError　エラー発生　SELECT処理
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.ReloadDataTree,
					1
					);
				myMsg.message = myMsg.message +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				throw new KakeiboException(exc,myMsg);
			}
		}

		/// <summary>
		/// Like SetupColumns, but with DataMaps only for category and payment kind; the date column
		/// needs none, and store names go to the TenpoMei column.
		/// </summary>
		private void SetupColumnsYotei()
		{
			try 
			{
				KakeiboDataSet.M_HimokuDataTable dtHimoku = new KakeiboDataSet.M_HimokuDataTable();
				KakeiboDataSet.M_BankDataTable dtBank = new KakeiboDataSet.M_BankDataTable();
				KakeiboDataSet.M_CreditCardDataTable dtCreditCard = new KakeiboDataSet.M_CreditCardDataTable();
				KakeiboDataSet.M_ElectronicMoneyDataTable dtElectronicMoney = new KakeiboDataSet.M_ElectronicMoneyDataTable();
				KakeiboDataSet.M_PointCardDataTable dtPointCard = new KakeiboDataSet.M_PointCardDataTable();

				ClsDbAccess db = ((FrmMain)this.ParentForm).kakeiboDb;

				dtHimoku = db.SelectHimoku(ClsDbAccess.SyuShiKubun.Sisyutsu);
				// Reloading these also replaces the tables used by the recurring tab's list
				// builders.
				this.uchiwakeDataTable = db.SelectUchiwake();
				this.tenpoDataTable = db.SelectTenpo();
				dtBank = db.SelectBank();
				dtCreditCard = db.SelectCreditCard();
				dtElectronicMoney = db.SelectElectronicMoney();
				dtPointCard = db.SelectPointCard();

				foreach( C1.Win.C1FlexGrid.Column gc in flexGridYotei.Cols )
				{
					ListDictionary list = new ListDictionary();

					switch( gc.Name )
					{
						case ColumnNameYotei.HimokuCode:
							//科目リストを作成
							list.Add(ColumnDefaultValue.HimokuCode,"");
							foreach( KakeiboDataSet.M_HimokuRow hr in dtHimoku )
							{
								list.Add(hr.HimokuCode,hr.HimokuMei);
							}

							gc.DataMap = list;

							break;

						case ColumnNameYotei.ShiharaiKubun:
						//支払区分リストを作成
							list.Add(ColumnDefaultValue.ShiharaiKubun,"");
							// Same key scheme as SetupColumns, so payment codes mean the same in
							// both grids.
							list.Add(1,"現金");

							foreach( KakeiboDataSet.M_BankRow br in dtBank )
							{
								list.Add(br.BankID*10+2,br.BankName);
							}
							foreach( KakeiboDataSet.M_CreditCardRow cr in dtCreditCard )
							{
								list.Add(cr.CreditID*10+3,cr.CreditCardName);
							}
							foreach( KakeiboDataSet.M_ElectronicMoneyRow er in dtElectronicMoney )
							{
								list.Add(er.ElectronicMoneyID*10+4,er.ElectronicMoneyName);
							}
							foreach( KakeiboDataSet.M_PointCardRow pr in dtPointCard )
							{
								list.Add(pr.PointCardID*10+5,pr.PointCardName);
							}

							gc.DataMap = list;

							break;

						default:
							break;

					}


				}


				//すべての行についてリストを設定する
				for( int col=flexGridYotei.Cols.Fixed; col<flexGridYotei.Cols.Count; col++ )
				{
					C1.Win.C1FlexGrid.Column c1Col = this.flexGridYotei.Cols[col];

					if(c1Col.Visible==false)continue;

					//ユーザーデータを初期化する
					for( int row=flexGridYotei.Rows.Fixed; row<flexGridYotei.Rows.Count; row++ )
					{
						C1.Win.C1FlexGrid.CellRange range = this.flexGridYotei.GetCellRange(row,col);

						// Snapshot compared by flexGridYotei_AfterEdit.
						range.UserData = range.Data;
					}

					switch (c1Col.Name)
					{
						//内訳名リストを設定する
						case ColumnNameYotei.UchiwakeMei:

							// Per-row subcategory lists, since each depends on that row's
							// category.
							for( int row=flexGridYotei.Rows.Fixed; row<flexGridYotei.Rows.Count; row++ )
							{
								C1.Win.C1FlexGrid.CellRange himokuCell = this.flexGridYotei.GetCellRange
									(row,this.flexGridYotei.Cols[ColumnNameYotei.HimokuCode].Index);

								C1.Win.C1FlexGrid.CellRange uchiwakeCell = this.flexGridYotei.GetCellRange
									(row,c1Col.Index);

								SetUchiwakeComboListYotei(himokuCell,uchiwakeCell);
							}
							break;
							//店舗名リストを設定する
						case ColumnNameYotei.TenpoMei:

							for( int row=flexGridYotei.Rows.Fixed; row<flexGridYotei.Rows.Count; row++ )
							{
								C1.Win.C1FlexGrid.CellRange tenpoCell = this.flexGridYotei.GetCellRange
									(row,c1Col.Index);

								SetTenpoComboListYotei(tenpoCell);
							}


							break;

						default:

							break;
					}
				}

				return;
			}
			catch(KakeiboException exc) 
			{
				throw exc;
			}
			catch(System.Exception exc) 
			{
				//DBError　エラー発生　SELECT処理
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.SetupColumnsYotei,
					1
					);
				myMsg.message = myMsg.message +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				throw new KakeiboException(exc,myMsg);
			}
		}

		/// <summary>
		/// 内訳のコンボリストを設定する
		/// </summary>
		/// <param name="himokuCell">科目セル</param>
		/// <param name="uchiwakeCell">内訳セル</param>
		private void SetUchiwakeComboListYotei(C1.Win.C1FlexGrid.CellRange himokuCell,C1.Win.C1FlexGrid.CellRange uchiwakeCell)
		{
			// Same list building as SetUchiwakeComboList, applied to the scheduled grid.
			try
			{
				DataView view = new DataView(new KakeiboDataSet.M_UchiwakeDataTable());
				if(himokuCell.Data != null && himokuCell.Data != System.DBNull.Value )
				{
					if((int)himokuCell.Data != 0)
					{
						// Uses the same DefaultView as the recurring tab's builder; the filter is
						// set and read within this call.
						view = this.uchiwakeDataTable.DefaultView;
						view.Sort = "UchiwakeMei ASC";
						view.RowFilter = "UchiwakeHimokuCode=" + System.Convert.ToString((int)himokuCell.Data);
					}
				}

				string list = string.Empty;
				foreach( DataRowView vr in view )
				{
					list += "|" + ((KakeiboDataSet.M_UchiwakeRow)vr.Row).UchiwakeMei;
				}

				uchiwakeCell.StyleNew.ComboList = list;
			}
			catch(System.Exception exc) 
			{
				//DBError　エラー発生　SELECT処理
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.SetUchiwakeComboListYotei,
					1
					);
				myMsg.message = myMsg.message +
					"(" + System.Convert.ToString(himokuCell.r1) + "," + System.Convert.ToString(himokuCell.c1) + ")" +
					"(" + System.Convert.ToString(uchiwakeCell.r1) + "," + System.Convert.ToString(uchiwakeCell.c1) + ")\r\n" +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				throw new KakeiboException(exc,myMsg);
			}
		}

		/// <summary>
		/// 店舗名のコンボリストを設定する
		/// </summary>
		/// <param name="tenpoCell">セル</param>
		private void SetTenpoComboListYotei(C1.Win.C1FlexGrid.CellRange tenpoCell)
		{
			// Same unfiltered, name-sorted store list as SetTenpoComboList.
			try
			{
				DataView view = new DataView(new KakeiboDataSet.M_TenpoDataTable());
				view = this.tenpoDataTable.DefaultView;
				view.Sort = "TenpoMei ASC";
				string list = string.Empty;
				foreach( DataRowView vr in view )
				{
					list += "|" + ((KakeiboDataSet.M_TenpoRow)vr.Row).TenpoMei;
				}

				tenpoCell.StyleNew.ComboList = list;
			}
			catch(System.Exception exc) 
			{
				//DBError　エラー発生　SELECT処理
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.SetTenpoComboListYotei,
					1
					);
				myMsg.message = myMsg.message +
					"(" + System.Convert.ToString(tenpoCell.r1) + "," + System.Convert.ToString(tenpoCell.c1) + ")\r\n" +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				throw new KakeiboException(exc,myMsg);
			}
		}

		/// <summary>
		/// 現在の行が削除データ行か追加空白行かを判定し、削除データ行の場合だけ表示行を削除する
		/// </summary>
		/// <param name="rowIndex">現在の行Index</param>
		private bool IsRemoveRowYotei(int rowIndex)
		{
			// Same decision as IsRemoveRow: true only for rows that are not new, NotEdit, Update
			// or Delete.
			bool isRow = false;

			try
			{

				//現在行が追加行の場合
				if(this.flexGridYotei.Rows[rowIndex].IsNew)
				{
					return isRow;
				}

				switch( (ClsDbAccess.HensyuCode)this.flexGridYotei[rowIndex,ColumnNameYotei.HensyuFlg] )
				{
					//既存データ編集行の場合
					case ClsDbAccess.HensyuCode.NotEdit:
						//更新データ行の場合
					case ClsDbAccess.HensyuCode.Update:
						//削除フラグを削除にしておく
						this.flexGridYotei[rowIndex,ColumnNameYotei.HensyuFlg] = ClsDbAccess.HensyuCode.Delete;
						//行を非表示
						this.flexGridYotei.Rows[rowIndex].Visible=false;				
						break;

						//削除データ行の場合
					case ClsDbAccess.HensyuCode.Delete:
						break;

					default:
						isRow = true;
						break;

				}
			}
			catch( System.Exception exc )
			{
				//SystemException
				//エラー発生 0x00000000
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				//   行：
				//   ＯＳメッセージ
				//   ○○○済み
				//   スタックトレース
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.IsRemoveRowYotei,
					1
					);
				myMsg.message = myMsg.message + "(" + System.Convert.ToString(rowIndex) + ")\r\n" +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				throw new KakeiboException(exc,myMsg);
			}

			return isRow;
		}

		/// <summary>
		/// 必須入力チェック
		/// </summary>
		/// <returns>結果</returns>
		private bool CheckVaridationYotei()
		{
			// Validates Insert and Update rows of the scheduled grid, skipping the add-new row,
			// and may write placeholders into the grid while doing so.
			bool check = false;

			try
			{
				for(int i=this.flexGridYotei.Rows.Fixed; i<(this.flexGridYotei.Rows.Count-1); i++)
				{
					switch((ClsDbAccess.HensyuCode)this.flexGridYotei[i,ColumnNameYotei.HensyuFlg])
					{
						case ClsDbAccess.HensyuCode.NotEdit:
							break;

						case ClsDbAccess.HensyuCode.Delete:
							break;

						case ClsDbAccess.HensyuCode.Insert:
						case ClsDbAccess.HensyuCode.Update:
							// Category comes first; a missing one stops the check.
							if( this.flexGridYotei[i,ColumnNameYotei.HimokuCode] == null || 
								this.flexGridYotei[i,ColumnNameYotei.HimokuCode] == System.DBNull.Value || 
								(int)this.flexGridYotei[i,ColumnNameYotei.HimokuCode] == 0 )
							{
								this.flexGridYotei.Select(i, flexGridYotei.Cols[ColumnNameYotei.HimokuCode].Index);

								clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
									(
									KakeiboConst.messageID.KOUMOKUHIMOKUINPUT,
									KakeiboConst.classID.CTLREGULAREXPENSE,
									(int)MethordNo.CheckVaridationYotei,
									2
									);

								return check;
							}
							// A missing subcategory is filled with a single space rather than
							// reported, so the row can be saved without one.
							if(this.flexGridYotei[i,ColumnNameYotei.UchiwakeMei] == null || 
									this.flexGridYotei[i,ColumnNameYotei.UchiwakeMei] == System.DBNull.Value)
							{
								// The space goes through the grid into the bound row, even when a
								// later field of this or another row then fails.
								this.flexGridYotei[i,ColumnNameYotei.UchiwakeMei] = " ";
							}

							// Same placeholder for a missing store name.
							if(this.flexGridYotei[i,ColumnNameYotei.TenpoMei] == null || 
								this.flexGridYotei[i,ColumnNameYotei.TenpoMei] == System.DBNull.Value)
							{
								this.flexGridYotei[i,ColumnNameYotei.TenpoMei] = " ";
							}
							// Amount, then date, then payment kind are required; the date has no
							// zero test because it is a DateTime.
							if( this.flexGridYotei[i,ColumnNameYotei.Kingaku] == null || 
									this.flexGridYotei[i,ColumnNameYotei.Kingaku] == System.DBNull.Value)
							{
								this.flexGridYotei.Select(i, flexGridYotei.Cols[ColumnNameYotei.Kingaku].Index);
			
								clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
									(
									KakeiboConst.messageID.KOUMOKSHIHARAIKINGAKUINPUT,
									KakeiboConst.classID.CTLREGULAREXPENSE,
									(int)MethordNo.CheckVaridationYotei,
									3
									);

								return check;
							}
							else if( this.flexGridYotei[i,ColumnNameYotei.Shiharaibi] == null || 
									this.flexGridYotei[i,ColumnNameYotei.Shiharaibi] == System.DBNull.Value)
							{
								this.flexGridYotei.Select(i, flexGridYotei.Cols[ColumnNameYotei.Shiharaibi].Index);
			
								clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
									(
									KakeiboConst.messageID.KOUMOKSHIHARAIBIINPUT,
									KakeiboConst.classID.CTLREGULAREXPENSE,
									(int)MethordNo.CheckVaridationYotei,
									4
									);

								return check;
							}
							else if( this.flexGridYotei[i,ColumnNameYotei.ShiharaiKubun] == null || 
									this.flexGridYotei[i,ColumnNameYotei.ShiharaiKubun] == System.DBNull.Value ||
									(int)this.flexGridYotei[i,ColumnNameYotei.ShiharaiKubun] == 0 )
							{
								this.flexGridYotei.Select(i, flexGridYotei.Cols[ColumnNameYotei.ShiharaiKubun].Index);
			
								clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
									(
									KakeiboConst.messageID.SHIHARAIKUBUNINPUT,
									KakeiboConst.classID.CTLREGULAREXPENSE,
									(int)MethordNo.CheckVaridationYotei,
									5
									);

								return check;
							}
							break;

					}
				}

				check = true;
			}
			catch( System.Exception exc )
			{
				//SystemException
				//エラー発生 0x00000000
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				//   行：
				//   ＯＳメッセージ
				//   ○○○済み
				//   スタックトレース
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.CheckVaridationYotei,
					1
					);
				myMsg.message = myMsg.message +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				throw new KakeiboException(exc,myMsg);
			}

			return check;
		}

		/// <summary>
		/// データベースを更新する
		/// </summary>
		/// <param name="rows">更新対象行</param>
		private void UpdateDataBaseYotei(C1.Win.C1FlexGrid.RowCollection rows)
		{
			try 
			{
				// Splits codes in a copy of the bound table, as UpdateDataBase does.
				KakeiboDataSet.T_SisyutsuYoteiDataTable tempSisyutsuYotei = (KakeiboDataSet.T_SisyutsuYoteiDataTable)kakeiboDataSet.T_SisyutsuYotei.Copy();

				foreach( C1.Win.C1FlexGrid.Row row in rows )
				{
					if(row.DataIndex < 0)continue;
					switch((ClsDbAccess.HensyuCode)row[ColumnNameYotei.HensyuFlg])
					{
						case ClsDbAccess.HensyuCode.NotEdit:
							break;

						case ClsDbAccess.HensyuCode.Insert:
						// Insert and Update are handled alike, and no start or end date is set
						// here.
						case ClsDbAccess.HensyuCode.Update:
							KakeiboDataSet.T_SisyutsuYoteiRow dr = tempSisyutsuYotei.FindBySisyutsuYoteiID((int)row[ColumnNameYotei.SisyutsuYoteiID]);
							dr.SisyutsuYoteiBankID = 0;
							dr.SisyutsuYoteiCreditID = 0;
							dr.SisyutsuYoteiEMoneyID = 0;
							dr.SisyutsuYoteiPointCardID = 0;
							if(dr.SisyutsuYoteiShiharaiKubun != 1)
							{
								// Example: 53 % 10 = 3 selects the credit card, 53 / 10 = 5
								// becomes CreditID, and the kind becomes 3.
								int code = dr.SisyutsuYoteiShiharaiKubun % 10;
								if(code == 2)
								{
									dr.SisyutsuYoteiBankID = dr.SisyutsuYoteiShiharaiKubun/10;
									dr.SisyutsuYoteiShiharaiKubun = code;
								}
								else if(code == 3)
								{
									dr.SisyutsuYoteiCreditID = dr.SisyutsuYoteiShiharaiKubun/10;
									dr.SisyutsuYoteiShiharaiKubun = code;
								}
								else if(code == 4)
								{
									dr.SisyutsuYoteiEMoneyID = dr.SisyutsuYoteiShiharaiKubun/10;
									dr.SisyutsuYoteiShiharaiKubun = code;
								}
								else if(code == 5)
								{
									dr.SisyutsuYoteiPointCardID = dr.SisyutsuYoteiShiharaiKubun/10;
									dr.SisyutsuYoteiShiharaiKubun = code;
								}
							}

							// An empty subcategory or store name becomes a single space, the same
							// placeholder CheckVaridationYotei writes for missing values.
							if(dr.SisyutsuYoteiUchiwakeMei == string.Empty)
							{
								dr.SisyutsuYoteiUchiwakeMei = " ";
							}
							if(dr.SisyutsuYoteiTenpoMei == string.Empty)
							{
								dr.SisyutsuYoteiTenpoMei = " ";
							}
							break;

						// Rows flagged Delete are not altered in the copy.
						case ClsDbAccess.HensyuCode.Delete:
							break;
					}
				}
				ClsDbAccess db = ((FrmMain)this.ParentForm).kakeiboDb;

				// The copy goes to the database layer as a whole.
				db.UpdateSisyutsuYotei(tempSisyutsuYotei);

			}
			catch(KakeiboException exc) 
			{
				throw exc;
			}
			catch(System.Exception exc) 
			{
				//DBError　エラー発生　INSERT処理
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.UpdateDataBaseYotei,
					1
					);
				myMsg.message = myMsg.message +
					"(RowCount:" + System.Convert.ToString(rows.Count) + ")\r\n" +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				throw new KakeiboException(exc,myMsg);
			}
		}

		/// <summary>
		/// Gives an added row its store list and marks it unposted, matching what
		/// ReloadDataTreeYotei shows for KeijyoKubun 0.
		/// </summary>
		private void flexGridYotei_AfterAddRow(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			C1.Win.C1FlexGrid.CellRange tenpoCell = this.flexGridYotei.GetCellRange
				(e.Row,this.flexGridYotei.Cols[ColumnNameYotei.TenpoMei].Index);

			if(tenpoCell.StyleNew.ComboList == "")
			{
				SetTenpoComboListYotei(tenpoCell);
			}
			// Set here because a new row has no database value yet.
			flexGridYotei[e.Row,ColumnNameYotei.KeijyoKubun] = 0;
			flexGridYotei[e.Row,ColumnNameYotei.KeijyoKubunDisp] = "未";
		}

		/// <summary>
		/// Same key handling as flexGrid_PreviewKeyDown, with the YOTEIDEL confirmation and the
		/// scheduled grid's copy and paste.
		/// </summary>
		private void flexGridYotei_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			try 
			{
				if(e.KeyCode == Keys.Delete)
				{
					m_DelCancel = false;
					if(flexGridYotei.Rows[flexGridYotei.Selection.r1].IsNew)
					{
						m_DelCancel = true;
					}
					else
					{
						clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
							(
							KakeiboConst.messageID.YOTEIDEL,
							KakeiboConst.classID.CTLREGULAREXPENSE,
							(int)MethordNo.btnDeleteYotei_Click,
							1
							);
						//「はい」の場合
						if( myMsg.selectedButton != DialogResult.Yes ) 
						{
							m_DelCancel = true;
						}
					}
					return;
				}

				// Column 1 is again excluded from copy and paste.
				if( ((C1.Win.C1FlexGrid.C1FlexGrid)sender).Col == 1 )return;

				if(e.Control && e.KeyCode == Keys.V)
				{
					//セルの貼り付け
					if(CellPasteYotei())
					{
						//マニュアル入力と同じようにエディット後のイベントを走らせる
						C1.Win.C1FlexGrid.RowColEventArgs ce = new C1.Win.C1FlexGrid.RowColEventArgs(
							((C1.Win.C1FlexGrid.C1FlexGrid)sender).Row,((C1.Win.C1FlexGrid.C1FlexGrid)sender).Col);
						// Runs the amount and date rules on the pasted value, so a pasted date of
						// today or earlier is cleared.
						flexGridYotei_AfterEdit(sender,ce);
					}
				}

				if(e.Control && e.KeyCode == Keys.C)
				{
					//セルのコピー
					CellCopyYotei();
				}
			}
			catch( KakeiboException ) 
			{
				( (FrmMain)this.ParentForm ).Close();
			}
			catch( System.Exception exc )
			{
				//SystemException
				//エラー発生 0x00000000
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				//   行：
				//   ＯＳメッセージ
				//   ○○○済み
				//   スタックトレース
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.flexGridYotei_PreviewKeyDown,
					1
					);
				string strLogMsg =  myMsg.message +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				KakeiboLog.WriteLog(strLogMsg,myMsg.type,myMsg.category,myMsg.id,null);

				( (FrmMain)this.ParentForm ).Close();
			}
		}

		#endregion
		/// <summary>
		/// Like CellCopy, but a date is kept as its ToString text.
		/// </summary>
		private void CellCopyYotei()
		{
			try
			{
				if(flexGridYotei.CursorCell.DataDisplay != null)
				{
					if(flexGridYotei.CursorCell.DataDisplay != string.Empty)
					{
						// Only three holders are reset here; m_Shiharaibi and m_ShiharaiTsukiKubun
						// keep whatever the recurring grid last stored.
						m_HimokuCode = -1;
						m_Shiharaihizuke = null;
						m_ShiharaiKubun = -1;

						int colIndex = flexGridYotei.Cols[flexGridYotei.Col].Index;
						if(colIndex == flexGridYotei.Cols.IndexOf(ColumnNameYotei.HimokuCode))
						{
							m_HimokuCode = (int)flexGridYotei.GetData(flexGridYotei.Row,flexGridYotei.Col);
						}
						else if(colIndex == flexGridYotei.Cols.IndexOf(ColumnNameYotei.Shiharaibi))
						{
							// The date is kept as text and set back as text by CellPasteYotei.
							m_Shiharaihizuke = flexGridYotei.GetData(flexGridYotei.Row,flexGridYotei.Col).ToString();
						}
						else if(colIndex == flexGridYotei.Cols.IndexOf(ColumnNameYotei.ShiharaiKubun))
						{
							m_ShiharaiKubun = (int)flexGridYotei.GetData(flexGridYotei.Row,flexGridYotei.Col);
						}

						//クリップボードに貼り付ける
						Clipboard.SetText (flexGridYotei.CursorCell.DataDisplay);
						return;
					}
				}
				//何もコピーしない場合、クリップボードを空にする
				Clipboard.Clear();
			}
			catch( KakeiboException e ) 
			{
				throw e;
			}
			catch( System.Exception e )
			{
				//SystemException
				// エラー発生！
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xx\r\nxx\r\nxx
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGULAREXPENSE,
					(int)MethordNo.CellCopyYotei,
					1
					);
				KakeiboException appExp = new KakeiboException(e,myMsg);

				throw appExp;
			}
		}

		/// <summary>
		/// Same flow as CellPaste, with a date column in place of day and payment month.
		/// </summary>
		private bool CellPasteYotei()
		{
			try
			{
				//クリップボードが空の場合
				if(Clipboard.GetText().Length == 0)
				{
					return false;
				}

				//行が追加データ行
				if(flexGridYotei.Rows[flexGridYotei.Row].IsNew && flexGridYotei.Col != 1 )
				{
					//行の追加を行ってrowをシフトさせる
					flexGridYotei.Rows.Add();
					if(flexGridYotei.Rows[flexGridYotei.Row].IsNew)
					{
						flexGridYotei.Row -= 1;
					}

					//AfertAddRowを手動で呼び出して行ごとに異なるマップを使用する処理を実行
					object o = new object();
					C1.Win.C1FlexGrid.RowColEventArgs ce = new C1.Win.C1FlexGrid.RowColEventArgs(
						flexGridYotei.Row,flexGridYotei.Col);
					this.flexGridYotei_AfterAddRow(o,ce);
				}

				//貼り付け列のインデックスを取得
				int colIndex = flexGridYotei.Cols[flexGridYotei.Col].Index;

				//強制貼付は科目
				if(colIndex == flexGridYotei.Cols.IndexOf(ColumnNameYotei.HimokuCode))
				{
					if(m_HimokuCode != -1)
					{
						flexGridYotei.SetData(flexGridYotei.Row,flexGridYotei.Col,m_HimokuCode);
						return true;
					}
				}
				//強制貼付は支払日
				else if(colIndex == flexGridYotei.Cols.IndexOf(ColumnNameYotei.Shiharaibi))
				{
					// Null means no date was copied, and nothing is pasted.
					if(m_Shiharaihizuke != null)
					{
						flexGridYotei.SetData(flexGridYotei.Row,flexGridYotei.Col,m_Shiharaihizuke);
						return true;
					}
				}
				//強制貼付は支出支払区分
				else if(colIndex == flexGridYotei.Cols.IndexOf(ColumnNameYotei.ShiharaiKubun))
				{
					if(m_ShiharaiKubun != -1)
					{
						flexGridYotei.SetData(flexGridYotei.Row,flexGridYotei.Col,m_ShiharaiKubun);
						return true;
					}
				}
				else
				{
					// Other columns take the clipboard text as it is.
					flexGridYotei.SetData(flexGridYotei.Row,flexGridYotei.Col,Clipboard.GetText ());
					return true;
				}
				return false;
			}
			catch( KakeiboException e ) 
			{
				throw e;
			}
			catch( System.Exception e )
			{
				//SystemException
				// エラー発生！
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xx\r\nxx\r\nxx
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLINCOME,
					(int)MethordNo.CellPasteYotei,
					1
					);
				KakeiboException appExp = new KakeiboException(e,myMsg);

				throw appExp;
			}
		}

		/// <summary>
		/// Draws the add-new mark on the scheduled grid's last row, as flexGrid_OwnerDrawCell does.
		/// </summary>
		private void flexGridYotei_OwnerDrawCell(object sender, C1.Win.C1FlexGrid.OwnerDrawCellEventArgs e)
		{
			if( e.Row == this.flexGridYotei.Rows.Count - 1 && 
				e.Col == this.flexGridYotei.Cols.Fixed - 1 )
			{
				e.Style.ImageAlign = C1.Win.C1FlexGrid.ImageAlignEnum.CenterCenter;
				e.Style.Render(e.Graphics,e.Bounds, ((FrmMain)this.ParentForm).gridAddMark);
				e.Handled = true;
			}
		}

		/// <summary>
		/// IME on for text columns, off for the rest.
		/// </summary>
		private void flexGridYotei_BeforeEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			if(this.flexGridYotei.Cols[e.Col].DataType == typeof(string))
			{
				this.flexGridYotei.ImeMode = ImeMode.On;
			}
			else
			{
				this.flexGridYotei.ImeMode = ImeMode.Off;
			}
		}

		/// <summary>
		/// Checks for pending edits before a tab change, then reloads the page being shown; a
		/// cancelled event keeps the current page.
		/// </summary>
		private void tabMain_Selecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
		{
			try
			{
				//編集中の場合
				if(((FrmMain)this.ParentForm).editting)
				{
					//編集中メッセージ
					clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
						(
						KakeiboConst.messageID.EDITTINGNOW,
						KakeiboConst.classID.CTLREGISTRATION,
						(int)MethordNo.tabMain_Selecting,
						1
						);
					//「いいえ」の場合
					if( myMsg.selectedButton != DialogResult.Yes )
					{
						//タブ選択イベントをキャンセルする
						e.Cancel = true;
						return;
					}
				}

				// The target page is chosen by its caption, so captions have to match TabName.
				switch(e.TabPage.Text)
				{
					case TabName.PageTeiki:
						// Reloading clears the parent's editing flag, and the page being left is
						// reloaded again when it is next selected, so confirming drops its unsaved
						// edits.
						this.ReloadDataTree();
						break;

					case TabName.PageYotei:
						// Loads the scheduled tab, including its read-only posted rows.
						this.ReloadDataTreeYotei();
						break;

					default :
						break;
				}
			}
			catch( KakeiboException ) 
			{
				( (FrmMain)this.ParentForm ).Close();
			}
			catch(System.Exception exc) 
			{
				//SystemException
				// エラー発生 \r\n
				// プログラム区分(UC/FORM/LIB), プログラム名, 関数名
				// xxx\r\nxxx\r\n
				clsKakeiboMsg myMsg = Program.kakeiboMessages.getMessage
					(
					KakeiboConst.messageID.SYSTEMERROR,
					KakeiboConst.classID.CTLREGISTRATION,
					(int)MethordNo.tabMain_Selecting,
					2
					);
				string strLogMsg =  myMsg.message +
					exc.Message + "\r\n" +
					exc.StackTrace + "\r\n";

				KakeiboLog.WriteLog(strLogMsg,myMsg.type,myMsg.category,myMsg.id,null);

				( (FrmMain)this.ParentForm ).Close();
			}

		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on explicit disposal; the base class then
			// releases the rest.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlTeikiSyukkin));
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btnSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnSaveYotei = new System.Windows.Forms.Button();
			this.btnCancelYotei = new System.Windows.Forms.Button();
			this.btnDeleteYotei = new System.Windows.Forms.Button();
			this.tabMain = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.label11 = new System.Windows.Forms.Label();
			this.lblComment1 = new System.Windows.Forms.Label();
			this.flexGrid = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.kakeiboDataSet = new KakeiboDataSet();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.lblComment2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.flexGridYotei = new C1.Win.C1FlexGrid.C1FlexGrid();
			this.tabMain.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.flexGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kakeiboDataSet)).BeginInit();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.flexGridYotei)).BeginInit();
			this.SuspendLayout();
			// 
			// btnSave
			// 
			this.btnSave.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnSave.BackColor = System.Drawing.Color.FromArgb(252, 255, 228);
			this.btnSave.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.btnSave.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.Location = new System.Drawing.Point(696, 480);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(98, 30);
			this.btnSave.TabIndex = 55;
			this.toolTip1.SetToolTip(this.btnSave, "入力した定期出金を保存します");
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnCancel.BackColor = System.Drawing.Color.FromArgb(252, 255, 228);
			this.btnCancel.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.btnCancel.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnCancel.Image")));
			this.btnCancel.Location = new System.Drawing.Point(812, 480);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(98, 30);
			this.btnCancel.TabIndex = 56;
			this.toolTip1.SetToolTip(this.btnCancel, "入力した定期出金を無効にします");
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnDelete.BackColor = System.Drawing.Color.FromArgb(252, 255, 228);
			this.btnDelete.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
			this.btnDelete.Location = new System.Drawing.Point(813, 12);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(98, 30);
			this.btnDelete.TabIndex = 54;
			this.toolTip1.SetToolTip(this.btnDelete, "選択している定期出金を削除します");
			this.btnDelete.UseVisualStyleBackColor = false;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnSaveYotei
			// 
			this.btnSaveYotei.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnSaveYotei.BackColor = System.Drawing.Color.FromArgb(252, 255, 228);
			this.btnSaveYotei.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.btnSaveYotei.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.btnSaveYotei.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveYotei.Image")));
			this.btnSaveYotei.Location = new System.Drawing.Point(691, 480);
			this.btnSaveYotei.Name = "btnSaveYotei";
			this.btnSaveYotei.Size = new System.Drawing.Size(98, 30);
			this.btnSaveYotei.TabIndex = 61;
			this.toolTip1.SetToolTip(this.btnSaveYotei, "入力した出金予定を保存します");
			this.btnSaveYotei.UseVisualStyleBackColor = false;
			this.btnSaveYotei.Click += new System.EventHandler(this.btnSaveYotei_Click);
			// 
			// btnCancelYotei
			// 
			this.btnCancelYotei.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnCancelYotei.BackColor = System.Drawing.Color.FromArgb(252, 255, 228);
			this.btnCancelYotei.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.btnCancelYotei.ForeColor = System.Drawing.Color.Black;
			this.btnCancelYotei.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelYotei.Image")));
			this.btnCancelYotei.Location = new System.Drawing.Point(807, 480);
			this.btnCancelYotei.Name = "btnCancelYotei";
			this.btnCancelYotei.Size = new System.Drawing.Size(98, 30);
			this.btnCancelYotei.TabIndex = 62;
			this.toolTip1.SetToolTip(this.btnCancelYotei, "入力した出金予定を無効にします");
			this.btnCancelYotei.UseVisualStyleBackColor = false;
			this.btnCancelYotei.Click += new System.EventHandler(this.btnCancelYotei_Click);
			// 
			// btnDeleteYotei
			// 
			this.btnDeleteYotei.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnDeleteYotei.BackColor = System.Drawing.Color.FromArgb(252, 255, 228);
			this.btnDeleteYotei.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.btnDeleteYotei.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.btnDeleteYotei.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteYotei.Image")));
			this.btnDeleteYotei.Location = new System.Drawing.Point(808, 12);
			this.btnDeleteYotei.Name = "btnDeleteYotei";
			this.btnDeleteYotei.Size = new System.Drawing.Size(98, 30);
			this.btnDeleteYotei.TabIndex = 60;
			this.toolTip1.SetToolTip(this.btnDeleteYotei, "選択している出金予定を削除します");
			this.btnDeleteYotei.UseVisualStyleBackColor = false;
			this.btnDeleteYotei.Click += new System.EventHandler(this.btnDeleteYotei_Click);
			// 
			// tabMain
			// 
			this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.tabMain.Controls.Add(this.tabPage1);
			this.tabMain.Controls.Add(this.tabPage2);
			this.tabMain.Location = new System.Drawing.Point(25, 25);
			this.tabMain.Name = "tabMain";
			this.tabMain.SelectedIndex = 0;
			this.tabMain.Size = new System.Drawing.Size(940, 550);
			this.tabMain.TabIndex = 1;
			this.tabMain.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabMain_Selecting);
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(224, 253, 223);
			this.tabPage1.Controls.Add(this.label11);
			this.tabPage1.Controls.Add(this.lblComment1);
			this.tabPage1.Controls.Add(this.btnSave);
			this.tabPage1.Controls.Add(this.btnCancel);
			this.tabPage1.Controls.Add(this.btnDelete);
			this.tabPage1.Controls.Add(this.flexGrid);
			this.tabPage1.Location = new System.Drawing.Point(4, 21);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(932, 525);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "定期出金入力";
			// 
			// label11
			// 
			this.label11.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label11.ForeColor = System.Drawing.Color.SaddleBrown;
			this.label11.Location = new System.Drawing.Point(20, 480);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(154, 12);
			this.label11.TabIndex = 58;
			this.label11.Text = "*印は、必須入力項目です。";
			// 
			// lblComment1
			// 
			this.lblComment1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.lblComment1.AutoSize = true;
			this.lblComment1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblComment1.ForeColor = System.Drawing.Color.SaddleBrown;
			this.lblComment1.Location = new System.Drawing.Point(20, 499);
			this.lblComment1.Name = "lblComment1";
			this.lblComment1.Size = new System.Drawing.Size(376, 12);
			this.lblComment1.TabIndex = 57;
			this.lblComment1.Text = "ここで入力したデータは、次の支払日から自動的に支出に計上されます。";
			// 
			// flexGrid
			// 
			this.flexGrid.AllowAddNew = true;
			this.flexGrid.AllowDelete = true;
			this.flexGrid.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.flexGrid.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.flexGrid.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.flexGrid.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.flexGrid.AutoResize = false;
			this.flexGrid.ColumnInfo = resources.GetString("flexGrid.ColumnInfo");
			this.flexGrid.DataMember = "M_TeikiSisyutsu";
			this.flexGrid.DataSource = this.kakeiboDataSet;
			this.flexGrid.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)((((C1.Win.C1FlexGrid.EditFlags.AutoSearch | C1.Win.C1FlexGrid.EditFlags.MultiCheck) 
				| C1.Win.C1FlexGrid.EditFlags.UseMnemonic) 
				| C1.Win.C1FlexGrid.EditFlags.ExitOnLeftRightKeys)));
			this.flexGrid.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.flexGrid.Location = new System.Drawing.Point(20, 55);
			this.flexGrid.Name = "flexGrid";
			this.flexGrid.Rows.Count = 1;
			this.flexGrid.Rows.DefaultSize = 16;
			this.flexGrid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
			this.flexGrid.Size = new System.Drawing.Size(891, 412);
			this.flexGrid.StyleInfo = resources.GetString("flexGrid.StyleInfo");
			this.flexGrid.TabIndex = 53;
			this.flexGrid.AfterAddRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.flexGrid_AfterAddRow);
			this.flexGrid.BeforeDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.flexGrid_BeforeDeleteRow);
			this.flexGrid.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flexGrid_AfterEdit);
			this.flexGrid.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.flexGrid_OwnerDrawCell);
			this.flexGrid.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flexGrid_BeforeEdit);
			this.flexGrid.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.flexGrid_PreviewKeyDown);
			// 
			// kakeiboDataSet
			// 
			this.kakeiboDataSet.DataSetName = "KakeiboDataSet";
			this.kakeiboDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.FromArgb(224, 253, 223);
			this.tabPage2.Controls.Add(this.lblComment2);
			this.tabPage2.Controls.Add(this.label1);
			this.tabPage2.Controls.Add(this.btnSaveYotei);
			this.tabPage2.Controls.Add(this.btnCancelYotei);
			this.tabPage2.Controls.Add(this.btnDeleteYotei);
			this.tabPage2.Controls.Add(this.flexGridYotei);
			this.tabPage2.Location = new System.Drawing.Point(4, 21);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(932, 525);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "支出予定入力";
			// 
			// lblComment2
			// 
			this.lblComment2.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.lblComment2.AutoSize = true;
			this.lblComment2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.lblComment2.ForeColor = System.Drawing.Color.SaddleBrown;
			this.lblComment2.Location = new System.Drawing.Point(20, 499);
			this.lblComment2.Name = "lblComment2";
			this.lblComment2.Size = new System.Drawing.Size(379, 12);
			this.lblComment2.TabIndex = 64;
			this.lblComment2.Text = "ここで入力したデータは、次の支払日付に自動的に支出に計上されます。";
			// 
			// label1
			// 
			this.label1.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left);
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label1.ForeColor = System.Drawing.Color.SaddleBrown;
			this.label1.Location = new System.Drawing.Point(20, 480);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(154, 12);
			this.label1.TabIndex = 63;
			this.label1.Text = "*印は、必須入力項目です。";
			// 
			// flexGridYotei
			// 
			this.flexGridYotei.AllowAddNew = true;
			this.flexGridYotei.AllowDelete = true;
			this.flexGridYotei.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.flexGridYotei.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
			this.flexGridYotei.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.flexGridYotei.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.flexGridYotei.AutoResize = false;
			this.flexGridYotei.ColumnInfo = resources.GetString("flexGridYotei.ColumnInfo");
			this.flexGridYotei.DataMember = "T_SisyutsuYotei";
			this.flexGridYotei.DataSource = this.kakeiboDataSet;
			this.flexGridYotei.EditOptions = ((C1.Win.C1FlexGrid.EditFlags)((((C1.Win.C1FlexGrid.EditFlags.AutoSearch | C1.Win.C1FlexGrid.EditFlags.MultiCheck) 
				| C1.Win.C1FlexGrid.EditFlags.UseMnemonic) 
				| C1.Win.C1FlexGrid.EditFlags.ExitOnLeftRightKeys)));
			this.flexGridYotei.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.flexGridYotei.Location = new System.Drawing.Point(20, 55);
			this.flexGridYotei.Name = "flexGridYotei";
			this.flexGridYotei.Rows.Count = 1;
			this.flexGridYotei.Rows.DefaultSize = 16;
			this.flexGridYotei.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.RowRange;
			this.flexGridYotei.Size = new System.Drawing.Size(886, 412);
			this.flexGridYotei.StyleInfo = resources.GetString("flexGridYotei.StyleInfo");
			this.flexGridYotei.TabIndex = 59;
			this.flexGridYotei.AfterAddRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.flexGridYotei_AfterAddRow);
			this.flexGridYotei.BeforeDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.flexGridYotei_BeforeDeleteRow);
			this.flexGridYotei.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flexGridYotei_AfterEdit);
			this.flexGridYotei.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.flexGridYotei_OwnerDrawCell);
			this.flexGridYotei.SetupEditor += new C1.Win.C1FlexGrid.RowColEventHandler(this.flexGridYotei_SetupEditor);
			this.flexGridYotei.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.flexGridYotei_BeforeEdit);
			this.flexGridYotei.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.flexGridYotei_PreviewKeyDown);
			this.flexGridYotei.RowColChange += new System.EventHandler(this.flexGridYotei_RowColChange);
			// 
			// CtlTeikiSyukkin
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(252, 255, 228);
			this.Controls.Add(this.tabMain);
			this.Name = "CtlTeikiSyukkin";
			this.Size = new System.Drawing.Size(992, 600);
			this.Load += new System.EventHandler(this.CtlTeikiSyukkin_Load);
			this.tabMain.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.flexGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kakeiboDataSet)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.flexGridYotei)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
