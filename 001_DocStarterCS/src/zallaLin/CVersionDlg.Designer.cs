namespace zallaLin
{
	partial class CVersionDlg
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && ( components != null ) ){
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( CVersionDlg ) );
			this.btOK = new System.Windows.Forms.Button();
			this.laProgTitle = new System.Windows.Forms.Label();
			this.laVersion = new System.Windows.Forms.Label();
			this.laCopyright = new System.Windows.Forms.Label();
			this.laCPassWordVersion = new System.Windows.Forms.Label();
			this.pbIcon = new System.Windows.Forms.PictureBox();
			this.laFileAccLibVersion = new System.Windows.Forms.Label();
			( (System.ComponentModel.ISupportInitialize)( this.pbIcon ) ).BeginInit();
			this.SuspendLayout();
			//
			// btOK
			//
			this.btOK.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btOK.Location = new System.Drawing.Point( 274, 8 );
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size( 75, 23 );
			this.btOK.TabIndex = 0;
			this.btOK.Text = "OK";
			this.btOK.UseVisualStyleBackColor = true;
			this.btOK.Click += new System.EventHandler( this.btOK_Click );
			//
			// laProgTitle
			//
			this.laProgTitle.AutoSize = true;
			this.laProgTitle.Location = new System.Drawing.Point( 56, 16 );
			this.laProgTitle.Name = "laProgTitle";
			this.laProgTitle.Size = new System.Drawing.Size( 80, 12 );
			this.laProgTitle.TabIndex = 1;
			this.laProgTitle.Text = "-Program Title";
			//
			// laVersion
			//
			this.laVersion.AutoSize = true;
			this.laVersion.Location = new System.Drawing.Point( 68, 52 );
			this.laVersion.Name = "laVersion";
			this.laVersion.Size = new System.Drawing.Size( 50, 12 );
			this.laVersion.TabIndex = 2;
			this.laVersion.Text = "-Version";
			//
			// laCopyright
			//
			this.laCopyright.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.laCopyright.Location = new System.Drawing.Point( 12, 104 );
			this.laCopyright.Name = "laCopyright";
			this.laCopyright.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.laCopyright.Size = new System.Drawing.Size( 332, 16 );
			this.laCopyright.TabIndex = 3;
			this.laCopyright.Text = "-Copyright";
			//
			// laCPassWordVersion
			//
			this.laCPassWordVersion.AutoSize = true;
			this.laCPassWordVersion.Location = new System.Drawing.Point( 68, 68 );
			this.laCPassWordVersion.Name = "laCPassWordVersion";
			this.laCPassWordVersion.Size = new System.Drawing.Size( 11, 12 );
			this.laCPassWordVersion.TabIndex = 4;
			this.laCPassWordVersion.Text = "-";
			//
			// pbIcon
			//
			this.pbIcon.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbIcon.Image = ( (System.Drawing.Image)( resources.GetObject( "pbIcon.Image" ) ) );
			this.pbIcon.InitialImage = null;
			this.pbIcon.Location = new System.Drawing.Point( 8, 12 );
			this.pbIcon.Name = "pbIcon";
			this.pbIcon.Size = new System.Drawing.Size( 36, 36 );
			this.pbIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pbIcon.TabIndex = 5;
			this.pbIcon.TabStop = false;
			//
			// laFileAccLibVersion
			//
			this.laFileAccLibVersion.AutoSize = true;
			this.laFileAccLibVersion.Location = new System.Drawing.Point( 68, 84 );
			this.laFileAccLibVersion.Name = "laFileAccLibVersion";
			this.laFileAccLibVersion.Size = new System.Drawing.Size( 11, 12 );
			this.laFileAccLibVersion.TabIndex = 6;
			this.laFileAccLibVersion.Text = "-";
			//
			// CVersionDlg
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 12F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 357, 128 );
			this.Controls.Add( this.laFileAccLibVersion );
			this.Controls.Add( this.pbIcon );
			this.Controls.Add( this.laCPassWordVersion );
			this.Controls.Add( this.laCopyright );
			this.Controls.Add( this.laVersion );
			this.Controls.Add( this.laProgTitle );
			this.Controls.Add( this.btOK );
			this.Name = "CVersionDlg";
			this.Text = "バージョン情報";
			this.Load += new System.EventHandler( this.CVersionDlg_Load );
			( (System.ComponentModel.ISupportInitialize)( this.pbIcon ) ).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.Label laProgTitle;
		private System.Windows.Forms.Label laVersion;
		private System.Windows.Forms.Label laCopyright;
		private System.Windows.Forms.Label laCPassWordVersion;
		private System.Windows.Forms.PictureBox pbIcon;
		private System.Windows.Forms.Label laFileAccLibVersion;
	}
}
