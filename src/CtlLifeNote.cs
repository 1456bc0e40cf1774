/*
 * Keeps ten database tables in one typed DataSet and presents them on five tab pages. Nine tables
 * appear in bound grids, and the tenth supplies one row of home-purchase figures that are edited
 * through two amount boxes and a date picker. Loading points every table adapter at the host
 * form's connection string, gives four grids two-row headers, fills all tables, shows the home
 * figures and splits each page between its panels. Each grid then runs one cycle: BeforeEdit
 * switches the IME, AfterEdit commits and saves, BeforeDeleteRow deletes by ID, AfterDeleteRow
 * refills and OwnerDrawCell paints the add mark. The home-loan grid also rebuilds a total row, and
 * any failure is logged before the host form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using jp.co.alritor.ocr.ykakeibo.LifeNoteDataSetTableAdapters;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// UserControl with five tabs holding nine editable grids and a box for the home purchase. Grid
    /// edits are written to the database as soon as a cell edit is committed or a row deleted; only
    /// the home purchase waits for the register button. The control must sit on a FrmMain.
    /// ParentForm is cast to FrmMain for the connection string, the add-row image, the edited flag
    /// and closing on errors, so any other host throws.
    /// </summary>
    public class CtlLifeNote : UserControl
    {
        /// <summary>
        /// Container that owns the tooltip and the nine binding sources created in
        /// InitializeComponent; Dispose releases what it holds.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Anchored on all four sides, so its height follows this control's height;
        /// CtlLifeNote_Resize_Proc reads that height to split the pages, and its
        /// SelectedIndexChanged reruns the split.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        /// <summary>
        /// First page and the one shown at load: panel1 with the deposit grid sits above panel2
        /// with the savings grid.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Second page: panel3 with the monthly savings grid sits above panel4 with the insurance
        /// grid.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Third page: panel5 with the purchase box and home-loan grid sits above panel6 with the
        /// car grid, split 6 to 5 instead of in halves.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Fourth page: it holds only the credit grid and no panels, so the grid is sized by its
        /// own anchors and not by CtlLifeNote_Resize_Proc.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage4;
        /// <summary>
        /// Fifth page: panel7 with the family memo grid sits above panel8 with the free-note grid.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Read-only and skipped by Tab, so only code writes it, always as the down payment plus
        /// the loan amount formatted with "#,##0".
        /// </summary>
        private System.Windows.Forms.TextBox TotalTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// Loan amount; TextChanged runs Loangaku_ValueChanged, and KeyPress lets only ASCII digits
        /// and backspace through.
        /// </summary>
        private System.Windows.Forms.TextBox LoangakuTextBox;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Down payment, wired like LoangakuTextBox: the same TextChanged handler and a KeyPress
        /// handler with the same digit rule.
        /// </summary>
        private System.Windows.Forms.TextBox AtamakinTextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Starts disabled in the designer; Loangaku_ValueChanged enables it, and load, register
        /// and restore each disable it again.
        /// </summary>
        private System.Windows.Forms.Button TourokuButton;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// Bound to T_Tsumitate through bindingSourceTsumitate; SetGridFormatTsumitate turns its
        /// header into two rows.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridTsumitate;
        /// <summary>
        /// AfterEdit calls EndEdit on this source to push the grid's pending row into T_Tsumitate
        /// before saving.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceTsumitate;
        /// <summary>
        /// One DataSet serves all ten tables. Each adapter's Update(lifeNoteDataSet) sends only the
        /// pending changes of its own table, so saving one grid never writes another grid's edits.
        /// </summary>
        private LifeNoteDataSet lifeNoteDataSet;
        /// <summary>
        /// Bound to T_Yochokin through bindingSourceYochokin; it keeps the single header row from
        /// its column resources.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridYochokin;
        /// <summary>
        /// Source for T_Yochokin; the deposit grid's AfterEdit ends its pending edit before the
        /// adapter saves.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceYochokin;
        /// <summary>
        /// Insurance grid bound to T_Hoken, with the two-row header built by SetGridFormatHoken.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridHoken;
        /// <summary>
        /// Source for T_Hoken, ended in c1FlexGridHoken_AfterEdit before each save.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceHoken;
        /// <summary>
        /// Bound to T_MonthlyChotiku through bindingSourceMonthlychotiku; at 600 pixels it is
        /// narrower than the other grids.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridMonthly;
        /// <summary>
        /// Source for T_MonthlyChotiku, ended in c1FlexGridMonthly_AfterEdit before each save.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceMonthlychotiku;
        /// <summary>
        /// Source for T_Mycar, shown in c1FlexGridMycar.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceMycarmemo;
        /// <summary>
        /// Source for T_MyhomeLoan, shown in c1FlexGridMyhome; the T_Myhome row has no binding
        /// source and reaches the screen only through code.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceMyhomeloan;
        /// <summary>
        /// Source for T_CreditUse, shown in c1FlexGridCredit.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceCredit;
        /// <summary>
        /// Source for T_Family, shown in c1FlexGridFamily.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceFamilymemo;
        /// <summary>
        /// Source for T_FreeNote, shown in c1FlexGridFree.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceFreenote;
        /// <summary>
        /// InitializeComponent sets ClearBeforeFill on each of the ten adapters, and
        /// CtlLifeNote_Load gives each the host's connection string; nine adapters back a grid, and
        /// t_MyhomeTableAdapter serves only the purchase row.
        /// </summary>
        private T_YochokinTableAdapter t_YochokinTableAdapter;
        private T_TsumitateTableAdapter t_TsumitateTableAdapter;
        private T_FamilyTableAdapter t_FamilyTableAdapter;
        private T_FreeNoteTableAdapter t_FreeNoteTableAdapter;
        private T_MyhomeLoanTableAdapter t_MyhomeLoanTableAdapter;
        private T_MycarTableAdapter t_MycarTableAdapter;
        private T_MonthlyChotikuTableAdapter t_MonthlyChotikuTableAdapter;
        private T_HokenTableAdapter t_HokenTableAdapter;
        private T_CreditUseTableAdapter t_CreditUseTableAdapter;
        /// <summary>
        /// Reads and writes only row 0 of T_Myhome: it is filled at load and saved by
        /// TourokuButton_Click, and no grid handler touches it.
        /// </summary>
        private T_MyhomeTableAdapter t_MyhomeTableAdapter;
        /// <summary>
        /// Bound to T_CreditUse; it fills the fourth page alone and is taller than the other grids.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridCredit;
        /// <summary>
        /// Bound to T_Mycar, with the two-row header built by SetGridFormatMycar.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridMycar;
        /// <summary>
        /// Shows T_MyhomeLoan rows, not T_Myhome; SumTotals adds a grand-total row to it after each
        /// load, save and refill.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridMyhome;
        /// <summary>
        /// Bound to T_FreeNote; it keeps the single header row from its column resources.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridFree;
        /// <summary>
        /// Bound to T_Family; it keeps the single header row from its column resources.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridFamily;
        /// <summary>
        /// Acquisition date of the home purchase; its ValueChanged shares Loangaku_ValueChanged
        /// with the two amount boxes.
        /// </summary>
        private System.Windows.Forms.DateTimePicker SyutokuDateTimePicker;
        /// <summary>
        /// Holds the only tooltip set in this control, the one on TourokuButton.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// panel1 to panel8 form upper and lower pairs on pages 1, 2, 3 and 5. Upper panels are
        /// anchored to the top and lower ones to the bottom, and CtlLifeNote_Resize_Proc sets their
        /// heights.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;

        /// <summary>
        /// CtlLifeNote
        /// コンストラクタ
        /// </summary>
        public CtlLifeNote()
        {
            // Must stay first because it creates the grids; the DrawMode assignments below would
            // throw NullReferenceException on still-null fields if they ran before it.
            InitializeComponent();

            // OwnerDrawCell is raised only in OwnerDraw mode. Without these lines, the add-row
            // mark in each *_OwnerDrawCell handler would never be drawn.
            c1FlexGridYochokin.DrawMode = DrawModeEnum.OwnerDraw;
            c1FlexGridTsumitate.DrawMode = DrawModeEnum.OwnerDraw;
            c1FlexGridMonthly.DrawMode = DrawModeEnum.OwnerDraw;
            c1FlexGridHoken.DrawMode = DrawModeEnum.OwnerDraw;
            c1FlexGridMyhome.DrawMode = DrawModeEnum.OwnerDraw;
            c1FlexGridMycar.DrawMode = DrawModeEnum.OwnerDraw;
            c1FlexGridCredit.DrawMode = DrawModeEnum.OwnerDraw;
            c1FlexGridFamily.DrawMode = DrawModeEnum.OwnerDraw;
            c1FlexGridFree.DrawMode = DrawModeEnum.OwnerDraw;

        }

        /// <summary>
        /// CtlLifeNote_Load
        /// メインフォームロード時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtlLifeNote_Load(object sender, EventArgs e)
        {

            //接続文字列取得
            string _connectionString = ((FrmMain)this.ParentForm).dbConnectionString;
            // Every adapter must receive FrmMain's connection string before its first Fill below.
            // Otherwise it would use the connection string it was generated with.
            t_YochokinTableAdapter.Connection.ConnectionString = _connectionString;
            t_TsumitateTableAdapter.Connection.ConnectionString = _connectionString;
            t_MonthlyChotikuTableAdapter.Connection.ConnectionString = _connectionString;
            t_HokenTableAdapter.Connection.ConnectionString = _connectionString;
            t_MyhomeTableAdapter.Connection.ConnectionString = _connectionString;
            t_MyhomeLoanTableAdapter.Connection.ConnectionString = _connectionString;
            t_MycarTableAdapter.Connection.ConnectionString = _connectionString;
            t_CreditUseTableAdapter.Connection.ConnectionString = _connectionString;
            t_FamilyTableAdapter.Connection.ConnectionString = _connectionString;
            t_FreeNoteTableAdapter.Connection.ConnectionString = _connectionString;

            //グリッドのフォーマットを整える
            this.SetGridFormatTsumitate(c1FlexGridTsumitate);
            // Only these four grids get a two-row header. The deposit, monthly savings, credit,
            // family and free-note grids keep the single header from their column resources.
            this.SetGridFormatHoken(c1FlexGridHoken);
            this.SetGridFormatMyhome(c1FlexGridMyhome);
            this.SetGridFormatMycar(c1FlexGridMycar);

            //テーブルからデータグリッドへ設定
            try
            {
                // Each Fill clears its table first because ClearBeforeFill is set. Calling Fill
                // again later in the handlers therefore replaces the rows instead of appending
                // duplicates.
                this.t_YochokinTableAdapter.Fill(this.lifeNoteDataSet.T_Yochokin);
                this.t_TsumitateTableAdapter.Fill(this.lifeNoteDataSet.T_Tsumitate);
                this.t_MonthlyChotikuTableAdapter.Fill(this.lifeNoteDataSet.T_MonthlyChotiku);
                this.t_HokenTableAdapter.Fill(this.lifeNoteDataSet.T_Hoken);
                this.t_MyhomeLoanTableAdapter.Fill(this.lifeNoteDataSet.T_MyhomeLoan);
                // This fills T_Myhome, the table whose row 0 the block below reads.
                this.t_MyhomeTableAdapter.Fill(this.lifeNoteDataSet.T_Myhome);
                this.t_MycarTableAdapter.Fill(this.lifeNoteDataSet.T_Mycar);
                this.t_CreditUseTableAdapter.Fill(this.lifeNoteDataSet.T_CreditUse);
                this.t_FamilyTableAdapter.Fill(this.lifeNoteDataSet.T_Family);
                this.t_FreeNoteTableAdapter.Fill(this.lifeNoteDataSet.T_FreeNote);

                // Only row 0 of T_Myhome is used. Item 1 is the acquisition date, item 2 the down
                // payment and item 3 the loan amount. TourokuButton_Click reads and writes the
                // same indices, so they must stay in step. If the row is missing or an amount is
                // DBNull, this throws and falls into the catch below, which logs the error and
                // closes the main form.
                decimal atamakin = Convert.ToDecimal(this.lifeNoteDataSet.T_Myhome.Rows[0].ItemArray[2]);
                // ItemArray copies every column of the row into a new array on each access, while
                // the DBNull check below reads one value through Rows[0][n].
                decimal loangaku = Convert.ToDecimal(this.lifeNoteDataSet.T_Myhome.Rows[0].ItemArray[3]);
                // The purchase price is not stored but derived: a down payment of 5,000,000 plus a
                // loan of 25,000,000 shows as "30,000,000". "#,##0" rounds away any fraction and
                // groups by thousands with the current culture's separator.
                decimal total = atamakin + loangaku;
                // Now also carries the time of day, and the picker keeps it, so registering after
                // this fallback stores that time as part of the date.
                DateTime syutoku = DateTime.Now;
                // A missing acquisition date falls back to the current date, so the picker always
                // gets a valid value.
                if (this.lifeNoteDataSet.T_Myhome.Rows[0][1] != System.DBNull.Value) {
                    syutoku = Convert.ToDateTime(this.lifeNoteDataSet.T_Myhome.Rows[0].ItemArray[1]);
                }
                // Setting the three text boxes and the picker raises TextChanged and ValueChanged,
                // which run Loangaku_ValueChanged, flag the main form as edited and can enable the
                // register button. The button is disabled and the edited flag cleared further
                // down, after these assignments. If those two steps moved above this block, the
                // form would show as edited right after loading.
                TotalTextBox.Text = total.ToString("#,##0");
                // A down payment of 5,000,000 shows as "5,000,000", which is nine characters, more
                // than the box's MaxLength of 8; MaxLength limits only typed input, so this
                // assignment is not cut short.
                AtamakinTextBox.Text = atamakin.ToString("#,##0");
                LoangakuTextBox.Text = loangaku.ToString("#,##0");
                // A stored date outside the picker's allowed range makes this assignment throw,
                // which also lands in the catch below.
                SyutokuDateTimePicker.Value = syutoku;

                // SumTotals relies on the two header rows from SetGridFormatMyhome and on
                // T_MyhomeLoan being filled, so it must stay after both.
                this.SumTotals();
            }
            catch (Exception exception)
            {
                // Any load failure, including a missing T_Myhome row, is logged with the exception
                // text and stack trace, and then the main form is closed.
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTE, 1, 1);
                // The log text is the looked-up message followed by the exception message and the
                // stack trace, each ending with a line break.
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                // Type, category and ID come from the message record looked up above, not from the
                // exception.
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }

            // This must come after the home fields are filled, because filling them runs
            // Loangaku_ValueChanged and can enable the button. It is also reached after the catch
            // above has closed the main form.
            TourokuButton.Enabled = false;
            // カーソル位置を入力欄の2列目に合わせる
            c1FlexGridYochokin.Select(c1FlexGridYochokin.Rows.Count - 1, 2);
            // Row Rows.Count - 1 is the new-row line that AllowAddNew keeps at the bottom, and
            // column 2 follows the ID in column 1 that the handlers read, so an empty grid still
            // has a cell to select.
            c1FlexGridTsumitate.Select(c1FlexGridTsumitate.Rows.Count - 1, 2);
            c1FlexGridMonthly.Select(c1FlexGridMonthly.Rows.Count - 1, 2);
            c1FlexGridHoken.Select(c1FlexGridHoken.Rows.Count - 1, 2);
            // The total row added by SumTotals sits above the bottom line, so here too the
            // selection lands on the new-row line.
            c1FlexGridMyhome.Select(c1FlexGridMyhome.Rows.Count - 1, 2);
            c1FlexGridMycar.Select(c1FlexGridMycar.Rows.Count - 1, 2);
            c1FlexGridCredit.Select(c1FlexGridCredit.Rows.Count - 1, 2);
            c1FlexGridFamily.Select(c1FlexGridFamily.Rows.Count - 1, 2);
            c1FlexGridFree.Select(c1FlexGridFree.Rows.Count - 1, 2);
            // Focus goes to the deposit grid, which is on tabPage1, the page selected at load.
            c1FlexGridYochokin.Focus();
            ((FrmMain)this.ParentForm).clearEditting();
            // Runs last so the first split uses the size the host has given the control. The
            // designer assigns Size before the Resize handler is attached, so no split runs during
            // InitializeComponent.
            CtlLifeNote_Resize_Proc();
        }

        /// <summary>
        /// CtlLifeNote_Resize
        /// リサイズ毎にタイミングに合わせて動作を行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CtlLifeNote_Resize(object sender, EventArgs e)
        {
            // tabControl1 is anchored on all four sides, so every resize of this control changes
            // its height and the panel split must follow.
            CtlLifeNote_Resize_Proc();
        }

        /// <summary>
        /// tabControl1_SelectedIndexChanged
        /// タブのインデックスが変わったタイミングで行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All four split pages are recomputed here, not only the page just selected.
            CtlLifeNote_Resize_Proc();
        }

        /// <summary>
        /// CtlLifeNote_Resize_Proc
        /// 画面のリサイズ時に行う処理
        /// </summary>
        private void CtlLifeNote_Resize_Proc()
        {
            // Recomputed before each page from the tab control's current height, so no upper panel
            // inherits a value computed for another page.
            int panelHeight = 0;
            // Height of the tab strip above the pages; the space the panels share is
            // tabControl1.Height minus this.
            int tabHeadHeight = 26;
            // Layout stays suspended until the end, so the eight panels are laid out once rather
            // than after every Height and Location change.
            this.SuspendLayout();
            // 画面の下半分いっぱいのパネルにするために高さを引いて2で割る
            panelHeight = (tabControl1.Height - tabHeadHeight) / 2;
            // 上のパネルの高さを設定
            panel1.Height = panelHeight;
            // 下のパネルの位置と高さを設定
            panel2.Location = new Point(0, panelHeight + 1);
            // The lower panel takes the remainder, so both panels together cover the page area
            // even when its height is odd. With tabControl1.Height 550 the area is 524: the upper
            // panel is 262, and the lower one starts at 263 with height 262. With 551 the lower
            // panel gets 263.
            panel2.Height = tabControl1.Height - tabHeadHeight - panelHeight;

            // 画面の下半分いっぱいのパネルにするために高さを引いて2で割る
            panelHeight = (tabControl1.Height - tabHeadHeight) / 2;
            // 上のパネルの高さを設定
            panel3.Height = panelHeight;
            // 下のパネルの位置と高さを設定
            panel4.Location = new Point(0, panelHeight + 1);
            // panel4 takes the remainder as panel2 does, so with a 524 page area the monthly and
            // insurance panels are both 262 high.
            panel4.Height = tabControl1.Height - tabHeadHeight - panelHeight;

            // パネルの高さをグリッドの行数に比例させる
            panelHeight = (tabControl1.Height - tabHeadHeight) / 11 * 6;
            // 上のパネルの高さを設定
            panel5.Height = panelHeight;
            // 下のパネルの位置と高さを設定
            panel6.Location = new Point(0, panelHeight + 1);
            // The division runs before the multiplication, so the split rounds down in steps of
            // 11. A page area of 524 gives 524 / 11 = 47, times 6 = 282 for the home panel, which
            // leaves 242 for the car panel.
            panel6.Height = tabControl1.Height - tabHeadHeight - panelHeight;

            // 画面の下半分いっぱいのパネルにするために高さを引いて2で割る
            panelHeight = (tabControl1.Height - tabHeadHeight) / 2;
            // 上のパネルの高さを設定
            panel7.Height = panelHeight;
            // 下のパネルの位置と高さを設定
            panel8.Location = new Point(0, panelHeight + 1);
            // The family and free-note page uses the same halving: a page area of 525 gives 262 to
            // the family panel and 263 to the free-note panel.
            panel8.Height = tabControl1.Height - tabHeadHeight - panelHeight;

            // ResumeLayout() with no argument lays out at once, so each grid, anchored on all
            // sides inside its panel, follows its panel's new size.
            this.ResumeLayout();
        }

        /// <summary>
        /// c1FlexGridYochokin_AfterEdit
        /// グリッドで編集を行った後に行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridYochokin_AfterEdit(object sender, RowColEventArgs e)
        {
            // Runs once per committed cell, not once per row, so editing three cells of one row
            // sends three Update calls, each carrying the change pending at that moment.
            try
            {
                // 編集行を取得
                bindingSourceYochokin.EndEdit();
                // EndEdit above commits the grid's pending row into T_Yochokin before Update runs.
                // Without it, the value just typed would not be among the changes sent. Column 1
                // holds the record ID, and 0 is taken to mark a row that has not been stored yet.
                int id = Convert.ToInt32(c1FlexGridYochokin.GetData(e.Row, 1));

                // グリッドの状態に従ってレコードを更新する
                this.t_YochokinTableAdapter.Update(this.lifeNoteDataSet);

                // 新規追加時はここでIDを生成しに行く
                if (id == 0)
                {
                    // Refill so the new row shows the ID the database assigned to it. Until then
                    // its ID cell still reads 0, and a later edit or delete of that row would pass
                    // 0 as the ID. Once the row has a real ID, later edits skip this refill.
                    this.t_YochokinTableAdapter.Fill(this.lifeNoteDataSet.T_Yochokin);
                }
            }
            catch (Exception exception)
            {
                // A failed save is logged and the main form is closed. The grid's pending changes
                // are not rolled back here.
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE1, 1, 1);
                // Under CTLLIFENOTEPAGE1 the third argument runs from 1 to 10 across the deposit
                // and savings handlers, with each number used once, so a log entry names its
                // handler. A new handler on this page needs an unused number.
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridYochokin_BeforeDeleteRow
        /// 行の削除前に行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridYochokin_BeforeDeleteRow(object sender, RowColEventArgs e)
        {
            // Taken from column 1 of the row about to be removed, the same ID column that
            // AfterEdit reads.
            int preDeleteID = Convert.ToInt32(c1FlexGridYochokin.GetData(e.Row, 1));
            try
            {
                // The record is deleted in the database directly by ID, not through Update. This
                // runs before the grid removes the row, so the ID is read while the row still
                // exists.
                t_YochokinTableAdapter.Delete(preDeleteID);
            }
            catch (Exception exception)
            {
                // Number 2 on this page marks a failed delete of a deposit record.
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE1, 2, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridYochokin_AfterDeleteRow
        /// 行の削除後に行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridYochokin_AfterDeleteRow(object sender, RowColEventArgs e)
        {
            // Refill from the database after the direct delete in BeforeDeleteRow. ClearBeforeFill
            // is set, so this also drops the row the grid marked as deleted in T_Yochokin. A later
            // Update from AfterEdit then has no pending delete for that record and does not send a
            // second DELETE.
            try
            {
                //グリッドの状態に従ってレコードを更新する
                t_YochokinTableAdapter.Fill(this.lifeNoteDataSet.T_Yochokin);
            }
            catch (Exception exception)
            {
                // Number 3 on this page marks a failed reload after a deposit delete.
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE1, 3, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridYochokin_OwnerDrawCell
        /// 行追加用のボタンの描画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridYochokin_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Raised for each cell the grid paints, so this test runs on every repaint. It
            // compares against the current row count, so the mark moves down as rows are added.
            try
            {
                // Only the last fixed column of the last row is drawn here; with AllowAddNew that
                // row is the new-row line. The add mark from FrmMain is drawn centred in that
                // cell, and Handled = true keeps the grid from painting its default content over
                // it. Every other cell is drawn normally.
                if ((e.Row == c1FlexGridYochokin.Rows.Count - 1) && (e.Col == c1FlexGridYochokin.Cols.Fixed - 1))
                {
                    e.Style.ImageAlign = ImageAlignEnum.CenterCenter;
                    // gridAddMark comes from the host form, so the same image marks the add line
                    // in all nine grids.
                    e.Style.Render(e.Graphics, e.Bounds, ((FrmMain)this.ParentForm).gridAddMark);
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                // SYSTEMERROR with number 7 separates a drawing failure from the database errors,
                // which take numbers 1 to 6 on this page.
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE1, 7, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridYochokin_BeforeEdit
        /// 編集前に行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridYochokin_BeforeEdit(object sender, RowColEventArgs e)
        {
            // Runs before each cell edit starts, so the IME always matches the column about to be
            // edited. A column whose DataType is null also differs from typeof(string) and
            // therefore gets the IME turned off.
            try
            {
                // Any column that is not a string, such as numbers or dates, turns the IME off so
                // only half-width characters are entered. Text columns turn it on for Japanese
                // input. This is set before each edit because one grid mixes both kinds of column.
                if (c1FlexGridYochokin.Cols[e.Col].DataType != typeof(string))
                {
                    // 数値列の場合は半角入力固定にする
                    c1FlexGridYochokin.ImeMode = ImeMode.Off;
                }
                else
                {
                    c1FlexGridYochokin.ImeMode = ImeMode.On;
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE1, 8, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// SetGridFormatTsumitate
        /// フレックスグリッドの範囲を指定する
        /// ヘッダ部分を２行にするため、一行目の部分を内部的に結合させる
        /// </summary>
        /// <param name="c1FlexGrid"></param>
        private void SetGridFormatTsumitate(C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid)
        {
            // フィックスドセルを2行に設定しヘッダを高く用意する
            c1FlexGrid.Rows.Fixed = 2;
            // セルの結合機能を利用する
            c1FlexGrid.AllowMerging = AllowMergingEnum.Custom;

            // Column indices follow the layout loaded from c1FlexGridTsumitate.ColumnInfo, where 0
            // is the fixed column and 1 the ID, so headings start at column 2. Changing that
            // layout means changing these indices and the ID index used by the handlers.
            c1FlexGrid.Cols[2].Caption = "金融機関・支店名";
            // TextAlignFixed centres the heading only in the fixed rows; the data cells keep the
            // alignment from the grid's StyleInfo resource. Of the four format methods, only this
            // one sets it.
            c1FlexGrid.Cols[2].TextAlignFixed = TextAlignEnum.CenterCenter;
            // Rows 0 and 1 of column 2 become one cell, so a single heading spans both header
            // rows. With AllowMerging set to Custom, only ranges added to MergedRanges are merged.
            CellRange r1 = c1FlexGrid.GetCellRange(0, 2, 1, 2);
            // GetCellRange takes the top row, left column, bottom row and right column, so (0, 2,
            // 1, 2) is one column spanning both header rows.
            c1FlexGrid.MergedRanges.Add(r1);

            // Columns 3, 4, 7, 8 and 9 repeat the same vertical merge; only columns 5 and 6 are
            // set up differently.
            c1FlexGrid.Cols[3].Caption = "金融商品";
            c1FlexGrid.Cols[3].TextAlignFixed = TextAlignEnum.CenterCenter;
            r1 = c1FlexGrid.GetCellRange(0, 3, 1, 3);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[4].Caption = "名義";
            c1FlexGrid.Cols[4].TextAlignFixed = TextAlignEnum.CenterCenter;
            r1 = c1FlexGrid.GetCellRange(0, 4, 1, 4);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[5].Caption = "積立額";
            // Columns 5 and 6 share one heading across row 0, and row 1 carries their own
            // subheadings. Column 6 needs no caption because the merged cell shows the text of
            // column 5.
            r1 = c1FlexGrid.GetCellRange(0, 5, 0, 6);
            // (0, 5, 0, 6) stays in row 0 and spans two columns, which leaves row 1 of columns 5
            // and 6 free for the subheadings set next.
            c1FlexGrid.MergedRanges.Add(r1);
            // Row 1 is a header row only because Rows.Fixed was set to 2 at the top of this
            // method, so these SetData calls must stay after that line.
            c1FlexGrid.SetData(1, 5, "毎月");
            c1FlexGrid.Cols[5].TextAlignFixed = TextAlignEnum.CenterCenter;
            c1FlexGrid.SetData(1, 6, "ボーナス");
            c1FlexGrid.Cols[6].TextAlignFixed = TextAlignEnum.CenterCenter;

            c1FlexGrid.Cols[7].Caption = "利率";
            c1FlexGrid.Cols[7].TextAlignFixed = TextAlignEnum.CenterCenter;
            r1 = c1FlexGrid.GetCellRange(0, 7, 1, 7);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[8].Caption = "年初残高";
            c1FlexGrid.Cols[8].TextAlignFixed = TextAlignEnum.CenterCenter;
            r1 = c1FlexGrid.GetCellRange(0, 8, 1, 8);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[9].Caption = "年末残高";
            c1FlexGrid.Cols[9].TextAlignFixed = TextAlignEnum.CenterCenter;
            r1 = c1FlexGrid.GetCellRange(0, 9, 1, 9);
            c1FlexGrid.MergedRanges.Add(r1);
        }

        /// <summary>
        /// c1FlexGridTsumitate_AfterEdit
        /// 編集後に行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridTsumitate_AfterEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // 編集行を取得
                bindingSourceTsumitate.EndEdit();
                // Same commit, save and refill order as the deposit grid, here for T_Tsumitate.
                int id = Convert.ToInt32(c1FlexGridTsumitate.GetData(e.Row, 1));

                // グリッドの状態に従ってレコードを更新する
                this.t_TsumitateTableAdapter.Update(this.lifeNoteDataSet);

                // 新規追加時はここでIDを生成しに行く
                if (id == 0)
                {
                    this.t_TsumitateTableAdapter.Fill(this.lifeNoteDataSet.T_Tsumitate);
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE1, 4, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridTsumitate_BeforeDeleteRow
        /// 行削除前に呼ばれる処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridTsumitate_BeforeDeleteRow(object sender, RowColEventArgs e)
        {
            int preDeleteID = Convert.ToInt32(c1FlexGridTsumitate.GetData(e.Row, 1));
            try
            {
                // Direct delete by ID, as in the deposit grid; AfterDeleteRow refills T_Tsumitate
                // afterwards.
                t_TsumitateTableAdapter.Delete(preDeleteID);
            }
            catch (Exception exception)
            {
                // Numbers 4 to 6 on this page belong to the savings grid's save, delete and
                // reload; numbers 1 to 3 are the deposit grid's.
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE1, 5, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridTsumitate_AfterDeleteRow
        /// 行削除後に呼ばれる処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridTsumitate_AfterDeleteRow(object sender, RowColEventArgs e)
        {
            // Runs after the grid has removed the row; the reload brings T_Tsumitate back in line
            // with the database after the direct delete.
            try
            {
                //グリッドの状態に従ってレコードを更新する
                t_TsumitateTableAdapter.Fill(this.lifeNoteDataSet.T_Tsumitate);

            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE1, 6, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridTsumitate_OwnerDrawCell
        /// 行追加ボタンの描画の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridTsumitate_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            try
            {
                // Same add-mark cell as the deposit grid.
                if ((e.Row == c1FlexGridTsumitate.Rows.Count - 1) && (e.Col == c1FlexGridTsumitate.Cols.Fixed - 1))
                {
                    e.Style.ImageAlign = ImageAlignEnum.CenterCenter;
                    e.Style.Render(e.Graphics, e.Bounds, ((FrmMain)this.ParentForm).gridAddMark);
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                // Number 9 is the savings grid's drawing error; the deposit grid's is 7.
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE1, 9, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridTsumitate_BeforeEdit
        /// 編集の開始前の文字入力条件の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridTsumitate_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                // Same IME switch as the deposit grid.
                if (c1FlexGridTsumitate.Cols[e.Col].DataType != typeof(string))
                {
                    // 数値列の場合は半角入力固定にする
                    c1FlexGridTsumitate.ImeMode = ImeMode.Off;
                }
                else
                {
                    c1FlexGridTsumitate.ImeMode = ImeMode.On;
                }
            }
            catch (Exception exception)
            {
                // Number 10 closes the page 1 range; the deposit grid's IME error is 8.
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE1, 10, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridFamily_AfterEdit
        /// ファミリーメモグリッドの編集確定時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridFamily_AfterEdit(object sender, RowColEventArgs e)
        {
            // The family memo grid sits in panel7 on the fifth page. Its errors use
            // CTLLIFENOTEPAGE5 numbers 1, 2, 3, 9 and 10, and the free-note grid uses 4 to 8.
            try
            {
                // 編集行を取得
                bindingSourceFamilymemo.EndEdit();
                // Same commit, save and refill order as the deposit grid, here for T_Family.
                int id = Convert.ToInt32(c1FlexGridFamily.GetData(e.Row, 1));

                // グリッドの状態に従ってレコードを更新する
                this.t_FamilyTableAdapter.Update(this.lifeNoteDataSet);

                // 新規追加時はここでIDを生成しに行く
                if (id == 0)
                {
                    // The reload replaces every row of T_Family, not only the new one, so the
                    // whole grid is rebuilt from the database.
                    this.t_FamilyTableAdapter.Fill(this.lifeNoteDataSet.T_Family);
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE5, 1, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridFamily_BeforeDeleteRow
        /// ファミリーメモグリッドの行削除時に行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridFamily_BeforeDeleteRow(object sender, RowColEventArgs e)
        {
            // The ID comes from column 1, as it does in every grid of this control.
            int preDeleteID = Convert.ToInt32(c1FlexGridFamily.GetData(e.Row, 1));
            try
            {
                // Direct delete by ID; AfterDeleteRow refills T_Family, which drops the grid's own
                // deleted row.
                t_FamilyTableAdapter.Delete(preDeleteID);
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE5, 2, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridFamily_AfterDeleteRow
        /// ファミリーメモグリッドの行削除後に行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridFamily_AfterDeleteRow(object sender, RowColEventArgs e)
        {
            try
            {
                //グリッドの状態に従ってレコードを更新する
                t_FamilyTableAdapter.Fill(this.lifeNoteDataSet.T_Family);
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE5, 3, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridFamily_OwnerDrawCell
        /// 行追加ボタンの描画の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridFamily_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            try
            {
                // AllowAddNew is set on the family grid in InitializeComponent, so its last row is
                // the new-row line that receives the mark.
                if ((e.Row == c1FlexGridFamily.Rows.Count - 1) && (e.Col == c1FlexGridFamily.Cols.Fixed - 1))
                {
                    e.Style.ImageAlign = ImageAlignEnum.CenterCenter;
                    e.Style.Render(e.Graphics, e.Bounds, ((FrmMain)this.ParentForm).gridAddMark);
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE5, 9, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridFamily_BeforeEdit
        /// 編集の開始前の文字入力条件の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridFamily_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (c1FlexGridFamily.Cols[e.Col].DataType != typeof(string))
                {
                    // 数値列の場合は半角入力固定にする
                    c1FlexGridFamily.ImeMode = ImeMode.Off;
                }
                else
                {
                    c1FlexGridFamily.ImeMode = ImeMode.On;
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE5, 10, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridFree_AfterEdit
        /// フリーノートグリッドの編集確定時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridFree_AfterEdit(object sender, RowColEventArgs e)
        {
            // The free-note grid sits in panel8 on the fifth page and follows the same save cycle;
            // its database errors use CTLLIFENOTEPAGE5 numbers 4, 5 and 6.
            try
            {
                // 編集行を取得
                bindingSourceFreenote.EndEdit();
                // Same commit, save and refill order as the deposit grid, here for T_FreeNote.
                int id = Convert.ToInt32(c1FlexGridFree.GetData(e.Row, 1));

                // グリッドの状態に従ってレコードを更新する
                this.t_FreeNoteTableAdapter.Update(this.lifeNoteDataSet);

                // 新規追加時はここでIDを生成しに行く
                if (id == 0)
                {
                    // As in the family grid, the reload rebuilds all free-note rows, and the new
                    // row then shows its stored ID.
                    this.t_FreeNoteTableAdapter.Fill(this.lifeNoteDataSet.T_FreeNote);
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE5, 4, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridFree_BeforeDeleteRow
        /// フリーノートグリッドの行削除時に行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridFree_BeforeDeleteRow(object sender, RowColEventArgs e)
        {
            int preDeleteID = Convert.ToInt32(c1FlexGridFree.GetData(e.Row, 1));
            try
            {
                // Direct delete by ID; AfterDeleteRow refills T_FreeNote, which drops the grid's
                // own deleted row.
                t_FreeNoteTableAdapter.Delete(preDeleteID);
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE5, 5, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridFree_AfterDeleteRow
        /// フリーノートグリッドの行削除後に行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridFree_AfterDeleteRow(object sender, RowColEventArgs e)
        {
            // Reloads T_FreeNote after the direct delete, so the grid lists only the records left
            // in the database.
            try
            {
                //グリッドの状態に従ってレコードを更新する
                t_FreeNoteTableAdapter.Fill(this.lifeNoteDataSet.T_FreeNote);
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE5, 6, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridFree_OwnerDrawCell
        /// 行追加ボタンの描画の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridFree_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            try
            {
                if ((e.Row == c1FlexGridFree.Rows.Count - 1) && (e.Col == c1FlexGridFree.Cols.Fixed - 1))
                {
                    e.Style.ImageAlign = ImageAlignEnum.CenterCenter;
                    e.Style.Render(e.Graphics, e.Bounds, ((FrmMain)this.ParentForm).gridAddMark);
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                // Drawing errors in the free-note grid log number 7, while the family grid uses 9
                // for the same step.
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE5, 7, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridFree_BeforeEdit
        /// 編集の開始前の文字入力条件の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridFree_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (c1FlexGridFree.Cols[e.Col].DataType != typeof(string))
                {
                    // 数値列の場合は半角入力固定にする
                    c1FlexGridFree.ImeMode = ImeMode.Off;
                }
                else
                {
                    c1FlexGridFree.ImeMode = ImeMode.On;
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE5, 8, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridCredit_AfterEdit
        /// クレジットグリッドの編集確定時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridCredit_AfterEdit(object sender, RowColEventArgs e)
        {
            // The credit grid fills the fourth page alone; CTLLIFENOTEPAGE4 numbers run from 1 to
            // 5 in handler order: save, delete, reload, drawing and IME.
            try
            {
                // 編集行を取得
                bindingSourceCredit.EndEdit();
                // Same commit, save and refill order as the deposit grid, here for T_CreditUse.
                int id = Convert.ToInt32(c1FlexGridCredit.GetData(e.Row, 1));

                // グリッドの状態に従ってレコードを更新する
                this.t_CreditUseTableAdapter.Update(this.lifeNoteDataSet);

                // 新規追加時はここでIDを生成しに行く
                if (id == 0)
                {
                    this.t_CreditUseTableAdapter.Fill(this.lifeNoteDataSet.T_CreditUse);
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE4, 1, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridCredit_BeforeDeleteRow
        /// クレジットグリッドの行削除時に行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridCredit_BeforeDeleteRow(object sender, RowColEventArgs e)
        {
            // The ID comes from column 1 of the credit row, the same column this grid's AfterEdit
            // reads.
            int preDeleteID = Convert.ToInt32(c1FlexGridCredit.GetData(e.Row, 1));
            try
            {
                // Direct delete by ID; AfterDeleteRow refills T_CreditUse, which drops the grid's
                // own deleted row.
                t_CreditUseTableAdapter.Delete(preDeleteID);
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE4, 2, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridCredit_AfterDeleteRow
        /// クレジットグリッドの行削除後に行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridCredit_AfterDeleteRow(object sender, RowColEventArgs e)
        {
            try
            {
                //グリッドの状態に従ってレコードを更新する
                t_CreditUseTableAdapter.Fill(this.lifeNoteDataSet.T_CreditUse);
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE4, 3, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridCredit_OwnerDrawCell
        /// 行追加ボタンの描画の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridCredit_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            try
            {
                // Although the credit grid is taller than the others, the mark still goes only on
                // the fixed cell of the bottom line.
                if ((e.Row == c1FlexGridCredit.Rows.Count - 1) && (e.Col == c1FlexGridCredit.Cols.Fixed - 1))
                {
                    e.Style.ImageAlign = ImageAlignEnum.CenterCenter;
                    e.Style.Render(e.Graphics, e.Bounds, ((FrmMain)this.ParentForm).gridAddMark);
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE4, 4, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridCredit_BeforeEdit
        /// 編集の開始前の文字入力条件の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridCredit_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (c1FlexGridCredit.Cols[e.Col].DataType != typeof(string))
                {
                    // 数値列の場合は半角入力固定にする
                    c1FlexGridCredit.ImeMode = ImeMode.Off;
                }
                else
                {
                    c1FlexGridCredit.ImeMode = ImeMode.On;
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE4, 5, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// SetGridFormatMyhome
        /// マイホームローングリッドを拡張してヘッダを二段にしている
        /// </summary>
        /// <param name="c1FlexGrid"></param>
        private void SetGridFormatMyhome(C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid)
        {
            // フィックスドセルを2行に設定しヘッダを高く用意する
            c1FlexGrid.Rows.Fixed = 2;
            // セルの結合機能を利用する
            c1FlexGrid.AllowMerging = AllowMergingEnum.Custom;

            // Columns 3, 7 and 8 of this layout are the ones SumTotals adds up, so these indices
            // and those in SumTotals must change together.
            c1FlexGrid.Cols[2].Caption = "借入先";
            // Unlike SetGridFormatTsumitate, this method sets no TextAlignFixed, so these headings
            // keep the fixed-cell alignment from the grid's StyleInfo resource.
            CellRange r1 = c1FlexGrid.GetCellRange(0, 2, 1, 2);
            c1FlexGrid.MergedRanges.Add(r1);

            // 借入額 in column 3 is the first of the three columns that SumTotals adds up.
            c1FlexGrid.Cols[3].Caption = "借入額";
            r1 = c1FlexGrid.GetCellRange(0, 3, 1, 3);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[4].Caption = "金利";
            r1 = c1FlexGrid.GetCellRange(0, 4, 1, 4);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[5].Caption = "返済期間";
            r1 = c1FlexGrid.GetCellRange(0, 5, 1, 5);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[6].Caption = "ローン完済日";
            r1 = c1FlexGrid.GetCellRange(0, 6, 1, 6);
            c1FlexGrid.MergedRanges.Add(r1);

            // Only column 7 gets the 返済額 caption; the merged 7-to-8 cell below shows it, and
            // column 8 has none of its own.
            c1FlexGrid.Cols[7].Caption = "返済額";
            // 返済額 spans columns 7 and 8 in row 0, and row 1 names the monthly and bonus parts.
            r1 = c1FlexGrid.GetCellRange(0, 7, 0, 8);
            c1FlexGrid.MergedRanges.Add(r1);
            // Row 1 holds text as a header row because Rows.Fixed was set to 2 at the top of this
            // method.
            c1FlexGrid.SetData(1, 7, "毎月");
            c1FlexGrid.SetData(1, 8, "ボーナス時");
        }

        /// <summary>
        /// SumTotals
        /// マイホームローングリッドの借入額と返済額の合計行を作る
        /// </summary>
        private void SumTotals()
        {
            // With no loan rows nothing is summed, so no total row is added.
            if (this.lifeNoteDataSet.T_MyhomeLoan.Rows.Count > 0)
            {
                // 既存の合計行を消してから集計し直す
                c1FlexGridMyhome.Subtotal(AggregateEnum.Clear);
                // Level 0 totals over the whole grid, giving one grand-total row. The three calls
                // fill that row for 借入額 (column 3), the monthly repayment (column 7) and the bonus
                // repayment (column 8). Moving those columns in the layout means changing these
                // indices.
                c1FlexGridMyhome.Subtotal(AggregateEnum.Sum, 0, 0, 3);
                // Example: two loans of 20,000,000 and 5,000,000 put 25,000,000 in column 3 of the
                // total row, and monthly repayments of 60,000 and 20,000 put 80,000 in column 7.
                c1FlexGridMyhome.Subtotal(AggregateEnum.Sum, 0, 0, 7);
                c1FlexGridMyhome.Subtotal(AggregateEnum.Sum, 0, 0, 8);
                // The total row is expected at index 2, directly under the two fixed header rows
                // set by SetGridFormatMyhome. The caption labels it in the fixed column.
                c1FlexGridMyhome.Rows[2].Caption = "合計";
            }
        }

        /// <summary>
        /// Loangaku_ValueChanged
        /// 取得情報が変更されたら登録ボタンの状態を切り替える
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Loangaku_ValueChanged(object sender, EventArgs e)
        {
            // Shared by both amount boxes and the date picker. The button is enabled only while
            // both amounts are non-empty, so changing the date with an amount box empty leaves it
            // disabled.
            if (AtamakinTextBox.Text != "" && LoangakuTextBox.Text != "")
            {
                ((FrmMain)this.ParentForm).setEditting();
                // setEditting runs on every change while both boxes hold text, not only on the
                // first one.
                TourokuButton.Enabled = true;
            }
            // The complement of the check above: emptying either box disables the button again,
            // while the edited flag set above stays set.
            if (AtamakinTextBox.Text == "" || LoangakuTextBox.Text == "")
            {
                // Example: with the down payment at 5,000,000 and the loan box just cleared, the
                // first test fails and this branch disables the button.
                TourokuButton.Enabled = false;
            }
        }

        /// <summary>
        /// TourokuButton_Click
        /// 入力した取得情報を登録する
        /// 数値に変換できない場合は登録済みの値に戻す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TourokuButton_Click(object sender, EventArgs e)
        {
            // The three amounts are assigned in both branches below. The restore branch returns,
            // so the save after it only ever uses values parsed from the boxes.
            decimal atamakin;
            decimal loangaku;
            decimal total;
            try
            {
                // Convert.ToDecimal parses with the current culture and accepts its group
                // separator, so "3,000,000" as written back by the "#,##0" format reads as
                // 3000000. An empty box throws and takes the restore path below.
                atamakin = Convert.ToDecimal(AtamakinTextBox.Text);
                loangaku = Convert.ToDecimal(LoangakuTextBox.Text);
                // Example: boxes reading 5,000,000 and 25,000,000 give 30,000,000. The total is
                // written to TotalTextBox before the database is touched, so it shows even if the
                // save then fails.
                total = atamakin + loangaku;
                // MaxLength 8 limits typed input to eight characters per box, so each amount stays
                // at or below 99,999,999 and the total at or below 199,999,998.
                TotalTextBox.Text = total.ToString("#,##0");
            }
            catch
            {
                Program.kakeiboMessages.getMessage(KakeiboConst.messageID.MYHOMENONUMBER,
                    KakeiboConst.classID.CTLLIFENOTEPAGE3, 1, 1);

                // 登録済みの値を表示し直す
                atamakin = Convert.ToDecimal(this.lifeNoteDataSet.T_Myhome.Rows[0].ItemArray[2]);
                // Row 0 holds the values last written to it, by the load or an earlier register,
                // so the boxes go back to those and the typed text is dropped.
                loangaku = Convert.ToDecimal(this.lifeNoteDataSet.T_Myhome.Rows[0].ItemArray[3]);
                total = atamakin + loangaku;
                // Same DBNull fallback as in CtlLifeNote_Load: without a stored date the picker
                // shows the current date and time.
                DateTime syutoku = DateTime.Now;
                if (this.lifeNoteDataSet.T_Myhome.Rows[0][1] != System.DBNull.Value) {
                    syutoku = Convert.ToDateTime(this.lifeNoteDataSet.T_Myhome.Rows[0].ItemArray[1]);
                }
                TotalTextBox.Text = total.ToString("#,##0");
                AtamakinTextBox.Text = atamakin.ToString("#,##0");
                LoangakuTextBox.Text = loangaku.ToString("#,##0");
                SyutokuDateTimePicker.Value = syutoku;
                // Resetting the boxes above runs Loangaku_ValueChanged again, so the button and
                // the edited flag are reset only after them.
                TourokuButton.Enabled = false;
                ((FrmMain)this.ParentForm).clearEditting();
                // Returning here leaves T_Myhome row 0 unchanged and never reaches the database.
                return;
            }

            // Reached only when both amounts parsed.
            try
            {
                // The indices match those read in CtlLifeNote_Load: 1 is the date, 2 the down
                // payment and 3 the loan. Only these three are written; the total is recomputed
                // from the two amounts whenever it is shown.
                this.lifeNoteDataSet.T_Myhome.Rows[0][1] = SyutokuDateTimePicker.Value;
                this.lifeNoteDataSet.T_Myhome.Rows[0][2] = atamakin;
                this.lifeNoteDataSet.T_Myhome.Rows[0][3] = loangaku;
                // EndEdit commits the proposed values, so the row is marked modified when Update
                // runs.
                this.lifeNoteDataSet.T_Myhome.Rows[0].EndEdit();
                // Update(lifeNoteDataSet) on this adapter sends only the changes in T_Myhome.
                this.t_MyhomeTableAdapter.Update(this.lifeNoteDataSet);
            }
            catch (Exception exception)
            {
                // On page 3, numbers 1 and 2 belong to this register button and 3 to 5 to the
                // home-loan save, delete and reload. Numbers 6 to 8 are the car grid's, 9 and 10
                // the home-loan drawing and IME, and 11 and 12 the car's.
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE3, 2, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
            ((FrmMain)this.ParentForm).clearEditting();
            // Reached after a successful save and also after a logged failure.
            TourokuButton.Enabled = false;
        }

        /// <summary>
        /// c1FlexGridMyhome_AfterEdit
        /// サブトータルをとるので、編集確定時にサブトータルを再計算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridMyhome_AfterEdit(object sender, RowColEventArgs e)
        {
            // The home-loan grid sits in panel5 below the purchase box; unlike the other grids,
            // each save here is followed by rebuilding the totals.
            try
            {
                // 編集行を取得
                bindingSourceMyhomeloan.EndEdit();
                // Same commit, save and refill order as the deposit grid, here for T_MyhomeLoan.
                // The loan totals are rebuilt below.
                int id = Convert.ToInt32(c1FlexGridMyhome.GetData(e.Row, 1));

                // グリッドの状態に従ってレコードを更新する
                this.t_MyhomeLoanTableAdapter.Update(this.lifeNoteDataSet);

                // 新規追加時はここでIDを生成しに行く
                if (id == 0)
                {
                    this.t_MyhomeLoanTableAdapter.Fill(this.lifeNoteDataSet.T_MyhomeLoan);
                }
                // Totals are rebuilt after every committed edit, not only after a refill, so the
                // sums follow the amount just changed. SumTotals clears the old total row first.
                SumTotals();
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE3, 3, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridMyhome_BeforeDeleteRow
        /// ホームローングリッドの行削除時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridMyhome_BeforeDeleteRow(object sender, RowColEventArgs e)
        {
            int preDeleteID = Convert.ToInt32(c1FlexGridMyhome.GetData(e.Row, 1));
            try
            {
                // Loan rows are deleted by ID like the other grids; the total row is rebuilt after
                // the refill in AfterDeleteRow.
                t_MyhomeLoanTableAdapter.Delete(preDeleteID);
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE3, 4, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridMyhome_AfterDeleteRow
        /// サブトータルの再計算を行うため、データベースから再度データを取ってくる
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridMyhome_AfterDeleteRow(object sender, RowColEventArgs e)
        {
            try
            {
                //グリッドの状態に従ってレコードを更新する
                t_MyhomeLoanTableAdapter.Fill(this.lifeNoteDataSet.T_MyhomeLoan);
                // The refill reloads the loan rows, so the total row is rebuilt from the remaining
                // records.
                SumTotals();
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE3, 5, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// AtamakinTextBox_KeyPress
        /// 半角数字以外は入力させない
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AtamakinTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //'0'～'9'、バックスペース以外であれば、イベントをキャンセルする
            if ('0' > e.KeyChar || e.KeyChar > '9')
            {
                // Backspace is let through so digits can be removed. Any other character outside
                // '0' to '9' is discarded, including full-width digits, signs and separators. The
                // commas written by the "#,##0" format remain in the text and still parse in
                // TourokuButton_Click.
                if (e.KeyChar != '\b')
                {
                    // Setting Handled to true stops the character from reaching the text box.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// LoangakuTextBox_KeyPress
        /// 半角数字以外は入力させない
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoangakuTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //'0'～'9'、バックスペース以外であれば、イベントをキャンセルする
            if ('0' > e.KeyChar || e.KeyChar > '9')
            {
                // Same digit-and-backspace rule as the down payment box.
                if (e.KeyChar != '\b')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// c1FlexGridMyhome_OwnerDrawCell
        /// 行追加ボタンの描画の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridMyhome_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            try
            {
                // After SumTotals adds the total row, Rows.Count - 1 is still the bottom new-row
                // line, so the mark never lands on the total row.
                if ((e.Row == c1FlexGridMyhome.Rows.Count - 1) && (e.Col == c1FlexGridMyhome.Cols.Fixed - 1))
                {
                    e.Style.ImageAlign = ImageAlignEnum.CenterCenter;
                    e.Style.Render(e.Graphics, e.Bounds, ((FrmMain)this.ParentForm).gridAddMark);
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE3, 9, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridMyhome_BeforeEdit
        /// 編集の開始前の文字入力条件を設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridMyhome_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (c1FlexGridMyhome.Cols[e.Col].DataType != typeof(string))
                {
                    // 数値列の場合は半角入力固定にする
                    c1FlexGridMyhome.ImeMode = ImeMode.Off;
                }
                else
                {
                    c1FlexGridMyhome.ImeMode = ImeMode.On;
                }
            }
            catch (Exception exception)
            {
                // Number 10 on page 3 marks the home-loan IME step; the car grid's matching error
                // is 12.
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE3, 10, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// SetGridFormatMycar
        /// マイカーグリッドを拡張してヘッダを二段にしている
        /// のでヘッダも編集してある
        /// </summary>
        /// <param name="c1FlexGrid"></param>
        private void SetGridFormatMycar(C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid)
        {
            // フィックスドセルを2行に設定しヘッダを高く用意する
            c1FlexGrid.Rows.Fixed = 2;
            // セルの結合機能を利用する
            c1FlexGrid.AllowMerging = AllowMergingEnum.Custom;

            // Same two-row header pattern as the savings grid, using the column indices of the car
            // layout.
            c1FlexGrid.Cols[2].Caption = "車種";
            // No TextAlignFixed here either, so the car headings take the fixed-cell alignment
            // from StyleInfo; this layout runs from column 2 to column 10.
            CellRange r1 = c1FlexGrid.GetCellRange(0, 2, 1, 2);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[3].Caption = "年式";
            r1 = c1FlexGrid.GetCellRange(0, 3, 1, 3);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[4].Caption = "購入年月日";
            r1 = c1FlexGrid.GetCellRange(0, 4, 1, 4);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[5].Caption = "購入価格";
            r1 = c1FlexGrid.GetCellRange(0, 5, 1, 5);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[6].Caption = "ローン金額";
            r1 = c1FlexGrid.GetCellRange(0, 6, 1, 6);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[7].Caption = "金利";
            r1 = c1FlexGrid.GetCellRange(0, 7, 1, 7);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[8].Caption = "ローン完済日";
            r1 = c1FlexGrid.GetCellRange(0, 8, 1, 8);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[9].Caption = "返済額";
            // 返済額 spans columns 9 and 10 in row 0, with the monthly and bonus subheadings in row
            // 1.
            r1 = c1FlexGrid.GetCellRange(0, 9, 0, 10);
            c1FlexGrid.MergedRanges.Add(r1);
            // Row 1 of columns 9 and 10 carries the monthly and bonus subheadings under the merged
            // 返済額 cell.
            c1FlexGrid.SetData(1, 9, "毎月");
            c1FlexGrid.SetData(1, 10, "ボーナス時");
        }

        /// <summary>
        /// c1FlexGridMycar_AfterEdit
        ///  編集確定時にUPDATEを行い、新規レコードならデータを取り直す
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridMycar_AfterEdit(object sender, RowColEventArgs e)
        {
            // The car grid sits in panel6 on the third page; its database errors use page 3
            // numbers 6 to 8.
            try
            {
                // 編集行を取得
                bindingSourceMycarmemo.EndEdit();
                // Same commit, save and refill order as the deposit grid, here for T_Mycar.
                int id = Convert.ToInt32(c1FlexGridMycar.GetData(e.Row, 1));

                // グリッドの状態に従ってレコードを更新する
                this.t_MycarTableAdapter.Update(this.lifeNoteDataSet);

                // 新規追加時はここでIDを生成しに行く
                if (id == 0)
                {
                    this.t_MycarTableAdapter.Fill(this.lifeNoteDataSet.T_Mycar);
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE3, 6, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridMycar_BeforeDeleteRow
        /// マイカーグリッドの行削除時に行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridMycar_BeforeDeleteRow(object sender, RowColEventArgs e)
        {
            // The ID comes from column 1 of the car row, the same column this grid's AfterEdit
            // reads.
            int preDeleteID = Convert.ToInt32(c1FlexGridMycar.GetData(e.Row, 1));
            try
            {
                // Direct delete by ID; AfterDeleteRow refills T_Mycar, which drops the grid's own
                // deleted row.
                t_MycarTableAdapter.Delete(preDeleteID);
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE3, 7, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridMycar_AfterDeleteRow
        /// マイカーグリッドの行削除完了後の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridMycar_AfterDeleteRow(object sender, RowColEventArgs e)
        {
            // Reloads T_Mycar after the direct delete, so the grid shows only the remaining
            // records.
            try
            {
                //グリッドの状態に従ってレコードを更新する
                t_MycarTableAdapter.Fill(this.lifeNoteDataSet.T_Mycar);
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE3, 8, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridMycar_OwnerDrawCell
        /// マイカーグリッドに行追加ボタンを表示させる処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridMycar_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            try
            {
                if ((e.Row == c1FlexGridMycar.Rows.Count - 1) && (e.Col == c1FlexGridMycar.Cols.Fixed - 1))
                {
                    e.Style.ImageAlign = ImageAlignEnum.CenterCenter;
                    e.Style.Render(e.Graphics, e.Bounds, ((FrmMain)this.ParentForm).gridAddMark);
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE3, 11, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridMycar_BeforeEdit
        /// マイカーグリッドの編集開始前での文字入力条件の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridMycar_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (c1FlexGridMycar.Cols[e.Col].DataType != typeof(string))
                {
                    // 数値列の場合は半角入力固定にする
                    c1FlexGridMycar.ImeMode = ImeMode.Off;
                }
                else
                {
                    c1FlexGridMycar.ImeMode = ImeMode.On;
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE3, 12, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridMonthly_AfterEdit
        /// 毎月の貯蓄グリッドの編集が確定したあとの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridMonthly_AfterEdit(object sender, RowColEventArgs e)
        {
            // The monthly savings grid sits in panel3 on the second page. Page 2 numbers 1 to 3, 7
            // and 8 are its errors, and 4 to 6, 9 and 10 are the insurance grid's.
            try
            {
                // 編集行を取得
                bindingSourceMonthlychotiku.EndEdit();
                // Same commit, save and refill order as the deposit grid, here for
                // T_MonthlyChotiku.
                int id = Convert.ToInt32(c1FlexGridMonthly.GetData(e.Row, 1));

                // グリッドの状態に従ってレコードを更新する
                this.t_MonthlyChotikuTableAdapter.Update(this.lifeNoteDataSet);

                // 新規追加時はここでIDを生成しに行く
                if (id == 0)
                {
                    // The reload rebuilds every row of T_MonthlyChotiku, so the new row shows the
                    // ID the database gave it.
                    this.t_MonthlyChotikuTableAdapter.Fill(this.lifeNoteDataSet.T_MonthlyChotiku);
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE2, 1, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridMonthly_BeforeDeleteRow
        /// 毎月の貯蓄グリッドの行削除時に行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridMonthly_BeforeDeleteRow(object sender, RowColEventArgs e)
        {
            int preDeleteID = Convert.ToInt32(c1FlexGridMonthly.GetData(e.Row, 1));

            try
            {
                // Direct delete by ID; AfterDeleteRow refills T_MonthlyChotiku, which drops the
                // grid's own deleted row.
                t_MonthlyChotikuTableAdapter.Delete(preDeleteID);
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE2, 2, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridMonthly_AfterDeleteRow
        /// 毎月の貯蓄グリッドの行削除後の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridMonthly_AfterDeleteRow(object sender, RowColEventArgs e)
        {
            // Reloads T_MonthlyChotiku after the direct delete, so the grid lists only the records
            // left in the database.
            try
            {
                //グリッドの状態に従ってレコードを更新する
                t_MonthlyChotikuTableAdapter.Fill(this.lifeNoteDataSet.T_MonthlyChotiku);
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE2, 3, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridMonthly_OwnerDrawCell
        /// 行追加ボタンの描画の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridMonthly_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            try
            {
                if ((e.Row == c1FlexGridMonthly.Rows.Count - 1) && (e.Col == c1FlexGridMonthly.Cols.Fixed - 1))
                {
                    e.Style.ImageAlign = ImageAlignEnum.CenterCenter;
                    e.Style.Render(e.Graphics, e.Bounds, ((FrmMain)this.ParentForm).gridAddMark);
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE2, 7, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridMonthly_BeforeEdit
        /// 編集開始前の文字入力条件の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridMonthly_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (c1FlexGridMonthly.Cols[e.Col].DataType != typeof(string))
                {
                    // 数値列の場合は半角入力固定にする
                    c1FlexGridMonthly.ImeMode = ImeMode.Off;
                }
                else
                {
                    c1FlexGridMonthly.ImeMode = ImeMode.On;
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE2, 8, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// SetGridFormatHoken
        /// 保険グリッドの表示形式に合わせてグリッドビューを編集
        /// </summary>
        /// <param name="c1FlexGrid"></param>
        private void SetGridFormatHoken(C1.Win.C1FlexGrid.C1FlexGrid c1FlexGrid)
        {
            // フィックスドセルを2行に設定しヘッダを高く用意する
            c1FlexGrid.Rows.Fixed = 2;
            // セルの結合機能を利用する
            c1FlexGrid.AllowMerging = AllowMergingEnum.Custom;

            // The insurance header runs from column 2 to column 11, the widest of the four two-row
            // headers, and it sets no TextAlignFixed.
            c1FlexGrid.Cols[2].Caption = "被保険者";
            CellRange r1 = c1FlexGrid.GetCellRange(0, 2, 1, 2);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[3].Caption = "保険会社";
            r1 = c1FlexGrid.GetCellRange(0, 3, 1, 3);
            c1FlexGrid.MergedRanges.Add(r1);

            // The \n breaks the heading onto two lines inside the merged two-row header cell.
            c1FlexGrid.Cols[4].Caption = "保険の種類\nや名称";
            r1 = c1FlexGrid.GetCellRange(0, 4, 1, 4);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[5].Caption = "保障期間";
            r1 = c1FlexGrid.GetCellRange(0, 5, 1, 5);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[6].Caption = "保険料";
            r1 = c1FlexGrid.GetCellRange(0, 6, 1, 6);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[7].Caption = "支払方法";
            r1 = c1FlexGrid.GetCellRange(0, 7, 1, 7);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[8].Caption = "死亡保障";
            // 死亡保障 spans columns 8 and 9 in row 0, with illness and accident death in row 1.
            r1 = c1FlexGrid.GetCellRange(0, 8, 0, 9);
            c1FlexGrid.MergedRanges.Add(r1);
            c1FlexGrid.SetData(1, 8, "病気死亡");
            c1FlexGrid.SetData(1, 9, "災害死亡");

            // A line break again splits the caption inside its merged two-row cell.
            c1FlexGrid.Cols[10].Caption = "医療保障\n(入院日額)";
            r1 = c1FlexGrid.GetCellRange(0, 10, 1, 10);
            c1FlexGrid.MergedRanges.Add(r1);

            c1FlexGrid.Cols[11].Caption = "その他";
            r1 = c1FlexGrid.GetCellRange(0, 11, 1, 11);
            c1FlexGrid.MergedRanges.Add(r1);
        }

        /// <summary>
        /// c1FlexGridHoken_AfterEdit
        /// 保険グリッドの編集が確定した後の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridHoken_AfterEdit(object sender, RowColEventArgs e)
        {
            // The insurance grid sits in panel4 below the monthly savings grid and uses the same
            // save cycle.
            try
            {
                // 編集行を取得
                bindingSourceHoken.EndEdit();
                // Same commit, save and refill order as the deposit grid, here for T_Hoken.
                int id = Convert.ToInt32(c1FlexGridHoken.GetData(e.Row, 1));

                // グリッドの状態に従ってレコードを更新する
                this.t_HokenTableAdapter.Update(this.lifeNoteDataSet);

                // 新規追加時はここでIDを生成しに行く
                if (id == 0)
                {
                    this.t_HokenTableAdapter.Fill(this.lifeNoteDataSet.T_Hoken);
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE2, 4, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridHoken_BeforeDeleteRow
        /// 保険グリッドの行削除時に行う処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridHoken_BeforeDeleteRow(object sender, RowColEventArgs e)
        {
            // The ID comes from column 1 of the insurance row, the same column this grid's
            // AfterEdit reads.
            int preDeleteID = Convert.ToInt32(c1FlexGridHoken.GetData(e.Row, 1));
            try
            {
                // Direct delete by ID; AfterDeleteRow refills T_Hoken, which drops the grid's own
                // deleted row.
                t_HokenTableAdapter.Delete(preDeleteID);
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE2, 5, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridHoken_AfterDeleteRow
        /// 保険グリッドの行削除後の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridHoken_AfterDeleteRow(object sender, RowColEventArgs e)
        {
            // Reloads T_Hoken after the direct delete, so the grid shows only the remaining
            // policies.
            try
            {
                //グリッドの状態に従ってレコードを更新する
                t_HokenTableAdapter.Fill(this.lifeNoteDataSet.T_Hoken);
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.DBACCESSERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE2, 6, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridHoken_OwnerDrawCell
        /// 行追加ボタン表示処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridHoken_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            try
            {
                if ((e.Row == c1FlexGridHoken.Rows.Count - 1) && (e.Col == c1FlexGridHoken.Cols.Fixed - 1))
                {
                    e.Style.ImageAlign = ImageAlignEnum.CenterCenter;
                    e.Style.Render(e.Graphics, e.Bounds, ((FrmMain)this.ParentForm).gridAddMark);
                    e.Handled = true;
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE2, 9, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// c1FlexGridHoken_BeforeEdit
        /// 保険グリッドの編集開始前の文字入力条件の設定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void c1FlexGridHoken_BeforeEdit(object sender, RowColEventArgs e)
        {
            try
            {
                if (c1FlexGridHoken.Cols[e.Col].DataType != typeof(string))
                {
                    // 数値列の場合は半角入力固定にする
                    c1FlexGridHoken.ImeMode = ImeMode.Off;
                }
                else
                {
                    c1FlexGridHoken.ImeMode = ImeMode.On;
                }
            }
            catch (Exception exception)
            {
                clsKakeiboMsg ex = Program.kakeiboMessages.getMessage(KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLLIFENOTEPAGE2, 10, 1);
                String strErrMsg = ex.message + exception.Message + "\r\n" + exception.StackTrace + "\r\n";
                KakeiboLog.WriteLog(strErrMsg, ex.type, ex.category, ex.id);
                ((FrmMain)this.ParentForm).Close();
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Only a call with disposing true releases the container's tooltip and binding
            // sources; a call with false goes straight to the base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base disposes the child controls, which include the tab control and, through it,
            // the pages, panels and grids.
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtlLifeNote));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.c1FlexGridTsumitate = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.c1FlexGridYochokin = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.c1FlexGridHoken = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label4 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.c1FlexGridMonthly = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.c1FlexGridMycar = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label6 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.c1FlexGridMyhome = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SyutokuDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.TourokuButton = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.LoangakuTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.AtamakinTextBox = new System.Windows.Forms.TextBox();
            this.TotalTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.c1FlexGridCredit = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label15 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.c1FlexGridFree = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label8 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.c1FlexGridFamily = new C1.Win.C1FlexGrid.C1FlexGrid();
            this.label7 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bindingSourceTsumitate = new System.Windows.Forms.BindingSource(this.components);
            this.lifeNoteDataSet = new LifeNoteDataSet();
            this.bindingSourceYochokin = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceHoken = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceMonthlychotiku = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceMycarmemo = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceMyhomeloan = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceCredit = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceFreenote = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSourceFamilymemo = new System.Windows.Forms.BindingSource(this.components);
            this.t_YochokinTableAdapter = new T_YochokinTableAdapter();
            this.t_TsumitateTableAdapter = new T_TsumitateTableAdapter();
            this.t_FamilyTableAdapter = new T_FamilyTableAdapter();
            this.t_FreeNoteTableAdapter = new T_FreeNoteTableAdapter();
            this.t_MyhomeLoanTableAdapter = new T_MyhomeLoanTableAdapter();
            this.t_MycarTableAdapter = new T_MycarTableAdapter();
            this.t_MonthlyChotikuTableAdapter = new T_MonthlyChotikuTableAdapter();
            this.t_HokenTableAdapter = new T_HokenTableAdapter();
            this.t_CreditUseTableAdapter = new T_CreditUseTableAdapter();
            this.t_MyhomeTableAdapter = new T_MyhomeTableAdapter();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridTsumitate)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridYochokin)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridHoken)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridMonthly)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridMycar)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridMyhome)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridCredit)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridFree)).BeginInit();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridFamily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTsumitate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lifeNoteDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceYochokin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceHoken)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMonthlychotiku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMycarmemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMyhomeloan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCredit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFreenote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFamilymemo)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(25, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(940, 550);
            this.tabControl1.TabIndex = 4;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(253)))), ((int)(((byte)(223)))));
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(932, 525);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "  預貯金・積立貯蓄のひかえ  ";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.c1FlexGridTsumitate);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(0, 263);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(932, 262);
            this.panel2.TabIndex = 12;
            // 
            // c1FlexGridTsumitate
            // 
            this.c1FlexGridTsumitate.AllowAddNew = true;
            this.c1FlexGridTsumitate.AllowDelete = true;
            this.c1FlexGridTsumitate.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1FlexGridTsumitate.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1FlexGridTsumitate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.c1FlexGridTsumitate.AutoResize = false;
            this.c1FlexGridTsumitate.ColumnInfo = resources.GetString("c1FlexGridTsumitate.ColumnInfo");
            this.c1FlexGridTsumitate.DataSource = this.bindingSourceTsumitate;
            this.c1FlexGridTsumitate.Location = new System.Drawing.Point(15, 50);
            this.c1FlexGridTsumitate.Name = "c1FlexGridTsumitate";
            this.c1FlexGridTsumitate.Rows.Count = 1;
            this.c1FlexGridTsumitate.Rows.DefaultSize = 16;
            this.c1FlexGridTsumitate.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridTsumitate.Size = new System.Drawing.Size(900, 190);
            this.c1FlexGridTsumitate.StyleInfo = resources.GetString("c1FlexGridTsumitate.StyleInfo");
            this.c1FlexGridTsumitate.TabIndex = 10;
            this.c1FlexGridTsumitate.BeforeDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridTsumitate_BeforeDeleteRow);
            this.c1FlexGridTsumitate.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridTsumitate_AfterEdit);
            this.c1FlexGridTsumitate.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.c1FlexGridTsumitate_OwnerDrawCell);
            this.c1FlexGridTsumitate.AfterDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridTsumitate_AfterDeleteRow);
            this.c1FlexGridTsumitate.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridTsumitate_BeforeEdit);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 18F);
            this.label2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label2.Location = new System.Drawing.Point(10, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(235, 36);
            this.label2.TabIndex = 6;
            this.label2.Text = "積立貯蓄のひかえ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.c1FlexGridYochokin);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(932, 262);
            this.panel1.TabIndex = 11;
            // 
            // c1FlexGridYochokin
            // 
            this.c1FlexGridYochokin.AllowAddNew = true;
            this.c1FlexGridYochokin.AllowDelete = true;
            this.c1FlexGridYochokin.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1FlexGridYochokin.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1FlexGridYochokin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.c1FlexGridYochokin.AutoResize = false;
            this.c1FlexGridYochokin.ColumnInfo = resources.GetString("c1FlexGridYochokin.ColumnInfo");
            this.c1FlexGridYochokin.DataSource = this.bindingSourceYochokin;
            this.c1FlexGridYochokin.Location = new System.Drawing.Point(15, 55);
            this.c1FlexGridYochokin.Name = "c1FlexGridYochokin";
            this.c1FlexGridYochokin.Rows.Count = 1;
            this.c1FlexGridYochokin.Rows.DefaultSize = 16;
            this.c1FlexGridYochokin.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridYochokin.Size = new System.Drawing.Size(900, 190);
            this.c1FlexGridYochokin.StyleInfo = resources.GetString("c1FlexGridYochokin.StyleInfo");
            this.c1FlexGridYochokin.TabIndex = 9;
            this.c1FlexGridYochokin.BeforeDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridYochokin_BeforeDeleteRow);
            this.c1FlexGridYochokin.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridYochokin_AfterEdit);
            this.c1FlexGridYochokin.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.c1FlexGridYochokin_OwnerDrawCell);
            this.c1FlexGridYochokin.AfterDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridYochokin_AfterDeleteRow);
            this.c1FlexGridYochokin.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridYochokin_BeforeEdit);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 18F);
            this.label1.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(235, 36);
            this.label1.TabIndex = 5;
            this.label1.Text = "預貯金のひかえ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(253)))), ((int)(((byte)(223)))));
            this.tabPage2.Controls.Add(this.panel4);
            this.tabPage2.Controls.Add(this.panel3);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(932, 525);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "  月々の貯蓄の記録・保険のひかえ  ";
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.Controls.Add(this.c1FlexGridHoken);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Location = new System.Drawing.Point(0, 263);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(932, 262);
            this.panel4.TabIndex = 14;
            // 
            // c1FlexGridHoken
            // 
            this.c1FlexGridHoken.AllowAddNew = true;
            this.c1FlexGridHoken.AllowDelete = true;
            this.c1FlexGridHoken.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1FlexGridHoken.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1FlexGridHoken.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.c1FlexGridHoken.AutoResize = false;
            this.c1FlexGridHoken.ColumnInfo = resources.GetString("c1FlexGridHoken.ColumnInfo");
            this.c1FlexGridHoken.DataSource = this.bindingSourceHoken;
            this.c1FlexGridHoken.Location = new System.Drawing.Point(15, 50);
            this.c1FlexGridHoken.Name = "c1FlexGridHoken";
            this.c1FlexGridHoken.Rows.Count = 1;
            this.c1FlexGridHoken.Rows.DefaultSize = 16;
            this.c1FlexGridHoken.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1FlexGridHoken.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridHoken.Size = new System.Drawing.Size(900, 190);
            this.c1FlexGridHoken.StyleInfo = resources.GetString("c1FlexGridHoken.StyleInfo");
            this.c1FlexGridHoken.TabIndex = 12;
            this.c1FlexGridHoken.BeforeDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridHoken_BeforeDeleteRow);
            this.c1FlexGridHoken.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridHoken_AfterEdit);
            this.c1FlexGridHoken.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.c1FlexGridHoken_OwnerDrawCell);
            this.c1FlexGridHoken.AfterDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridHoken_AfterDeleteRow);
            this.c1FlexGridHoken.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridHoken_BeforeEdit);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 18F);
            this.label4.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label4.Location = new System.Drawing.Point(10, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(235, 36);
            this.label4.TabIndex = 10;
            this.label4.Text = "保険のひかえ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.c1FlexGridMonthly);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(932, 262);
            this.panel3.TabIndex = 13;
            // 
            // c1FlexGridMonthly
            // 
            this.c1FlexGridMonthly.AllowAddNew = true;
            this.c1FlexGridMonthly.AllowDelete = true;
            this.c1FlexGridMonthly.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1FlexGridMonthly.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1FlexGridMonthly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.c1FlexGridMonthly.AutoResize = false;
            this.c1FlexGridMonthly.ColumnInfo = resources.GetString("c1FlexGridMonthly.ColumnInfo");
            this.c1FlexGridMonthly.DataSource = this.bindingSourceMonthlychotiku;
            this.c1FlexGridMonthly.Location = new System.Drawing.Point(15, 55);
            this.c1FlexGridMonthly.Name = "c1FlexGridMonthly";
            this.c1FlexGridMonthly.Rows.Count = 1;
            this.c1FlexGridMonthly.Rows.DefaultSize = 16;
            this.c1FlexGridMonthly.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1FlexGridMonthly.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridMonthly.Size = new System.Drawing.Size(600, 190);
            this.c1FlexGridMonthly.StyleInfo = resources.GetString("c1FlexGridMonthly.StyleInfo");
            this.c1FlexGridMonthly.TabIndex = 11;
            this.c1FlexGridMonthly.BeforeDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridMonthly_BeforeDeleteRow);
            this.c1FlexGridMonthly.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridMonthly_AfterEdit);
            this.c1FlexGridMonthly.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.c1FlexGridMonthly_OwnerDrawCell);
            this.c1FlexGridMonthly.AfterDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridMonthly_AfterDeleteRow);
            this.c1FlexGridMonthly.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridMonthly_BeforeEdit);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 18F);
            this.label3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label3.Location = new System.Drawing.Point(10, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(256, 36);
            this.label3.TabIndex = 8;
            this.label3.Text = "月々の貯蓄の記録";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(253)))), ((int)(((byte)(223)))));
            this.tabPage3.Controls.Add(this.panel6);
            this.tabPage3.Controls.Add(this.panel5);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(932, 525);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "  マイホーム・マイカーメモ  ";
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.Controls.Add(this.c1FlexGridMycar);
            this.panel6.Controls.Add(this.label6);
            this.panel6.Location = new System.Drawing.Point(0, 286);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(932, 239);
            this.panel6.TabIndex = 27;
            // 
            // c1FlexGridMycar
            // 
            this.c1FlexGridMycar.AllowAddNew = true;
            this.c1FlexGridMycar.AllowDelete = true;
            this.c1FlexGridMycar.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1FlexGridMycar.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1FlexGridMycar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.c1FlexGridMycar.AutoResize = false;
            this.c1FlexGridMycar.ColumnInfo = resources.GetString("c1FlexGridMycar.ColumnInfo");
            this.c1FlexGridMycar.DataSource = this.bindingSourceMycarmemo;
            this.c1FlexGridMycar.Location = new System.Drawing.Point(15, 50);
            this.c1FlexGridMycar.Name = "c1FlexGridMycar";
            this.c1FlexGridMycar.Rows.Count = 1;
            this.c1FlexGridMycar.Rows.DefaultSize = 16;
            this.c1FlexGridMycar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1FlexGridMycar.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridMycar.Size = new System.Drawing.Size(900, 167);
            this.c1FlexGridMycar.StyleInfo = resources.GetString("c1FlexGridMycar.StyleInfo");
            this.c1FlexGridMycar.TabIndex = 25;
            this.c1FlexGridMycar.BeforeDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridMycar_BeforeDeleteRow);
            this.c1FlexGridMycar.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridMycar_AfterEdit);
            this.c1FlexGridMycar.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.c1FlexGridMycar_OwnerDrawCell);
            this.c1FlexGridMycar.AfterDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridMycar_AfterDeleteRow);
            this.c1FlexGridMycar.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridMycar_BeforeEdit);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.label6.Font = new System.Drawing.Font("MS UI Gothic", 18F);
            this.label6.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label6.Location = new System.Drawing.Point(10, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(235, 36);
            this.label6.TabIndex = 10;
            this.label6.Text = "マイカーメモ";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel5.Controls.Add(this.c1FlexGridMyhome);
            this.panel5.Controls.Add(this.groupBox1);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(932, 285);
            this.panel5.TabIndex = 26;
            // 
            // c1FlexGridMyhome
            // 
            this.c1FlexGridMyhome.AllowAddNew = true;
            this.c1FlexGridMyhome.AllowDelete = true;
            this.c1FlexGridMyhome.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1FlexGridMyhome.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1FlexGridMyhome.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.c1FlexGridMyhome.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.c1FlexGridMyhome.AutoResize = false;
            this.c1FlexGridMyhome.ColumnInfo = resources.GetString("c1FlexGridMyhome.ColumnInfo");
            this.c1FlexGridMyhome.DataSource = this.bindingSourceMyhomeloan;
            this.c1FlexGridMyhome.Location = new System.Drawing.Point(15, 107);
            this.c1FlexGridMyhome.Name = "c1FlexGridMyhome";
            this.c1FlexGridMyhome.Rows.Count = 1;
            this.c1FlexGridMyhome.Rows.DefaultSize = 16;
            this.c1FlexGridMyhome.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1FlexGridMyhome.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridMyhome.Size = new System.Drawing.Size(900, 167);
            this.c1FlexGridMyhome.StyleInfo = resources.GetString("c1FlexGridMyhome.StyleInfo");
            this.c1FlexGridMyhome.TabIndex = 24;
            this.c1FlexGridMyhome.BeforeDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridMyhome_BeforeDeleteRow);
            this.c1FlexGridMyhome.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridMyhome_AfterEdit);
            this.c1FlexGridMyhome.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.c1FlexGridMyhome_OwnerDrawCell);
            this.c1FlexGridMyhome.AfterDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridMyhome_AfterDeleteRow);
            this.c1FlexGridMyhome.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridMyhome_BeforeEdit);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SyutokuDateTimePicker);
            this.groupBox1.Controls.Add(this.TourokuButton);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.LoangakuTextBox);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.AtamakinTextBox);
            this.groupBox1.Controls.Add(this.TotalTextBox);
            this.groupBox1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.groupBox1.Location = new System.Drawing.Point(253, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(642, 88);
            this.groupBox1.TabIndex = 23;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "取得情報";
            // 
            // SyutokuDateTimePicker
            // 
            this.SyutokuDateTimePicker.Location = new System.Drawing.Point(93, 19);
            this.SyutokuDateTimePicker.Name = "SyutokuDateTimePicker";
            this.SyutokuDateTimePicker.Size = new System.Drawing.Size(166, 23);
            this.SyutokuDateTimePicker.TabIndex = 14;
            this.SyutokuDateTimePicker.ValueChanged += new System.EventHandler(this.Loangaku_ValueChanged);
            // 
            // TourokuButton
            // 
            this.TourokuButton.BackColor = System.Drawing.SystemColors.Control;
            this.TourokuButton.Enabled = false;
            this.TourokuButton.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TourokuButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.TourokuButton.Location = new System.Drawing.Point(554, 16);
            this.TourokuButton.Name = "TourokuButton";
            this.TourokuButton.Size = new System.Drawing.Size(80, 30);
            this.TourokuButton.TabIndex = 23;
            this.TourokuButton.Text = "登 録";
            this.toolTip1.SetToolTip(this.TourokuButton, "入力した取得情報を登録します");
            this.TourokuButton.UseVisualStyleBackColor = false;
            this.TourokuButton.Click += new System.EventHandler(this.TourokuButton_Click);
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label13.Location = new System.Drawing.Point(406, 54);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(30, 26);
            this.label13.TabIndex = 19;
            this.label13.Text = "＋";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label12.Location = new System.Drawing.Point(197, 54);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 26);
            this.label12.TabIndex = 18;
            this.label12.Text = "＝";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label14.Location = new System.Drawing.Point(7, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(74, 28);
            this.label14.TabIndex = 20;
            this.label14.Text = "取得年月日";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(207)))));
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
            this.label11.Location = new System.Drawing.Point(436, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 26);
            this.label11.TabIndex = 17;
            this.label11.Text = "ローン組入額";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(207)))));
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(6, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 26);
            this.label9.TabIndex = 13;
            this.label9.Text = "取得価格";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LoangakuTextBox
            // 
            this.LoangakuTextBox.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LoangakuTextBox.Location = new System.Drawing.Point(525, 54);
            this.LoangakuTextBox.MaxLength = 8;
            this.LoangakuTextBox.Name = "LoangakuTextBox";
            this.LoangakuTextBox.Size = new System.Drawing.Size(110, 26);
            this.LoangakuTextBox.TabIndex = 16;
            this.LoangakuTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.LoangakuTextBox.TextChanged += new System.EventHandler(this.Loangaku_ValueChanged);
            this.LoangakuTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LoangakuTextBox_KeyPress);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(207)))));
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(227, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 26);
            this.label10.TabIndex = 15;
            this.label10.Text = "頭金";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // AtamakinTextBox
            // 
            this.AtamakinTextBox.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.AtamakinTextBox.Location = new System.Drawing.Point(296, 54);
            this.AtamakinTextBox.MaxLength = 8;
            this.AtamakinTextBox.Name = "AtamakinTextBox";
            this.AtamakinTextBox.Size = new System.Drawing.Size(110, 26);
            this.AtamakinTextBox.TabIndex = 15;
            this.AtamakinTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AtamakinTextBox.TextChanged += new System.EventHandler(this.Loangaku_ValueChanged);
            this.AtamakinTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AtamakinTextBox_KeyPress);
            // 
            // TotalTextBox
            // 
            this.TotalTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(207)))));
            this.TotalTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TotalTextBox.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.TotalTextBox.Location = new System.Drawing.Point(77, 54);
            this.TotalTextBox.MaxLength = 9;
            this.TotalTextBox.Name = "TotalTextBox";
            this.TotalTextBox.ReadOnly = true;
            this.TotalTextBox.Size = new System.Drawing.Size(120, 26);
            this.TotalTextBox.TabIndex = 12;
            this.TotalTextBox.TabStop = false;
            this.TotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.label5.Font = new System.Drawing.Font("MS UI Gothic", 18F);
            this.label5.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label5.Location = new System.Drawing.Point(10, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(235, 36);
            this.label5.TabIndex = 8;
            this.label5.Text = "マイホームメモ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(253)))), ((int)(((byte)(223)))));
            this.tabPage4.Controls.Add(this.c1FlexGridCredit);
            this.tabPage4.Controls.Add(this.label15);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(932, 525);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "  クレジットカードのひかえ  ";
            // 
            // c1FlexGridCredit
            // 
            this.c1FlexGridCredit.AllowAddNew = true;
            this.c1FlexGridCredit.AllowDelete = true;
            this.c1FlexGridCredit.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1FlexGridCredit.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1FlexGridCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.c1FlexGridCredit.AutoResize = false;
            this.c1FlexGridCredit.ColumnInfo = resources.GetString("c1FlexGridCredit.ColumnInfo");
            this.c1FlexGridCredit.DataSource = this.bindingSourceCredit;
            this.c1FlexGridCredit.Location = new System.Drawing.Point(15, 55);
            this.c1FlexGridCredit.Name = "c1FlexGridCredit";
            this.c1FlexGridCredit.Rows.Count = 1;
            this.c1FlexGridCredit.Rows.DefaultSize = 16;
            this.c1FlexGridCredit.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridCredit.Size = new System.Drawing.Size(900, 458);
            this.c1FlexGridCredit.StyleInfo = resources.GetString("c1FlexGridCredit.StyleInfo");
            this.c1FlexGridCredit.TabIndex = 15;
            this.c1FlexGridCredit.BeforeDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridCredit_BeforeDeleteRow);
            this.c1FlexGridCredit.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridCredit_AfterEdit);
            this.c1FlexGridCredit.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.c1FlexGridCredit_OwnerDrawCell);
            this.c1FlexGridCredit.AfterDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridCredit_AfterDeleteRow);
            this.c1FlexGridCredit.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridCredit_BeforeEdit);
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.label15.Font = new System.Drawing.Font("MS UI Gothic", 18F);
            this.label15.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label15.Location = new System.Drawing.Point(10, 10);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(301, 38);
            this.label15.TabIndex = 14;
            this.label15.Text = "クレジットカードのひかえ";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(253)))), ((int)(((byte)(223)))));
            this.tabPage5.Controls.Add(this.panel8);
            this.tabPage5.Controls.Add(this.panel7);
            this.tabPage5.Location = new System.Drawing.Point(4, 21);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(932, 525);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "  ファミリーメモ・フリーノート  ";
            // 
            // panel8
            // 
            this.panel8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel8.Controls.Add(this.c1FlexGridFree);
            this.panel8.Controls.Add(this.label8);
            this.panel8.Location = new System.Drawing.Point(0, 263);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(932, 262);
            this.panel8.TabIndex = 15;
            // 
            // c1FlexGridFree
            // 
            this.c1FlexGridFree.AllowAddNew = true;
            this.c1FlexGridFree.AllowDelete = true;
            this.c1FlexGridFree.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1FlexGridFree.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1FlexGridFree.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.c1FlexGridFree.AutoResize = false;
            this.c1FlexGridFree.ColumnInfo = resources.GetString("c1FlexGridFree.ColumnInfo");
            this.c1FlexGridFree.DataSource = this.bindingSourceFreenote;
            this.c1FlexGridFree.Location = new System.Drawing.Point(15, 50);
            this.c1FlexGridFree.Name = "c1FlexGridFree";
            this.c1FlexGridFree.Rows.Count = 1;
            this.c1FlexGridFree.Rows.DefaultSize = 16;
            this.c1FlexGridFree.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1FlexGridFree.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridFree.Size = new System.Drawing.Size(900, 190);
            this.c1FlexGridFree.StyleInfo = resources.GetString("c1FlexGridFree.StyleInfo");
            this.c1FlexGridFree.TabIndex = 13;
            this.c1FlexGridFree.BeforeDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridFree_BeforeDeleteRow);
            this.c1FlexGridFree.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridFree_AfterEdit);
            this.c1FlexGridFree.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.c1FlexGridFree_OwnerDrawCell);
            this.c1FlexGridFree.AfterDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridFree_AfterDeleteRow);
            this.c1FlexGridFree.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridFree_BeforeEdit);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.label8.Font = new System.Drawing.Font("MS UI Gothic", 18F);
            this.label8.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label8.Location = new System.Drawing.Point(10, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(235, 38);
            this.label8.TabIndex = 8;
            this.label8.Text = "フリーノート";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel7
            // 
            this.panel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel7.Controls.Add(this.c1FlexGridFamily);
            this.panel7.Controls.Add(this.label7);
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(932, 262);
            this.panel7.TabIndex = 14;
            // 
            // c1FlexGridFamily
            // 
            this.c1FlexGridFamily.AllowAddNew = true;
            this.c1FlexGridFamily.AllowDelete = true;
            this.c1FlexGridFamily.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.c1FlexGridFamily.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.None;
            this.c1FlexGridFamily.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.c1FlexGridFamily.AutoResize = false;
            this.c1FlexGridFamily.ColumnInfo = resources.GetString("c1FlexGridFamily.ColumnInfo");
            this.c1FlexGridFamily.DataSource = this.bindingSourceFamilymemo;
            this.c1FlexGridFamily.Location = new System.Drawing.Point(15, 55);
            this.c1FlexGridFamily.Name = "c1FlexGridFamily";
            this.c1FlexGridFamily.Rows.Count = 1;
            this.c1FlexGridFamily.Rows.DefaultSize = 16;
            this.c1FlexGridFamily.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.c1FlexGridFamily.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.c1FlexGridFamily.Size = new System.Drawing.Size(900, 190);
            this.c1FlexGridFamily.StyleInfo = resources.GetString("c1FlexGridFamily.StyleInfo");
            this.c1FlexGridFamily.TabIndex = 12;
            this.c1FlexGridFamily.BeforeDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridFamily_BeforeDeleteRow);
            this.c1FlexGridFamily.AfterEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridFamily_AfterEdit);
            this.c1FlexGridFamily.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.c1FlexGridFamily_OwnerDrawCell);
            this.c1FlexGridFamily.AfterDeleteRow += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridFamily_AfterDeleteRow);
            this.c1FlexGridFamily.BeforeEdit += new C1.Win.C1FlexGrid.RowColEventHandler(this.c1FlexGridFamily_BeforeEdit);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(183)))), ((int)(((byte)(184)))));
            this.label7.Font = new System.Drawing.Font("MS UI Gothic", 18F);
            this.label7.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label7.Location = new System.Drawing.Point(10, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(235, 38);
            this.label7.TabIndex = 10;
            this.label7.Text = "ファミリーメモ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bindingSourceTsumitate
            // 
            this.bindingSourceTsumitate.DataMember = "T_Tsumitate";
            this.bindingSourceTsumitate.DataSource = this.lifeNoteDataSet;
            // 
            // lifeNoteDataSet
            // 
            this.lifeNoteDataSet.DataSetName = "LifeNoteDataSet";
            this.lifeNoteDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSourceYochokin
            // 
            this.bindingSourceYochokin.DataMember = "T_Yochokin";
            this.bindingSourceYochokin.DataSource = this.lifeNoteDataSet;
            // 
            // bindingSourceHoken
            // 
            this.bindingSourceHoken.DataMember = "T_Hoken";
            this.bindingSourceHoken.DataSource = this.lifeNoteDataSet;
            // 
            // bindingSourceMonthlychotiku
            // 
            this.bindingSourceMonthlychotiku.DataMember = "T_MonthlyChotiku";
            this.bindingSourceMonthlychotiku.DataSource = this.lifeNoteDataSet;
            // 
            // bindingSourceMycarmemo
            // 
            this.bindingSourceMycarmemo.DataMember = "T_Mycar";
            this.bindingSourceMycarmemo.DataSource = this.lifeNoteDataSet;
            // 
            // bindingSourceMyhomeloan
            // 
            this.bindingSourceMyhomeloan.DataMember = "T_MyhomeLoan";
            this.bindingSourceMyhomeloan.DataSource = this.lifeNoteDataSet;
            // 
            // bindingSourceCredit
            // 
            this.bindingSourceCredit.DataMember = "T_CreditUse";
            this.bindingSourceCredit.DataSource = this.lifeNoteDataSet;
            // 
            // bindingSourceFreenote
            // 
            this.bindingSourceFreenote.DataMember = "T_FreeNote";
            this.bindingSourceFreenote.DataSource = this.lifeNoteDataSet;
            // 
            // bindingSourceFamilymemo
            // 
            this.bindingSourceFamilymemo.DataMember = "T_Family";
            this.bindingSourceFamilymemo.DataSource = this.lifeNoteDataSet;
            // 
            // t_YochokinTableAdapter
            // 
            this.t_YochokinTableAdapter.ClearBeforeFill = true;
            // 
            // t_TsumitateTableAdapter
            // 
            this.t_TsumitateTableAdapter.ClearBeforeFill = true;
            // 
            // t_FamilyTableAdapter
            // 
            this.t_FamilyTableAdapter.ClearBeforeFill = true;
            // 
            // t_FreeNoteTableAdapter
            // 
            this.t_FreeNoteTableAdapter.ClearBeforeFill = true;
            // 
            // t_MyhomeLoanTableAdapter
            // 
            this.t_MyhomeLoanTableAdapter.ClearBeforeFill = true;
            // 
            // t_MycarTableAdapter
            // 
            this.t_MycarTableAdapter.ClearBeforeFill = true;
            // 
            // t_MonthlyChotikuTableAdapter
            // 
            this.t_MonthlyChotikuTableAdapter.ClearBeforeFill = true;
            // 
            // t_HokenTableAdapter
            // 
            this.t_HokenTableAdapter.ClearBeforeFill = true;
            // 
            // t_CreditUseTableAdapter
            // 
            this.t_CreditUseTableAdapter.ClearBeforeFill = true;
            // 
            // t_MyhomeTableAdapter
            // 
            this.t_MyhomeTableAdapter.ClearBeforeFill = true;
            // 
            // CtlLifeNote
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(255)))), ((int)(((byte)(228)))));
            this.Controls.Add(this.tabControl1);
            this.Name = "CtlLifeNote";
            this.Size = new System.Drawing.Size(992, 600);
            this.Load += new System.EventHandler(this.CtlLifeNote_Load);
            this.Resize += new System.EventHandler(this.CtlLifeNote_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridTsumitate)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridYochokin)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridHoken)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridMonthly)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridMycar)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridMyhome)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridCredit)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridFree)).EndInit();
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.c1FlexGridFamily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTsumitate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lifeNoteDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceYochokin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceHoken)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMonthlychotiku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMycarmemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMyhomeloan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCredit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFreenote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceFamilymemo)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
