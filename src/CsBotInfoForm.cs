/*
 * A fixed-size dark modal box that shows one message in a wrapping label and is closed with its OK
 * button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CBase
{
    /// <summary>
    /// Info box shown by Func.ShowInfo, and so by every LanHelp.Show message. The text wraps in
    /// the label; OK, or Enter, closes the box.
    /// </summary>
    public class CsBotInfoForm : Form
    {
        private Label lb_Info;
        private Button bt_OK;

        public CsBotInfoForm(string Info)
        {
            InitializeComponent();
            // Set after InitializeComponent, because the label exists only once that has run.
            this.lb_Info.Text = Info;
        }

        private void InitializeComponent()
        {
            this.lb_Info = new Label();
            this.bt_OK = new Button();
            this.SuspendLayout();

            this.lb_Info.Font = new Font("Microsoft YaHei", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lb_Info.ForeColor = Color.White;
            this.lb_Info.Location = new Point(12, 12);
            this.lb_Info.Name = "lb_Info";
            this.lb_Info.Size = new Size(440, 250);
            this.lb_Info.TabIndex = 0;

            this.bt_OK.BackColor = Color.FromArgb(48, 48, 48);
            // The button's DialogResult closes the modal box, so it needs no Click handler.
            this.bt_OK.DialogResult = DialogResult.OK;
            this.bt_OK.FlatStyle = FlatStyle.Flat;
            this.bt_OK.Font = new Font("Microsoft YaHei", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.bt_OK.ForeColor = Color.CornflowerBlue;
            this.bt_OK.Location = new Point(172, 272);
            this.bt_OK.Name = "bt_OK";
            this.bt_OK.Size = new Size(120, 39);
            this.bt_OK.TabIndex = 1;
            this.bt_OK.Text = "OK";
            this.bt_OK.UseVisualStyleBackColor = false;

            this.AcceptButton = this.bt_OK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(64, 64, 64);
            this.ClientSize = new Size(464, 323);
            this.Controls.Add(this.lb_Info);
            this.Controls.Add(this.bt_OK);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CsBotInfoForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Info";
            this.ResumeLayout(false);
        }
    }
}
