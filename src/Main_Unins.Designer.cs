namespace unins000
{
    partial class Main_Unins
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button buttonMinimizedForm;
        private System.Windows.Forms.Button button_ExitForm;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox_Icon;
        private System.Windows.Forms.Label label_TitleText;
        private System.Windows.Forms.Label labelInfo1;
        private System.Windows.Forms.Label labelInfo0;
        private System.Windows.Forms.PictureBox pictureBox_small;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ProgressBar progressBar_Uninstall;
        private System.Windows.Forms.Label labelInfoUninstall_Procent;
        private System.Windows.Forms.Label labelInfoUninstall_TimeStart;
        private System.Windows.Forms.Label labelInfoUninstall;
        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox_ZalmeFen;
        private System.Windows.Forms.Panel panel0;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main_Unins));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.buttonMinimizedForm = new System.Windows.Forms.Button();
            this.button_ExitForm = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox_Icon = new System.Windows.Forms.PictureBox();
            this.label_TitleText = new System.Windows.Forms.Label();
            this.labelInfo1 = new System.Windows.Forms.Label();
            this.labelInfo0 = new System.Windows.Forms.Label();
            this.pictureBox_small = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.progressBar_Uninstall = new System.Windows.Forms.ProgressBar();
            this.labelInfoUninstall_Procent = new System.Windows.Forms.Label();
            this.labelInfoUninstall_TimeStart = new System.Windows.Forms.Label();
            this.labelInfoUninstall = new System.Windows.Forms.Label();
            this.button_Close = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox_ZalmeFen = new System.Windows.Forms.PictureBox();
            this.panel0 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_small)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ZalmeFen)).BeginInit();
            this.panel0.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // buttonMinimizedForm
            // 
            this.buttonMinimizedForm.BackColor = System.Drawing.Color.WhiteSmoke;
            this.buttonMinimizedForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonMinimizedForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonMinimizedForm.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.buttonMinimizedForm.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.HotTrack;
            this.buttonMinimizedForm.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.Highlight;
            this.buttonMinimizedForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMinimizedForm.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.buttonMinimizedForm.Location = new System.Drawing.Point(438, 2);
            this.buttonMinimizedForm.Name = "buttonMinimizedForm";
            this.buttonMinimizedForm.Size = new System.Drawing.Size(39, 22);
            this.buttonMinimizedForm.TabIndex = 2;
            this.buttonMinimizedForm.Text = "—";
            this.buttonMinimizedForm.UseVisualStyleBackColor = false;
            // 
            // button_ExitForm
            // 
            this.button_ExitForm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(94)))), ((int)(((byte)(98)))));
            this.button_ExitForm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_ExitForm.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_ExitForm.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.button_ExitForm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Maroon;
            this.button_ExitForm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(0)))), ((int)(((byte)(5)))));
            this.button_ExitForm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ExitForm.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_ExitForm.Location = new System.Drawing.Point(477, 2);
            this.button_ExitForm.Name = "button_ExitForm";
            this.button_ExitForm.Size = new System.Drawing.Size(39, 22);
            this.button_ExitForm.TabIndex = 2;
            this.button_ExitForm.Text = "X";
            this.button_ExitForm.UseVisualStyleBackColor = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.buttonMinimizedForm);
            this.panel1.Controls.Add(this.button_ExitForm);
            this.panel1.Controls.Add(this.pictureBox_Icon);
            this.panel1.Controls.Add(this.label_TitleText);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(519, 23);
            this.panel1.TabIndex = 3;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp);
            // 
            // pictureBox_Icon
            // 
            this.pictureBox_Icon.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_Icon.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_Icon.Location = new System.Drawing.Point(6, 2);
            this.pictureBox_Icon.Name = "pictureBox_Icon";
            this.pictureBox_Icon.Size = new System.Drawing.Size(19, 19);
            this.pictureBox_Icon.TabIndex = 2;
            this.pictureBox_Icon.TabStop = false;
            // 
            // label_TitleText
            // 
            this.label_TitleText.BackColor = System.Drawing.Color.Transparent;
            this.label_TitleText.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label_TitleText.ForeColor = System.Drawing.SystemColors.Control;
            this.label_TitleText.Location = new System.Drawing.Point(30, 2);
            this.label_TitleText.Name = "label_TitleText";
            this.label_TitleText.Size = new System.Drawing.Size(405, 18);
            this.label_TitleText.TabIndex = 1;
            this.label_TitleText.Text = "Деинсталляция − {Game_Name}";
            this.label_TitleText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.label_TitleText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            this.label_TitleText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp);
            // 
            // labelInfo1
            // 
            this.labelInfo1.Location = new System.Drawing.Point(43, 24);
            this.labelInfo1.Name = "labelInfo1";
            this.labelInfo1.Size = new System.Drawing.Size(380, 27);
            this.labelInfo1.TabIndex = 2;
            this.labelInfo1.Text = "Подождите, пока {Game_Name} будет удален с вашего компьютера.";
            // 
            // labelInfo0
            // 
            this.labelInfo0.AutoSize = true;
            this.labelInfo0.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelInfo0.Location = new System.Drawing.Point(25, 6);
            this.labelInfo0.Name = "labelInfo0";
            this.labelInfo0.Size = new System.Drawing.Size(154, 15);
            this.labelInfo0.TabIndex = 1;
            this.labelInfo0.Text = "Состояние деинсталляции";
            // 
            // pictureBox_small
            // 
            this.pictureBox_small.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_small.BackgroundImage")));
            this.pictureBox_small.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_small.Location = new System.Drawing.Point(454, 1);
            this.pictureBox_small.Name = "pictureBox_small";
            this.pictureBox_small.Size = new System.Drawing.Size(55, 55);
            this.pictureBox_small.TabIndex = 0;
            this.pictureBox_small.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.labelInfo1);
            this.panel2.Controls.Add(this.labelInfo0);
            this.panel2.Controls.Add(this.pictureBox_small);
            this.panel2.Location = new System.Drawing.Point(2, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(515, 58);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel3.Controls.Add(this.progressBar_Uninstall);
            this.panel3.Controls.Add(this.labelInfoUninstall_Procent);
            this.panel3.Controls.Add(this.labelInfoUninstall_TimeStart);
            this.panel3.Controls.Add(this.labelInfoUninstall);
            this.panel3.Location = new System.Drawing.Point(2, 60);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(515, 254);
            this.panel3.TabIndex = 0;
            // 
            // progressBar_Uninstall
            // 
            this.progressBar_Uninstall.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar_Uninstall.ForeColor = System.Drawing.Color.LimeGreen;
            this.progressBar_Uninstall.Location = new System.Drawing.Point(46, 57);
            this.progressBar_Uninstall.Name = "progressBar_Uninstall";
            this.progressBar_Uninstall.Size = new System.Drawing.Size(425, 23);
            this.progressBar_Uninstall.Step = 5;
            this.progressBar_Uninstall.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar_Uninstall.TabIndex = 4;
            // 
            // labelInfoUninstall_Procent
            // 
            this.labelInfoUninstall_Procent.AutoSize = true;
            this.labelInfoUninstall_Procent.Location = new System.Drawing.Point(43, 101);
            this.labelInfoUninstall_Procent.Name = "labelInfoUninstall_Procent";
            this.labelInfoUninstall_Procent.Size = new System.Drawing.Size(115, 13);
            this.labelInfoUninstall_Procent.TabIndex = 0;
            this.labelInfoUninstall_Procent.Text = "Выполнено: {Procent}";
            // 
            // labelInfoUninstall_TimeStart
            // 
            this.labelInfoUninstall_TimeStart.AutoSize = true;
            this.labelInfoUninstall_TimeStart.Location = new System.Drawing.Point(317, 101);
            this.labelInfoUninstall_TimeStart.Name = "labelInfoUninstall_TimeStart";
            this.labelInfoUninstall_TimeStart.Size = new System.Drawing.Size(158, 13);
            this.labelInfoUninstall_TimeStart.TabIndex = 0;
            this.labelInfoUninstall_TimeStart.Text = "Времени прошло: {Time_Start}";
            // 
            // labelInfoUninstall
            // 
            this.labelInfoUninstall.AutoSize = true;
            this.labelInfoUninstall.Location = new System.Drawing.Point(43, 21);
            this.labelInfoUninstall.Name = "labelInfoUninstall";
            this.labelInfoUninstall.Size = new System.Drawing.Size(169, 13);
            this.labelInfoUninstall.TabIndex = 0;
            this.labelInfoUninstall.Text = "Деинсталляция − {Game_Name}";
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button_Close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.FlatAppearance.BorderColor = System.Drawing.Color.Firebrick;
            this.button_Close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.button_Close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button_Close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Close.ForeColor = System.Drawing.Color.Black;
            this.button_Close.Location = new System.Drawing.Point(412, 11);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(93, 23);
            this.button_Close.TabIndex = 1;
            this.button_Close.Text = "Отмена";
            this.button_Close.UseVisualStyleBackColor = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel4.Controls.Add(this.pictureBox_ZalmeFen);
            this.panel4.Controls.Add(this.button_Close);
            this.panel4.Location = new System.Drawing.Point(2, 315);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(515, 41);
            this.panel4.TabIndex = 6;
            // 
            // pictureBox_ZalmeFen
            // 
            this.pictureBox_ZalmeFen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox_ZalmeFen.BackgroundImage")));
            this.pictureBox_ZalmeFen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_ZalmeFen.Location = new System.Drawing.Point(20, 5);
            this.pictureBox_ZalmeFen.Name = "pictureBox_ZalmeFen";
            this.pictureBox_ZalmeFen.Size = new System.Drawing.Size(106, 30);
            this.pictureBox_ZalmeFen.TabIndex = 3;
            this.pictureBox_ZalmeFen.TabStop = false;
            // 
            // panel0
            // 
            this.panel0.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel0.Controls.Add(this.panel4);
            this.panel0.Controls.Add(this.panel2);
            this.panel0.Controls.Add(this.panel3);
            this.panel0.Location = new System.Drawing.Point(0, 23);
            this.panel0.Name = "panel0";
            this.panel0.Size = new System.Drawing.Size(519, 358);
            this.panel0.TabIndex = 12;
            // 
            // Main_Unins
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(519, 381);
            this.Controls.Add(this.panel0);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Main_Unins";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Main";
            this.Load += new System.EventHandler(this.Main_Unins_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_small)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_ZalmeFen)).EndInit();
            this.panel0.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


    }
}
