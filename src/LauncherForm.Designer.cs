namespace Launcher
{
    partial class LauncherForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainPanel = new System.Windows.Forms.Panel();
            this.CyclePanel = new System.Windows.Forms.Panel();
            this.CycleNumber = new System.Windows.Forms.NumericUpDown();
            this.CycleLabel = new System.Windows.Forms.Label();
            this.CycleImg = new System.Windows.Forms.PictureBox();
            this.VOPanel = new System.Windows.Forms.Panel();
            this.VOComboBox = new System.Windows.Forms.ComboBox();
            this.VOLabel = new System.Windows.Forms.Label();
            this.VOImg = new System.Windows.Forms.PictureBox();
            this.ResPanel = new System.Windows.Forms.Panel();
            this.ResLabel = new System.Windows.Forms.Label();
            this.ResImg = new System.Windows.Forms.PictureBox();
            this.ResComboBox = new System.Windows.Forms.ComboBox();
            this.RichThreePanel = new System.Windows.Forms.Panel();
            this.RichThreeBtn = new ImageButton();
            this.RichTwoPanel = new System.Windows.Forms.Panel();
            this.RichTwoBtn = new ImageButton();
            this.RichOnePanel = new System.Windows.Forms.Panel();
            this.btnTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.RichOneBtn = new ImageButton();
            this.MainPanel.SuspendLayout();
            this.CyclePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CycleNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CycleImg)).BeginInit();
            this.VOPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VOImg)).BeginInit();
            this.ResPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResImg)).BeginInit();
            this.RichThreePanel.SuspendLayout();
            this.RichTwoPanel.SuspendLayout();
            this.RichOnePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.BackColor = System.Drawing.Color.Transparent;
            this.MainPanel.Controls.Add(this.CyclePanel);
            this.MainPanel.Controls.Add(this.VOPanel);
            this.MainPanel.Controls.Add(this.ResPanel);
            this.MainPanel.Controls.Add(this.RichThreePanel);
            this.MainPanel.Controls.Add(this.RichTwoPanel);
            this.MainPanel.Controls.Add(this.RichOnePanel);
            this.MainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainPanel.Location = new System.Drawing.Point(0, 0);
            this.MainPanel.Name = "MainPanel";
            this.MainPanel.Size = new System.Drawing.Size(640, 480);
            this.MainPanel.TabIndex = 0;
            // 
            // CyclePanel
            // 
            this.CyclePanel.Controls.Add(this.CycleNumber);
            this.CyclePanel.Controls.Add(this.CycleLabel);
            this.CyclePanel.Controls.Add(this.CycleImg);
            this.CyclePanel.Location = new System.Drawing.Point(448, 403);
            this.CyclePanel.Name = "CyclePanel";
            this.CyclePanel.Size = new System.Drawing.Size(140, 50);
            this.CyclePanel.TabIndex = 10;
            // 
            // CycleNumber
            // 
            this.CycleNumber.BackColor = System.Drawing.Color.Black;
            this.CycleNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CycleNumber.Font = new System.Drawing.Font("PMingLiU", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.CycleNumber.ForeColor = System.Drawing.Color.White;
            this.CycleNumber.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.CycleNumber.Location = new System.Drawing.Point(10, 20);
            this.CycleNumber.Margin = new System.Windows.Forms.Padding(0);
            this.CycleNumber.Maximum = new decimal(new int[] { 50000, 0, 0, 0 });
            this.CycleNumber.Name = "CycleNumber";
            this.CycleNumber.Size = new System.Drawing.Size(130, 22);
            this.CycleNumber.TabIndex = 15;
            // 
            // CycleLabel
            // 
            this.CycleLabel.AutoSize = true;
            this.CycleLabel.ForeColor = System.Drawing.Color.White;
            this.CycleLabel.Location = new System.Drawing.Point(10, 2);
            this.CycleLabel.Margin = new System.Windows.Forms.Padding(0);
            this.CycleLabel.Name = "CycleLabel";
            this.CycleLabel.Size = new System.Drawing.Size(41, 12);
            this.CycleLabel.TabIndex = 14;
            this.CycleLabel.Text = "解析度";
            this.CycleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CycleImg
            // 
            this.CycleImg.Image = Properties.Resources.diamond;
            this.CycleImg.Location = new System.Drawing.Point(0, 4);
            this.CycleImg.Name = "CycleImg";
            this.CycleImg.Size = new System.Drawing.Size(8, 8);
            this.CycleImg.TabIndex = 13;
            this.CycleImg.TabStop = false;
            // 
            // VOPanel
            // 
            this.VOPanel.Controls.Add(this.VOComboBox);
            this.VOPanel.Controls.Add(this.VOLabel);
            this.VOPanel.Controls.Add(this.VOImg);
            this.VOPanel.Location = new System.Drawing.Point(247, 403);
            this.VOPanel.Name = "VOPanel";
            this.VOPanel.Size = new System.Drawing.Size(140, 50);
            this.VOPanel.TabIndex = 9;
            // 
            // VOComboBox
            // 
            this.VOComboBox.BackColor = System.Drawing.Color.Black;
            this.VOComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.VOComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.VOComboBox.ForeColor = System.Drawing.Color.White;
            this.VOComboBox.FormattingEnabled = true;
            this.VOComboBox.ItemHeight = 12;
            this.VOComboBox.Items.AddRange(new object[] {
            "opengl",
            "ddraw"});
            this.VOComboBox.Location = new System.Drawing.Point(10, 20);
            this.VOComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.VOComboBox.Name = "VOComboBox";
            this.VOComboBox.Size = new System.Drawing.Size(130, 20);
            this.VOComboBox.TabIndex = 15;
            // 
            // VOLabel
            // 
            this.VOLabel.AutoSize = true;
            this.VOLabel.ForeColor = System.Drawing.Color.White;
            this.VOLabel.Location = new System.Drawing.Point(10, 2);
            this.VOLabel.Margin = new System.Windows.Forms.Padding(0);
            this.VOLabel.Name = "VOLabel";
            this.VOLabel.Size = new System.Drawing.Size(41, 12);
            this.VOLabel.TabIndex = 14;
            this.VOLabel.Text = "解析度";
            this.VOLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VOImg
            // 
            this.VOImg.Image = Properties.Resources.diamond;
            this.VOImg.Location = new System.Drawing.Point(0, 4);
            this.VOImg.Name = "VOImg";
            this.VOImg.Size = new System.Drawing.Size(8, 8);
            this.VOImg.TabIndex = 13;
            this.VOImg.TabStop = false;
            // 
            // ResPanel
            // 
            this.ResPanel.Controls.Add(this.ResLabel);
            this.ResPanel.Controls.Add(this.ResImg);
            this.ResPanel.Controls.Add(this.ResComboBox);
            this.ResPanel.Location = new System.Drawing.Point(46, 403);
            this.ResPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ResPanel.Name = "ResPanel";
            this.ResPanel.Size = new System.Drawing.Size(140, 50);
            this.ResPanel.TabIndex = 8;
            // 
            // ResLabel
            // 
            this.ResLabel.AutoSize = true;
            this.ResLabel.ForeColor = System.Drawing.Color.White;
            this.ResLabel.Location = new System.Drawing.Point(10, 2);
            this.ResLabel.Margin = new System.Windows.Forms.Padding(0);
            this.ResLabel.Name = "ResLabel";
            this.ResLabel.Size = new System.Drawing.Size(41, 12);
            this.ResLabel.TabIndex = 12;
            this.ResLabel.Text = "解析度";
            this.ResLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ResImg
            // 
            this.ResImg.Image = Properties.Resources.diamond;
            this.ResImg.Location = new System.Drawing.Point(0, 4);
            this.ResImg.Margin = new System.Windows.Forms.Padding(0);
            this.ResImg.Name = "ResImg";
            this.ResImg.Size = new System.Drawing.Size(8, 8);
            this.ResImg.TabIndex = 11;
            this.ResImg.TabStop = false;
            // 
            // ResComboBox
            // 
            this.ResComboBox.BackColor = System.Drawing.Color.Black;
            this.ResComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ResComboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ResComboBox.ForeColor = System.Drawing.Color.White;
            this.ResComboBox.FormattingEnabled = true;
            this.ResComboBox.ItemHeight = 12;
            this.ResComboBox.Items.AddRange(new object[] {
            "640x480",
            "800x600",
            "1024x768",
            "2048x1536"});
            this.ResComboBox.Location = new System.Drawing.Point(10, 20);
            this.ResComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.ResComboBox.Name = "ResComboBox";
            this.ResComboBox.Size = new System.Drawing.Size(130, 20);
            this.ResComboBox.TabIndex = 10;
            // 
            // RichThreePanel
            // 
            this.RichThreePanel.BackgroundImage = Properties.Resources.frame03;
            this.RichThreePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RichThreePanel.Controls.Add(this.RichThreeBtn);
            this.RichThreePanel.Location = new System.Drawing.Point(427, 170);
            this.RichThreePanel.Name = "RichThreePanel";
            this.RichThreePanel.Padding = new System.Windows.Forms.Padding(6);
            this.RichThreePanel.Size = new System.Drawing.Size(146, 182);
            this.RichThreePanel.TabIndex = 7;
            // 
            // RichThreeBtn
            // 
            this.RichThreeBtn.BackColor = System.Drawing.Color.Transparent;
            this.RichThreeBtn.BackgroundImage = Properties.Resources.game03_normal;
            this.RichThreeBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RichThreeBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichThreeBtn.FlatAppearance.BorderSize = 0;
            this.RichThreeBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.RichThreeBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.RichThreeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RichThreeBtn.ForeColor = System.Drawing.Color.Transparent;
            this.RichThreeBtn.HoverImage = Properties.Resources.game03_hover;
            this.RichThreeBtn.Location = new System.Drawing.Point(6, 6);
            this.RichThreeBtn.Name = "RichThreeBtn";
            this.RichThreeBtn.NormalImage = Properties.Resources.game03_normal;
            this.RichThreeBtn.PressedImage = Properties.Resources.game03_clicked;
            this.RichThreeBtn.Size = new System.Drawing.Size(134, 170);
            this.RichThreeBtn.TabIndex = 10;
            this.RichThreeBtn.UseVisualStyleBackColor = false;
            this.RichThreeBtn.Click += new System.EventHandler(this.RichThreeBtn_Click);
            // 
            // RichTwoPanel
            // 
            this.RichTwoPanel.BackgroundImage = Properties.Resources.frame02;
            this.RichTwoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RichTwoPanel.Controls.Add(this.RichTwoBtn);
            this.RichTwoPanel.Location = new System.Drawing.Point(247, 170);
            this.RichTwoPanel.Name = "RichTwoPanel";
            this.RichTwoPanel.Padding = new System.Windows.Forms.Padding(6);
            this.RichTwoPanel.Size = new System.Drawing.Size(146, 182);
            this.RichTwoPanel.TabIndex = 6;
            // 
            // RichTwoBtn
            // 
            this.RichTwoBtn.BackColor = System.Drawing.Color.Transparent;
            this.RichTwoBtn.BackgroundImage = Properties.Resources.game02_normal;
            this.RichTwoBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RichTwoBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichTwoBtn.FlatAppearance.BorderSize = 0;
            this.RichTwoBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.RichTwoBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.RichTwoBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RichTwoBtn.ForeColor = System.Drawing.Color.Transparent;
            this.RichTwoBtn.HoverImage = Properties.Resources.game02_hover;
            this.RichTwoBtn.Location = new System.Drawing.Point(6, 6);
            this.RichTwoBtn.Name = "RichTwoBtn";
            this.RichTwoBtn.NormalImage = Properties.Resources.game02_normal;
            this.RichTwoBtn.PressedImage = Properties.Resources.game02_clicked;
            this.RichTwoBtn.Size = new System.Drawing.Size(134, 170);
            this.RichTwoBtn.TabIndex = 9;
            this.RichTwoBtn.UseVisualStyleBackColor = false;
            this.RichTwoBtn.Click += new System.EventHandler(this.RichTwoBtn_Click);
            // 
            // RichOnePanel
            // 
            this.RichOnePanel.BackgroundImage = Properties.Resources.frame01;
            this.RichOnePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RichOnePanel.Controls.Add(this.RichOneBtn);
            this.RichOnePanel.Location = new System.Drawing.Point(67, 170);
            this.RichOnePanel.Name = "RichOnePanel";
            this.RichOnePanel.Padding = new System.Windows.Forms.Padding(6);
            this.RichOnePanel.Size = new System.Drawing.Size(146, 182);
            this.RichOnePanel.TabIndex = 5;
            // 
            // btnTooltip
            // 
            this.btnTooltip.AutoPopDelay = 5000;
            this.btnTooltip.InitialDelay = 500;
            this.btnTooltip.ReshowDelay = 0;
            // 
            // RichOneBtn
            // 
            this.RichOneBtn.BackColor = System.Drawing.Color.Transparent;
            this.RichOneBtn.BackgroundImage = Properties.Resources.game01_normal;
            this.RichOneBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.RichOneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichOneBtn.FlatAppearance.BorderSize = 0;
            this.RichOneBtn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.RichOneBtn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.RichOneBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.RichOneBtn.ForeColor = System.Drawing.Color.Transparent;
            this.RichOneBtn.HoverImage = Properties.Resources.game01_hover;
            this.RichOneBtn.Location = new System.Drawing.Point(6, 6);
            this.RichOneBtn.Name = "RichOneBtn";
            this.RichOneBtn.NormalImage = Properties.Resources.game01_normal;
            this.RichOneBtn.PressedImage = Properties.Resources.game01_clicked;
            this.RichOneBtn.Size = new System.Drawing.Size(134, 170);
            this.RichOneBtn.TabIndex = 12;
            this.RichOneBtn.UseVisualStyleBackColor = false;
            this.RichOneBtn.Click += new System.EventHandler(this.RichOneBtn_Click);
            // 
            // LauncherForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.background_image;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.MainPanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LauncherForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RichMan123";
            this.Load += new System.EventHandler(this.Launcher_Load);
            this.MainPanel.ResumeLayout(false);
            this.CyclePanel.ResumeLayout(false);
            this.CyclePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CycleNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CycleImg)).EndInit();
            this.VOPanel.ResumeLayout(false);
            this.VOPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.VOImg)).EndInit();
            this.ResPanel.ResumeLayout(false);
            this.ResPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResImg)).EndInit();
            this.RichThreePanel.ResumeLayout(false);
            this.RichTwoPanel.ResumeLayout(false);
            this.RichOnePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel MainPanel;
        private System.Windows.Forms.ToolTip btnTooltip;
        private System.Windows.Forms.Panel RichOnePanel;
        private System.Windows.Forms.Panel RichThreePanel;
        private ImageButton RichThreeBtn;
        private System.Windows.Forms.Panel RichTwoPanel;
        private ImageButton RichTwoBtn;
        private System.Windows.Forms.Panel ResPanel;
        private System.Windows.Forms.Label ResLabel;
        private System.Windows.Forms.PictureBox ResImg;
        private System.Windows.Forms.ComboBox ResComboBox;
        private System.Windows.Forms.Panel VOPanel;
        private System.Windows.Forms.ComboBox VOComboBox;
        private System.Windows.Forms.Label VOLabel;
        private System.Windows.Forms.PictureBox VOImg;
        private System.Windows.Forms.Panel CyclePanel;
        private System.Windows.Forms.NumericUpDown CycleNumber;
        private System.Windows.Forms.Label CycleLabel;
        private System.Windows.Forms.PictureBox CycleImg;
        private ImageButton RichOneBtn;
    }
}
