using System;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// ダイアリ（１日分のメモ）表示クラス
    /// </summary>
    /// <remarks>
    /// Shows the memo of one day (T_Diary) in a 76x102 box under the week grid. A click opens
    /// FrmMemoEditor; its Save calls SetMemoText, which stores the text and shows it.
    /// </remarks>
    public class CtlDialyMemo : UserControl
    {
        /// <summary>
        /// メソッド番号定義
        /// </summary>
        private enum MethodNo
        {
            LblMemo_Click = 2,          // メモ編集
            SetMemoText = 3,            // メモ保存
        }

        /// <summary>
        /// 表示する日付
        /// </summary>
        private DateTime _IndicateDate;

        /// <summary>
        /// データベースアクセスクラス
        /// </summary>
        private ClsDbAccess _kakeiboDb;

        private System.ComponentModel.IContainer components;
        private Label LblMemo;
        private ToolTip toolTip1;

        /// <summary>
        /// The day's memo is read here; a database error comes out as a KakeiboException, which the
        /// caller (CtlDailyExpense.ReloadDataTree) handles.
        /// </summary>
        public CtlDialyMemo(DateTime date, ClsDbAccess db)
        {
            InitializeComponent();
            _IndicateDate = date.Date;
            _kakeiboDb = db;

            // SelectDiary returns an empty in-memory row for a day without a memo.
            KakeiboDataSet.T_DiaryRow row = _kakeiboDb.SelectDiary(_IndicateDate);
            LblMemo.Text = row.IsDiaryDiaryNull() ? string.Empty : row.DiaryDiary;
        }

        /// <summary>
        /// メモを保存して表示する（FrmMemoEditorの保存ボタンから呼ばれる）
        /// </summary>
        /// <param name="text">メモ</param>
        public void SetMemoText(string text)
        {
            try
            {
                // UpdateDiary updates the day's row, or inserts it when the day has none yet.
                KakeiboDataSet.T_DiaryRow row = _kakeiboDb.SelectDiary(_IndicateDate);
                row.DiaryDiary = text;
                _kakeiboDb.UpdateDiary(row);

                LblMemo.Text = text;
            }
            catch (KakeiboException)
            {
                ((FrmMain)ParentForm).Close();
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msgInfo = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLDIALYMEMO,
                    (int)MethodNo.SetMemoText,
                    1);

                msgInfo.message += "（ダイアリ保存）";
                new KakeiboException(ex, msgInfo);
                ((FrmMain)ParentForm).Close();
            }
        }

        /// <summary>
        /// メモ編集画面を開く
        /// </summary>
        private void LblMemo_Click(object sender, EventArgs e)
        {
            try
            {
                using (FrmMemoEditor editor = new FrmMemoEditor(this, _IndicateDate, LblMemo.Text))
                {
                    editor.ShowDialog(this.FindForm());
                }
            }
            catch (Exception ex)
            {
                clsKakeiboMsg msgInfo = Program.kakeiboMessages.getMessage(
                    KakeiboConst.messageID.SYSTEMERROR,
                    KakeiboConst.classID.CTLDIALYMEMO,
                    (int)MethodNo.LblMemo_Click,
                    1);

                msgInfo.message += "（ダイアリ編集画面）";
                new KakeiboException(ex, msgInfo);
                ((FrmMain)ParentForm).Close();
            }
        }

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.LblMemo = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // LblMemo
            // 
            this.LblMemo.AutoEllipsis = true;
            this.LblMemo.BackColor = System.Drawing.Color.FromArgb(255, 255, 228);
            this.LblMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblMemo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblMemo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblMemo.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.LblMemo.Name = "LblMemo";
            this.LblMemo.Padding = new System.Windows.Forms.Padding(2);
            this.LblMemo.TabIndex = 0;
            this.toolTip1.SetToolTip(this.LblMemo, "クリックするとダイアリを編集します");
            this.LblMemo.Click += new System.EventHandler(this.LblMemo_Click);
            // 
            // CtlDialyMemo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.LblMemo);
            this.Name = "CtlDialyMemo";
            this.Size = new System.Drawing.Size(76, 102);
            this.ResumeLayout(false);
        }
    }
}
