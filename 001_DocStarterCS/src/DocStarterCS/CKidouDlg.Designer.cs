namespace DocStarterCS
{
    partial class CKidouDlg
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
            // components holds only non-control components added by the designer. The controls
            // themselves are disposed by base.Dispose through the form's Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called in all cases so that the Form can release its window handle and child
            // controls.
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CKidouDlg));
			this.btOk = new System.Windows.Forms.Button();
			this.btCancel = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.ckExeFlg = new System.Windows.Forms.CheckBox();
			this.ckStandbyFlg = new System.Windows.Forms.CheckBox();
			this.ckUseFlg = new System.Windows.Forms.CheckBox();
			this.txSetName = new System.Windows.Forms.TextBox();
			this.txComment = new System.Windows.Forms.TextBox();
			this.txDocPath = new System.Windows.Forms.TextBox();
			this.txToolName = new System.Windows.Forms.TextBox();
			this.txSwitch = new System.Windows.Forms.TextBox();
			this.txWorkFolder = new System.Windows.Forms.TextBox();
			this.cbWinKind = new System.Windows.Forms.ComboBox();
			this.nuDelayCount = new System.Windows.Forms.NumericUpDown();
			this.btDocPath = new System.Windows.Forms.Button();
			this.btToolPath = new System.Windows.Forms.Button();
			this.btWorkFolder = new System.Windows.Forms.Button();
			this.btTestStart = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.btDocFolderPath = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.cbKanrenFolder = new System.Windows.Forms.ComboBox();
			this.btKanrenFolder = new System.Windows.Forms.Button();
			this.btKanrenEdit = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.btOpenDocPathFolder = new System.Windows.Forms.Button();
			this.btOpenWorkFolder = new System.Windows.Forms.Button();
			this.btOpenKanrenFolder = new System.Windows.Forms.Button();
			this.btOpenToolPathFolder = new System.Windows.Forms.Button();
			this.label17 = new System.Windows.Forms.Label();
			this.txTestSwitch = new System.Windows.Forms.TextBox();
			this.btSwitchCopy = new System.Windows.Forms.Button();
			this.btKanrenFile = new System.Windows.Forms.Button();
			this.cbToolPath = new System.Windows.Forms.ComboBox();
			this.btToolPathEdit = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.nuDelayCount)).BeginInit();
			this.SuspendLayout();
			// 
			// btOk
			// 
			this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOk.Location = new System.Drawing.Point(396, 36);
			this.btOk.Name = "btOk";
			this.btOk.Size = new System.Drawing.Size(75, 36);
			this.btOk.TabIndex = 13;
			this.btOk.Text = "OK";
			this.btOk.UseVisualStyleBackColor = true;
			this.btOk.Click += new System.EventHandler(this.btOk_Click);
			// 
			// btCancel
			// 
			this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point(476, 36);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(70, 36);
			this.btCancel.TabIndex = 14;
			this.btCancel.Text = "Calcel";
			this.btCancel.UseVisualStyleBackColor = true;
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(27, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "実行許可フラグ";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(37, 41);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(70, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "登録名";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 91);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(95, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "ドキュメントパス名";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 120);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(104, 16);
			this.label4.TabIndex = 5;
			this.label4.Text = "遅延時間(1/10秒)";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(37, 66);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(70, 12);
			this.label5.TabIndex = 6;
			this.label5.Text = "登録コメント";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(37, 141);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(70, 12);
			this.label7.TabIndex = 8;
			this.label7.Text = "待機フラグ";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(16, 247);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(95, 12);
			this.label8.TabIndex = 9;
			this.label8.Text = "ツール使用フラグ";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(16, 272);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(95, 12);
			this.label9.TabIndex = 10;
			this.label9.Text = "ツール名";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(16, 297);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(95, 12);
			this.label10.TabIndex = 11;
			this.label10.Text = "ツールパス名";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(12, 355);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(95, 12);
			this.label11.TabIndex = 12;
			this.label11.Text = "ツールスイッチ";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(200, 116);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(55, 12);
			this.label12.TabIndex = 13;
			this.label12.Text = "窓種";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(12, 165);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(95, 12);
			this.label13.TabIndex = 14;
			this.label13.Text = "作業フォルダパス名";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ckExeFlg
			// 
			this.ckExeFlg.AutoSize = true;
			this.ckExeFlg.Location = new System.Drawing.Point(116, 14);
			this.ckExeFlg.Name = "ckExeFlg";
			this.ckExeFlg.Size = new System.Drawing.Size(257, 16);
			this.ckExeFlg.TabIndex = 0;
			this.ckExeFlg.Text = "[チェック有り]実行の対象にする / [無し]登録のみ";
			this.ckExeFlg.UseVisualStyleBackColor = true;
			// 
			// ckStandbyFlg
			// 
			this.ckStandbyFlg.AutoSize = true;
			this.ckStandbyFlg.Location = new System.Drawing.Point(116, 139);
			this.ckStandbyFlg.Name = "ckStandbyFlg";
			this.ckStandbyFlg.Size = new System.Drawing.Size(394, 16);
			this.ckStandbyFlg.TabIndex = 5;
			this.ckStandbyFlg.Text = "[チェック有り]次行の起動処理は該当行のアプリ終了まで待つ / [無し]待たない";
			this.ckStandbyFlg.UseVisualStyleBackColor = true;
			// 
			// ckUseFlg
			// 
			this.ckUseFlg.AutoSize = true;
			this.ckUseFlg.Location = new System.Drawing.Point(116, 244);
			this.ckUseFlg.Name = "ckUseFlg";
			this.ckUseFlg.Size = new System.Drawing.Size(322, 16);
			this.ckUseFlg.TabIndex = 8;
			this.ckUseFlg.Text = "[チェック有り]指定のツールで開く / [無し]ウィンドウズ標準で開く";
			this.ckUseFlg.UseVisualStyleBackColor = true;
			this.ckUseFlg.CheckedChanged += new System.EventHandler(this.ckUseFlg_CheckedChanged);
			// 
			// txSetName
			// 
			this.txSetName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txSetName.Location = new System.Drawing.Point(116, 36);
			this.txSetName.Name = "txSetName";
			this.txSetName.Size = new System.Drawing.Size(272, 19);
			this.txSetName.TabIndex = 1;
			// 
			// txComment
			// 
			this.txComment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txComment.Location = new System.Drawing.Point(116, 61);
			this.txComment.Name = "txComment";
			this.txComment.Size = new System.Drawing.Size(272, 19);
			this.txComment.TabIndex = 2;
			// 
			// txDocPath
			// 
			this.txDocPath.AllowDrop = true;
			this.txDocPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txDocPath.BackColor = System.Drawing.Color.LightCyan;
			this.txDocPath.Location = new System.Drawing.Point(140, 86);
			this.txDocPath.Name = "txDocPath";
			this.txDocPath.Size = new System.Drawing.Size(248, 19);
			this.txDocPath.TabIndex = 3;
			this.txDocPath.DragDrop += new System.Windows.Forms.DragEventHandler(this.txDocPath_DragDrop);
			this.txDocPath.DragEnter += new System.Windows.Forms.DragEventHandler(this.txDocPath_DragEnter);
			// 
			// txToolName
			// 
			this.txToolName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txToolName.Location = new System.Drawing.Point(116, 269);
			this.txToolName.Name = "txToolName";
			this.txToolName.Size = new System.Drawing.Size(192, 19);
			this.txToolName.TabIndex = 9;
			// 
			// txSwitch
			// 
			this.txSwitch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txSwitch.Location = new System.Drawing.Point(116, 352);
			this.txSwitch.Name = "txSwitch";
			this.txSwitch.Size = new System.Drawing.Size(192, 19);
			this.txSwitch.TabIndex = 11;
			// 
			// txWorkFolder
			// 
			this.txWorkFolder.AllowDrop = true;
			this.txWorkFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txWorkFolder.Location = new System.Drawing.Point(116, 162);
			this.txWorkFolder.Name = "txWorkFolder";
			this.txWorkFolder.Size = new System.Drawing.Size(272, 19);
			this.txWorkFolder.TabIndex = 7;
			this.txWorkFolder.DragDrop += new System.Windows.Forms.DragEventHandler(this.txWorkFolder_DragDrop);
			this.txWorkFolder.DragEnter += new System.Windows.Forms.DragEventHandler(this.txWorkFolder_DragEnter);
			// 
			// cbWinKind
			// 
			this.cbWinKind.FormattingEnabled = true;
			this.cbWinKind.Items.AddRange(new object[] {
            "通常画面",
            "最小化",
            "最大化"});
			this.cbWinKind.Location = new System.Drawing.Point(256, 112);
			this.cbWinKind.Name = "cbWinKind";
			this.cbWinKind.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cbWinKind.Size = new System.Drawing.Size(88, 20);
			this.cbWinKind.TabIndex = 6;
			// 
			// nuDelayCount
			// 
			this.nuDelayCount.Location = new System.Drawing.Point(116, 116);
			this.nuDelayCount.Maximum = new decimal(new int[] {
            36000,
            0,
            0,
            0});
			this.nuDelayCount.Name = "nuDelayCount";
			this.nuDelayCount.Size = new System.Drawing.Size(64, 19);
			this.nuDelayCount.TabIndex = 4;
			this.nuDelayCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btDocPath
			// 
			this.btDocPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btDocPath.Location = new System.Drawing.Point(448, 84);
			this.btDocPath.Name = "btDocPath";
			this.btDocPath.Size = new System.Drawing.Size(100, 23);
			this.btDocPath.TabIndex = 15;
			this.btDocPath.Text = "ファイル 参照";
			this.btDocPath.UseVisualStyleBackColor = true;
			this.btDocPath.Click += new System.EventHandler(this.btDocPath_Click);
			// 
			// btToolPath
			// 
			this.btToolPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btToolPath.Location = new System.Drawing.Point(448, 292);
			this.btToolPath.Name = "btToolPath";
			this.btToolPath.Size = new System.Drawing.Size(100, 23);
			this.btToolPath.TabIndex = 17;
			this.btToolPath.Text = "ツール 参照";
			this.btToolPath.UseVisualStyleBackColor = true;
			this.btToolPath.Click += new System.EventHandler(this.btToolPath_Click);
			// 
			// btWorkFolder
			// 
			this.btWorkFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btWorkFolder.Location = new System.Drawing.Point(448, 160);
			this.btWorkFolder.Name = "btWorkFolder";
			this.btWorkFolder.Size = new System.Drawing.Size(100, 23);
			this.btWorkFolder.TabIndex = 16;
			this.btWorkFolder.Text = "作業フォルダ参照";
			this.btWorkFolder.UseVisualStyleBackColor = true;
			this.btWorkFolder.Click += new System.EventHandler(this.btWorkFolder_Click);
			// 
			// btTestStart
			// 
			this.btTestStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btTestStart.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.btTestStart.Location = new System.Drawing.Point(448, 188);
			this.btTestStart.Name = "btTestStart";
			this.btTestStart.Size = new System.Drawing.Size(100, 48);
			this.btTestStart.TabIndex = 12;
			this.btTestStart.Text = "お試し起動";
			this.btTestStart.UseVisualStyleBackColor = true;
			this.btTestStart.Click += new System.EventHandler(this.btTestStart_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Location = new System.Drawing.Point(18, 196);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(424, 8);
			this.groupBox1.TabIndex = 31;
			this.groupBox1.TabStop = false;
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// btDocFolderPath
			// 
			this.btDocFolderPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btDocFolderPath.Location = new System.Drawing.Point(448, 112);
			this.btDocFolderPath.Name = "btDocFolderPath";
			this.btDocFolderPath.Size = new System.Drawing.Size(100, 23);
			this.btDocFolderPath.TabIndex = 32;
			this.btDocFolderPath.Text = "フォルダ 参照";
			this.btDocFolderPath.UseVisualStyleBackColor = true;
			this.btDocFolderPath.Click += new System.EventHandler(this.btDocFolderPath_Click);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(12, 328);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(95, 12);
			this.label14.TabIndex = 33;
			this.label14.Text = "関連パス名";
			this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cbKanrenFolder
			// 
			this.cbKanrenFolder.AllowDrop = true;
			this.cbKanrenFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbKanrenFolder.BackColor = System.Drawing.Color.Khaki;
			this.cbKanrenFolder.FormattingEnabled = true;
			this.cbKanrenFolder.Location = new System.Drawing.Point(140, 324);
			this.cbKanrenFolder.Name = "cbKanrenFolder";
			this.cbKanrenFolder.Size = new System.Drawing.Size(248, 20);
			this.cbKanrenFolder.TabIndex = 34;
			this.cbKanrenFolder.DragEnter += new System.Windows.Forms.DragEventHandler(this.cbKanrenFolder_DragEnter);
			this.cbKanrenFolder.DragDrop += new System.Windows.Forms.DragEventHandler(this.cbKanrenFolder_DragDrop);
			// 
			// btKanrenFolder
			// 
			this.btKanrenFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btKanrenFolder.Location = new System.Drawing.Point(448, 348);
			this.btKanrenFolder.Name = "btKanrenFolder";
			this.btKanrenFolder.Size = new System.Drawing.Size(100, 23);
			this.btKanrenFolder.TabIndex = 35;
			this.btKanrenFolder.Text = "関連フォルダ参照";
			this.btKanrenFolder.UseVisualStyleBackColor = true;
			this.btKanrenFolder.Click += new System.EventHandler(this.btKanrenFolder_Click);
			// 
			// btKanrenEdit
			// 
			this.btKanrenEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btKanrenEdit.Location = new System.Drawing.Point(322, 348);
			this.btKanrenEdit.Name = "btKanrenEdit";
			this.btKanrenEdit.Size = new System.Drawing.Size(124, 23);
			this.btKanrenEdit.TabIndex = 36;
			this.btKanrenEdit.Text = "関連パス・リスト編集";
			this.btKanrenEdit.UseVisualStyleBackColor = true;
			this.btKanrenEdit.Click += new System.EventHandler(this.btKanrenEdit_Click);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label15.Location = new System.Drawing.Point(110, 90);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(29, 12);
			this.label15.TabIndex = 37;
			this.label15.Text = "(%1)";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label16.Location = new System.Drawing.Point(110, 328);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(29, 12);
			this.label16.TabIndex = 38;
			this.label16.Text = "(%2)";
			// 
			// btOpenDocPathFolder
			// 
			this.btOpenDocPathFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btOpenDocPathFolder.Image = ((System.Drawing.Image)(resources.GetObject("btOpenDocPathFolder.Image")));
			this.btOpenDocPathFolder.Location = new System.Drawing.Point(396, 84);
			this.btOpenDocPathFolder.Name = "btOpenDocPathFolder";
			this.btOpenDocPathFolder.Size = new System.Drawing.Size(48, 23);
			this.btOpenDocPathFolder.TabIndex = 39;
			this.btOpenDocPathFolder.Text = "開く";
			this.btOpenDocPathFolder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btOpenDocPathFolder.UseVisualStyleBackColor = true;
			this.btOpenDocPathFolder.Click += new System.EventHandler(this.btOpenDocPathFolder_Click);
			// 
			// btOpenWorkFolder
			// 
			this.btOpenWorkFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btOpenWorkFolder.Image = ((System.Drawing.Image)(resources.GetObject("btOpenWorkFolder.Image")));
			this.btOpenWorkFolder.Location = new System.Drawing.Point(398, 160);
			this.btOpenWorkFolder.Name = "btOpenWorkFolder";
			this.btOpenWorkFolder.Size = new System.Drawing.Size(48, 23);
			this.btOpenWorkFolder.TabIndex = 40;
			this.btOpenWorkFolder.Text = "開く";
			this.btOpenWorkFolder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btOpenWorkFolder.UseVisualStyleBackColor = true;
			this.btOpenWorkFolder.Click += new System.EventHandler(this.btOpenWorkFolder_Click);
			// 
			// btOpenKanrenFolder
			// 
			this.btOpenKanrenFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btOpenKanrenFolder.Image = ((System.Drawing.Image)(resources.GetObject("btOpenKanrenFolder.Image")));
			this.btOpenKanrenFolder.Location = new System.Drawing.Point(398, 320);
			this.btOpenKanrenFolder.Name = "btOpenKanrenFolder";
			this.btOpenKanrenFolder.Size = new System.Drawing.Size(48, 23);
			this.btOpenKanrenFolder.TabIndex = 41;
			this.btOpenKanrenFolder.Text = "開く";
			this.btOpenKanrenFolder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btOpenKanrenFolder.UseVisualStyleBackColor = true;
			this.btOpenKanrenFolder.Click += new System.EventHandler(this.btOpenKanrenFolder_Click);
			// 
			// btOpenToolPathFolder
			// 
			this.btOpenToolPathFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btOpenToolPathFolder.Image = ((System.Drawing.Image)(resources.GetObject("btOpenToolPathFolder.Image")));
			this.btOpenToolPathFolder.Location = new System.Drawing.Point(398, 292);
			this.btOpenToolPathFolder.Name = "btOpenToolPathFolder";
			this.btOpenToolPathFolder.Size = new System.Drawing.Size(48, 23);
			this.btOpenToolPathFolder.TabIndex = 42;
			this.btOpenToolPathFolder.Text = "開く";
			this.btOpenToolPathFolder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btOpenToolPathFolder.UseVisualStyleBackColor = true;
			this.btOpenToolPathFolder.Click += new System.EventHandler(this.btOpenToolPathFolder_Click);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(12, 215);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(94, 12);
			this.label17.TabIndex = 43;
			this.label17.Text = "お試し専用スイッチ";
			// 
			// txTestSwitch
			// 
			this.txTestSwitch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txTestSwitch.Location = new System.Drawing.Point(116, 212);
			this.txTestSwitch.Name = "txTestSwitch";
			this.txTestSwitch.Size = new System.Drawing.Size(192, 19);
			this.txTestSwitch.TabIndex = 44;
			// 
			// btSwitchCopy
			// 
			this.btSwitchCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btSwitchCopy.Location = new System.Drawing.Point(312, 212);
			this.btSwitchCopy.Name = "btSwitchCopy";
			this.btSwitchCopy.Size = new System.Drawing.Size(132, 23);
			this.btSwitchCopy.TabIndex = 45;
			this.btSwitchCopy.Text = "ツールスイッチから複写";
			this.btSwitchCopy.UseVisualStyleBackColor = true;
			this.btSwitchCopy.Click += new System.EventHandler(this.btSwitchCopy_Click);
			// 
			// btKanrenFile
			// 
			this.btKanrenFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btKanrenFile.Location = new System.Drawing.Point(448, 320);
			this.btKanrenFile.Name = "btKanrenFile";
			this.btKanrenFile.Size = new System.Drawing.Size(100, 23);
			this.btKanrenFile.TabIndex = 46;
			this.btKanrenFile.Text = "関連ファイル参照";
			this.btKanrenFile.UseVisualStyleBackColor = true;
			this.btKanrenFile.Click += new System.EventHandler(this.btKanrenFile_Click);
			// 
			// cbToolPath
			// 
			this.cbToolPath.AllowDrop = true;
			this.cbToolPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.cbToolPath.FormattingEnabled = true;
			this.cbToolPath.Location = new System.Drawing.Point(116, 296);
			this.cbToolPath.Name = "cbToolPath";
			this.cbToolPath.Size = new System.Drawing.Size(272, 20);
			this.cbToolPath.TabIndex = 47;
			this.cbToolPath.DragEnter += new System.Windows.Forms.DragEventHandler(this.cbToolPath_DragEnter);
			this.cbToolPath.DragDrop += new System.Windows.Forms.DragEventHandler(this.cbToolPath_DragDrop);
			this.cbToolPath.TextChanged += new System.EventHandler(this.cbToolPath_TextChanged);
			// 
			// btToolPathEdit
			// 
			this.btToolPathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btToolPathEdit.Location = new System.Drawing.Point(322, 268);
			this.btToolPathEdit.Name = "btToolPathEdit";
			this.btToolPathEdit.Size = new System.Drawing.Size(124, 23);
			this.btToolPathEdit.TabIndex = 48;
			this.btToolPathEdit.Text = "ツールパス・リスト編集";
			this.btToolPathEdit.UseVisualStyleBackColor = true;
			this.btToolPathEdit.Click += new System.EventHandler(this.btToolPathEdit_Click);
			// 
			// CKidouDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(555, 383);
			this.Controls.Add(this.btToolPathEdit);
			this.Controls.Add(this.cbToolPath);
			this.Controls.Add(this.btKanrenFile);
			this.Controls.Add(this.btSwitchCopy);
			this.Controls.Add(this.txTestSwitch);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.btOpenToolPathFolder);
			this.Controls.Add(this.btOpenKanrenFolder);
			this.Controls.Add(this.btOpenWorkFolder);
			this.Controls.Add(this.btOpenDocPathFolder);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.btKanrenEdit);
			this.Controls.Add(this.btKanrenFolder);
			this.Controls.Add(this.cbKanrenFolder);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.btDocFolderPath);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btTestStart);
			this.Controls.Add(this.btWorkFolder);
			this.Controls.Add(this.btToolPath);
			this.Controls.Add(this.btDocPath);
			this.Controls.Add(this.nuDelayCount);
			this.Controls.Add(this.cbWinKind);
			this.Controls.Add(this.txWorkFolder);
			this.Controls.Add(this.txSwitch);
			this.Controls.Add(this.txToolName);
			this.Controls.Add(this.txDocPath);
			this.Controls.Add(this.txComment);
			this.Controls.Add(this.txSetName);
			this.Controls.Add(this.ckUseFlg);
			this.Controls.Add(this.ckStandbyFlg);
			this.Controls.Add(this.ckExeFlg);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.btOk);
			this.MinimumSize = new System.Drawing.Size(563, 417);
			this.Name = "CKidouDlg";
			this.Text = "ドキュメントアイテムの追加・編集";
			this.Load += new System.EventHandler(this.CKidouDlg_Load);
			((System.ComponentModel.ISupportInitialize)(this.nuDelayCount)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

		#region WindowsControlsGenerated

		private System.Windows.Forms.Button btOk;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.CheckBox ckExeFlg;
		private System.Windows.Forms.CheckBox ckStandbyFlg;
		private System.Windows.Forms.CheckBox ckUseFlg;
		private System.Windows.Forms.TextBox txSetName;
		private System.Windows.Forms.TextBox txComment;
		private System.Windows.Forms.TextBox txDocPath;
		private System.Windows.Forms.TextBox txToolName;
		private System.Windows.Forms.TextBox txSwitch;
		private System.Windows.Forms.TextBox txWorkFolder;
		private System.Windows.Forms.ComboBox cbWinKind;
		private System.Windows.Forms.NumericUpDown nuDelayCount;
		private System.Windows.Forms.Button btDocPath;
		private System.Windows.Forms.Button btToolPath;
		private System.Windows.Forms.Button btWorkFolder;
		private System.Windows.Forms.Button btTestStart;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.Button btDocFolderPath;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button btKanrenFolder;
		private System.Windows.Forms.Button btKanrenEdit;
		/// <summary>
		/// This is internal rather than private so that CListOpeDlg can be handed this combo
		/// through its Cbox property and edit the list.
		/// </summary>
		internal System.Windows.Forms.ComboBox cbKanrenFolder;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button btOpenDocPathFolder;
		private System.Windows.Forms.Button btOpenWorkFolder;
		private System.Windows.Forms.Button btOpenKanrenFolder;
		private System.Windows.Forms.Button btOpenToolPathFolder;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.TextBox txTestSwitch;
		private System.Windows.Forms.Button btSwitchCopy;
		private System.Windows.Forms.Button btKanrenFile;
		/// <summary>
		/// This is internal for the same reason as cbKanrenFolder: btToolPathEdit_Click passes it
		/// to CListOpeDlg for list editing.
		/// </summary>
		internal System.Windows.Forms.ComboBox cbToolPath;
		private System.Windows.Forms.Button btToolPathEdit;

		#endregion
    }
}
