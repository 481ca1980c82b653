using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace FlashCfgWriter
{
    [DesignerGenerated()]
    public partial class frmMain : System.Windows.Forms.Form
    {
        public frmMain()
        {
            Load += frmMain_Load;
            // This call is required by the designer.
            InitializeComponent();
        }

        // Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Wird vom Windows Form-Designer benötigt.
        private System.ComponentModel.IContainer components;
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmMain));
            Label1 = new Label();
            txtPath = new TextBox();
            btnBrowse = new Button();
            btnWriteConfig = new Button();
            btnVersion = new Button();
            SuspendLayout();
            Label1.AutoSize = true;
            Label1.Location = new Point(12, 9);
            Label1.Name = "Label1";
            Label1.Size = new Size(136, 13);
            Label1.TabIndex = 0;
            Label1.Text = "CasparCG's Template path:";
            txtPath.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtPath.Location = new Point(12, 27);
            txtPath.Name = "txtPath";
            txtPath.Size = new Size(395, 20);
            txtPath.TabIndex = 1;
            btnBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnBrowse.Location = new Point(413, 24);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Size = new Size(75, 23);
            btnBrowse.TabIndex = 2;
            btnBrowse.Text = "Browse...";
            btnBrowse.UseVisualStyleBackColor = true;
            btnWriteConfig.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnWriteConfig.Enabled = false;
            btnWriteConfig.Location = new Point(363, 62);
            btnWriteConfig.Name = "btnWriteConfig";
            btnWriteConfig.Size = new Size(125, 35);
            btnWriteConfig.TabIndex = 3;
            btnWriteConfig.Text = "Write Config";
            btnWriteConfig.UseVisualStyleBackColor = true;
            btnVersion.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnVersion.Location = new Point(12, 62);
            btnVersion.Name = "btnVersion";
            btnVersion.Size = new Size(125, 35);
            btnVersion.TabIndex = 4;
            btnVersion.Text = "Check Version";
            btnVersion.UseVisualStyleBackColor = true;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(500, 109);
            Controls.Add(btnVersion);
            Controls.Add(btnWriteConfig);
            Controls.Add(btnBrowse);
            Controls.Add(txtPath);
            Controls.Add(Label1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "frmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Flash Configuration Writer";
            ResumeLayout(false);
            PerformLayout();
        }

        private Label _Label1;

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private TextBox _txtPath;

        internal virtual TextBox txtPath
        {
            get
            {
                return _txtPath;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtPath = value;
            }
        }

        private Button _btnBrowse;

        internal virtual Button btnBrowse
        {
            get
            {
                return _btnBrowse;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnBrowse_Click;
                if (_btnBrowse != null)
                {
                    _btnBrowse.Click -= eventHandler;
                }

                _btnBrowse = value;
                if (_btnBrowse != null)
                {
                    _btnBrowse.Click += eventHandler;
                }
            }
        }

        private Button _btnWriteConfig;

        internal virtual Button btnWriteConfig
        {
            get
            {
                return _btnWriteConfig;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnWriteConfig_Click;
                if (_btnWriteConfig != null)
                {
                    _btnWriteConfig.Click -= eventHandler;
                }

                _btnWriteConfig = value;
                if (_btnWriteConfig != null)
                {
                    _btnWriteConfig.Click += eventHandler;
                }
            }
        }

        private Button _btnVersion;

        internal virtual Button btnVersion
        {
            get
            {
                return _btnVersion;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = btnVersion_Click;
                if (_btnVersion != null)
                {
                    _btnVersion.Click -= eventHandler;
                }

                _btnVersion = value;
                if (_btnVersion != null)
                {
                    _btnVersion.Click += eventHandler;
                }
            }
        }
    }
}
