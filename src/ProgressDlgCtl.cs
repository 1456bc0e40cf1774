using System;
using System.Threading;
using System.Windows.Forms;

namespace jp.co.alritor.ocr.ykakeibo
{
    /// <summary>
    /// 進行状況ダイアログ
    /// </summary>
    /// <remarks>
    /// Program uses it while it copies or converts the files handed to it, before any message loop
    /// runs on the main thread: it sets the properties, polls Canceled and sleeps. The window
    /// therefore runs on a thread of its own (with its own message loop), created by Show() and
    /// ended by Close(). Properties may be set from any thread, before or after Show(); each change
    /// is passed to the window's thread. Canceled becomes true when the user presses キャンセル or
    /// closes the window.
    /// </remarks>
    public class ProgressDlgCtl
    {
        private string _title = string.Empty;
        private string _message = string.Empty;
        private int _minimum = 0;
        private int _maximum = 100;
        private int _value = 0;
        private bool _formControlBox = true;
        private bool _cancelVisible = true;
        private bool _cancelEnabled = true;
        private ProgressBarStyle _style = ProgressBarStyle.Blocks;
        private volatile bool _canceled = false;

        private volatile ProgressForm _form;
        private Thread _thread;

        /// <summary>
        /// ウィンドウのタイトル
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; UpdateForm(); }
        }

        /// <summary>
        /// 表示するメッセージ
        /// </summary>
        public string Message
        {
            get { return _message; }
            set { _message = value; UpdateForm(); }
        }

        /// <summary>
        /// 進行状況の最小値
        /// </summary>
        public int Minimum
        {
            get { return _minimum; }
            set { _minimum = value; UpdateForm(); }
        }

        /// <summary>
        /// 進行状況の最大値
        /// </summary>
        public int Maximum
        {
            get { return _maximum; }
            set { _maximum = value; UpdateForm(); }
        }

        /// <summary>
        /// 進行状況の現在値（表示は最小値～最大値の範囲に収める）
        /// </summary>
        public int Value
        {
            get { return _value; }
            set { _value = value; UpdateForm(); }
        }

        /// <summary>
        /// キャンセルされたか（キャンセルボタン、またはウィンドウを閉じた）
        /// </summary>
        public bool Canceled
        {
            get { return _canceled; }
        }

        /// <summary>
        /// ウィンドウの閉じるボタンの有無
        /// </summary>
        public bool FormControlBox
        {
            get { return _formControlBox; }
            set { _formControlBox = value; UpdateForm(); }
        }

        /// <summary>
        /// キャンセルボタンの表示
        /// </summary>
        public bool CancelVisible
        {
            get { return _cancelVisible; }
            set { _cancelVisible = value; UpdateForm(); }
        }

        /// <summary>
        /// キャンセルボタンの有効・無効
        /// </summary>
        public bool CancelEnabled
        {
            get { return _cancelEnabled; }
            set { _cancelEnabled = value; UpdateForm(); }
        }

        /// <summary>
        /// 進行状況バーの表示方法
        /// </summary>
        public ProgressBarStyle Style
        {
            get { return _style; }
            set { _style = value; UpdateForm(); }
        }

        /// <summary>
        /// ダイアログを表示する（表示されるまで待つ）
        /// </summary>
        public void Show()
        {
            ManualResetEvent shown = new ManualResetEvent(false);
            _thread = new Thread(delegate()
            {
                ProgressForm form = new ProgressForm(this);
                form.Shown += delegate { shown.Set(); };
                _form = form;
                Application.Run(form);
                _form = null;
            });
            _thread.IsBackground = true;
            _thread.SetApartmentState(ApartmentState.STA);
            _thread.Start();
            shown.WaitOne();
        }

        /// <summary>
        /// ダイアログを閉じる。閉じていれば何もしない。
        /// </summary>
        public void Close()
        {
            ProgressForm form = _form;
            if (form != null)
            {
                try
                {
                    form.Invoke(new MethodInvoker(form.CloseByOwner));
                }
                catch (InvalidOperationException)
                {
                    // the window was closed meanwhile (ObjectDisposedException included)
                }
            }
            if (_thread != null)
            {
                _thread.Join(5000);
                _thread = null;
            }
        }

        /// <summary>
        /// 設定値をウィンドウに反映する（ウィンドウのスレッドで実行）
        /// </summary>
        private void UpdateForm()
        {
            ProgressForm form = _form;
            if (form == null || !form.IsHandleCreated)
            {
                // Show() applies every value when the window is built.
                return;
            }
            try
            {
                form.BeginInvoke(new MethodInvoker(form.ApplyOwner));
            }
            catch (InvalidOperationException)
            {
                // the window was closed meanwhile (ObjectDisposedException included)
            }
        }

        /// <summary>
        /// ダイアログのウィンドウ
        /// </summary>
        private class ProgressForm : Form
        {
            private readonly ProgressDlgCtl _owner;
            private bool _closingByOwner = false;

            private Label LblMessage;
            private ProgressBar PrgBar;
            private Button BtnCancel;

            public ProgressForm(ProgressDlgCtl owner)
            {
                _owner = owner;
                InitializeComponent();
                ApplyOwner();
            }

            /// <summary>
            /// 設定値の反映
            /// </summary>
            public void ApplyOwner()
            {
                // Program sets the values on its own thread; a later ApplyOwner follows each change.
                int minimum = _owner._minimum;
                int maximum = Math.Max(minimum, _owner._maximum);

                if (this.Text != _owner._title) this.Text = _owner._title;
                if (LblMessage.Text != _owner._message) LblMessage.Text = _owner._message;
                if (this.ControlBox != _owner._formControlBox) this.ControlBox = _owner._formControlBox;
                BtnCancel.Visible = _owner._cancelVisible;
                BtnCancel.Enabled = _owner._cancelEnabled && !_owner._canceled;
                if (PrgBar.Style != _owner._style) PrgBar.Style = _owner._style;

                // The bar accepts only Minimum <= Value <= Maximum; Program sets the three in any
                // order, so the shown value is kept inside the range.
                PrgBar.Minimum = Math.Min(minimum, PrgBar.Maximum);
                PrgBar.Maximum = maximum;
                PrgBar.Minimum = minimum;
                PrgBar.Value = Math.Max(minimum, Math.Min(maximum, _owner._value));
            }

            /// <summary>
            /// ProgressDlgCtl.Close からの終了
            /// </summary>
            public void CloseByOwner()
            {
                _closingByOwner = true;
                Close();
            }

            protected override void OnFormClosing(FormClosingEventArgs e)
            {
                // Closing the window by hand counts as cancel.
                if (!_closingByOwner)
                {
                    _owner._canceled = true;
                }
                base.OnFormClosing(e);
            }

            private void BtnCancel_Click(object sender, EventArgs e)
            {
                _owner._canceled = true;
                BtnCancel.Enabled = false;
                LblMessage.Text = "キャンセルしています...";
            }

            private void InitializeComponent()
            {
                this.LblMessage = new System.Windows.Forms.Label();
                this.PrgBar = new System.Windows.Forms.ProgressBar();
                this.BtnCancel = new System.Windows.Forms.Button();
                this.SuspendLayout();
                // 
                // LblMessage
                // 
                this.LblMessage.Location = new System.Drawing.Point(15, 15);
                this.LblMessage.Name = "LblMessage";
                this.LblMessage.Size = new System.Drawing.Size(370, 30);
                this.LblMessage.TabIndex = 2;
                // 
                // PrgBar
                // 
                this.PrgBar.Location = new System.Drawing.Point(15, 50);
                this.PrgBar.Name = "PrgBar";
                this.PrgBar.Size = new System.Drawing.Size(370, 20);
                this.PrgBar.TabIndex = 1;
                // 
                // BtnCancel
                // 
                this.BtnCancel.Location = new System.Drawing.Point(290, 80);
                this.BtnCancel.Name = "BtnCancel";
                this.BtnCancel.Size = new System.Drawing.Size(95, 30);
                this.BtnCancel.TabIndex = 0;
                this.BtnCancel.Text = "キャンセル";
                this.BtnCancel.UseVisualStyleBackColor = true;
                this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
                // 
                // ProgressForm
                // 
                this.ClientSize = new System.Drawing.Size(400, 125);
                this.Controls.Add(this.LblMessage);
                this.Controls.Add(this.PrgBar);
                this.Controls.Add(this.BtnCancel);
                this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "ProgressForm";
                this.ShowIcon = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.ResumeLayout(false);
            }
        }
    }
}
