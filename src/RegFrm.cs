/*
 * Shows an activation dialog that collects either an email plus a serial code or the path of an
 * activation file, validates the input, and leaves the result in public fields. The constructor
 * stores the platform string and then builds the controls in one of two layouts, chosen by
 * LanHelp.iLanguage. Both layouts use the same handlers. Submitting on the serial route checks the
 * input in a fixed order and then fills SerialNumber, Email_CS and iAT before closing. The file
 * route fills ActivationFile and iAT. The other button opens a web page when a working network
 * interface is found, and otherwise shows an error and stays open.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Web;
using System.Windows.Forms;
using System.IO;

namespace CBase
{
    public class RegFrm : Form
    {
        private IContainer components;
        private Button bt_Submit;
        private TextBox tB_EMail;
        private Label label1;
        private TextBox tB_SerialNumber;
        private Button button1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private TextBox tb_ActivationFile;
        private Button bt_OpenActivationFile;
        private RadioButton rB_ActivateWithFile;
        private RadioButton rB_ActivateWithSN;
        private Label label4;

        /// <summary>
        /// These fields are the dialog's outputs. They are public so that code outside the form can
        /// read them once it has closed. Each one starts out empty and is changed only by the
        /// handlers below.
        /// </summary>
        public string SerialNumber = "";
        public string Email_CS = "";
        public string ActivationFile = "";
        /// <summary>
        /// Records which route ended the dialog. bt_Submit_Click sets "1" for a serial code and "2"
        /// for a file, each just before Close. button1_Click sets "3", which is also the starting
        /// value. A dialog that closes without a successful submit therefore still holds "3".
        /// </summary>
        public string iAT = "3";
        /// <summary>
        /// Platform text used in the serial prefix test. The constructor always overwrites this
        /// initial value.
        /// </summary>
        private string _Platform = "RCJ";
        /// <summary>
        /// Picks the layout once. An iLanguage of 1 builds the Chinese texts and sizes, and any
        /// other value builds the English ones. Both builders create the same control fields, so
        /// the handlers work with either layout.
        /// </summary>
        private void InitializeComponent_Inner()
        {
            if (LanHelp.iLanguage == 1)
            {
                InitializeComponent_CN();
            }
            else
            {
                InitializeComponent_EN();
            }
        }

        /// <summary>
        /// Stores Platform for the prefix check in bt_Submit_Click, then builds the controls.
        /// Nothing else is set up here.
        /// </summary>
        public RegFrm(string Platform, int Version = 0)
        {
            _Platform = Platform;
            InitializeComponent_Inner();
        }

        private void RegFrm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Validates and commits whichever activation route is selected. On the serial route, each
        /// check returns early with a two-language message through LanHelp.Show. Only the first
        /// failure is reported, and no output field changes until every check passes. On the file
        /// route, the path in the text box must exist on disk at the moment of the click. If
        /// neither radio button is checked, nothing happens.
        /// </summary>
        private void bt_Submit_Click(object sender, EventArgs e)
        {
            if (rB_ActivateWithSN.Checked)
            {
                if (tB_EMail.Text.Length < 1)
                {
                    LanHelp.Show("Please enter your Email.", "请输入Email.");
                    return;
                }
                if (!tB_EMail.Text.Contains("@") || !tB_EMail.Text.Contains("."))
                {
                    LanHelp.Show("Please enter your Email.", "请输入Email.");
                    return;
                }
                // Length is tested before the prefix because Substring(0,3) throws
                // ArgumentOutOfRangeException on strings shorter than three characters.
                if (tB_SerialNumber.Text.Length < 3)
                {
                    LanHelp.Show("This Serial No is not correct!", "输入的序列号不正确!");
                    return;
                }
                // Accepts three fixed prefixes, or any three-character run found inside _Platform.
                // With _Platform "RCJ", a serial starting "RCJ" passes because
                // "RCJ".Contains("RCJ") is true, while one starting "RCX" fails. Equals and
                // Contains compare ordinally and case-sensitively, so "A11" does not match "a11".
                if (!(tB_SerialNumber.Text.Substring(0,3).Equals("a11") || tB_SerialNumber.Text.Substring(0,3).Equals("201") || tB_SerialNumber.Text.Substring(0,3).Equals("202") || _Platform.Contains(tB_SerialNumber.Text.Substring(0,3))))
                {
                    LanHelp.Show("This Serial No is not for this platform!", "输入的序列号不是这个平台的!");
                    return;
                }
                // The full-length rule comes after the prefix test. A 10-character serial with a
                // wrong prefix therefore gets the platform message, not the length message.
                if (tB_SerialNumber.Text.Length < 29)
                {
                    LanHelp.Show("This Serial No is not correct!", "输入的序列号不正确!");
                    return;
                }
                // The serial is kept exactly as typed, with no trimming or case change.
                SerialNumber = tB_SerialNumber.Text;
                Email_CS = HttpUtility.UrlEncode(tB_EMail.Text.ToLower());
                // Clearing ActivationFile keeps a path picked earlier with the browse button from
                // being returned along with the serial.
                ActivationFile = "";
                iAT = "1";
                this.Close();
                this.DialogResult = DialogResult.OK;
                return;
            }
            if (rB_ActivateWithFile.Checked)
            {
                // Checked at submit time, because the file could have been moved or deleted after
                // it was picked.
                if (File.Exists(tb_ActivationFile.Text))
                {
                    // Only ActivationFile and iAT change on this route. SerialNumber and Email_CS
                    // stay as they were.
                    ActivationFile = tb_ActivationFile.Text;
                    iAT = "2";
                    this.Close();
                    return;
                }
                // Also reached when the box is empty, since File.Exists returns false for an empty
                // path.
                LanHelp.Show("Please select an action file!", "请选择注册文件!");
            }
        }

        /// <summary>
        /// Handles the button that fetches a serial code. iAT is set to "3" first, so this route is
        /// recorded whether or not a connection is found. With a connection, the form hands a web
        /// address to the system's default handler and closes. Without one, it shows an error and
        /// stays open. The serial and file fields are cleared in both cases.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            iAT = "3";
            if (IsNetworkAvailable())
            {
                SerialNumber = "";
                ActivationFile = "";
                // This tests for 0, while InitializeComponent_Inner tests for 1. A language value
                // other than 0 or 1 therefore pairs the English layout with the second address.
                if (LanHelp.iLanguage == 0)    
                {
                    Process.Start("http://www.robotplatform.example"); 
                }
                else
                {
                    Process.Start("http://www.robotplatform-cn.example");     
                }
                this.Close();
                return;
            }
            // The form stays open after this message, so the user can retry once connected or
            // switch to file activation.
            LanHelp.Show("Internet Connection Error.\r\n\r\nPlease connect your computer to internet and try again. You can apply the serial code online via “ http://www.robotplatform.example/serial-code ”. The code will be sent to your mailbox upon approval.\r\n\r\n You can use the CsBot for 7 days without activation. ","Internet连接错误！"); 
            SerialNumber = "";
            ActivationFile = "";
        }
        
        /// <summary>
        /// Returns true only if the system reports a network and at least one interface is up, is
        /// neither a tunnel nor loopback, and has both sent and received IPv4 bytes. Loopback and
        /// tunnel adapters are skipped so that local or virtual traffic alone does not count. An
        /// adapter that is up with 1200 bytes received but 0 sent is passed over. The loop stops at
        /// the first interface that qualifies.
        /// </summary>
        public static bool IsNetworkAvailable()
        {
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Tunnel && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    {
                        IPv4InterfaceStatistics s = n.GetIPv4Statistics();
                        // Requiring nonzero traffic in both directions separates an adapter that
                        // has actually carried data from one that is merely enabled.
                        if (s.BytesReceived > 0 && s.BytesSent > 0)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Both radio buttons' CheckedChanged events use this handler. It reads only
        /// rB_ActivateWithFile.Checked, so whichever button fires, the serial controls are enabled
        /// exactly when the file controls are disabled. The two buttons share a group box, so they
        /// exclude each other, and a switch raises the event on both with the same outcome.
        /// </summary>
        private void rB_ActivateWithFile_CheckedChanged(object sender, EventArgs e)
        {
            label4.Enabled = !rB_ActivateWithFile.Checked;
            label1.Enabled = !rB_ActivateWithFile.Checked;
            tB_EMail.Enabled = !rB_ActivateWithFile.Checked;
            tB_SerialNumber.Enabled = !rB_ActivateWithFile.Checked;
            tb_ActivationFile.Enabled = rB_ActivateWithFile.Checked;
            bt_OpenActivationFile.Enabled = rB_ActivateWithFile.Checked;
        }

        /// <summary>
        /// Lets the user pick an activation file. Because the path box is read-only, this dialog is
        /// the only way to fill it. Cancelling leaves both ActivationFile and the text box
        /// unchanged.
        /// </summary>
        private void bt_OpenActivationFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();

            ofd.RestoreDirectory = true;
            // Filter entries come in label|pattern pairs. The .atv entry is listed first, so it is
            // the one selected when the dialog opens.
            ofd.Filter = "Activation File (*.atv)|*.atv|All File(*.*)|*.*";
            ofd.Title = "Open";
            ofd.RestoreDirectory = true;
            // With CheckFileExists set, the dialog will not accept a name that does not exist.
            // bt_Submit_Click still checks again on submit.
            ofd.CheckFileExists = true;

            if (ofd.ShowDialog() == DialogResult.OK)
            {
                ActivationFile = ofd.FileName;
                tb_ActivationFile.Text = ofd.FileName;
            }
        }

        private void tb_ActivationFile_TextChanged(object sender, EventArgs e)
        {

        }

        private void RegFrm_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Owned components are released only on an explicit Dispose, when they exist. The base
        /// form then frees its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the English layout. All controls are created first. Layout is suspended on the
        /// form and both group boxes so that the property changes below do not each trigger a
        /// relayout. The Resume and PerformLayout calls at the end apply everything once.
        /// </summary>
        private void InitializeComponent_EN()
        {
            this.bt_Submit = new Button();
            this.tB_EMail = new TextBox();
            this.label1 = new Label();
            this.tB_SerialNumber = new TextBox();
            this.button1 = new Button();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.tb_ActivationFile = new TextBox();
            this.bt_OpenActivationFile = new Button();
            this.rB_ActivateWithFile = new RadioButton();
            this.rB_ActivateWithSN = new RadioButton();
            this.label4 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();

            this.bt_Submit.BackColor = Color.FromArgb(48, 48, 48);
            this.bt_Submit.FlatStyle = FlatStyle.Flat;
            this.bt_Submit.Font = new Font("Microsoft YaHei", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.bt_Submit.ForeColor = Color.CornflowerBlue;
            this.bt_Submit.Location = new Point(29, 205);
            this.bt_Submit.Name = "bt_Submit";
            this.bt_Submit.Size = new Size(486, 39);
            this.bt_Submit.TabIndex = 1;
            this.bt_Submit.Text = "Activate";
            this.bt_Submit.UseVisualStyleBackColor = false;
            // Only one builder runs per form, so this subscription is made exactly once and a
            // click is handled a single time.
            this.bt_Submit.Click += new EventHandler(this.bt_Submit_Click);

            this.tB_EMail.BackColor = Color.FromArgb(48, 48, 47);
            this.tB_EMail.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tB_EMail.ForeColor = Color.White;
            this.tB_EMail.Location = new Point(209, 66);
            this.tB_EMail.Name = "tB_EMail";
            this.tB_EMail.Size = new Size(306, 29);
            this.tB_EMail.TabIndex = 2;

            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(106, 102);
            this.label1.Name = "label1";
            this.label1.Size = new Size(96, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Serial Code";

            this.tB_SerialNumber.BackColor = Color.FromArgb(48, 48, 48);
            this.tB_SerialNumber.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tB_SerialNumber.ForeColor = Color.White;
            this.tB_SerialNumber.Location = new Point(209, 99);
            this.tB_SerialNumber.Name = "tB_SerialNumber";
            this.tB_SerialNumber.Size = new Size(306, 29);
            this.tB_SerialNumber.TabIndex = 2;

            this.button1.BackColor = Color.FromArgb(48, 48, 48);
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button1.ForeColor = Color.CornflowerBlue;
            this.button1.Location = new Point(41, 35);
            this.button1.Name = "button1";
            this.button1.Size = new Size(473, 39);
            this.button1.TabIndex = 3;
            this.button1.Text = "Get Serial Code";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);

            // Controls added to a group box are positioned relative to it. The Location values of
            // the children are offsets inside groupBox1 or groupBox2, not inside the form.
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.groupBox1.ForeColor = Color.White;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(541, 94);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Serial Code";

            this.groupBox2.Controls.Add(this.tb_ActivationFile);
            this.groupBox2.Controls.Add(this.bt_OpenActivationFile);
            this.groupBox2.Controls.Add(this.bt_Submit);
            this.groupBox2.Controls.Add(this.rB_ActivateWithFile);
            this.groupBox2.Controls.Add(this.rB_ActivateWithSN);
            this.groupBox2.Controls.Add(this.tB_SerialNumber);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.tB_EMail);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.groupBox2.ForeColor = Color.White;
            this.groupBox2.Location = new Point(11, 112);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(542, 260);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Activation";

            this.tb_ActivationFile.BackColor = Color.FromArgb(36, 36, 36);
            // The file box and browse button start disabled to match the serial route, which is
            // checked by default. The handler that would toggle them is not attached until after
            // Checked is set, so it cannot set this state during construction.
            this.tb_ActivationFile.Enabled = false;
            this.tb_ActivationFile.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tb_ActivationFile.ForeColor = Color.White;
            this.tb_ActivationFile.Location = new Point(57, 160);
            this.tb_ActivationFile.Name = "tb_ActivationFile";
            // Read-only, so the path can come only from the browse dialog.
            this.tb_ActivationFile.ReadOnly = true;
            this.tb_ActivationFile.Size = new Size(415, 29);
            this.tb_ActivationFile.TabIndex = 5;
            this.tb_ActivationFile.TextChanged += new EventHandler(this.tb_ActivationFile_TextChanged);

            this.bt_OpenActivationFile.BackColor = Color.FromArgb(48, 48, 48);
            this.bt_OpenActivationFile.BackgroundImageLayout = ImageLayout.Stretch;
            this.bt_OpenActivationFile.Enabled = false;
            this.bt_OpenActivationFile.FlatStyle = FlatStyle.Flat;
            this.bt_OpenActivationFile.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.bt_OpenActivationFile.ForeColor = Color.CornflowerBlue;
            this.bt_OpenActivationFile.Location = new Point(478, 158);
            this.bt_OpenActivationFile.Name = "bt_OpenActivationFile";
            this.bt_OpenActivationFile.Size = new Size(37, 32);
            this.bt_OpenActivationFile.TabIndex = 4;
            this.bt_OpenActivationFile.Text = "...";
            this.bt_OpenActivationFile.UseVisualStyleBackColor = false;
            this.bt_OpenActivationFile.Click += new EventHandler(this.bt_OpenActivationFile_Click);

            this.rB_ActivateWithFile.AutoSize = true;
            this.rB_ActivateWithFile.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rB_ActivateWithFile.ForeColor = Color.Transparent;
            this.rB_ActivateWithFile.Location = new Point(34, 130);
            this.rB_ActivateWithFile.Name = "rB_ActivateWithFile";
            this.rB_ActivateWithFile.Size = new Size(218, 25);
            this.rB_ActivateWithFile.TabIndex = 3;
            this.rB_ActivateWithFile.Text = "Activate with Activation File";
            this.rB_ActivateWithFile.UseVisualStyleBackColor = true;
            this.rB_ActivateWithFile.CheckedChanged += new EventHandler(this.rB_ActivateWithFile_CheckedChanged);

            this.rB_ActivateWithSN.AutoSize = true;
            // Checked is set before the CheckedChanged handler is attached, so the handler does
            // not fire here. The starting enabled states are set explicitly on the file controls
            // instead.
            this.rB_ActivateWithSN.Checked = true;
            this.rB_ActivateWithSN.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rB_ActivateWithSN.ForeColor = Color.Transparent;
            this.rB_ActivateWithSN.Location = new Point(34, 35);
            this.rB_ActivateWithSN.Name = "rB_ActivateWithSN";
            this.rB_ActivateWithSN.Size = new Size(218, 25);
            this.rB_ActivateWithSN.TabIndex = 3;
            this.rB_ActivateWithSN.TabStop = true;
            this.rB_ActivateWithSN.Text = "Activate with Serial Code";
            this.rB_ActivateWithSN.UseVisualStyleBackColor = true;
            // Uses the same handler as the file button, so a change on either button refreshes all
            // dependent controls.
            this.rB_ActivateWithSN.CheckedChanged += new EventHandler(this.rB_ActivateWithFile_CheckedChanged);

            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(53, 69);
            this.label4.Name = "label4";
            this.label4.Size = new Size(144, 21);
            this.label4.TabIndex = 0;
            this.label4.Text = "ZalleRa Account";
            this.label4.Click += new EventHandler(this.label4_Click);

            // Autoscales by font from the 6x13 base, so the fixed pixel positions above grow with
            // a larger system font.
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(565, 384);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.ImeMode = ImeMode.On;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegFrm";
            this.Text = "ZalleRa Platform Activation";
            // Keeps the dialog above other windows while it is open.
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.RegFrm_FormClosing);
            this.Load += new EventHandler(this.RegFrm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            // groupBox2 holds AutoSize labels and radio buttons, so it is laid out once explicitly
            // before the form resumes layout.
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the Chinese layout with the same fields and handlers as InitializeComponent_EN,
        /// except that label4 gets no click handler. The texts are Chinese and the form is
        /// narrower, with a client width of 514 instead of 565. The input boxes, file box and
        /// submit button are moved left or shortened to fit.
        /// </summary>
        private void InitializeComponent_CN()
        {
            this.bt_Submit = new Button();
            this.tB_EMail = new TextBox();
            this.label1 = new Label();
            this.tB_SerialNumber = new TextBox();
            this.button1 = new Button();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.tb_ActivationFile = new TextBox();
            this.bt_OpenActivationFile = new Button();
            this.rB_ActivateWithFile = new RadioButton();
            this.rB_ActivateWithSN = new RadioButton();
            this.label4 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();

            this.bt_Submit.BackColor = Color.FromArgb(48, 48, 48);
            this.bt_Submit.FlatStyle = FlatStyle.Flat;
            this.bt_Submit.Font = new Font("Microsoft YaHei", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.bt_Submit.ForeColor = Color.CornflowerBlue;
            // The submit button runs from x=40 to x=450, lining up with the right edge of the text
            // boxes above it.
            this.bt_Submit.Location = new Point(40, 205);
            this.bt_Submit.Name = "bt_Submit";
            this.bt_Submit.Size = new Size(410, 39);
            this.bt_Submit.TabIndex = 1;
            this.bt_Submit.Text = "激活";
            this.bt_Submit.UseVisualStyleBackColor = false;
            this.bt_Submit.Click += new EventHandler(this.bt_Submit_Click);

            this.tB_EMail.BackColor = Color.FromArgb(48, 48, 47);
            this.tB_EMail.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tB_EMail.ForeColor = Color.White;
            // The email and serial boxes start at x=148 instead of 209 because the Chinese labels
            // are shorter. Both boxes still end near x=452.
            this.tB_EMail.Location = new Point(148, 66);
            this.tB_EMail.Name = "tB_EMail";
            this.tB_EMail.Size = new Size(304, 29);
            this.tB_EMail.TabIndex = 2;

            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(78, 102);
            this.label1.Name = "label1";
            this.label1.Size = new Size(58, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "序列号";

            this.tB_SerialNumber.BackColor = Color.FromArgb(48, 48, 48);
            this.tB_SerialNumber.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tB_SerialNumber.ForeColor = Color.White;
            this.tB_SerialNumber.Location = new Point(148, 99);
            this.tB_SerialNumber.Name = "tB_SerialNumber";
            this.tB_SerialNumber.Size = new Size(304, 29);
            this.tB_SerialNumber.TabIndex = 2;

            this.button1.BackColor = Color.FromArgb(48, 48, 48);
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.button1.ForeColor = Color.CornflowerBlue;
            this.button1.Location = new Point(41, 35);
            this.button1.Name = "button1";
            this.button1.Size = new Size(410, 39);
            this.button1.TabIndex = 3;
            this.button1.Text = "获取产品序列号";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);

            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Font = new Font("Microsoft YaHei", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.groupBox1.ForeColor = Color.White;
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(492, 94);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "产品序列号";

            this.groupBox2.Controls.Add(this.tb_ActivationFile);
            this.groupBox2.Controls.Add(this.bt_OpenActivationFile);
            this.groupBox2.Controls.Add(this.bt_Submit);
            this.groupBox2.Controls.Add(this.rB_ActivateWithFile);
            this.groupBox2.Controls.Add(this.rB_ActivateWithSN);
            this.groupBox2.Controls.Add(this.tB_SerialNumber);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.tB_EMail);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Font = new Font("Microsoft YaHei", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.groupBox2.ForeColor = Color.White;
            this.groupBox2.Location = new Point(11, 112);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(491, 260);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "激活";

            this.tb_ActivationFile.BackColor = Color.FromArgb(36, 36, 36);
            this.tb_ActivationFile.Enabled = false;
            this.tb_ActivationFile.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tb_ActivationFile.ForeColor = Color.White;
            this.tb_ActivationFile.Location = new Point(56, 160);
            this.tb_ActivationFile.Name = "tb_ActivationFile";
            this.tb_ActivationFile.ReadOnly = true;
            // The file box is narrowed to 351 so that it ends just before the browse button at
            // x=415.
            this.tb_ActivationFile.Size = new Size(351, 29);
            this.tb_ActivationFile.TabIndex = 5;
            this.tb_ActivationFile.TextChanged += new EventHandler(this.tb_ActivationFile_TextChanged);

            this.bt_OpenActivationFile.BackColor = Color.FromArgb(48, 48, 48);
            this.bt_OpenActivationFile.BackgroundImageLayout = ImageLayout.Stretch;
            this.bt_OpenActivationFile.Enabled = false;
            this.bt_OpenActivationFile.FlatStyle = FlatStyle.Flat;
            this.bt_OpenActivationFile.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.bt_OpenActivationFile.ForeColor = Color.CornflowerBlue;
            this.bt_OpenActivationFile.Location = new Point(415, 158);
            this.bt_OpenActivationFile.Name = "bt_OpenActivationFile";
            this.bt_OpenActivationFile.Size = new Size(37, 32);
            this.bt_OpenActivationFile.TabIndex = 4;
            this.bt_OpenActivationFile.Text = "...";
            this.bt_OpenActivationFile.UseVisualStyleBackColor = false;
            this.bt_OpenActivationFile.Click += new EventHandler(this.bt_OpenActivationFile_Click);

            this.rB_ActivateWithFile.AutoSize = true;
            this.rB_ActivateWithFile.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rB_ActivateWithFile.ForeColor = Color.Transparent;
            this.rB_ActivateWithFile.Location = new Point(34, 130);
            this.rB_ActivateWithFile.Name = "rB_ActivateWithFile";
            this.rB_ActivateWithFile.Size = new Size(92, 25);
            this.rB_ActivateWithFile.TabIndex = 3;
            this.rB_ActivateWithFile.Text = "文件激活";
            this.rB_ActivateWithFile.UseVisualStyleBackColor = true;
            this.rB_ActivateWithFile.CheckedChanged += new EventHandler(this.rB_ActivateWithFile_CheckedChanged);

            this.rB_ActivateWithSN.AutoSize = true;
            this.rB_ActivateWithSN.Checked = true;
            this.rB_ActivateWithSN.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rB_ActivateWithSN.ForeColor = Color.Transparent;
            this.rB_ActivateWithSN.Location = new Point(34, 35);
            this.rB_ActivateWithSN.Name = "rB_ActivateWithSN";
            this.rB_ActivateWithSN.Size = new Size(108, 25);
            this.rB_ActivateWithSN.TabIndex = 3;
            this.rB_ActivateWithSN.TabStop = true;
            this.rB_ActivateWithSN.Text = "序列号激活";
            this.rB_ActivateWithSN.UseVisualStyleBackColor = true;
            this.rB_ActivateWithSN.CheckedChanged += new EventHandler(this.rB_ActivateWithFile_CheckedChanged);

            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(52, 69);
            this.label4.Name = "label4";
            this.label4.Size = new Size(90, 21);
            this.label4.TabIndex = 0;
            this.label4.Text = "酷思倍帐号";

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            // The width is reduced to 514 to match the narrower group boxes, which are 492 and 491
            // wide, placed at x=12 and x=11.
            this.ClientSize = new Size(514, 384);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.ImeMode = ImeMode.On;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RegFrm";
            this.Text = "酷思倍产品激活";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.RegFrm_FormClosing);
            this.Load += new EventHandler(this.RegFrm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
