namespace fRename
{
    partial class DlgLogList
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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

        #region Windows フォーム デザイナーで生成されたコード

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonUndo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonSaveLog;
        private System.Windows.Forms.Label labelFailure;
        private System.Windows.Forms.Label labelSuccess;
        private System.Windows.Forms.Label labelPartial;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dataGridViewLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnType;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnCName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DGVTextBoxColumnFFile;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DGVTextBoxColumnFCTime;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DGVTextBoxColumnFUTime;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DGVTextBoxColumnFTTime;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DGVTextBoxColumnFA;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DGVTextBoxColumnFH;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DGVTextBoxColumnFR;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnOldPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnOldCTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnOldUTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnOldTTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnOldA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnOldH;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnOldR;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnNewPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnNewCTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnNewUTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnNewTTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnNewA;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnNewH;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGVTextBoxColumnNewR;
        private System.Windows.Forms.BindingSource dataTableLogBindingSource;
        private DataSetLog dataSetLog;

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.buttonOK = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelPartial = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelFailure = new System.Windows.Forms.Label();
            this.labelSuccess = new System.Windows.Forms.Label();
            this.buttonUndo = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonSaveLog = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridViewLog = new System.Windows.Forms.DataGridView();
            this.DGVTextBoxColumnNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTextBoxColumnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTextBoxColumnResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTextBoxColumnCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTextBoxColumnCName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTextBoxColumnFFile = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DGVTextBoxColumnFCTime = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DGVTextBoxColumnFUTime = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DGVTextBoxColumnFTTime = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DGVTextBoxColumnFA = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DGVTextBoxColumnFH = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DGVTextBoxColumnFR = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DGVTextBoxColumnOldPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTextBoxColumnOldCTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTextBoxColumnOldUTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTextBoxColumnOldTTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTextBoxColumnOldA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTextBoxColumnOldH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTextBoxColumnOldR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTextBoxColumnNewPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTextBoxColumnNewCTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTextBoxColumnNewUTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTextBoxColumnNewTTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTextBoxColumnNewA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTextBoxColumnNewH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGVTextBoxColumnNewR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataTableLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetLog = new fRename.DataSetLog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableLogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetLog)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            this.buttonOK.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonOK.Location = new System.Drawing.Point(445, 7);
            this.buttonOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 4;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelPartial);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.labelFailure);
            this.panel1.Controls.Add(this.labelSuccess);
            this.panel1.Controls.Add(this.buttonUndo);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.buttonSaveLog);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.buttonOK);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 340);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(694, 37);
            this.panel1.TabIndex = 1;
            // 
            // labelPartial
            // 
            this.labelPartial.Location = new System.Drawing.Point(214, 12);
            this.labelPartial.Name = "labelPartial";
            this.labelPartial.Size = new System.Drawing.Size(60, 18);
            this.labelPartial.TabIndex = 8;
            this.labelPartial.Text = "0";
            this.labelPartial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(140, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 18);
            this.label3.TabIndex = 7;
            this.label3.Text = "一部未変換";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFailure
            // 
            this.labelFailure.Location = new System.Drawing.Point(342, 12);
            this.labelFailure.Name = "labelFailure";
            this.labelFailure.Size = new System.Drawing.Size(60, 18);
            this.labelFailure.TabIndex = 3;
            this.labelFailure.Text = "0";
            this.labelFailure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelSuccess
            // 
            this.labelSuccess.Location = new System.Drawing.Point(74, 12);
            this.labelSuccess.Name = "labelSuccess";
            this.labelSuccess.Size = new System.Drawing.Size(60, 18);
            this.labelSuccess.TabIndex = 1;
            this.labelSuccess.Text = "0";
            this.labelSuccess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonUndo
            // 
            this.buttonUndo.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonUndo.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonUndo.Location = new System.Drawing.Point(607, 7);
            this.buttonUndo.Name = "buttonUndo";
            this.buttonUndo.Size = new System.Drawing.Size(75, 23);
            this.buttonUndo.TabIndex = 6;
            this.buttonUndo.Text = "元に戻す";
            this.buttonUndo.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(280, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 18);
            this.label2.TabIndex = 2;
            this.label2.Text = "未変換数";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonSaveLog
            // 
            this.buttonSaveLog.Font = new System.Drawing.Font("メイリオ", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSaveLog.Location = new System.Drawing.Point(526, 7);
            this.buttonSaveLog.Name = "buttonSaveLog";
            this.buttonSaveLog.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveLog.TabIndex = 5;
            this.buttonSaveLog.Text = "ログ保存";
            this.buttonSaveLog.UseVisualStyleBackColor = true;
            this.buttonSaveLog.Click += new System.EventHandler(this.buttonSaveLog_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "変換数";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dataGridViewLog
            // 
            this.dataGridViewLog.AllowUserToAddRows = false;
            this.dataGridViewLog.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.dataGridViewLog.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewLog.AutoGenerateColumns = false;
            this.dataGridViewLog.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DGVTextBoxColumnNO,
            this.DGVTextBoxColumnType,
            this.DGVTextBoxColumnResult,
            this.DGVTextBoxColumnCode,
            this.DGVTextBoxColumnCName,
            this.DGVTextBoxColumnFFile,
            this.DGVTextBoxColumnFCTime,
            this.DGVTextBoxColumnFUTime,
            this.DGVTextBoxColumnFTTime,
            this.DGVTextBoxColumnFA,
            this.DGVTextBoxColumnFH,
            this.DGVTextBoxColumnFR,
            this.DGVTextBoxColumnOldPath,
            this.DGVTextBoxColumnOldCTime,
            this.DGVTextBoxColumnOldUTime,
            this.DGVTextBoxColumnOldTTime,
            this.DGVTextBoxColumnOldA,
            this.DGVTextBoxColumnOldH,
            this.DGVTextBoxColumnOldR,
            this.DGVTextBoxColumnNewPath,
            this.DGVTextBoxColumnNewCTime,
            this.DGVTextBoxColumnNewUTime,
            this.DGVTextBoxColumnNewTTime,
            this.DGVTextBoxColumnNewA,
            this.DGVTextBoxColumnNewH,
            this.DGVTextBoxColumnNewR});
            this.dataGridViewLog.DataSource = this.dataTableLogBindingSource;
            this.dataGridViewLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewLog.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewLog.Name = "dataGridViewLog";
            this.dataGridViewLog.ReadOnly = true;
            this.dataGridViewLog.RowTemplate.Height = 21;
            this.dataGridViewLog.Size = new System.Drawing.Size(694, 340);
            this.dataGridViewLog.TabIndex = 2;
            // 
            // DGVTextBoxColumnNO
            // 
            this.DGVTextBoxColumnNO.DataPropertyName = "NO";
            this.DGVTextBoxColumnNO.HeaderText = "NO";
            this.DGVTextBoxColumnNO.Name = "DGVTextBoxColumnNO";
            this.DGVTextBoxColumnNO.ReadOnly = true;
            this.DGVTextBoxColumnNO.Width = 80;
            // 
            // DGVTextBoxColumnType
            // 
            this.DGVTextBoxColumnType.DataPropertyName = "Type";
            this.DGVTextBoxColumnType.HeaderText = "種別";
            this.DGVTextBoxColumnType.Name = "DGVTextBoxColumnType";
            this.DGVTextBoxColumnType.ReadOnly = true;
            this.DGVTextBoxColumnType.Width = 80;
            // 
            // DGVTextBoxColumnResult
            // 
            this.DGVTextBoxColumnResult.DataPropertyName = "Result";
            this.DGVTextBoxColumnResult.HeaderText = "結果";
            this.DGVTextBoxColumnResult.Name = "DGVTextBoxColumnResult";
            this.DGVTextBoxColumnResult.ReadOnly = true;
            this.DGVTextBoxColumnResult.Width = 80;
            // 
            // DGVTextBoxColumnCode
            // 
            this.DGVTextBoxColumnCode.DataPropertyName = "Code";
            this.DGVTextBoxColumnCode.HeaderText = "コード";
            this.DGVTextBoxColumnCode.Name = "DGVTextBoxColumnCode";
            this.DGVTextBoxColumnCode.ReadOnly = true;
            this.DGVTextBoxColumnCode.Width = 80;
            // 
            // DGVTextBoxColumnCName
            // 
            this.DGVTextBoxColumnCName.DataPropertyName = "CName";
            this.DGVTextBoxColumnCName.HeaderText = "変換名";
            this.DGVTextBoxColumnCName.Name = "DGVTextBoxColumnCName";
            this.DGVTextBoxColumnCName.ReadOnly = true;
            this.DGVTextBoxColumnCName.Width = 80;
            // 
            // DGVTextBoxColumnFFile
            // 
            this.DGVTextBoxColumnFFile.DataPropertyName = "FFile";
            this.DGVTextBoxColumnFFile.HeaderText = "F";
            this.DGVTextBoxColumnFFile.Name = "DGVTextBoxColumnFFile";
            this.DGVTextBoxColumnFFile.ReadOnly = true;
            this.DGVTextBoxColumnFFile.Width = 25;
            // 
            // DGVTextBoxColumnFCTime
            // 
            this.DGVTextBoxColumnFCTime.DataPropertyName = "FCTime";
            this.DGVTextBoxColumnFCTime.HeaderText = "C";
            this.DGVTextBoxColumnFCTime.Name = "DGVTextBoxColumnFCTime";
            this.DGVTextBoxColumnFCTime.ReadOnly = true;
            this.DGVTextBoxColumnFCTime.Width = 25;
            // 
            // DGVTextBoxColumnFUTime
            // 
            this.DGVTextBoxColumnFUTime.DataPropertyName = "FUTime";
            this.DGVTextBoxColumnFUTime.HeaderText = "U";
            this.DGVTextBoxColumnFUTime.Name = "DGVTextBoxColumnFUTime";
            this.DGVTextBoxColumnFUTime.ReadOnly = true;
            this.DGVTextBoxColumnFUTime.Width = 25;
            // 
            // DGVTextBoxColumnFTTime
            // 
            this.DGVTextBoxColumnFTTime.DataPropertyName = "FTTime";
            this.DGVTextBoxColumnFTTime.HeaderText = "T";
            this.DGVTextBoxColumnFTTime.Name = "DGVTextBoxColumnFTTime";
            this.DGVTextBoxColumnFTTime.ReadOnly = true;
            this.DGVTextBoxColumnFTTime.Width = 25;
            // 
            // DGVTextBoxColumnFA
            // 
            this.DGVTextBoxColumnFA.DataPropertyName = "FA";
            this.DGVTextBoxColumnFA.HeaderText = "A";
            this.DGVTextBoxColumnFA.Name = "DGVTextBoxColumnFA";
            this.DGVTextBoxColumnFA.ReadOnly = true;
            this.DGVTextBoxColumnFA.Width = 25;
            // 
            // DGVTextBoxColumnFH
            // 
            this.DGVTextBoxColumnFH.DataPropertyName = "FH";
            this.DGVTextBoxColumnFH.HeaderText = "H";
            this.DGVTextBoxColumnFH.Name = "DGVTextBoxColumnFH";
            this.DGVTextBoxColumnFH.ReadOnly = true;
            this.DGVTextBoxColumnFH.Width = 25;
            // 
            // DGVTextBoxColumnFR
            // 
            this.DGVTextBoxColumnFR.DataPropertyName = "FR";
            this.DGVTextBoxColumnFR.HeaderText = "R";
            this.DGVTextBoxColumnFR.Name = "DGVTextBoxColumnFR";
            this.DGVTextBoxColumnFR.ReadOnly = true;
            this.DGVTextBoxColumnFR.Width = 25;
            // 
            // DGVTextBoxColumnOldPath
            // 
            this.DGVTextBoxColumnOldPath.DataPropertyName = "OldPath";
            this.DGVTextBoxColumnOldPath.HeaderText = "変換前ファイル";
            this.DGVTextBoxColumnOldPath.Name = "DGVTextBoxColumnOldPath";
            this.DGVTextBoxColumnOldPath.ReadOnly = true;
            this.DGVTextBoxColumnOldPath.Width = 500;
            // 
            // DGVTextBoxColumnOldCTime
            // 
            this.DGVTextBoxColumnOldCTime.DataPropertyName = "OldCTime";
            this.DGVTextBoxColumnOldCTime.HeaderText = "作成日時（前）";
            this.DGVTextBoxColumnOldCTime.Name = "DGVTextBoxColumnOldCTime";
            this.DGVTextBoxColumnOldCTime.ReadOnly = true;
            this.DGVTextBoxColumnOldCTime.Width = 150;
            // 
            // DGVTextBoxColumnOldUTime
            // 
            this.DGVTextBoxColumnOldUTime.DataPropertyName = "OldUTime";
            this.DGVTextBoxColumnOldUTime.HeaderText = "更新日時（前）";
            this.DGVTextBoxColumnOldUTime.Name = "DGVTextBoxColumnOldUTime";
            this.DGVTextBoxColumnOldUTime.ReadOnly = true;
            this.DGVTextBoxColumnOldUTime.Width = 150;
            // 
            // DGVTextBoxColumnOldTTime
            // 
            this.DGVTextBoxColumnOldTTime.DataPropertyName = "OldTTime";
            this.DGVTextBoxColumnOldTTime.HeaderText = "撮影日時（前）";
            this.DGVTextBoxColumnOldTTime.Name = "DGVTextBoxColumnOldTTime";
            this.DGVTextBoxColumnOldTTime.ReadOnly = true;
            this.DGVTextBoxColumnOldTTime.Width = 150;
            // 
            // DGVTextBoxColumnOldA
            // 
            this.DGVTextBoxColumnOldA.DataPropertyName = "OldA";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DGVTextBoxColumnOldA.DefaultCellStyle = dataGridViewCellStyle11;
            this.DGVTextBoxColumnOldA.HeaderText = "A";
            this.DGVTextBoxColumnOldA.Name = "DGVTextBoxColumnOldA";
            this.DGVTextBoxColumnOldA.ReadOnly = true;
            this.DGVTextBoxColumnOldA.Width = 25;
            // 
            // DGVTextBoxColumnOldH
            // 
            this.DGVTextBoxColumnOldH.DataPropertyName = "OldH";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DGVTextBoxColumnOldH.DefaultCellStyle = dataGridViewCellStyle12;
            this.DGVTextBoxColumnOldH.HeaderText = "H";
            this.DGVTextBoxColumnOldH.Name = "DGVTextBoxColumnOldH";
            this.DGVTextBoxColumnOldH.ReadOnly = true;
            this.DGVTextBoxColumnOldH.Width = 25;
            // 
            // DGVTextBoxColumnOldR
            // 
            this.DGVTextBoxColumnOldR.DataPropertyName = "OldR";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DGVTextBoxColumnOldR.DefaultCellStyle = dataGridViewCellStyle13;
            this.DGVTextBoxColumnOldR.HeaderText = "R";
            this.DGVTextBoxColumnOldR.Name = "DGVTextBoxColumnOldR";
            this.DGVTextBoxColumnOldR.ReadOnly = true;
            this.DGVTextBoxColumnOldR.Width = 25;
            // 
            // DGVTextBoxColumnNewPath
            // 
            this.DGVTextBoxColumnNewPath.DataPropertyName = "NewPath";
            this.DGVTextBoxColumnNewPath.HeaderText = "変換後ファイル";
            this.DGVTextBoxColumnNewPath.Name = "DGVTextBoxColumnNewPath";
            this.DGVTextBoxColumnNewPath.ReadOnly = true;
            this.DGVTextBoxColumnNewPath.Width = 500;
            // 
            // DGVTextBoxColumnNewCTime
            // 
            this.DGVTextBoxColumnNewCTime.DataPropertyName = "NewCTime";
            this.DGVTextBoxColumnNewCTime.HeaderText = "作成日時（後）";
            this.DGVTextBoxColumnNewCTime.Name = "DGVTextBoxColumnNewCTime";
            this.DGVTextBoxColumnNewCTime.ReadOnly = true;
            this.DGVTextBoxColumnNewCTime.Width = 150;
            // 
            // DGVTextBoxColumnNewUTime
            // 
            this.DGVTextBoxColumnNewUTime.DataPropertyName = "NewUTime";
            this.DGVTextBoxColumnNewUTime.HeaderText = "更新日時（後）";
            this.DGVTextBoxColumnNewUTime.Name = "DGVTextBoxColumnNewUTime";
            this.DGVTextBoxColumnNewUTime.ReadOnly = true;
            this.DGVTextBoxColumnNewUTime.Width = 150;
            // 
            // DGVTextBoxColumnNewTTime
            // 
            this.DGVTextBoxColumnNewTTime.DataPropertyName = "NewTTime";
            this.DGVTextBoxColumnNewTTime.HeaderText = "撮影日時（後）";
            this.DGVTextBoxColumnNewTTime.Name = "DGVTextBoxColumnNewTTime";
            this.DGVTextBoxColumnNewTTime.ReadOnly = true;
            this.DGVTextBoxColumnNewTTime.Width = 150;
            // 
            // DGVTextBoxColumnNewA
            // 
            this.DGVTextBoxColumnNewA.DataPropertyName = "NewA";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DGVTextBoxColumnNewA.DefaultCellStyle = dataGridViewCellStyle15;
            this.DGVTextBoxColumnNewA.HeaderText = "A";
            this.DGVTextBoxColumnNewA.Name = "DGVTextBoxColumnNewA";
            this.DGVTextBoxColumnNewA.ReadOnly = true;
            this.DGVTextBoxColumnNewA.Width = 25;
            // 
            // DGVTextBoxColumnNewH
            // 
            this.DGVTextBoxColumnNewH.DataPropertyName = "NewH";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DGVTextBoxColumnNewH.DefaultCellStyle = dataGridViewCellStyle16;
            this.DGVTextBoxColumnNewH.HeaderText = "H";
            this.DGVTextBoxColumnNewH.Name = "DGVTextBoxColumnNewH";
            this.DGVTextBoxColumnNewH.ReadOnly = true;
            this.DGVTextBoxColumnNewH.Width = 25;
            // 
            // DGVTextBoxColumnNewR
            // 
            this.DGVTextBoxColumnNewR.DataPropertyName = "NewR";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DGVTextBoxColumnNewR.DefaultCellStyle = dataGridViewCellStyle17;
            this.DGVTextBoxColumnNewR.HeaderText = "R";
            this.DGVTextBoxColumnNewR.Name = "DGVTextBoxColumnNewR";
            this.DGVTextBoxColumnNewR.ReadOnly = true;
            this.DGVTextBoxColumnNewR.Width = 25;
            // 
            // dataTableLogBindingSource
            // 
            this.dataTableLogBindingSource.DataMember = "DataTableLog";
            this.dataTableLogBindingSource.DataSource = this.dataSetLog;
            // 
            // dataSetLog
            // 
            this.dataSetLog.DataSetName = "DataSetLog";
            this.dataSetLog.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // DlgLogList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 377);
            this.ControlBox = false;
            this.Controls.Add(this.dataGridViewLog);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgLogList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "fRename# 変換ログ";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableLogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetLog)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private string g_logFolderPath;                             //  保存先フォルダ
        private System.DateTime g_finishTime;                       //  変換終了時間
    }
}
