namespace SelteVel {
	partial class FolderCopyConfirmDlg {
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
			this.laMsg = new System.Windows.Forms.Label();
			this.btYes = new System.Windows.Forms.Button();
			this.laPath = new System.Windows.Forms.Label();
			this.btNo = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// laMsg
			// 
			this.laMsg.AutoSize = true;
			this.laMsg.Location = new System.Drawing.Point(16, 12);
			this.laMsg.Name = "laMsg";
			this.laMsg.Size = new System.Drawing.Size(380, 24);
			this.laMsg.TabIndex = 0;
			this.laMsg.Text = "受け手側にすでに同名フォルダがあります。\r\nこのフォルダの下に「存在しない送り手側のサブフォルダ」を作成してもよいですか ?";
			// 
			// btYes
			// 
			this.btYes.Location = new System.Drawing.Point(16, 84);
			this.btYes.Name = "btYes";
			this.btYes.Size = new System.Drawing.Size(232, 23);
			this.btYes.TabIndex = 1;
			this.btYes.Text = "サブフォルダの作成を許可する(&Ok)";
			this.btYes.UseVisualStyleBackColor = true;
			this.btYes.Click += new System.EventHandler(this.btYes_Click);
			// 
			// laPath
			// 
			this.laPath.AutoSize = true;
			this.laPath.Location = new System.Drawing.Point(20, 56);
			this.laPath.Name = "laPath";
			this.laPath.Size = new System.Drawing.Size(29, 12);
			this.laPath.TabIndex = 2;
			this.laPath.Text = "・・・・";
			// 
			// btNo
			// 
			this.btNo.Location = new System.Drawing.Point(260, 84);
			this.btNo.Name = "btNo";
			this.btNo.Size = new System.Drawing.Size(132, 23);
			this.btNo.TabIndex = 3;
			this.btNo.Text = "キャンセル(&Cancel)";
			this.btNo.UseVisualStyleBackColor = true;
			this.btNo.Click += new System.EventHandler(this.btNo_Click);
			// 
			// FolderCopyConfirmDlg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(410, 125);
			this.Controls.Add(this.btNo);
			this.Controls.Add(this.laPath);
			this.Controls.Add(this.btYes);
			this.Controls.Add(this.laMsg);
			this.Name = "FolderCopyConfirmDlg";
			this.Text = "フォルダ ... コピー処理の確認";
			this.Load += new System.EventHandler(this.FolderCopyConfirmDlg_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label laMsg;
		private System.Windows.Forms.Button btYes;
		private System.Windows.Forms.Label laPath;
		private System.Windows.Forms.Button btNo;
	}
}
