using System;
using System.Windows.Forms;
using SelteVel;

namespace zallaLin
{
	public partial class CVersionDlg :Form
	{
		/// <summary>
		/// Stays -1 unless set; Load moves the form only when both positions are zero or more.
		/// </summary>
		private int m_LeftPos = -1;
		private int m_TopPos = -1;
		private string m_ProgTitle = "";
		private string m_ProgName = "";
		private string m_Nendo = "2007";
		private string m_PassVersion = "";
		private int m_FileAccLibVersion;

		public int FileAccLibVersion
		{
			set { m_FileAccLibVersion = value; }
		}

		public int LeftPos
		{
			set { m_LeftPos = value; }
		}
		public int TopPos
		{
			set { m_TopPos = value; }
		}

		public string ProgTitle
		{
			set { m_ProgTitle = value; }
		}
		public string ProgName
		{
			set { m_ProgName = value; }
		}
		public string Nendo
		{
			set { m_Nendo = value; }
		}
		public string PassVersion
		{
			set { m_PassVersion = value; }
		}

		public CVersionDlg()
		{
			InitializeComponent();
		}

		private void btOK_Click( object sender, EventArgs e )
		{
			Close();
		}

		private void CVersionDlg_Load( object sender, EventArgs e )
		{
			laProgTitle.Text = string.Format( "{0} ", m_ProgTitle );

			Version oVer = new Version( Application.ProductVersion );
			laVersion.Text = string.Format( "{4} Version: {0:d}.{1:d2}.{2:d} {3}", oVer.Major, oVer.Minor, oVer.Build, oVer.Revision, m_ProgName );
			if( m_PassVersion != "" ){
				laCPassWordVersion.Text = string.Format( "PassWord Version: {0}", m_PassVersion );
			}
			else{
				laCPassWordVersion.Text = "";
			}

			FileAccLib oFileAccLib = new FileAccLib();
			int major = 0;
			int minor = 0;
			int subMinor = 0;
			int generation = 0;
			oFileAccLib.GetVersion( ref major, ref minor, ref subMinor );
			// Packs the three parts, e.g. 2.5.7 gives 2050700; only at or above FileAccLibVersion
			// is the four-part GetVersion overload called.
			int iVer = major * 1000000 + minor * 10000 + subMinor * 100;
			if( iVer >= m_FileAccLibVersion ){
				oFileAccLib.GetVersion( ref major, ref minor, ref subMinor, ref generation );
				laFileAccLibVersion.Text = string.Format( "SelteVel.dll Version: {0:d}.{1:d2}.{2:d}.{3:d}", major, minor, subMinor, generation );
			}
			else{
				laFileAccLibVersion.Text = string.Format( "SelteVel.dll Version: {0:d}.{1:d2}.{2:d}", major, minor, subMinor );
			}

			laCopyright.Text = string.Format( "Copyright (C) Taro Example ( {0} ) {1} ", Application.CompanyName, m_Nendo );

			if( m_LeftPos >= 0 && m_TopPos >= 0 ){
				this.Left = m_LeftPos;
				this.Top  = m_TopPos;
			}
		}
	}
}
