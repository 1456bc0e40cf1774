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
        private readonly object _lock = new object();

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

        private ProgressForm _form;
        private Thread _thread;

        /// <summary>
        /// ウィンドウのタイトル
        /// </summary>
        public string Title
        {
            get { lock (_lock) { return _title; } }
            set { lock (_lock) { _title = (value == null) ? string.Empty : value; } UpdateForm(); }
        }

        /// <summary>
        /// 表示するメッセージ
        /// </summary>
        public string Message
        {
            get { lock (_lock) { return _message; } }
            set { lock (_lock) { _message = (value == null) ? string.Empty : value; } UpdateForm(); }
        }

        /// <summary>
        /// 進行状況の最小値
        /// </summary>
        public int Minimum
        {
            get { lock (_lock) { return _minimum; } }
            set { lock (_lock) { _minimum = value; } UpdateForm(); }
        }

        /// <summary>
        /// 進行状況の最大値
        /// </summary>
        public int Maximum
        {
            get { lock (_lock) { return _maximum; } }
            set { lock (_lock) { _maximum = value; } UpdateForm(); }
        }

        /// <summary>
        /// 進行状況の現在値（表示は最小値～最大値の範囲に収める）
        /// </summary>
        public int Value
        {
            get { lock (_lock) { return _value; } }
            set { lock (_lock) { _value = value; } UpdateForm(); }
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
            get { lock (_lock) { return _formControlBox; } }
            set { lock (_lock) { _formControlBox = value; } UpdateForm(); }
        }

        /// <summary>
        /// キャンセルボタンの表示
        /// </summary>
        public bool CancelVisible
        {
            get { lock (_lock) { return _cancelVisible; } }
            set { lock (_lock) { _cancelVisible = value; } UpdateForm(); }
        }

        /// <summary>
        /// キャンセルボタンの有効・無効
        /// </summary>
        public bool CancelEnabled
        {
            get { lock (_lock) { return _cancelEnabled; } }
            set { lock (_lock) { _cancelEnabled = value; } UpdateForm(); }
        }

        /// <summary>
        /// 進行状況バーの表示方法
        /// </summary>
        public ProgressBarStyle Style
        {
            get { lock (_lock) { return _style; } }
            set { lock (_lock) { _style = value; } UpdateForm(); }
        }

        /// <summary>
        /// ダイアログを表示する（表示されるまで待つ）。表示中なら何もしない。
        /// </summary>
        public void Show()
        {
            if (_thread != null && _thread.IsAlive)
            {
                return;
            }

            Exception failure = null;
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread thread = new Thread(delegate()
            {
                ProgressForm form = null;
                try
                {
                    form = new ProgressForm(this);
                    form.Shown += delegate { shown.Set(); };
                    lock (_lock)
                    {
                        _form = form;
                    }
                    Application.Run(form);
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                finally
                {
                    lock (_lock)
                    {
                        if (_form == form)
                        {
                            _form = null;
                        }
                    }
                    shown.Set();
                }
            });
            thread.Name = "ProgressDlgCtl";
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            _thread = thread;
            thread.Start();
            shown.WaitOne();

            if (failure != null)
            {
                throw new InvalidOperationException("進行状況ダイアログを表示できません。", failure);
            }
        }

        /// <summary>
        /// ダイアログを閉じる。閉じていれば何もしない。
        /// </summary>
        public void Close()
        {
            ProgressForm form;
            lock (_lock)
            {
                form = _form;
            }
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
            Thread thread = _thread;
            if (thread != null && thread != Thread.CurrentThread)
            {
                thread.Join(5000);
            }
            _thread = null;
        }

        /// <summary>
        /// 設定値をウィンドウに反映する（ウィンドウのスレッドで実行）
        /// </summary>
        private void UpdateForm()
        {
            ProgressForm form;
            lock (_lock)
            {
                form = _form;
            }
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
                string title, message;
                int minimum, maximum, value;
                bool controlBox, cancelVisible, cancelEnabled;
                ProgressBarStyle style;
                lock (_owner._lock)
                {
                    title = _owner._title;
                    message = _owner._message;
                    minimum = _owner._minimum;
                    maximum = _owner._maximum;
                    value = _owner._value;
                    controlBox = _owner._formControlBox;
                    cancelVisible = _owner._cancelVisible;
                    cancelEnabled = _owner._cancelEnabled;
                    style = _owner._style;
                }

                if (this.Text != title) this.Text = title;
                if (LblMessage.Text != message) LblMessage.Text = message;
                if (this.ControlBox != controlBox) this.ControlBox = controlBox;
                BtnCancel.Visible = cancelVisible;
                BtnCancel.Enabled = cancelEnabled && !_owner._canceled;
                if (PrgBar.Style != style) PrgBar.Style = style;

                // The bar accepts only Minimum <= Value <= Maximum; Program sets the three in any
                // order, so the shown value is kept inside the range.
                if (maximum < minimum)
                {
                    maximum = minimum;
                }
                PrgBar.Minimum = Math.Min(minimum, PrgBar.Maximum);
                PrgBar.Maximum = maximum;
                PrgBar.Minimum = minimum;
                PrgBar.Value = Math.Max(minimum, Math.Min(maximum, value));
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
