namespace SelteVel {
	partial class FileCopyBarDlg {
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.laSorPath = new System.Windows.Forms.Label();
			this.laCopySize = new System.Windows.Forms.Label();
			this.laDisPath = new System.Windows.Forms.Label();
			this.brCopySize = new System.Windows.Forms.ProgressBar();
			this.btCancel = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// laSorPath
			// 
			this.laSorPath.AutoSize = true;
			this.laSorPath.Location = new System.Drawing.Point(16, 28);
			this.laSorPath.Name = "laSorPath";
			this.laSorPath.Size = new System.Drawing.Size(54, 12);
			this.laSorPath.TabIndex = 0;
			this.laSorPath.Text = "laSorPath";
			// 
			// laCopySize
			// 
			this.laCopySize.AutoSize = true;
			this.laCopySize.Location = new System.Drawing.Point(16, 116);
			this.laCopySize.Name = "laCopySize";
			this.laCopySize.Size = new System.Drawing.Size(61, 12);
			this.laCopySize.TabIndex = 1;
			this.laCopySize.Text = "laCopySize";
			// 
			// laDisPath
			// 
			this.laDisPath.AutoSize = true;
			this.laDisPath.Location = new System.Drawing.Point(16, 64);
			this.laDisPath.Name = "laDisPath";
			this.laDisPath.Size = new System.Drawing.Size(54, 12);
			this.laDisPath.TabIndex = 2;
			this.laDisPath.Text = "laDisPath";
			// 
			// brCopySize
			// 
			this.brCopySize.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left
			| System.Windows.Forms.AnchorStyles.Right;
			this.brCopySize.Location = new System.Drawing.Point(16, 88);
			this.brCopySize.Name = "brCopySize";
			this.brCopySize.Size = new System.Drawing.Size(426, 16);
			this.brCopySize.TabIndex = 3;
			// 
			// btCancel
			// 
			this.btCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btCancel.Location = new System.Drawing.Point(336, 112);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(108, 23);
			this.btCancel.TabIndex = 6;
			this.btCancel.Text = "途中キャンセル";
			this.btCancel.UseVisualStyleBackColor = true;
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			this.btCancel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btCancel_KeyUp);
			this.btCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.btCancel_KeyDown);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(115, 12);
			this.label1.TabIndex = 7;
			this.label1.Text = "コピー元ファイル・パス名";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(115, 12);
			this.label2.TabIndex = 8;
			this.label2.Text = "コピー先ファイル・パス名";
			// 
			// FileCopyBarDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(452, 139);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.brCopySize);
			this.Controls.Add(this.laDisPath);
			this.Controls.Add(this.laCopySize);
			this.Controls.Add(this.laSorPath);
			this.Name = "FileCopyBarDlg";
			this.Text = "ファイルをコピーしています";
			this.Shown += new System.EventHandler(this.FileCopyBarDlg_Shown);
			this.Load += new System.EventHandler(this.FileCopyBarDlg_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label laSorPath;
		private System.Windows.Forms.Label laCopySize;
		private System.Windows.Forms.Label laDisPath;
		private System.Windows.Forms.ProgressBar brCopySize;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
	}
}
