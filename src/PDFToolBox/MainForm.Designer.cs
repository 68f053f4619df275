namespace SelriVel.PDF.Tools
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.backgrndWorkerPwdProtectionChk = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.panelHeaderImage = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.BodyPanel = new System.Windows.Forms.Panel();
            this.pnlToolStrip = new System.Windows.Forms.Panel();
            this.ToolStrip = new System.Windows.Forms.ToolStrip();
            this.HomeToolTip = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.HelptoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.SupporttoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.buyStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutUsStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.reactivateToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ExittoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.btnToolStrip = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanelMain.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlToolStrip.SuspendLayout();
            this.ToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // backgrndWorkerPwdProtectionChk
            // 
            this.backgrndWorkerPwdProtectionChk.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgrndWorkerPwdProtectionChk_DoWork);
            this.backgrndWorkerPwdProtectionChk.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgrndWorkerPwdProtectionChk_RunWorkerCompleted);
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.panelHeaderImage, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.pnlMain, 0, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 2;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 449F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(854, 540);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // panelHeaderImage
            // 
            this.panelHeaderImage.BackColor = System.Drawing.Color.Transparent;
            this.panelHeaderImage.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelHeaderImage.BackgroundImage")));
            this.panelHeaderImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panelHeaderImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHeaderImage.Location = new System.Drawing.Point(0, 0);
            this.panelHeaderImage.Margin = new System.Windows.Forms.Padding(0);
            this.panelHeaderImage.Name = "panelHeaderImage";
            this.panelHeaderImage.Size = new System.Drawing.Size(854, 91);
            this.panelHeaderImage.TabIndex = 1;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Silver;
            this.pnlMain.Controls.Add(this.BodyPanel);
            this.pnlMain.Controls.Add(this.pnlToolStrip);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 91);
            this.pnlMain.Margin = new System.Windows.Forms.Padding(0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(854, 449);
            this.pnlMain.TabIndex = 2;
            // 
            // BodyPanel
            // 
            this.BodyPanel.AutoSize = true;
            this.BodyPanel.BackColor = System.Drawing.Color.Transparent;
            this.BodyPanel.Location = new System.Drawing.Point(32, 1);
            this.BodyPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BodyPanel.Name = "BodyPanel";
            this.BodyPanel.Size = new System.Drawing.Size(809, 450);
            this.BodyPanel.TabIndex = 4;
            // 
            // pnlToolStrip
            // 
            this.pnlToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.pnlToolStrip.Controls.Add(this.ToolStrip);
            this.pnlToolStrip.Controls.Add(this.btnToolStrip);
            this.pnlToolStrip.Location = new System.Drawing.Point(0, 0);
            this.pnlToolStrip.Margin = new System.Windows.Forms.Padding(0);
            this.pnlToolStrip.Name = "pnlToolStrip";
            this.pnlToolStrip.Size = new System.Drawing.Size(72, 449);
            this.pnlToolStrip.TabIndex = 1;
            this.pnlToolStrip.Visible = false;
            this.pnlToolStrip.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlOpenToolStrip_MouseClick);
            // 
            // ToolStrip
            // 
            this.ToolStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HomeToolTip,
            this.toolStripSeparator1,
            this.HelptoolStripButton,
            this.toolStripSeparator4,
            this.SupporttoolStripButton,
            this.toolStripSeparator5,
            this.buyStripButton,
            this.toolStripSeparator2,
            this.aboutUsStripButton,
            this.toolStripSeparator7,
            this.reactivateToolStripButton1,
            this.toolStripSeparator6,
            this.ExittoolStripButton});
            this.ToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.ToolStrip.Location = new System.Drawing.Point(0, 61);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.Size = new System.Drawing.Size(73, 313);
            this.ToolStrip.Stretch = true;
            this.ToolStrip.TabIndex = 17;
            this.ToolStrip.Text = "toolStrip1";
            // 
            // HomeToolTip
            // 
            this.HomeToolTip.Enabled = false;
            this.HomeToolTip.Image = global::SelriVel.PDF.Tools.Properties.Resources.newhome_;
            this.HomeToolTip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HomeToolTip.Name = "HomeToolTip";
            this.HomeToolTip.Size = new System.Drawing.Size(71, 35);
            this.HomeToolTip.Text = "Home";
            this.HomeToolTip.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.HomeToolTip.ToolTipText = "Home";
            this.HomeToolTip.Click += new System.EventHandler(this.HomeToolTip_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(71, 6);
            // 
            // HelptoolStripButton
            // 
            this.HelptoolStripButton.Image = global::SelriVel.PDF.Tools.Properties.Resources.help_icon;
            this.HelptoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HelptoolStripButton.Name = "HelptoolStripButton";
            this.HelptoolStripButton.Size = new System.Drawing.Size(71, 35);
            this.HelptoolStripButton.Text = "Help";
            this.HelptoolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.HelptoolStripButton.ToolTipText = "Help";
            this.HelptoolStripButton.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(71, 6);
            // 
            // SupporttoolStripButton
            // 
            this.SupporttoolStripButton.Image = global::SelriVel.PDF.Tools.Properties.Resources.support;
            this.SupporttoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SupporttoolStripButton.Name = "SupporttoolStripButton";
            this.SupporttoolStripButton.Size = new System.Drawing.Size(71, 35);
            this.SupporttoolStripButton.Text = "Support";
            this.SupporttoolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.SupporttoolStripButton.Click += new System.EventHandler(this.SupporttoolStripButton_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(71, 6);
            // 
            // buyStripButton
            // 
            this.buyStripButton.Image = global::SelriVel.PDF.Tools.Properties.Resources.buy;
            this.buyStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.buyStripButton.Name = "buyStripButton";
            this.buyStripButton.Size = new System.Drawing.Size(71, 35);
            this.buyStripButton.Text = "Buy";
            this.buyStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.buyStripButton.Click += new System.EventHandler(this.buyStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(71, 6);
            // 
            // aboutUsStripButton
            // 
            this.aboutUsStripButton.Image = ((System.Drawing.Image)(resources.GetObject("aboutUsStripButton.Image")));
            this.aboutUsStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.aboutUsStripButton.Name = "aboutUsStripButton";
            this.aboutUsStripButton.Size = new System.Drawing.Size(71, 35);
            this.aboutUsStripButton.Text = "About Us";
            this.aboutUsStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.aboutUsStripButton.Click += new System.EventHandler(this.aboutUsStripButton_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(71, 6);
            // 
            // reactivateToolStripButton1
            // 
            this.reactivateToolStripButton1.Image = global::SelriVel.PDF.Tools.Properties.Resources.reactivate;
            this.reactivateToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.reactivateToolStripButton1.Name = "reactivateToolStripButton1";
            this.reactivateToolStripButton1.Size = new System.Drawing.Size(71, 35);
            this.reactivateToolStripButton1.Text = "Re-Activate";
            this.reactivateToolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.reactivateToolStripButton1.Click += new System.EventHandler(this.reactivateToolStripButton1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(71, 6);
            // 
            // ExittoolStripButton
            // 
            this.ExittoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ExittoolStripButton.Image")));
            this.ExittoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExittoolStripButton.Name = "ExittoolStripButton";
            this.ExittoolStripButton.Size = new System.Drawing.Size(71, 35);
            this.ExittoolStripButton.Text = "Exit";
            this.ExittoolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ExittoolStripButton.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // btnToolStrip
            // 
            this.btnToolStrip.BackColor = System.Drawing.Color.Transparent;
            this.btnToolStrip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnToolStrip.BackgroundImage")));
            this.btnToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToolStrip.FlatAppearance.BorderSize = 0;
            this.btnToolStrip.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnToolStrip.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnToolStrip.Location = new System.Drawing.Point(0, 130);
            this.btnToolStrip.Margin = new System.Windows.Forms.Padding(0);
            this.btnToolStrip.Name = "btnToolStrip";
            this.btnToolStrip.Size = new System.Drawing.Size(20, 161);
            this.btnToolStrip.TabIndex = 16;
            this.btnToolStrip.UseVisualStyleBackColor = false;
            this.btnToolStrip.Click += new System.EventHandler(this.btnToolStrip_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(854, 540);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PrinoVex PDF ToolBox - v4.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlToolStrip.ResumeLayout(false);
            this.pnlToolStrip.PerformLayout();
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.BackgroundWorker backgrndWorkerPwdProtectionChk;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.Panel panelHeaderImage;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel BodyPanel;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel pnlToolStrip;
        private System.Windows.Forms.Button btnToolStrip;
        private System.Windows.Forms.ToolStrip ToolStrip;
        private System.Windows.Forms.ToolStripButton HomeToolTip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton HelptoolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton SupporttoolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton ExittoolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton aboutUsStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton buyStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton reactivateToolStripButton1;
    }
}
