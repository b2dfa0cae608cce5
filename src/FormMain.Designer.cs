namespace MelnoMex_API_Demo
{
    partial class FormMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox textBoxApiKey;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonReportXmlLatestGet;
        private System.Windows.Forms.Button buttonReportXmlInfoLatestGet;
        private System.Windows.Forms.Button buttonProductsUpload;
        private System.Windows.Forms.Button buttonReportCreate;
        private System.Windows.Forms.NumericUpDown numericUpDownXmlInfoTaskId;
        private System.Windows.Forms.CheckBox checkBoxXmlInfoWithTaskId;
        private System.Windows.Forms.CheckBox checkBoxXmlLatestWithTaskId;
        private System.Windows.Forms.NumericUpDown numericUpDownXmlTaskId;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.buttonReportXmlLatestGet = new System.Windows.Forms.Button();
            this.buttonReportXmlInfoLatestGet = new System.Windows.Forms.Button();
            this.buttonProductsUpload = new System.Windows.Forms.Button();
            this.buttonReportCreate = new System.Windows.Forms.Button();
            this.numericUpDownXmlInfoTaskId = new System.Windows.Forms.NumericUpDown();
            this.textBoxApiKey = new System.Windows.Forms.TextBox();
            this.checkBoxXmlInfoWithTaskId = new System.Windows.Forms.CheckBox();
            this.checkBoxXmlLatestWithTaskId = new System.Windows.Forms.CheckBox();
            this.numericUpDownXmlTaskId = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownXmlInfoTaskId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownXmlTaskId)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "APIKey";
            // 
            // buttonReportXmlLatestGet
            // 
            this.buttonReportXmlLatestGet.Location = new System.Drawing.Point(94, 108);
            this.buttonReportXmlLatestGet.Name = "buttonReportXmlLatestGet";
            this.buttonReportXmlLatestGet.Size = new System.Drawing.Size(190, 23);
            this.buttonReportXmlLatestGet.TabIndex = 2;
            this.buttonReportXmlLatestGet.Text = "ReportXmlLatestGet";
            this.buttonReportXmlLatestGet.UseVisualStyleBackColor = true;
            this.buttonReportXmlLatestGet.Click += new System.EventHandler(this.buttonReportXmlLatestGet_Click);
            // 
            // buttonReportXmlInfoLatestGet
            // 
            this.buttonReportXmlInfoLatestGet.Location = new System.Drawing.Point(94, 137);
            this.buttonReportXmlInfoLatestGet.Name = "buttonReportXmlInfoLatestGet";
            this.buttonReportXmlInfoLatestGet.Size = new System.Drawing.Size(190, 23);
            this.buttonReportXmlInfoLatestGet.TabIndex = 3;
            this.buttonReportXmlInfoLatestGet.Text = "ReportXmlInfoLatestGet";
            this.buttonReportXmlInfoLatestGet.UseVisualStyleBackColor = true;
            this.buttonReportXmlInfoLatestGet.Click += new System.EventHandler(this.buttonReportXmlInfoLatestGet_Click);
            // 
            // buttonProductsUpload
            // 
            this.buttonProductsUpload.Location = new System.Drawing.Point(94, 166);
            this.buttonProductsUpload.Name = "buttonProductsUpload";
            this.buttonProductsUpload.Size = new System.Drawing.Size(190, 23);
            this.buttonProductsUpload.TabIndex = 4;
            this.buttonProductsUpload.Text = "ProductsUpload";
            this.buttonProductsUpload.UseVisualStyleBackColor = true;
            this.buttonProductsUpload.Click += new System.EventHandler(this.buttonProductsUpload_Click);
            // 
            // buttonReportCreate
            // 
            this.buttonReportCreate.Location = new System.Drawing.Point(94, 195);
            this.buttonReportCreate.Name = "buttonReportCreate";
            this.buttonReportCreate.Size = new System.Drawing.Size(190, 23);
            this.buttonReportCreate.TabIndex = 5;
            this.buttonReportCreate.Text = "ReportCreate";
            this.buttonReportCreate.UseVisualStyleBackColor = true;
            this.buttonReportCreate.Click += new System.EventHandler(this.buttonReportCreate_Click);
            // 
            // numericUpDownXmlInfoTaskId
            // 
            this.numericUpDownXmlInfoTaskId.Location = new System.Drawing.Point(494, 140);
            this.numericUpDownXmlInfoTaskId.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numericUpDownXmlInfoTaskId.Name = "numericUpDownXmlInfoTaskId";
            this.numericUpDownXmlInfoTaskId.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownXmlInfoTaskId.TabIndex = 6;
            // 
            // textBoxApiKey
            // 
            this.textBoxApiKey.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::MelnoMex_API_Demo.Properties.Settings.Default, "ApiKey", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxApiKey.Location = new System.Drawing.Point(94, 42);
            this.textBoxApiKey.Name = "textBoxApiKey";
            this.textBoxApiKey.Size = new System.Drawing.Size(604, 20);
            this.textBoxApiKey.TabIndex = 0;
            this.textBoxApiKey.Text = global::MelnoMex_API_Demo.Properties.Settings.Default.ApiKey;
            // 
            // checkBoxXmlInfoWithTaskId
            // 
            this.checkBoxXmlInfoWithTaskId.AutoSize = true;
            this.checkBoxXmlInfoWithTaskId.Location = new System.Drawing.Point(373, 143);
            this.checkBoxXmlInfoWithTaskId.Name = "checkBoxXmlInfoWithTaskId";
            this.checkBoxXmlInfoWithTaskId.Size = new System.Drawing.Size(92, 17);
            this.checkBoxXmlInfoWithTaskId.TabIndex = 7;
            this.checkBoxXmlInfoWithTaskId.Text = "define task_id";
            this.checkBoxXmlInfoWithTaskId.UseVisualStyleBackColor = true;
            // 
            // checkBoxXmlLatestWithTaskId
            // 
            this.checkBoxXmlLatestWithTaskId.AutoSize = true;
            this.checkBoxXmlLatestWithTaskId.Location = new System.Drawing.Point(373, 114);
            this.checkBoxXmlLatestWithTaskId.Name = "checkBoxXmlLatestWithTaskId";
            this.checkBoxXmlLatestWithTaskId.Size = new System.Drawing.Size(92, 17);
            this.checkBoxXmlLatestWithTaskId.TabIndex = 9;
            this.checkBoxXmlLatestWithTaskId.Text = "define task_id";
            this.checkBoxXmlLatestWithTaskId.UseVisualStyleBackColor = true;
            // 
            // numericUpDownXmlTaskId
            // 
            this.numericUpDownXmlTaskId.Location = new System.Drawing.Point(494, 111);
            this.numericUpDownXmlTaskId.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numericUpDownXmlTaskId.Name = "numericUpDownXmlTaskId";
            this.numericUpDownXmlTaskId.Size = new System.Drawing.Size(120, 20);
            this.numericUpDownXmlTaskId.TabIndex = 8;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 287);
            this.Controls.Add(this.checkBoxXmlLatestWithTaskId);
            this.Controls.Add(this.numericUpDownXmlTaskId);
            this.Controls.Add(this.checkBoxXmlInfoWithTaskId);
            this.Controls.Add(this.numericUpDownXmlInfoTaskId);
            this.Controls.Add(this.buttonReportCreate);
            this.Controls.Add(this.buttonProductsUpload);
            this.Controls.Add(this.buttonReportXmlInfoLatestGet);
            this.Controls.Add(this.buttonReportXmlLatestGet);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxApiKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.ShowIcon = false;
            this.Text = "Form1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownXmlInfoTaskId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownXmlTaskId)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
