namespace KoshienSetting
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.ai1PathSelectButton = new System.Windows.Forms.Button();
            this.ai1PathTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ai2PathSelectButton = new System.Windows.Forms.Button();
            this.ai2PathTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.saveButton = new System.Windows.Forms.Button();
            this.aiPathOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.gameSpeedNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.mapDirSelectButton = new System.Windows.Forms.Button();
            this.mapDirTextBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.mapDirFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.gameSpeedNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // ai1PathSelectButton
            // 
            this.ai1PathSelectButton.Location = new System.Drawing.Point(426, 25);
            this.ai1PathSelectButton.Name = "ai1PathSelectButton";
            this.ai1PathSelectButton.Size = new System.Drawing.Size(75, 23);
            this.ai1PathSelectButton.TabIndex = 2;
            this.ai1PathSelectButton.Text = "選択";
            this.ai1PathSelectButton.UseVisualStyleBackColor = true;
            this.ai1PathSelectButton.Click += new System.EventHandler(this.ai1PathSelectButton_Click);
            // 
            // ai1PathTextBox
            // 
            this.ai1PathTextBox.Location = new System.Drawing.Point(139, 27);
            this.ai1PathTextBox.Name = "ai1PathTextBox";
            this.ai1PathTextBox.Size = new System.Drawing.Size(270, 19);
            this.ai1PathTextBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "AIプログラム1の場所";
            // 
            // ai2PathSelectButton
            // 
            this.ai2PathSelectButton.Location = new System.Drawing.Point(426, 67);
            this.ai2PathSelectButton.Name = "ai2PathSelectButton";
            this.ai2PathSelectButton.Size = new System.Drawing.Size(75, 23);
            this.ai2PathSelectButton.TabIndex = 5;
            this.ai2PathSelectButton.Text = "選択";
            this.ai2PathSelectButton.UseVisualStyleBackColor = true;
            this.ai2PathSelectButton.Click += new System.EventHandler(this.ai2PathSelectButton_Click);
            // 
            // ai2PathTextBox
            // 
            this.ai2PathTextBox.Location = new System.Drawing.Point(139, 69);
            this.ai2PathTextBox.Name = "ai2PathTextBox";
            this.ai2PathTextBox.Size = new System.Drawing.Size(270, 19);
            this.ai2PathTextBox.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "AIプログラム2の場所";
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(426, 204);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 12;
            this.saveButton.Text = "保存";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // aiPathOpenFileDialog
            // 
            this.aiPathOpenFileDialog.Filter = "AI プログラム ファイル (*.rb)|*.rb|すべてのファイル (*.*)|*.*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(131, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "ゲームサーバとの通信間隔";
            // 
            // gameSpeedNumericUpDown
            // 
            this.gameSpeedNumericUpDown.Location = new System.Drawing.Point(188, 113);
            this.gameSpeedNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.gameSpeedNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.gameSpeedNumericUpDown.Name = "gameSpeedNumericUpDown";
            this.gameSpeedNumericUpDown.Size = new System.Drawing.Size(66, 19);
            this.gameSpeedNumericUpDown.TabIndex = 7;
            this.gameSpeedNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(277, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "秒";
            // 
            // mapDirSelectButton
            // 
            this.mapDirSelectButton.Location = new System.Drawing.Point(426, 154);
            this.mapDirSelectButton.Name = "mapDirSelectButton";
            this.mapDirSelectButton.Size = new System.Drawing.Size(75, 23);
            this.mapDirSelectButton.TabIndex = 11;
            this.mapDirSelectButton.Text = "選択";
            this.mapDirSelectButton.UseVisualStyleBackColor = true;
            this.mapDirSelectButton.Click += new System.EventHandler(this.mapDirSelectButton_Click);
            // 
            // mapDirTextBox
            // 
            this.mapDirTextBox.Location = new System.Drawing.Point(139, 156);
            this.mapDirTextBox.Name = "mapDirTextBox";
            this.mapDirTextBox.Size = new System.Drawing.Size(270, 19);
            this.mapDirTextBox.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 159);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "マップディレクトリ";
            // 
            // mapDirFolderBrowserDialog
            // 
            this.mapDirFolderBrowserDialog.Description = "マップディレクトリを選択してください。";
            this.mapDirFolderBrowserDialog.ShowNewFolderButton = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 241);
            this.Controls.Add(this.mapDirSelectButton);
            this.Controls.Add(this.mapDirTextBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.gameSpeedNumericUpDown);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.ai2PathSelectButton);
            this.Controls.Add(this.ai2PathTextBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ai1PathSelectButton);
            this.Controls.Add(this.ai1PathTextBox);
            this.Controls.Add(this.label2);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "スモウルビー甲子園対戦環境設定";
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gameSpeedNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button ai1PathSelectButton;
        private System.Windows.Forms.TextBox ai1PathTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button ai2PathSelectButton;
        private System.Windows.Forms.TextBox ai2PathTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.OpenFileDialog aiPathOpenFileDialog;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown gameSpeedNumericUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button mapDirSelectButton;
        private System.Windows.Forms.TextBox mapDirTextBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.FolderBrowserDialog mapDirFolderBrowserDialog;
    }
}
