namespace unins000
{
    partial class Message_Uninstaill
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox_Icon;
        private System.Windows.Forms.Label label_TitleText;
        private System.Windows.Forms.Panel panel0;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button button_Yes;
        private System.Windows.Forms.Button button_No;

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
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox_Icon = new System.Windows.Forms.PictureBox();
            this.label_TitleText = new System.Windows.Forms.Label();
            this.panel0 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelMessage = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button_Yes = new System.Windows.Forms.Button();
            this.button_No = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).BeginInit();
            this.panel0.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.panel1.Controls.Add(this.pictureBox_Icon);
            this.panel1.Controls.Add(this.label_TitleText);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(419, 23);
            this.panel1.TabIndex = 1;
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
            this.label_TitleText.Size = new System.Drawing.Size(385, 18);
            this.label_TitleText.TabIndex = 1;
            this.label_TitleText.Text = "Деинсталляция − {Game_Name}";
            // 
            // panel0
            // 
            this.panel0.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel0.Controls.Add(this.panel4);
            this.panel0.Controls.Add(this.panel2);
            this.panel0.Location = new System.Drawing.Point(0, 23);
            this.panel0.Name = "panel0";
            this.panel0.Size = new System.Drawing.Size(419, 137);
            this.panel0.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.labelMessage);
            this.panel2.Location = new System.Drawing.Point(2, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(415, 92);
            this.panel2.TabIndex = 1;
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(20, 20);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(375, 52);
            this.labelMessage.TabIndex = 0;
            this.labelMessage.Text = "{Message}";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.button_Yes);
            this.panel4.Controls.Add(this.button_No);
            this.panel4.Location = new System.Drawing.Point(2, 94);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(415, 41);
            this.panel4.TabIndex = 0;
            // 
            // button_Yes
            // 
            this.button_Yes.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button_Yes.FlatAppearance.BorderColor = System.Drawing.Color.Firebrick;
            this.button_Yes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_Yes.Location = new System.Drawing.Point(213, 9);
            this.button_Yes.Name = "button_Yes";
            this.button_Yes.Size = new System.Drawing.Size(93, 23);
            this.button_Yes.TabIndex = 0;
            this.button_Yes.Text = "Да";
            this.button_Yes.UseVisualStyleBackColor = false;
            this.button_Yes.Click += new System.EventHandler(this.button_Yes_Click);
            // 
            // button_No
            // 
            this.button_No.BackColor = System.Drawing.Color.WhiteSmoke;
            this.button_No.FlatAppearance.BorderColor = System.Drawing.Color.Firebrick;
            this.button_No.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_No.Location = new System.Drawing.Point(312, 9);
            this.button_No.Name = "button_No";
            this.button_No.Size = new System.Drawing.Size(93, 23);
            this.button_No.TabIndex = 1;
            this.button_No.Text = "Нет";
            this.button_No.UseVisualStyleBackColor = false;
            this.button_No.Click += new System.EventHandler(this.button_No_Click);
            // 
            // Message_Uninstaill
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(419, 160);
            this.Controls.Add(this.panel0);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Message_Uninstaill";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Message";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Icon)).EndInit();
            this.panel0.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
