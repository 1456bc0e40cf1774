/*
 * Dialog that shows a date heading and editable memo text. Save hands the edited text back to the
 * control that opened it; Cancel closes without writing anything back.
 */
using System;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
    public partial class FrmMemoEditor : Form
    {
        /// <summary>
        /// Composite format whose spec after the colon is a custom date pattern: 5 March gives an
        /// unpadded month and a two-digit day ("3月05日"), then the culture's abbreviated weekday in
        /// brackets and the trailing literal text.
        /// </summary>
        private String conStrLabel = "{0:M月dd日(ddd)のダイアリ}";
        private CtlDialyMemo _Sender = null;
        private DateTime _IndicateDate;

        public FrmMemoEditor(CtlDialyMemo sender, DateTime date, string text)
        {
            InitializeComponent();
            _Sender = sender;
            _IndicateDate = date;
            LblTitle.Text = String.Format(conStrLabel, _IndicateDate);
            TxtMemo.Text = text;
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // The write-back happens only here and only when an opener was supplied.
            if(_Sender != null){
                _Sender.SetMemoText(TxtMemo.Text);
            }
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
