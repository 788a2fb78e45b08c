namespace DocStarterCS
{
    partial class DocStarter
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.miFile = new System.Windows.Forms.ToolStripMenuItem();
            this.miOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.miSave = new System.Windows.Forms.ToolStripMenuItem();
            this.miSettei = new System.Windows.Forms.ToolStripMenuItem();
            this.miToMiniTest = new System.Windows.Forms.ToolStripMenuItem();
            this.miToMiniExe = new System.Windows.Forms.ToolStripMenuItem();
            this.miHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.miVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.btKidou = new System.Windows.Forms.Button();
            this.btAdd = new System.Windows.Forms.Button();
            this.btEdit = new System.Windows.Forms.Button();
            this.btDelete = new System.Windows.Forms.Button();
            this.btUp = new System.Windows.Forms.Button();
            this.btDown = new System.Windows.Forms.Button();
            this.lvKidou = new System.Windows.Forms.ListView();
            this.chExeFlg = new System.Windows.Forms.ColumnHeader();
            this.chSetName = new System.Windows.Forms.ColumnHeader();
            this.chPath = new System.Windows.Forms.ColumnHeader();
            this.chCount = new System.Windows.Forms.ColumnHeader();
            this.chComment = new System.Windows.Forms.ColumnHeader();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFile,
            this.miSettei,
            this.miHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(439, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // miFile
            // 
            this.miFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miOpen,
            this.miSave});
            this.miFile.Name = "miFile";
            this.miFile.Text = "ファイル(&F)";
            // 
            // miOpen
            // 
            this.miOpen.Name = "miOpen";
            this.miOpen.Text = "開く(&O)...";
            this.miOpen.Click += new System.EventHandler(this.miOpen_Click);
            // 
            // miSave
            // 
            this.miSave.Name = "miSave";
            this.miSave.Text = "保存(&S)...";
            this.miSave.Click += new System.EventHandler(this.miSave_Click);
            // 
            // miSettei
            // 
            this.miSettei.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miToMiniTest,
            this.miToMiniExe});
            this.miSettei.Name = "miSettei";
            this.miSettei.Text = "設定(&S)";
            // 
            // miToMiniTest
            // 
            this.miToMiniTest.CheckOnClick = true;
            this.miToMiniTest.Name = "miToMiniTest";
            this.miToMiniTest.Text = "起動開始と同時に最小化する";
            this.miToMiniTest.CheckedChanged += new System.EventHandler(this.miToMiniTest_CheckedChanged);
            // 
            // miToMiniExe
            // 
            this.miToMiniExe.CheckOnClick = true;
            this.miToMiniExe.Name = "miToMiniExe";
            this.miToMiniExe.Text = "起動完了と同時に最小化する";
            this.miToMiniExe.CheckedChanged += new System.EventHandler(this.miToMiniExe_CheckedChanged);
            // 
            // miHelp
            // 
            this.miHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miVersion});
            this.miHelp.Name = "miHelp";
            this.miHelp.Text = "ヘルプ(&H)";
            // 
            // miVersion
            // 
            this.miVersion.Name = "miVersion";
            this.miVersion.Text = "バージョン情報(&A)...";
            this.miVersion.Click += new System.EventHandler(this.miVersion_Click);
            // 
            // btKidou
            // 
            this.btKidou.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btKidou.Location = new System.Drawing.Point(8, 28);
            this.btKidou.Name = "btKidou";
            this.btKidou.Size = new System.Drawing.Size(60, 23);
            this.btKidou.TabIndex = 1;
            this.btKidou.Text = "起動";
            this.btKidou.UseVisualStyleBackColor = true;
            this.btKidou.Click += new System.EventHandler(this.btKidou_Click);
            // 
            // btAdd
            // 
            this.btAdd.Location = new System.Drawing.Point(80, 28);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(48, 23);
            this.btAdd.TabIndex = 2;
            this.btAdd.Text = "追加";
            this.btAdd.UseVisualStyleBackColor = true;
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // btEdit
            // 
            this.btEdit.Location = new System.Drawing.Point(132, 28);
            this.btEdit.Name = "btEdit";
            this.btEdit.Size = new System.Drawing.Size(48, 23);
            this.btEdit.TabIndex = 3;
            this.btEdit.Text = "編集";
            this.btEdit.UseVisualStyleBackColor = true;
            this.btEdit.Click += new System.EventHandler(this.btEdit_Click);
            // 
            // btDelete
            // 
            this.btDelete.Location = new System.Drawing.Point(184, 28);
            this.btDelete.Name = "btDelete";
            this.btDelete.Size = new System.Drawing.Size(48, 23);
            this.btDelete.TabIndex = 4;
            this.btDelete.Text = "削除";
            this.btDelete.UseVisualStyleBackColor = true;
            this.btDelete.Click += new System.EventHandler(this.btDelete_Click);
            // 
            // btUp
            // 
            this.btUp.Location = new System.Drawing.Point(244, 28);
            this.btUp.Name = "btUp";
            this.btUp.Size = new System.Drawing.Size(48, 23);
            this.btUp.TabIndex = 5;
            this.btUp.Text = "上へ";
            this.btUp.UseVisualStyleBackColor = true;
            this.btUp.Click += new System.EventHandler(this.btUp_Click);
            // 
            // btDown
            // 
            this.btDown.Location = new System.Drawing.Point(296, 28);
            this.btDown.Name = "btDown";
            this.btDown.Size = new System.Drawing.Size(48, 23);
            this.btDown.TabIndex = 6;
            this.btDown.Text = "下へ";
            this.btDown.UseVisualStyleBackColor = true;
            this.btDown.Click += new System.EventHandler(this.btDown_Click);
            // 
            // lvKidou
            // 
            this.lvKidou.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvKidou.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chExeFlg,
            this.chSetName,
            this.chPath,
            this.chCount,
            this.chComment});
            this.lvKidou.FullRowSelect = true;
            this.lvKidou.HideSelection = false;
            this.lvKidou.Location = new System.Drawing.Point(8, 56);
            this.lvKidou.MultiSelect = false;
            this.lvKidou.Name = "lvKidou";
            this.lvKidou.Size = new System.Drawing.Size(423, 150);
            this.lvKidou.TabIndex = 7;
            this.lvKidou.UseCompatibleStateImageBehavior = false;
            this.lvKidou.View = System.Windows.Forms.View.Details;
            this.lvKidou.DoubleClick += new System.EventHandler(this.btEdit_Click);
            // 
            // chExeFlg
            // 
            this.chExeFlg.Text = "実行";
            this.chExeFlg.Width = 40;
            // 
            // chSetName
            // 
            this.chSetName.Text = "登録名";
            this.chSetName.Width = 100;
            // 
            // chPath
            // 
            this.chPath.Text = "ドキュメント・ツールパス名";
            this.chPath.Width = 160;
            // 
            // chCount
            // 
            this.chCount.Text = "遅延";
            this.chCount.Width = 40;
            // 
            // chComment
            // 
            this.chComment.Text = "コメント";
            this.chComment.Width = 100;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "DocStarterファイル(*.dstr)|*.dstr";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "dstr";
            this.saveFileDialog1.Filter = "DocStarterファイル(*.dstr)|*.dstr";
            // 
            // DocStarter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 212);
            this.Controls.Add(this.lvKidou);
            this.Controls.Add(this.btDown);
            this.Controls.Add(this.btUp);
            this.Controls.Add(this.btDelete);
            this.Controls.Add(this.btEdit);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.btKidou);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "DocStarter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "DocStarter";
            this.Load += new System.EventHandler(this.DocStarter_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DocStarter_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem miFile;
        private System.Windows.Forms.ToolStripMenuItem miOpen;
        private System.Windows.Forms.ToolStripMenuItem miSave;
        private System.Windows.Forms.ToolStripMenuItem miSettei;
        internal System.Windows.Forms.ToolStripMenuItem miToMiniTest;
        internal System.Windows.Forms.ToolStripMenuItem miToMiniExe;
        private System.Windows.Forms.ToolStripMenuItem miHelp;
        private System.Windows.Forms.ToolStripMenuItem miVersion;
        private System.Windows.Forms.Button btKidou;
        private System.Windows.Forms.Button btAdd;
        private System.Windows.Forms.Button btEdit;
        internal System.Windows.Forms.Button btDelete;
        internal System.Windows.Forms.Button btUp;
        internal System.Windows.Forms.Button btDown;
        internal System.Windows.Forms.ListView lvKidou;
        private System.Windows.Forms.ColumnHeader chExeFlg;
        private System.Windows.Forms.ColumnHeader chSetName;
        private System.Windows.Forms.ColumnHeader chPath;
        private System.Windows.Forms.ColumnHeader chCount;
        private System.Windows.Forms.ColumnHeader chComment;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
